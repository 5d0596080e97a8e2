/*
 * Parents this object under PlayerNode.PlayerTransform, publishes its transform in the static
 * BikeTransform and spawns one Numerator at its position on Start. While PlayerNode.Playing is
 * true, Update spawns one of each Ex_ prefab 0.8 above the object on every frame. A "Coin" contact
 * plays CoinSound. A "Car" or "Bike" contact saves PlayerNode.Money to PlayerPrefs, sets
 * PlayerNode.Living to false, sets CameraShake.ExplosionTimer to 0.5, spawns eighteen Ex_ copies
 * plus SoundObject and destroys the object.
 */
using UnityEngine;

public class PlayerCollider_08 : MonoBehaviour {
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;
    private Vector3 PlayerPosition;
    /// <summary>
    /// This is static, so it holds the transform of whichever instance started last. Update reads
    /// it rather than this instance's own transform.
    /// </summary>
    public static Transform BikeTransform;
	public GameObject Numerator;
    public AudioClip CoinSound;

	void Start()
	{
		transform.parent = PlayerNode.PlayerTransform;
		BikeTransform = transform;
		// The Numerator is spawned once, unparented, at the position reached after reparenting.
		// Its rotation is the fixed Euler(-90, -180, 0), regardless of this object's rotation.
		Instantiate (Numerator, BikeTransform.position, Quaternion.Euler(-90,-180,0));
	}

	void Update()
	{
		// Spawning happens every frame, so the count follows the frame rate: three objects per
		// frame means 180 objects a second at 60 fps.
		if (PlayerNode.Playing) 
		{
			Instantiate (Ex_Red, new Vector3 (BikeTransform.position.x, BikeTransform.position.y + .8f, BikeTransform.position.z), Quaternion.identity);
			Instantiate (Ex_Orange, new Vector3 (BikeTransform.position.x, BikeTransform.position.y + .8f, BikeTransform.position.z), Quaternion.identity);
			Instantiate (Ex_Yellow, new Vector3 (BikeTransform.position.x, BikeTransform.position.y + .8f, BikeTransform.position.z), Quaternion.identity);
		}
	}

	void OnCollisionEnter(Collision c)
	{
		if (c.gameObject.tag == "Coin") 
		{
			// This requires an AudioSource on this object, or GetComponent returns null and the
			// call throws.
			GetComponent<AudioSource> ().PlayOneShot (CoinSound, 1);
		}
		if (c.gameObject.tag == "Car" || c.gameObject.tag == "Bike") 
		{
			PlayerPrefs.SetInt ("Money", PlayerNode.Money);
			PlayerNode.Living = false;
			CameraShake.ExplosionTimer = .5f;
			// Spawn points are one unit up, with z offsets of 0, +0.1, -0.1, 0, +0.2 and -0.2 for
			// the six groups of three.
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z + .1f);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z - .1f);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z + .2f);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z - .2f);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			// PlayerPosition still carries the last offset, so the sound spawns at z - 0.2.
			Instantiate (SoundObject, PlayerPosition, Quaternion.identity);
			Destroy (gameObject);
		}
	}
}
