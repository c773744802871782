/*
 * When a tagged car enters, it is eliminated if its kostart position is still 0, meaning it has
 * not crossed the kostart trigger since the last reset. For the player, this only sets the static
 * youlose flag. A computer car is deactivated and a banner is drawn until kl clears it two seconds
 * later.
 */
using UnityEngine;

public class elimanator : MonoBehaviour {
    public GameObject comcar1;
    public GameObject comcar2;
    public GameObject comcar3;
    public GUISkin guiSkin;
    public Texture elimanatedtxt;
    private bool showBanner;
    public static int youlose = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (showBanner == true)
        {
            Invoke("kl", 2f);
        }
	}
    void kl()
    {
        showBanner = false;
    }

    void OnGUI()
    {
        if (showBanner == true)
        {
            // The rect is given in screen fractions. On 1920x1080 it is x 1.92, y 324, width
            // 1918.08 and height 162, a full-width strip 30% down the screen.
            GUI.DrawTexture(new Rect(Screen.width * 0.001f, Screen.height * 0.3f, Screen.width * 0.999f, Screen.height * 0.15f), elimanatedtxt);
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player" && kostart.pcarposition == 0) {
            print("elimanator");
            youlose = 1; 
        }
        if (col.gameObject.tag == "com1" && kostart.com1position == 0)
        {
            comcar1.SetActive(false);
            showBanner = true;
        }
        if (col.gameObject.tag == "com2" && kostart.com2position == 0)
        {
            comcar2.SetActive(false);
            showBanner = true;
        }
        if (col.gameObject.tag == "com3" && kostart.com3position == 0)
        {
            comcar3.SetActive(false);
            showBanner = true;
        }
    }
}
