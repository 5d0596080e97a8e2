/*
 * Rotates this wheel about its local y axis at -10 degrees per second per unit of
 * PlayerNode.PlayerSpeed.
 */
using UnityEngine;

public class DumperWheels : MonoBehaviour {

	Transform WheelTransform;

	void Start(){
		WheelTransform = this.transform;
	}
	void Update(){
		WheelTransform.Rotate(Vector3.up * PlayerNode.PlayerSpeed * -10 * Time.deltaTime);
	}
}
