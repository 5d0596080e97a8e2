/*
 * Drives its object along its local up axis at 10 units per second. Any car it hits is destroyed
 * and leaves three explosion objects and a sound object 5 units behind it on z.
 */
using UnityEngine;

public class BullDozer : MonoBehaviour 
{
	Transform BikeTransform;

	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;

	public GameObject SoundObject;

	void Start () 
	{
		BikeTransform = transform;	
	}

	void OnCollisionEnter(Collision c)
	{
		if(c.gameObject.tag == "Coin")
		{
			// Coins are not destroyed; their collider simply stops colliding with this one.
			Physics.IgnoreCollision(c.collider, GetComponent<Collider>());
		}

		if(c.gameObject.tag == "Car")
		{
			Vector3 _pos;
			_pos = new Vector3(transform.position.x, transform.position.y, transform.position.z - 5);
			Instantiate(Ex_Red,_pos, Quaternion.identity);
			Instantiate(Ex_Orange,_pos, Quaternion.identity);
			Instantiate(Ex_Yellow,_pos, Quaternion.identity);

			Instantiate(SoundObject, _pos, Quaternion.identity);

			Destroy(c.collider.gameObject);
		}
	}
	
	void Update () 
	{
		BikeTransform.Translate(Vector3.up * Time.deltaTime * 10.0f);
	}
}
