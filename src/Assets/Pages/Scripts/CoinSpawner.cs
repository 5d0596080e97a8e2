/*
 * Each time the player passes another 20-unit mark in z, this rolls a spawn type and may place a
 * row of one to three coins in one random lane, starting 50 units ahead and spaced 5 units apart.
 * Gold rows are possible only when Bike_Selected is 11.
 */
using UnityEngine;

public class CoinSpawner : MonoBehaviour {

	public GameObject Coin;
	public GameObject Coin_Gold;
	/// <summary>
	/// Strict &gt; in Update means the first roll happens just after z passes 20.
	/// </summary>
	int PlayerPos = 20;
	int SpawnType;

	// Update is called once per frame
	void Update () {
		if(PlayerNode.PlayerTransform.position.z > PlayerPos){
			// Returns 1 to 9: types 1–3 give plain coin rows, 4–6 give gold rows only for bike 11,
			// and 7–9 give nothing, so other bikes get coins on about a third of marks.
			SpawnType = Random.Range(1,10);
			if(SpawnType == 1){
				// x = -1 + Lane*2 maps lanes 1 to 5 onto 1, 3, 5, 7 and 9.
				Instantiate(Coin, new Vector3(-1+(Random.Range(1,6)*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
			}
			if(SpawnType == 2){
				// The lane is drawn once so every coin in the row shares the same x.
				int Lane = Random.Range(1,6);
				Instantiate(Coin, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
				Instantiate(Coin, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+55), Quaternion.Euler(-90,-180,0));
			}
			if(SpawnType == 3){
				int Lane = Random.Range(1,6);
				Instantiate(Coin, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
				Instantiate(Coin, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+55), Quaternion.Euler(-90,-180,0));
				Instantiate(Coin, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+60), Quaternion.Euler(-90,-180,0));
			}
			if(PlayerNode.Bike_Selected == 11){
				if(SpawnType == 4){
					int Lane = Random.Range(1,6);
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
				}
				if(SpawnType == 5){
					int Lane = Random.Range(1,6);
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+55), Quaternion.Euler(-90,-180,0));
				}
				if(SpawnType == 6){
					int Lane = Random.Range(1,6);
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+50), Quaternion.Euler(-90,-180,0));
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+55), Quaternion.Euler(-90,-180,0));
					Instantiate(Coin_Gold, new Vector3(-1+(Lane*2),0.45f,PlayerNode.PlayerTransform.position.z+60), Quaternion.Euler(-90,-180,0));
				}
			}
			PlayerPos+=20;
		}
	}
}
