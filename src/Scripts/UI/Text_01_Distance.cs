/*
 * Colours the distance text by Bike_Selected at Start. Each frame it shows the player's z position
 * as whole metres.
 */
using UnityEngine;
using UnityEngine.UI;

public class Text_01_Distance : MonoBehaviour 
{
	Text DistanceText;
	
	void Start () 
	{
		DistanceText = GetComponent<Text>();
		
		if(PlayerNode.Bike_Selected == 5)
		{
			DistanceText.color = new Color(1,0,0);
		}	
		
		if(PlayerNode.Bike_Selected == 6)
		{
			DistanceText.color = new Color(1,1,0);
		}
		
		if(PlayerNode.Bike_Selected == 7)
		{
			DistanceText.color = new Color(0,1,1);
		}
		
		if(PlayerNode.Bike_Selected == 9)
		{
			DistanceText.color = new Color(0,0.5f,0);
		}
		
		if(PlayerNode.Bike_Selected == 11)
		{
			DistanceText.color = new Color(247f/255f,181f/255f,25f/255f);
		}
	}
	
	void Update()
	{
		// The int cast truncates toward zero, so a z of 37.9 shows as 37 M.
		DistanceText.text = (int)PlayerNode.PlayerTransform.position.z + " M";
	}
}
