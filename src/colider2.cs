/*
 * On entry of an object tagged Player or comcar, turns coliderr2 on and colider1 off, handing over
 * the trigger. Any other tag leaves both objects unchanged.
 */
using UnityEngine;

public class colider2 : MonoBehaviour {
    public GameObject colider1;
    public GameObject coliderr2;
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
            coliderr2.SetActive(true);
            colider1.SetActive(false);

        }

        if (col.gameObject.tag == "comcar") 
        {
            coliderr2.SetActive(true);
            colider1.SetActive(false);

        }

    }

}
