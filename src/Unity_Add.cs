using UnityEngine;
using UnityEngine.Advertisements;

public class Unity_Add : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // level1timer raises "level_ads" on pause and pass and "unity_ads" on fail; each raised flag
        // shows one ad and is cleared.
        if (PlayerPrefs.GetInt("level_ads") == 1)
        {
            Advertisement.Show();
            PlayerPrefs.SetInt("level_ads", 0);
        }
        if (PlayerPrefs.GetInt("unity_ads") == 1)
        {
            Advertisement.Show();
            PlayerPrefs.SetInt("unity_ads", 0);
        }
	}
}
