/*
 * A floating obstacle that is launched when the player, read through
 * PlayerCollider_13.PlayerTransform, comes just behind it within a narrow x band, or touches it.
 * Enemyfly turns gravity on and gives it a velocity from PlayerNode.PlayerSpeed. Once launched and
 * below y -0.2, it bursts into nine water prefabs plus a splash and is destroyed.
 */
using UnityEngine;

public class Enemy_Floaty : MonoBehaviour {

	Rigidbody FloatyRigidbody;
	Transform FloatyTransform;
	public GameObject Ex_Water;
	/// <summary>
	/// Set by Enemyfly; it stops the proximity check from launching again and gates the splash, so
	/// an object that never launched is never splashed.
	/// </summary>
	bool dry;
	public GameObject SplashObject;

	void Start () {
		dry = false;
		FloatyRigidbody = GetComponent<Rigidbody>();
		FloatyTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerCollider_13.PlayerTransform.position.z > FloatyTransform.position.z-2.514f){
			// The window is player z in (z-2.514, z) and player x within ±0.407. A floaty at (3,
			// y, 100) triggers for z 97.486 to 100 and x 2.593 to 3.407.
			if(PlayerCollider_13.PlayerTransform.position.x <= FloatyTransform.position.x+0.407f && PlayerCollider_13.PlayerTransform.position.x >= FloatyTransform.position.x-0.407f && !dry && PlayerCollider_13.PlayerTransform.position.z < FloatyTransform.position.z){
				Enemyfly();
			}
		}
		if(FloatyTransform.position.y < -0.2f && dry){
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(Ex_Water, FloatyTransform.position, Quaternion.identity);
			Instantiate(SplashObject, FloatyTransform.position, Quaternion.identity);
			Destroy(this.gameObject);
		}
	}
	void OnCollisionEnter(Collision c){
		if(c.gameObject.tag == "Player"){
			// This path has no dry check, so each new player contact re-runs Enemyfly and resets
			// the velocity.
			Enemyfly();
		}
	}
	void Enemyfly(){
		dry = true;
		// The velocity scales with current player speed: speed 30 gives (0, 10, 37.5).
		FloatyRigidbody.velocity = new Vector3(0,PlayerNode.PlayerSpeed/3, PlayerNode.PlayerSpeed*1.25f);
		FloatyRigidbody.useGravity = true;
	}
}
