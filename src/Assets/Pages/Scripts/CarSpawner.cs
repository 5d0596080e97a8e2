/*
 * Spawns one traffic prefab 50 units ahead of the player each time the player passes another
 * 20-unit mark along z. Start fills a pool from PlayerNode.Bike_Selected once, and Update picks a
 * slot and a lane from that pool, so Start must run before any spawn.
 */
using UnityEngine;

public class CarSpawner : MonoBehaviour {

	public GameObject Car_Red;
	public GameObject Car_Blue;
	public GameObject Meteor;
	public GameObject Car_Police;
	public GameObject Car_Limo;
	public GameObject Car_Sports;
	public GameObject Car_Jeep;
	public GameObject Car_Jeep_Black;
	public GameObject Car_Boat;

	/// <summary>
	/// Only slots 1 to 3 are used, so a Random.Range result starting at 1 indexes the array
	/// directly; a null slot 3 limits picks to slots 1 and 2.
	/// </summary>
	GameObject[] Car;
	int PlayerPOS;
	int Lane;
	float XPOS;
	Vector3 CarPosition;
	int CarNumber;

	// Use this for initialization
	void Start () {
		Car = new GameObject[4];
		PlayerPOS = 20;
		if(PlayerNode.Bike_Selected < 8 || PlayerNode.Bike_Selected == 10){
			Car[1] = Car_Red;
			Car[2] = Car_Blue;
			Car[3] = null;
		}
		if(PlayerNode.Bike_Selected == 8){
			Car[1] = Meteor;
			Car[2] = Meteor;
			Car[3] = Meteor;
		}
		if(PlayerNode.Bike_Selected == 9){
			Car[1] = Car_Red;
			Car[2] = Car_Blue;
			Car[3] = Car_Police;
		}
		if(PlayerNode.Bike_Selected == 11){
			Car[1] = Car_Limo;
			Car[2] = Car_Sports;
			Car[3] = null;
		}
		if(PlayerNode.Bike_Selected == 12){
			Car[1] = Car_Jeep;
			Car[2] = Car_Jeep_Black;
			Car[3] = null;
		}
		if(PlayerNode.Bike_Selected == 13){
			Car[1] = Car_Boat;
			Car[2] = Car_Boat;
			Car[3] = null;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerNode.PlayerTransform.position.z >= PlayerPOS){
			// The int overload of Random.Range excludes its maximum, so this yields 1 or 2 when
			// slot 3 is null and 1 to 3 otherwise.
			CarNumber = Random.Range(1, Car[3] == null ? 3 : 4);
			// Lane 1 to 5 becomes (Lane-1)*2+0.1, so x is 0.1 to 8.1; Lane 3 gives 4.1.
			Lane = Random.Range(1, 6);
			if(PlayerNode.Bike_Selected != 8){
				Lane--;
				Lane *=2;
				XPOS = Lane;
				XPOS+=0.1f;
			}
			if(PlayerNode.Bike_Selected == 8){
				// For bike 8 the lanes shift right by one: Lane 3 gives 5.1, and the range is 1.1
				// to 9.1.
				XPOS = Lane*2-1;
				XPOS+=0.1f;
			}
			if(PlayerNode.Bike_Selected != 8){
				CarPosition = new Vector3(XPOS,0.28f,PlayerNode.PlayerTransform.position.z+50);
			}
			if(PlayerNode.Bike_Selected == 8){
				CarPosition = new Vector3(XPOS,1.0f,PlayerNode.PlayerTransform.position.z+50);
			}
			Instantiate(Car[CarNumber], CarPosition,  Quaternion.Euler(-90,-180,0));
			// At most one spawn per frame: if the player skips several marks at once, later frames
			// catch up one mark at a time.
			PlayerPOS+=20;
		}
	}
}
