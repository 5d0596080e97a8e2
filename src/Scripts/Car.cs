/*
 * Drives the car forward at 3 units per second. It is destroyed 20 units behind the player on z,
 * or when Bike_Selected is 3 and Living is false.
 */
using UnityEngine;

public class Car : MonoBehaviour 
{
	Transform CarTransform;

	void Start () 
	{	
		CarTransform = transform;
	}

	void Update () 
	{
		CarTransform.Translate(Vector3.up * Time.deltaTime * 3.0f);

		if(CarTransform.position.z < PlayerNode.PlayerTransform.position.z-20)
		{
			Destroy(gameObject);
		}

		if(PlayerNode.Bike_Selected == 3 && PlayerNode.Living == false)
		{
			Destroy(gameObject);
		}

	}
}
