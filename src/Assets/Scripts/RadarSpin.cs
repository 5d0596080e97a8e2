using UnityEngine;

public class RadarSpin : MonoBehaviour {

    Transform RadarTransform;

	// Use this for initialization
	void Start () {
        RadarTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
        // Constant 50°/s, independent of player speed.
        RadarTransform.Rotate(Vector3.forward * 50 * Time.deltaTime);
    }
}
