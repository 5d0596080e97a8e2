/*
 * Moves the shell forward at twice the player's speed. When it hits a Car, Coin or Bike, it
 * destroys that object and spawns 18 burst pieces spread over three z offsets. It then adds a
 * sound object and destroys itself.
 */
using UnityEngine;

public class TankShell : MonoBehaviour {

	private Transform ShellTransform;
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;
	
	/// <summary>
	/// This is a scratch spawn point, reassigned before each group of three pieces.
	/// </summary>
	private Vector3 ShellPosition;
	
	// Use this for initialization
	void Start () 
	{
		ShellTransform = transform;
	}
	
	void Update () 
	{
		// The shell moves along its local up axis at 2 × PlayerSpeed. A PlayerSpeed of 10
		// therefore gives 20 units per second.
		ShellTransform.Translate(Vector3.up*PlayerNode.PlayerSpeed*2*Time.deltaTime);
	}
	
	void OnCollisionEnter (Collision c) 
	{
		// Any other tag causes no reaction, and the shell keeps flying.
		if (c.gameObject.tag == "Car" || c.gameObject.tag == "Coin" || c.gameObject.tag == "Bike")
		{
			Destroy(c.collider.gameObject);
			// The offsets in order are: red at z, orange at z−1, yellow at z+1, red at z, orange
			// at z+1 and yellow at z−1. That makes six pieces of each colour.
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z-1);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z+1);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Red, ShellPosition, Quaternion.identity);
			
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z+1);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Orange, ShellPosition, Quaternion.identity);
			
			ShellPosition = new Vector3(ShellTransform.position.x,ShellTransform.position.y,ShellTransform.position.z-1);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			Instantiate(Ex_Yellow, ShellPosition, Quaternion.identity);
			
			// The sound spawns at the last ShellPosition, which is z−1.
			Instantiate(SoundObject, ShellPosition, Quaternion.identity);
			Destroy(gameObject);
		}
	}
}
