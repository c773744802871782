/*
 * Any collider entering, whatever its tag, starts the next knockout round. elimatorno drops by
 * one, all kostart positions are cleared, and the trigger passes from coliderr back to
 * coliderstart.
 */
using UnityEngine;

public class koreset : MonoBehaviour {
    public static int elimatorno = 4;
    public GameObject coliderr;
    public GameObject coliderstart;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}





    void OnTriggerEnter(Collider col) 
    {
        // Starting from 4, the first entry leaves 3, so kostart then waits for three cars.
        elimatorno--;
        kostart.carpositions = 0;
        kostart.pcarposition = 0;
        kostart.com1position = 0;
        kostart.com2position = 0;
        kostart.com3position = 0;
        coliderr.SetActive(false);
        coliderstart.SetActive(true);
    }
}
