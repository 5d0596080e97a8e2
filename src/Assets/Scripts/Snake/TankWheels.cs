/*
 * Spins the wheel about its local forward axis at −10 degrees per second per unit of PlayerSpeed.
 * A speed of 20 gives −200 degrees per second.
 */
using UnityEngine;

public class TankWheels : MonoBehaviour {

	private Transform WheelTransform;
	
	// Use this for initialization
	void Start () 
	{
		WheelTransform = transform;
	}
	
	void Update ()
	{
		WheelTransform.Rotate(Vector3.forward * PlayerNode.PlayerSpeed * -10 * Time.deltaTime);
	}
}
