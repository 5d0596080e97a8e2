/*
 * Moves one body segment. While the player lives, it moves forward at PlayerSpeed and is pulled
 * sideways toward the player collider's x, with y held at 0.819. After death it rises 8 units per
 * second for a random 0.5–1.5 s, then bursts and destroys itself. Hitting a Car or Bike destroys
 * the other object and sets off a burst, but the segment itself remains.
 */
using UnityEngine;

public class SnakeBody : MonoBehaviour {

	private Transform BodyTransform;
	
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject Ex_Grey;
	public GameObject SoundObject;
	
	/// <summary>
	/// These are seconds left before the post-death burst. The value is drawn per segment in Start,
	/// so segments burst at different moments.
	/// </summary>
	private float ExplosionTimer;
	
	void Start ()
	{
		BodyTransform = transform;
		ExplosionTimer = Random.Range(0.5f, 1.5f);
	}
	
	void Update ()
	{	
		if (!PlayerNode.Living)
		{
			ExplosionTimer -= (1 * Time.deltaTime);
			BodyTransform.Translate(Vector3.up * Time.deltaTime * 8);
		
			// Explosion reads the current position before Destroy, which takes effect at the end
			// of the frame.
			if (ExplosionTimer <= 0)
			{
				Explosion();
				Destroy(gameObject);
			}
			
		}
		
		if (PlayerNode.Living)
		{
			BodyTransform.Translate(Vector3.up * Time.deltaTime * PlayerNode.PlayerSpeed);
			// The sideways rate is 8 − 1.75 × (collider z − segment z) per second. A segment 2
			// units behind is pulled at 8 − 3.5 = 4.5 units per second. At about 4.57 units behind
			// the rate reaches 0, and beyond that it goes negative, which makes MoveTowards step
			// away from the target.
			BodyTransform.position = Vector3.MoveTowards(BodyTransform.position, new Vector3(PlayerCollider_12.PlayerColliderTransform.position.x,0.819f,BodyTransform.position.z),(8 - (PlayerCollider_12.PlayerColliderTransform.position.z - BodyTransform.position.z)*1.75f)*Time.deltaTime);
		}
	}
	
	void OnCollisionEnter (Collision c)
	{
		if (c.gameObject.tag == "Car")
		{
			Destroy(c.collider.gameObject);
			Explosion();
		}
		// A Bike hit adds three grey pieces on top of the usual burst.
		if (c.gameObject.tag == "Bike")
		{
			Destroy(c.collider.gameObject);
			Instantiate(Ex_Grey, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Grey, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Grey, BodyTransform.position, Quaternion.identity);
			Explosion();
		}
	}
	
	/// <summary>
	/// Spawns 18 pieces at the segment's position with no rotation, six each of red, orange and
	/// yellow. It then adds one sound object.
	/// </summary>
	void Explosion ()
	{
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Red, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BodyTransform.position, Quaternion.identity);
			Instantiate(SoundObject, BodyTransform.position, Quaternion.identity);
	}
}
