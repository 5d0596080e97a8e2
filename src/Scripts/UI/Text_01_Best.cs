/*
 * Colours the best-distance text by Bike_Selected and writes "BEST: <Best> M" once at Start. Later
 * changes to PlayerNode.Best only show up when Start runs again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Text_01_Best : MonoBehaviour 
{

	Text BestText;
	
	void Start () 
	{
		BestText = GetComponent<Text>();
		
		if(PlayerNode.Bike_Selected == 5)
		{
			BestText.color = new Color(1,0,0);
		}	
		
		if(PlayerNode.Bike_Selected == 6)
		{
			BestText.color = new Color(1,1,0);
		}
		
		if(PlayerNode.Bike_Selected == 7)
		{
			BestText.color = new Color(0,1,1);
		}
		
		if(PlayerNode.Bike_Selected == 9)
		{
			BestText.color = new Color(0,0.5f,0);
		}
		
		if(PlayerNode.Bike_Selected == 11)
		{
			BestText.color = new Color(247f/255f,181f/255f,25f/255f);
		}

		BestText.text = "BEST: " + PlayerNode.Best + " M";
	}


}
