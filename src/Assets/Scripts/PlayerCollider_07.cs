/*
 * Parents this object under PlayerNode.PlayerTransform, publishes its transform in the static
 * PlayerTransform and spawns two Ring objects ahead of it. The static flags Ring1 and Ring2 gate
 * the spawning: Start clears both, and Update spawns a ring for each flag that is false and then
 * sets that flag. A "Coin" contact plays CoinSound. A "Car" or "Bike" contact saves money, sets
 * PlayerNode.Living to false, spawns the explosion prefabs and SoundObject, and destroys the
 * object.
 */
using UnityEngine;

public class PlayerCollider_07 : MonoBehaviour {
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject Ring;
	public GameObject SoundObject;
    private Vector3 PlayerPosition;
    /// <summary>
    /// These flags are static, so they are shared by every instance of the class. Whenever either
    /// one is set back to false, exactly one new ring spawns on the next Update.
    /// </summary>
    public static bool Ring1;
	public static bool Ring2;
	public static Transform PlayerTransform;
    public AudioClip CoinSound;

	void Start()
	{
		transform.parent = PlayerNode.PlayerTransform;
		// Update reads PlayerTransform, so it must be assigned here. Unity runs Start before the
		// first Update.
		PlayerTransform = transform;
		Ring1 = false;
		Ring2 = false;
	}

	void Update()
	{
		if (!Ring1) 
		{
			// The ring height is a fixed world y of 0.35, not relative to the player, while x and
			// z follow the player. A player at z 5 gets rings at z 5.2 and, below, z 6.4.
			Instantiate (Ring, new Vector3 (PlayerTransform.position.x, .35f, PlayerTransform.position.z + .2f), Quaternion.Euler (270f, 180f, 0f));
			Ring1 = true;
		}
		if (!Ring2) 
		{
			Instantiate (Ring, new Vector3 (PlayerTransform.position.x, .35f, PlayerTransform.position.z + 1.4f), Quaternion.Euler (270f, 180f, 0f));
			Ring2 = true;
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
			// Spawn points step along z by 0, +0.1, -0.1, 0, +0.2 and -0.2, all one unit up.
			// Because PlayerPosition is left at the last offset, SoundObject appears at z - 0.2.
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
			// This runs after every spawn above has read this object's position.
			Destroy (gameObject);
		}
	}
}
