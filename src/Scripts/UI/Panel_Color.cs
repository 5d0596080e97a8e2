/*
 * Tints the panel image once at Start according to Bike_Selected: values 5, 6, 7, 9 and 11 each
 * get a colour, and other values keep the editor colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_Color : MonoBehaviour 
{
	Image PanelImage;

	void Start () 
	{
		PanelImage = GetComponent<Image>();

		if(PlayerNode.Bike_Selected == 5)
		{
			PanelImage.color = new Color(1,0,0,0.5f);
		}	
	
		if(PlayerNode.Bike_Selected == 6)
		{
			PanelImage.color = new Color(1,1,0,0.5f);
		}

		if(PlayerNode.Bike_Selected == 7)
		{
			// The three-argument Color gives full alpha, unlike the half alpha used for the other
			// values.
			PanelImage.color = new Color(0,1,1);
		}

		if(PlayerNode.Bike_Selected == 9)
		{
			PanelImage.color = new Color(0,0.5f,0,0.5f);
		}

		if(PlayerNode.Bike_Selected == 11)
		{
			PanelImage.color = new Color(247f/255f,181f/255f,25f/255f,0.5f);
		}
	}
}
