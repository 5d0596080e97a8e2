/*
 * Launches the particle mostly upward, with x and z speeds from −1 to 1 and y from 9 to 12. It
 * destroys the particle after 2 seconds of game time.
 */
using UnityEngine;

public class WaterExplosionParticle : MonoBehaviour {

	private Rigidbody EXRigidbody;
	private float Timer;
	
	// Use this for initialization
	void Start () 
	{
		EXRigidbody = GetComponent<Rigidbody>();
		EXRigidbody.velocity = new Vector3(Random.Range(-1f,1f),Random.Range(9f,12f),Random.Range(-1f,1f));
		Timer = 2;
	}
	
	void Update ()
	{
		Timer -= (1 * Time.deltaTime);
		
		if (Timer <= 0)
		{
			Destroy(gameObject);
		}
	}
}
