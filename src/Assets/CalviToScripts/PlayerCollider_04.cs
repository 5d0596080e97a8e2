using UnityEngine;

/// <summary>
/// Tank car: crash handling like the other colliders, plus one TankShell spawned whenever Firing is
/// true. This class only ever clears Firing.
/// </summary>
public class PlayerCollider_04 : MonoBehaviour {
	//VARIABLES*************************************
	//Explosion game objects.
	public GameObject Ex_Red, Ex_Orange, Ex_Yellow;
	//Variables for explosion sound playing on, and positions.
	public GameObject SoundObject;
	/// <summary>
	/// Firing and ReloadTimer are static, so all instances share them, and Start resets both.
	/// </summary>
	Vector3 PlayerPosition;
	//Tank shell.
	public GameObject TankShell;
	//If tank is firing.
	public static bool Firing;
	//Reload timer.
	public static float ReloadTimer;
	//Coin sound.
	public AudioClip CoinSound;



	 //Use this for initialization.
	void  Start (){
	//Setting car to son of player's transform.
	transform.parent = PlayerNode.PlayerTransform;
	
	//Setting Firing.
	Firing = false;
	
	//Setting reload timer.
	ReloadTimer = 0;
	
	return;
	} //*******************************************



	//Update is called once per frame.
	void  Update (){
	// ReloadTimer counts frames, not seconds: 300 lasts 5 s at 60 fps but 10 s at 30 fps.
	if (ReloadTimer > 0) {ReloadTimer -= 1;}
	
	//Instantiate shell.
	if (Firing) {Instantiate(TankShell, new Vector3(transform.position.x,
		transform.position.y + 0.58f, transform.position.z + 1.75f), Quaternion.Euler(-90, -180, 0));
		// Clearing Firing limits each true value to a single shell. The shell spawns 0.58 up and
		// 1.75 ahead, rotated -90, -180, 0.
		Firing = false;
		ReloadTimer = 300;}
	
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
	// Money is saved before Living is cleared and the car is destroyed, so the score reached at
	// death is what gets stored.
	if (c.gameObject.tag == "Car" || c.gameObject.tag == "Bike") 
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
	
	// Six groups of three, all 1 above the car, at z offsets 0, +0.1, -0.1, 0, +0.2, -0.2. Red,
	// orange and yellow cycle twice, giving 18 objects. The sound follows at z - 0.2.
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
