/*
 * Moves along its local left axis at 15 units per second. It is destroyed once it is more than 20
 * units behind the player in z. It passes through coins. On contact with a Car or the Player, it
 * spawns one red, orange and yellow piece plus a sound, then destroys itself.
 */
using UnityEngine;

public class UFO : MonoBehaviour {

	private Transform BikeTransform;
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;

	// Use this for initialization
	void Start () 
	{
		BikeTransform = transform;
	}

	void OnCollisionEnter (Collision c) 
	{
		if (c.gameObject.tag == "Coin")
		{
			// Later contacts with this coin are skipped. The current contact has already happened.
			Physics.IgnoreCollision(c.collider, GetComponent<Collider>());
		}

		if (c.gameObject.tag == "Car" || c.gameObject.tag == "Player")
		{
			Vector3 expos;
			expos = new Vector3 (transform.position.x, transform.position.y, transform.position.z);
			Instantiate(Ex_Red, expos, Quaternion.identity);
			Instantiate(Ex_Orange, expos, Quaternion.identity);
			Instantiate(Ex_Yellow, expos, Quaternion.identity);
			Instantiate(SoundObject, expos, Quaternion.identity);
			Destroy(gameObject);
		}
	}

	void Update ()
	{
		BikeTransform.Translate(Vector3.left * Time.deltaTime * 15.0f);
		// If the player is at z = 100, the object is removed once its z drops below 80.
		if (BikeTransform.position.z < PlayerNode.PlayerTransform.position.z-20)
		{
			Destroy(gameObject);
		}
	}
}
