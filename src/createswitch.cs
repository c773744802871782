/*
 * Shows c and hides a and b at start. Once Mainmenu.lodbar is true, it swaps them and, three
 * seconds later, loads the level named by Mainmenu.ldbar.
 */
using UnityEngine;

public class createswitch : MonoBehaviour {



    public GameObject a;
    public GameObject b;
    public GameObject c;




    // Use this for initialization
    void Start()
    {

        a.SetActive(false);
        b.SetActive(false);
        c.SetActive(true);

    }

    // Update is called once per frame
    void Update()
    {
        if (Mainmenu.lodbar == true)
        {
            // Invoke finds penyaki by its name string, so renaming the method stops the level load
            // without any compile error.
            Invoke("penyaki", 3f);

            a.SetActive(true);
            b.SetActive(true);
            c.SetActive(false);
        }

    }
    void penyaki()
    {
        Application.LoadLevel(Mainmenu.ldbar);

    }
}
