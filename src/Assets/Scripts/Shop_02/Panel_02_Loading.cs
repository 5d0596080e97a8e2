/*
 * Slides the panel by 36 units per frame, out to 1080 while Change_02 is false and back to 0 when
 * it is true. Each trip takes 30 frames. It follows the same flag as the loading image.
 */
using UnityEngine;
using Soomla.Store.Example;

public class Panel_02_Loading : MonoBehaviour {

	private RectTransform PanelRect;

	void Start ()
	{
	    PanelRect = GetComponent<RectTransform>();
	}
	                
	void Update () 
	{	
		if (!PixelWindow.Change_02)
		{
			if (PanelRect.anchoredPosition.x < 1080)
			{
			    PanelRect.anchoredPosition = new Vector2(PanelRect.anchoredPosition.x + 36, 0);
			}
		}
			
		if (PixelWindow.Change_02)
		{
			if (PanelRect.anchoredPosition.x > 0)
			{
			    PanelRect.anchoredPosition = new Vector2(PanelRect.anchoredPosition.x - 36, 0);
			}
		}
	}
}
