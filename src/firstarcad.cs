using UnityEngine;

public class firstarcad : MonoBehaviour {

    /// <summary>
    /// Static counters persist across scene reloads unless reset elsewhere.
    /// </summary>
    public static int playerPasses = 0;
    public static int comcarPasses = 0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}




    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player") 
        {
            // Each entry counts one pass; finisharcad halves this count, implying two passes per
            // lap.
            playerPasses ++;
        }
        if (col.gameObject.tag == "comcar")
        {
            comcarPasses ++;
        }
    }
}
