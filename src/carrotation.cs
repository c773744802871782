using UnityEngine;

public class carrotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // One degree per frame, so spin speed depends on frame rate: at 60 fps a full turn takes
        // six seconds.
        transform.Rotate(0, 1, 0);
	}
}
