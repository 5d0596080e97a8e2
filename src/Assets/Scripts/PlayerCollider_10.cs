/*
 * Parents this object under PlayerNode.PlayerTransform and keeps a static Charge that refills
 * during play. It fires a Laser once each time the static Lasering flag is true. Firing spawns
 * Laser two units ahead and 0.75 up, sets CameraShake.ExplosionTimer to 5, clears the flag and
 * empties Charge. A "Coin" contact plays CoinSound. A "Car" or "Bike" contact saves money, sets
 * PlayerNode.Living to false, spawns the explosion prefabs and SoundObject, and destroys the
 * object.
 */
using UnityEngine;

public class PlayerCollider_10 : MonoBehaviour {
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;
	public GameObject Laser;
    private Vector3 PlayerPosition;
    /// <summary>
    /// Nothing in this class sets this flag to true. Whenever it is true, the next Update fires
    /// once and clears it.
    /// </summary>
    public static bool Lasering;
	public static float Charge;
	public static Transform PlayerTransform;
    public AudioClip CoinSound;

	void Start()
	{
		transform.parent = PlayerNode.PlayerTransform;
		Lasering = false;
		PlayerTransform = transform;
		// Charge starts at 8, half of the 16 that Update refills toward.
		Charge = 8;
	}

	void Update()
	{
		if (Charge < 16 && PlayerNode.Playing) {
			// Charge gains 1 per second of play, so from 8 it reaches 16 after about 8 seconds.
			// The check runs before the addition, so the last frame can push it slightly past 16,
			// for example 15.99 + 0.017 = 16.007.
			Charge += 1 * Time.deltaTime;
		}
		// Firing does not test Charge; it only resets Charge to 0 afterwards.
		if (Lasering) 
		{
			Instantiate (Laser, new Vector3 (PlayerTransform.position.x, PlayerTransform.position.y + .75f, PlayerTransform.position.z + 2), Quaternion.Euler(0f, 0f, -180f));
			// A shot sets the timer to 5, while a crash below sets it to 0.5.
			CameraShake.ExplosionTimer = 5;
			Lasering = false;
			Charge = 0;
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
			// The six groups of three sit one unit up, at z offsets of 0, +0.1, -0.1, 0, +0.2 and
			// -0.2. SoundObject takes the last offset, z - 0.2.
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
			Instantiate (SoundObject, PlayerPosition, Quaternion.identity);
			Destroy (gameObject);
		}
	}
}
