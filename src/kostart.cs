/*
 * Ranks cars in a knockout round by order of arrival. Each tagged car that enters increments the
 * shared carpositions and stores that running count as its position, which elimanator reads to
 * find a car with none. Counting happens only while koreset.elimatorno is 4, 3 or 2. When as many
 * cars have arrived as elimatorno, the trigger is handed from coliderko to coliderko2.
 */
using UnityEngine;

public class kostart : MonoBehaviour {
    public GameObject coliderko;
    public GameObject coliderko2;
    /// <summary>
    /// This is the running arrival count for the current round; koreset sets it back to 0.
    /// </summary>
    public static int carpositions = 0;
    public static int pcarposition;
    public static int com1position;
    public static int com2position;
    public static int com3position;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}





    void OnTriggerEnter(Collider col)
    {
        // The blocks for 4, 3 and 2 are identical. With any other elimatorno no car is recorded,
        // but the check at the end still runs.
        if (koreset.elimatorno == 4) 
        {
            if (col.gameObject.tag == "Player") {
                carpositions++;
                pcarposition = carpositions;
            }
            if (col.gameObject.tag == "com1") {
                carpositions++;
                com1position = carpositions;
            }
            if (col.gameObject.tag == "com2") {
                carpositions++;
                com2position = carpositions;
            }
            if (col.gameObject.tag == "com3") {
                carpositions++;
                com3position = carpositions;
            }
        }

        if (koreset.elimatorno == 3) 
        {
            
            if (col.gameObject.tag == "Player") 
            {
                carpositions++;
            pcarposition = carpositions;
            }
            if (col.gameObject.tag == "com1")
            {
                carpositions++;
            com1position = carpositions;
            }
            if (col.gameObject.tag == "com2")
            {
                carpositions++;
            com2position = carpositions;
            }
            if (col.gameObject.tag == "com3")
            {
                carpositions++;
            com3position = carpositions;
            }
        }
        if (koreset.elimatorno == 2) 
        {

            if (col.gameObject.tag == "Player") 
            {
                carpositions++;
            pcarposition = carpositions;
            }
            if (col.gameObject.tag == "com1")
            {
                carpositions++;
            com1position = carpositions;
            }
            if (col.gameObject.tag == "com2")
            {
                carpositions++;
            com2position = carpositions;
            }
            if (col.gameObject.tag == "com3")
            {
                carpositions++;
            com3position = carpositions;
            }
        }
        // Example with elimatorno 3: arrivals make carpositions 1, 2 and then 3, and on the third
        // arrival the colliders swap. A car entering twice is counted twice and gets the later
        // position.
        if (carpositions == koreset.elimatorno) 
        {
            coliderko2.SetActive(true);
            coliderko.SetActive(false);

        }




    }
}
