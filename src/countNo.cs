/*
 * Counts trigger entries by tag in static counters that other scripts read. Player adds to
 * playerLaps, comcar adds to comcarLaps, and both add to lapno, the shared total. Each counted
 * entry then enables colider2 and disables colider1.
 */
using UnityEngine;

public class countNo : MonoBehaviour {
    public GameObject colider1;
    public GameObject colider2;


    /// <summary>
    /// colidersplit also adds 2 to this count, so it can rise by more than one per lap.
    /// </summary>
    public static int playerLaps = 0 ;
    public static int comcarLaps ;
    public static int lapno ;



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
            lapno ++;
            playerLaps ++;
            colider2.SetActive(true);
            colider1.SetActive(false);
        }
        if (col.gameObject.tag == "comcar")
        {
            lapno ++;
            comcarLaps ++;
            colider2.SetActive(true);
            colider1.SetActive(false);
        }
    }
}
