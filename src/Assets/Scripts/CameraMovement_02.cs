/*
 * Keeps the camera on the bike at index Bike_Viewed. That index is a shared static that starts
 * from PlayerPrefs and is read by the shop scripts. Each frame the camera glides toward that bike
 * at 20 units per second.
 */
using UnityEngine;
using Soomla.Store.Example;

public class CameraMovement_02 : MonoBehaviour {

	private Transform CameraTransform;
	public static int Bike_Viewed = 1;
	
	void Start () 
	{
		Bike_Viewed = PlayerPrefs.GetInt("Bike_Viewed", 1);
		CameraTransform = transform;
		// Bikes are 8 units apart along x, so index 1 gives x = 2 and index 11 gives x = 82.
		CameraTransform.position = new Vector3(Bike_Viewed * 8 - 6, 0.5f, -8);
	}

	void Update () 
	{
		CameraTransform.localPosition = Vector3.MoveTowards(CameraTransform.localPosition, new Vector3(Bike_Viewed * 8 - 6, 0.5f, -8),20*Time.deltaTime);
	}

}
