/*
 * Keeps a red and a green buoy placed ahead of the player. Start places two pairs, at z 10 and 85.
 * After that, each time the player passes the newest pair, one more pair is placed 80 units
 * further on.
 */
using UnityEngine;

public class BuoySpawner : MonoBehaviour 
{
	public GameObject Buoy_Green;
	public GameObject Buoy_Red;

	int ZCoord;

	void Start () 
	{
		ZCoord = 85;

		Instantiate(Buoy_Red, new Vector3(-1.1f, 0.25f, 10), Quaternion.Euler(-90,-90,0));
		Instantiate(Buoy_Green, new Vector3(11.2f, 0.25f, 10), Quaternion.Euler(-90,90,0));

		Instantiate(Buoy_Red, new Vector3(-1.1f, 0.25f, ZCoord), Quaternion.Euler(-90,-90,0));
		Instantiate(Buoy_Green, new Vector3(11.2f, 0.25f, ZCoord), Quaternion.Euler(-90,90,0));
	}

	void Update () 
	{
		if(PlayerNode.PlayerTransform.position.z > ZCoord)
		{
			SpawnBuoys();
		}
	}

	void SpawnBuoys()
	{
		// The threshold advances before spawning, so the new pairs land at 165, 245 and so on.
		ZCoord = ZCoord + 80;
		Instantiate(Buoy_Red, new Vector3(-1.1f, 0.25f, ZCoord), Quaternion.Euler(-90,-90,0));
		Instantiate(Buoy_Green, new Vector3(11.2f, 0.25f, ZCoord), Quaternion.Euler(-90,90,0));
	}


}
