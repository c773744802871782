using UnityEngine;

/// <summary>
/// Flags hold their last value across scenes because they are static; whichever tagged car enters
/// last overwrites the other's result.
/// </summary>
public class arcad4clesrfail : MonoBehaviour {

    public static int comwin;
    public static int youwin=0;

    // Use this for initialization
    void Start () {
	
	}
	

	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Both tags are tested independently, so one collider can flip the result twice only if it
    /// carries neither tag.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.tag == "Player") 
        {
            youwin = 1;
            comwin = 0;
        }
        if (col.gameObject.tag == "comcar")
        {
            comwin = 1;
            youwin = 0;
        }


    }
}
