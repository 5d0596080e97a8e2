/*
 * Slides the loading image by 21 units per frame. It moves left to -798 while Change_02 is false
 * and back to 0 once it is true. On reaching 0 it saves ownership of bikes 2 to 11 to PlayerPrefs
 * and loads Scene_01. Steps are per frame, not scaled by time.
 */
using UnityEngine;
using Soomla.Store.Example;

public class Image_02_Loading : MonoBehaviour {

	private RectTransform ImageRect;
	
	void Start ()
	{
	    ImageRect = GetComponent<RectTransform>();
	}
	                
	void Update () 
	{	
		if (!PixelWindow.Change_02)
		{
			// From 0, the image reaches -798 in exactly 38 steps (38 × 21 = 798). The same 38
			// steps bring it back to 0.
			if (ImageRect.anchoredPosition.x > -798)
			{
			    ImageRect.anchoredPosition = new Vector2(ImageRect.anchoredPosition.x - 21, 0);
			}
		}
			
		if (PixelWindow.Change_02)
		{
			if (ImageRect.anchoredPosition.x < 0)
			{
			    ImageRect.anchoredPosition = new Vector2(ImageRect.anchoredPosition.x + 21, 0);
			}
			    
			// This check runs after the step in the same frame, so the save and load start on the
			// frame x reaches 0. Index 1 is not written.
			if (ImageRect.anchoredPosition.x >= 0)
			{
			    PlayerPrefs.SetInt ("Bikes_Bought_02",PixelWindow.Bikes_Bought[2]);
			    PlayerPrefs.SetInt ("Bikes_Bought_03",PixelWindow.Bikes_Bought[3]);
			    PlayerPrefs.SetInt ("Bikes_Bought_04",PixelWindow.Bikes_Bought[4]);
			    PlayerPrefs.SetInt ("Bikes_Bought_05",PixelWindow.Bikes_Bought[5]);
			    PlayerPrefs.SetInt ("Bikes_Bought_06",PixelWindow.Bikes_Bought[6]);
			    PlayerPrefs.SetInt ("Bikes_Bought_07",PixelWindow.Bikes_Bought[7]);
			    PlayerPrefs.SetInt ("Bikes_Bought_08",PixelWindow.Bikes_Bought[8]);
			    PlayerPrefs.SetInt ("Bikes_Bought_09",PixelWindow.Bikes_Bought[9]);
			    PlayerPrefs.SetInt ("Bikes_Bought_10",PixelWindow.Bikes_Bought[10]);
			    PlayerPrefs.SetInt ("Bikes_Bought_11",PixelWindow.Bikes_Bought[11]);
			        
				Application.LoadLevel("Scene_01");
			}
		}
	}
}
