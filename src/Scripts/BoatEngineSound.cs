/*
 * Destroys its own game object once PlayerCollider_13.Alive reads false.
 */
using UnityEngine;

public class BoatEngineSound : MonoBehaviour 
{
	void Update () 
	{
		if(PlayerCollider_13.Alive == false)
		{
			Destroy(gameObject);
		}
	}
}
