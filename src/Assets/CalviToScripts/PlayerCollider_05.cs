/*
 * Parents itself under the player, plays a coin sound on coin hits, and gives the player one
 * shield against bikes. The first bike hit only shakes the camera, starts a five-second spark
 * window and clears Invinsible, and bike hits during that window do nothing. A car hit, or a bike
 * hit once the shield and the window are both spent, saves Money, marks the player dead, spawns
 * layered explosions and a sound object, and destroys this object. Update spawns green sparks
 * during the window and while the player is slow, playing and alive.
 */
using UnityEngine;

public class PlayerCollider_05 : MonoBehaviour {
	//VARIABLES*************************************
	//Explosion game objects.
	public GameObject Ex_Red, Ex_Orange, Ex_Yellow, Spark_Green;
	//Variables for explosion sound playing on, and positions.
	public GameObject SoundObject;
	/// <summary>
	/// Reused for each explosion layer's spawn point, so it holds the last layer's offset when the
	/// sound object is spawned.
	/// </summary>
	Vector3 PlayerPosition;
	//Spark timer.
	float SparkTimer;
	//Check Invinsible.
	bool Invinsible;
	//Coin sound.
	public AudioClip CoinSound;



	 //Use this for initialization.
	void  Start (){
	//Set Invinsible.
	Invinsible = true;
	//Setting car to son of player's transform.
	transform.parent = PlayerNode.PlayerTransform;
	
	return;
	} //*******************************************



	//Update is called once per frame.
	void  Update (){
	// Runs every frame, so the spark count depends on frame rate: at 60 fps, one second spent
	// below speed 20 spawns about 60 sparks.
	if (PlayerNode.PlayerSpeed < 20 && PlayerNode.Playing && PlayerNode.Living) 
	{Instantiate(Spark_Green, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Quaternion.identity);}
	
	// SparkTimer counts down in seconds by deltaTime. Starting at 5, it runs out after about five
	// seconds and may end slightly below zero, which still passes the <= 0 check in the second
	// bike branch.
	if (SparkTimer > 0) {Instantiate(Spark_Green, new Vector3(transform.position.x, transform.position.y + 1, 
		transform.position.z), Quaternion.identity);
		SparkTimer -= 1 * Time.deltaTime;}
	
	return;
	} //*******************************************



	//OnCollisionEnter is called when the player's car hits another object.
	void  OnCollisionEnter  ( Collision c  ){
	//Handle collisions.
	if (c.gameObject.tag == "Coin") 
	{
	//Play coin sound.
	GetComponent<AudioSource>().PlayOneShot(CoinSound, 1f);
	}
	// Checked before the other bike branch, so the first bike hit clears Invinsible and sets
	// SparkTimer to 5 before that branch is tested. The same collision then fails its SparkTimer
	// check and cannot kill the player.
	if (c.gameObject.tag == "Bike" && Invinsible) 
	{
		//Set explosion timer
		CameraShake.ExplosionTimer = 0.5f;
		//Set spark timer.
		SparkTimer = 5;
		//Unset invinsibility
		Invinsible = false;
	}
	// Car hits kill whatever the shield or spark state.
	if (c.gameObject.tag == "Car") 
	{
	//Save score.
	PlayerPrefs.SetInt("Money", PlayerNode.Money);

	//Set player as dead.
	PlayerNode.Living = false;
	
	//Set explosion timer
	CameraShake.ExplosionTimer = 0.5f;
	
	//Instantiate explosions objects on the player position.
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z);
	
	// The layers stack three copies each, all 1 unit above the car: red at z, orange at z+0.1,
	// yellow at z−0.1, then red, orange and yellow again at z, z+0.2 and z−0.2.
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z + 0.1f);
	
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z - 0.1f);
	
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z);
	
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z + 0.2f);
	
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z - 0.2f);
	
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	
	// Spawned at the last layer's point, z−0.2.
	Instantiate(SoundObject, PlayerPosition, Quaternion.identity);
	
	//Destroy this player.
	Destroy(gameObject);
	}
	// Needs both the shield used and the spark window over. A tag is a single value, so this
	// branch and the car branch never both run for one collision.
	if (c.gameObject.tag == "Bike" && !Invinsible && SparkTimer <= 0) 
	{
	//Save score.
	PlayerPrefs.SetInt("Money", PlayerNode.Money);
	
	//Set player as dead.
	PlayerNode.Living = false;
	
	//Set explosion timer
	CameraShake.ExplosionTimer = 0.5f;
	
	//Instantiate explosions objects on the player position.
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z);
	
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z + 0.1f);
	
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z - 0.1f);
	
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z);
	
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Red, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z + 0.2f);
	
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Orange, PlayerPosition, Quaternion.identity);
	
	PlayerPosition = new Vector3(transform.position.x, transform.position.y + 1f, transform.position.z - 0.2f);
	
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
	Instantiate(Ex_Yellow, PlayerPosition, Quaternion.identity);
		
	Instantiate(SoundObject, PlayerPosition, Quaternion.identity);
	
	//Destroy this player.
	Destroy(gameObject);
	}
	
	return;
	} //*******************************************
}
