/*
 * Parents this object under PlayerNode.PlayerTransform and publishes its transform in the static
 * PlayerTransform. While PlayerNode.Playing is true, it slides its local position toward z 2 and y
 * 0, then raises PlayerNode.PlayerSpeed to at least 30 once it arrives. A "Coin" contact plays
 * CoinSound. A "Car" or "Bike" contact saves money, sets PlayerNode.Living to false, spawns
 * eighteen Ex_ copies and SoundObject at a single point, and destroys the object.
 */
using UnityEngine;

public class PlayerCollider_09 : MonoBehaviour {
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;
    private Vector3 PlayerPosition;
	private Transform BikeTransform;
	private bool sound;
	public static Transform PlayerTransform;
    public AudioClip CoinSound;

	void Start()
	{
		transform.parent = PlayerNode.PlayerTransform;
		PlayerTransform = transform;
	}

	void Update()
	{
		if (PlayerNode.Playing) 
		{
			if (PlayerTransform.localPosition.z < 2) 
			{
				// MoveTowards never overshoots, so z lands exactly on 2, which the equality test
				// below depends on. At 10 units a second and 60 fps each step is about 0.17, so
				// starting from z 0 takes 12 frames. y is also pulled toward 0 during the move.
				PlayerTransform.localPosition = Vector3.MoveTowards (PlayerTransform.localPosition, new Vector3 (PlayerTransform.localPosition.x, 0, 2), 10 * Time.deltaTime);
			}
		}

		if (PlayerNode.Playing) 
		{
			// If local z starts above 2, the move above never runs. The speed floor then applies
			// only if z is exactly 2.
			if (PlayerTransform.localPosition.z == 2 && PlayerNode.PlayerSpeed < 30) 
			{
				PlayerNode.PlayerSpeed = 30;
			}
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
			CameraShake.ExplosionTimer = 0.5f;
			// Every effect and the sound spawn at this one point, one unit above the object, with
			// no z spread.
			PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Red, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Orange, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (Ex_Yellow, PlayerPosition, Quaternion.identity);
			Instantiate (SoundObject, PlayerPosition, Quaternion.identity);
			Destroy (gameObject);
		}
	}
}
