/*
 * Moves the enemy along its local -x at 15 units per second and deletes it once it falls more than
 * 20 units behind the player in z. A hit from "Car" or "Player" spawns three explosion prefabs and
 * a sound prefab at its position and then destroys it.
 */
using UnityEngine;

public class Enemy_Bike : MonoBehaviour {

	Transform BikeTransform;
	public GameObject Ex_Red;
	public GameObject Ex_Orange;
	public GameObject Ex_Yellow;
	public GameObject SoundObject;

	// Use this for initialization
	void Start () {
		BikeTransform = this.transform;
	}
	void OnCollisionEnter(Collision c){
		if(c.gameObject.tag == "Coin"){
			// Turns off contact with this coin after the first touch, so the coin can pass
			// through. The coin itself still handles that first contact.
			Physics.IgnoreCollision(c.collider, GetComponent<Collider>());
		}
		if(c.gameObject.tag == "Car" || c.gameObject.tag == "Player"){
			Instantiate(Ex_Red, BikeTransform.position, Quaternion.identity);
			Instantiate(Ex_Orange, BikeTransform.position, Quaternion.identity);
			Instantiate(Ex_Yellow, BikeTransform.position, Quaternion.identity);
			Instantiate(SoundObject, BikeTransform.position, Quaternion.identity);
			Destroy(this.gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		BikeTransform.Translate(Vector3.left * Time.deltaTime * 15);
		// Culling by distance behind the player keeps enemies that were passed from piling up.
		if(BikeTransform.position.z < PlayerNode.PlayerTransform.position.z - 20){
			Destroy(this.gameObject);
		}
	}
}
