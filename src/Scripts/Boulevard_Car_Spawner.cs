/*
 * Spawns one random car 50 units ahead of the player each time the player's z reaches a threshold,
 * then moves the threshold 40 units further on, starting at 20.
 */
using UnityEngine;

public class Boulevard_Car_Spawner : MonoBehaviour 
{

	public GameObject Car_Limo;
	public GameObject Car_Sports;

	int PlayerPosition = 20;

	int CarNumber;
	int Lane;
	float XPOS;

	void Start () 
	{
	
	}

	void Update () 
	{
		if(PlayerNode.PlayerTransform.position.z >= PlayerPosition)
		{
			// Integer Random.Range excludes its upper bound, so this yields 1 or 2 and the lane 1
			// to 5.
			CarNumber = Random.Range(1,3);

			Lane = Random.Range(1,6);

			// Lane 1 gives x -2.95 and lane 5 gives x -10.95, two units apart.
			XPOS = (Lane * -2)-0.95f;

			if(CarNumber == 1)
			{
				Instantiate(Car_Limo, new Vector3(XPOS,0.28f,PlayerNode.PlayerTransform.position.z + 50), Quaternion.Euler(-90,0,0));
			}

			if(CarNumber == 2)
			{
				Instantiate(Car_Sports, new Vector3(XPOS,0.28f,PlayerNode.PlayerTransform.position.z + 50), Quaternion.Euler(-90,0,0));
			}

			PlayerPosition += 40;
		}

	}
}
