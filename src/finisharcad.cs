/*
 * Sets the static win flags when a car enters after firstarcad has counted enough passes for it.
 * Each qualifying entry overwrites both flags, so the later car decides the result.
 */
using UnityEngine;

public class finisharcad : MonoBehaviour {

    public static int comwin;
    public static int youwin = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    void OnTriggerEnter(Collider col)
    {
        // This uses integer division. 4 or 5 passes give 4/2 = 5/2 = 2 and pass, while 6 gives 3
        // and fails.
        if (col.gameObject.tag == "Player" && firstarcad.playerPasses/2 ==2 ) 
        {
            youwin = 1;
            comwin = 0;
        }
        if (col.gameObject.tag == "comcar" && firstarcad.comcarPasses/2 == 2)
        {
            comwin = 1;
            youwin = 0;
        }

    }
}
