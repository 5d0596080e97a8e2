using UnityEngine;


/// <summary>
/// Follows the player, stretches along z each frame, and destroys any Car, Coin or Bike it touches.
/// It lives about five seconds.
/// </summary>
public class Laser : MonoBehaviour {
	//VARIABLES*************************************
	//Transform of the laser.
	Transform laserTransform;
	//Explosion game objects.
	public GameObject Ex_Red, Ex_Orange, Ex_Yellow;
	float LaserTimer;
	public GameObject SoundObject;
	Vector3 laserPosition;
	//Laser sound.
	public AudioClip LaserSound;



	 //Use this for initialization.
	void  Start (){
	//Setting laser's transform to laser's GameObject transform.
	laserTransform = transform;
	// Seconds of life, counted down with Time.deltaTime. The z scale grows 0.005 per frame, not
	// per second, so at 60 fps it lengthens about 1.5 over these 5 s.
	LaserTimer = 5;
	
	GetComponent<AudioSource>().PlayOneShot(LaserSound, 1f);
	
	return;
	} //*******************************************



	//Update is called once per frame.
	void  Update (){
	// Destroy takes effect at the end of the frame, so the lines below still run this frame.
	if (!PlayerNode.Living) {Destroy(gameObject);}
	//Setting laser's position.
	laserTransform.position = new Vector3(PlayerCollider_10.PlayerTransform.position.x, PlayerCollider_10.PlayerTransform.position.y + 0.75f, PlayerCollider_10.PlayerTransform.position.z + 2);
	
	//Setting laser's scale.
	laserTransform.localScale = new Vector3(laserTransform.localScale.x, laserTransform.localScale.y, laserTransform.localScale.z + 0.005f);
	
	//Destroy laser with LaserTimer
	LaserTimer -= 1 * Time.deltaTime;
	if (LaserTimer <= 0) {Destroy(gameObject);}
	
	return;
	} //*******************************************



	//OnCollisionEnter is called when the laser hits another object.
	void  OnCollisionEnter  ( Collision c  ){
	//Check what laser is colliding with.
	if (c.gameObject.tag == "Car"  || c.gameObject.tag == "Coin"  || c.gameObject.tag == "Bike" ) {
	//Setting laser position in collision position.
	laserPosition = new Vector3(c.collider.transform.position.x, c.collider.transform.position.y, c.collider.transform.position.z);
	
	//Destroy collided object.
	Destroy(c.collider.gameObject);
	
	//Instantiate explosion objects at laser position.
	Instantiate(Ex_Red, laserPosition, Quaternion.identity);
	// The hit object's position is read before it is destroyed, and three Ex_Red copies spawn
	// there.
	Instantiate(Ex_Red, laserPosition, Quaternion.identity);
	Instantiate(Ex_Red, laserPosition, Quaternion.identity);
	Instantiate(SoundObject, laserPosition, Quaternion.identity);
	}
	
	return;
	} //*******************************************
}
