using UnityEngine;

/// <summary>
/// Player car whose crash saves Money, marks the player dead and destroys itself.
/// </summary>
public class PlayerCollider_03 : MonoBehaviour {
	//VARIABLES*************************************
	//Varible for explosion sound playing on.
	public GameObject SoundObject;
	//Coin sound.
	public AudioClip CoinSound;



	 //Use this for initialization.
	void  Start (){
	//Setting car to son of player's transform.
	transform.parent = PlayerNode.PlayerTransform;
	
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
	// Unlike the other colliders, a crash here sets no camera shake and spawns only SoundObject,
	// at the car's own position without the 1-unit lift.
	if (c.gameObject.tag == "Car" || c.gameObject.tag == "Bike") 
	{
	//Save score.
	PlayerPrefs.SetInt("Money", PlayerNode.Money);
	
	//Set player as dead.
	PlayerNode.Living = false;

	//Instantiate explosion sound object on the player position.
	Instantiate(SoundObject, new Vector3(transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
	
	//Destroy this player.
	Destroy(gameObject);
	}
	
	return;
	} //*******************************************
}
