/*
 * Decides the race result only while lapcounterforarcad.arcadlap is exactly 4. Player entering
 * sets youwin, and any of com1, com2 or com3 entering sets youlose. Each qualifying entry
 * overwrites both flags, so the last car in decides.
 */
using UnityEngine;

public class kofinish : MonoBehaviour {
    public static int youwin=0;
    public static int youlose;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}



    void OnTriggerEnter(Collider col)
    {
        // The test is equality, so once arcadlap reaches 5 no entry changes the flags.
        if (col.gameObject.tag == "Player" && lapcounterforarcad.arcadlap == 4)
        {
            youwin = 1;
            youlose = 0;

        }
        if (col.gameObject.tag == "com1" && lapcounterforarcad.arcadlap == 4)
        {
            youlose = 1;
            youwin = 0;

        }
        if (col.gameObject.tag == "com2" && lapcounterforarcad.arcadlap == 4)
        {

            youlose = 1;
            youwin = 0;
        }
        if (col.gameObject.tag == "com3" && lapcounterforarcad.arcadlap == 4)
        {
            youlose = 1;
            youwin = 0;

        }

    }
}
