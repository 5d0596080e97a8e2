using UnityEngine;

public class ExplosionParticle : MonoBehaviour {

	Rigidbody EXRigidbody;
	float Timer;

	// Use this for initialization
	void Start () {
		EXRigidbody = GetComponent<Rigidbody>();
		// The int overloads give x and z from -6 to 5 and y from 4 to 7. The particle lives for
		// one second.
		EXRigidbody.velocity = new Vector3(Random.Range(-6, 6), Random.Range(4, 8), Random.Range(-6, 6));
		Timer = 1.0f;
	}
	
	// Update is called once per frame
	void Update () {
		Timer-=1.0f*Time.deltaTime;
		if(Timer <= 0){
			Destroy(this.gameObject);
		}
	}
}
