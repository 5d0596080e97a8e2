/*
 * Launches the spark up and back with a random sideways drift. It destroys the spark after 60
 * Update frames, so its lifetime depends on frame rate.
 */
using UnityEngine;

public class Spark_Green : MonoBehaviour {

	private Rigidbody EXRigidbody;
	private float Timer;
	
	// Use this for initialization
	void Start () 
	{
		EXRigidbody = GetComponent<Rigidbody>();
		// Random.Range(4,8) uses the int overload, so the upward speed is a whole number from 4 to
		// 7.
		EXRigidbody.velocity = new Vector3(Random.Range(-0.5f,0.5f),Random.Range(4,8),-4);
		Timer = 60;
	}
	
	void Update ()
	{
		Timer--;
		
		if (Timer < 1)
		{
			Destroy(gameObject);
		}
	}
}
