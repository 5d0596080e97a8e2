/*
 * Eases the camera's local position toward a rest point and adds jitter. It returns slowly above
 * speed 20 and faster when Bike_Selected is 12. A light shake runs below speed 20 during a live
 * run, and a stronger shake runs while the public static ExplosionTimer counts down in seconds.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour 
{
	Transform CameraTransform;

	Vector3 PerfectPosition;

	public static float ExplosionTimer;

	void Start () 
	{
		CameraTransform = transform;

		transform.rotation = Quaternion.Euler(46, 345, 357.5f);

		ExplosionTimer = 0;

		PerfectPosition = new Vector3(7, 5, -1);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(PlayerNode.PlayerSpeed > 20 && PlayerNode.Bike_Selected != 12)
		{
			CameraTransform.localPosition = Vector3.MoveTowards(CameraTransform.localPosition, PerfectPosition, 2 * Time.deltaTime);
		}

		if(PlayerNode.Bike_Selected == 12)
		{
			CameraTransform.localPosition = Vector3.MoveTowards(CameraTransform.localPosition, PerfectPosition, 6 * Time.deltaTime);
		}

		// At a speed of exactly 20, neither the slow return nor this shake runs.
		if(PlayerNode.PlayerSpeed < 20 && PlayerNode.Playing == true && PlayerNode.Living == true && PlayerNode.Bike_Selected != 12)
		{
			CameraTransform.localPosition = CameraTransform.localPosition + Random.insideUnitSphere * 0.02f;
		}

		if(PlayerNode.Bike_Selected == 12)
		{
			// With 12 selected, lane 5 moves the rest point to x 5 and lower lanes restore x 7.
			if(PlayerNode.PlayerLane == 5)
			{
				PerfectPosition = new Vector3(5, 5, -1);
			}
	
			if(PlayerNode.PlayerLane < 5)
			{
				PerfectPosition = new Vector3(7, 5, -1);
			}
		}

		if(ExplosionTimer > 0)
		{
			CameraTransform.localPosition = CameraTransform.localPosition + Random.insideUnitSphere * 0.1f;

			ExplosionTimer = ExplosionTimer - 1 * Time.deltaTime;
			
		}

	}
}
