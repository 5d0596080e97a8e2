using UnityEngine;

public class Propeller : MonoBehaviour {

    Transform WheelTransform;

	// Use this for initialization
	void Start () {
        WheelTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
        WheelTransform.Rotate(Vector3.forward * PlayerNode.PlayerSpeed * -20 * Time.deltaTime);
    }
}
