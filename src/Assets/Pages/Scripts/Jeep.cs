/*
 * Drives the object along its local up axis at 3 units per second until something tagged "Bike" or
 * "Car" hits it, then it stops for good.
 */
using UnityEngine;

public class Jeep : MonoBehaviour {

	Transform CarTransform;
	bool Alive;
	
	void Start () {
		CarTransform = this.transform;
		Alive = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(Alive){
			CarTransform.Translate(Vector3.up * Time.deltaTime *3);
		}
	}
	void OnCollisionEnter(Collision c){
		if(c.gameObject.tag == "Bike"){
			Alive = false;
		}
		if(c.gameObject.tag == "Car"){
			Alive = false;
		}
	}
}
