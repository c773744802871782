using UnityEngine;

public class colidersplit : MonoBehaviour {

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
            // Adds two per player pass, unlike countNo's single step; no other tag changes the
            // count.
            countNo.playerLaps += 2;
        }

    }
}
