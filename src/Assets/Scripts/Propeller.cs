using UnityEngine;

public class Propeller : MonoBehaviour {

    Transform PropellerTransform;

	// Use this for initialization
	void Start () {
        PropellerTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
        // 20° per speed unit per second. At speed 20 that is 400°/s; it stops when the player
        // stops.
        PropellerTransform.Rotate(Vector3.forward * PlayerNode.PlayerSpeed * -20 * Time.deltaTime);
    }
}
