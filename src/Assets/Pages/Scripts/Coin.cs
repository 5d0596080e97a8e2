/*
 * Spins the coin, adds Cost to PlayerNode.Money on contact with "Player", and removes it on "Bike"
 * or "Car" contact or, for bike 3, once the player stops living.
 */
using UnityEngine;

public class Coin : MonoBehaviour {

	Transform CoinTransform;
	public int Cost;

	// Use this for initialization
	void Start () {
		CoinTransform = this.transform;
	}
	
	// Update is called once per frame
	void Update () {
		CoinTransform.Rotate(0, 0, 80 * Time.deltaTime);
		if(PlayerNode.Bike_Selected == 3 && !PlayerNode.Living){
			Destroy(this.gameObject);
		}
	}
	void OnCollisionEnter(Collision c){
		if(c.gameObject.tag == "Bike" || c.gameObject.tag == "Car"){
			Destroy(this.gameObject);
		}
		if(c.gameObject.tag == "Player"){
			PlayerNode.Money += Cost;
			Destroy(this.gameObject);
		}
	}
}
