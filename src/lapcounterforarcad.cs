using UnityEngine;

public class lapcounterforarcad : MonoBehaviour {

    public static int arcadlap=0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    /// <summary>
    /// Only the player's passes advance arcadlap, and kofinish uses it for every car.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player") 
        {
            arcadlap++;
        }
    }
}
