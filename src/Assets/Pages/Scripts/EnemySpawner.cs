/*
 * Spawns an attack wave aimed at the player's current lane when the player reaches z 165 and then
 * every 160 units after that. Start picks a single enemy prefab for the whole run from
 * Bike_Selected. Update rolls AttackType and calls SpawnAttackers. SpawnAttackers chooses the wave
 * shape and the spawn height for each bike value.
 */
using UnityEngine;

public class EnemySpawner : MonoBehaviour {

	public GameObject EnemyBike_01;
	public GameObject EnemyBike_02;
	public GameObject EnemyBike_03;
	public GameObject EnemyBike_04;
	public GameObject Enemy_Idol;
	public GameObject Enemy_Floaty;
	GameObject Enemy;
	int PlayerPos;
	int AttackType;
	
	// Use this for initialization
	void Start () {
		// The first wave comes at z 165 and the next at 325.
		PlayerPos = 165;
		// Bike values with no branch here, such as 11, leave Enemy null, as bike 9 does
		// explicitly; then the guarded block in SpawnAttackers skips and no other block matches,
		// so no enemies appear.
		if(PlayerNode.Bike_Selected <= 4){
			Enemy = EnemyBike_01;
		}
		if(PlayerNode.Bike_Selected == 5){
			Enemy = EnemyBike_02;
		}
		if(PlayerNode.Bike_Selected == 6){
			Enemy = EnemyBike_04;
		}
		if(PlayerNode.Bike_Selected == 7){
			Enemy = EnemyBike_01;
		}
		if(PlayerNode.Bike_Selected == 8){
			Enemy = EnemyBike_03;
		}
		if(PlayerNode.Bike_Selected == 9){
			Enemy = null;
		}
		if(PlayerNode.Bike_Selected == 10){
			Enemy = EnemyBike_01;
		}
		if(PlayerNode.Bike_Selected == 12){
			Enemy = Enemy_Idol;
		}
		if(PlayerNode.Bike_Selected == 13){
			Enemy = Enemy_Floaty;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerNode.PlayerTransform.position.z >= PlayerPos){
			// Yields 1, 2 or 3, because the maximum is exclusive.
			AttackType = Random.Range(1, 4);
			SpawnAttackers();
			PlayerPos+=160;
		}
	}
	void SpawnAttackers(){
		// The general wave path, for bikes other than 6, 8, 12 and 13 that have a prefab.
		if(Enemy != null && PlayerNode.Bike_Selected != 8 && PlayerNode.Bike_Selected != 6&& PlayerNode.Bike_Selected != 12 && PlayerNode.Bike_Selected != 13){
			if(AttackType == 1){
				// -1 + PlayerLane*2 puts the enemy on the player's lane centre, so PlayerLane 2
				// gives x 3, 50 units ahead.
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-90,0));
			}
			if(AttackType == 2 && PlayerNode.Bike_Selected != 8){
				// Pattern 2 places two enemies side by side, 0.5 either side of the lane centre,
				// 40 units ahead.
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2)-0.5f,0,PlayerNode.PlayerTransform.position.z+40), Quaternion.Euler(-90,-90,0));
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2)+0.5f,0,PlayerNode.PlayerTransform.position.z+40), Quaternion.Euler(-90,-90,0));
			}
			if(AttackType == 3){
				// Pattern 3 places a column at 40, 50 and 60 units ahead.
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0,PlayerNode.PlayerTransform.position.z+40), Quaternion.Euler(-90,-90,0));
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-90,0));
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0,PlayerNode.PlayerTransform.position.z+60), Quaternion.Euler(-90,-90,0));
			}
		}
		// AttackType is always 1 to 3 here, so this test always passes and bikes 6, 12 and 13 get
		// one enemy every wave, whatever the roll.
		if(PlayerNode.Bike_Selected == 6 && AttackType != 0){
			Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,0,0));
		}
		// Bike 8 spawns at height 0.5 on rolls 1 and 3 only; a roll of 2 produces an empty wave.
		if(PlayerNode.Bike_Selected == 8){
			if(AttackType == 1){
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0.5f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-90,0));
			}
			if(AttackType == 3){
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0.5f,PlayerNode.PlayerTransform.position.z+40), Quaternion.Euler(-90,-90,0));
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0.5f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-90,0));
				Instantiate(Enemy, new Vector3(-1+(PlayerNode.PlayerLane*2),0.5f,PlayerNode.PlayerTransform.position.z+60), Quaternion.Euler(-90,-90,0));
			}
		}
		if(PlayerNode.Bike_Selected == 12 && AttackType != 0){
			Instantiate(Enemy, new Vector3(-1+PlayerNode.PlayerLane*2, -0.014f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-90,0));
		}
		if(PlayerNode.Bike_Selected == 13 && AttackType != 0){
			Instantiate(Enemy, new Vector3(-1+PlayerNode.PlayerLane*2, 0.4f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,180,0));
		}
	}
}
