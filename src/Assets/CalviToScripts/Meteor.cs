using UnityEngine;

/// <summary>
/// Spins at random rates on three axes and is removed once more than 10 units behind the player on
/// z.
/// </summary>
public class Meteor : MonoBehaviour {
	//VARIABLES*************************************
	//Transform of meteor.
	Transform MeteorTransform;
	//Speeds.
	float Xs, Ys, Zs;



	
	 //Use this for initialization.
	void  Start (){
	//Set MeteorTransform.
	MeteorTransform = transform;
	//Set random speeds.
	Xs = Random.Range(-24, 24);
	// Random.Range with int arguments excludes the max, so each rate is a whole number from -24 to
	// 23 degrees per second.
	Ys = Random.Range(-24, 24);
	Zs = Random.Range(-24, 24);
	
	return;
	} //*******************************************



	//Update is called once per frame.
	void  Update (){
	//Make hell meteors (Rotation)
	MeteorTransform.Rotate(Vector3.right * Xs * Time.deltaTime);
	MeteorTransform.Rotate(Vector3.up * Ys * Time.deltaTime);
	MeteorTransform.Rotate(Vector3.forward * Zs * Time.deltaTime);
	
	//Destroy meteor, if meteor's distance is modest far to player.
	if (MeteorTransform.position.z < PlayerNode.PlayerTransform.position.z - 10) {Destroy(gameObject);}
	
	return;
	} //*******************************************
}
