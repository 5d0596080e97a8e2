/*
 * Slides the loading image 21 units per frame toward x -798 while neither Gui.Replay nor
 * Gui.Change is set, and back toward x 0 when either is set. Once it is at 0, it saves the
 * player's z as MaxDist if it is higher. It then loads Scene_01 for a replay or Scene_02 for a
 * change.
 */
using UnityEngine;
using UnityEngine.UI;

public class Image_01_Loading : MonoBehaviour 
{
	RectTransform ImageRect;

	void Start ()
	{
		ImageRect = GetComponent<RectTransform>();
	}
	
	void Update()
	{
		if(Gui.Replay == false && Gui.Change == false)
		{
			if(ImageRect.anchoredPosition.x > -798)
			{
				ImageRect.anchoredPosition = new Vector2(ImageRect.anchoredPosition.x - 21, 0);
			}
		}

		if(Gui.Replay || Gui.Change)
		{
			if(ImageRect.anchoredPosition.x < 0)
			{
				ImageRect.anchoredPosition = new Vector2(ImageRect.anchoredPosition.x + 21, 0);
			}

			if(ImageRect.anchoredPosition.x >= 0)
			{
				if(PlayerPrefs.GetInt("MaxDist") < (int)PlayerNode.PlayerTransform.position.z)
				{
					PlayerPrefs.SetInt("MaxDist", (int)PlayerNode.PlayerTransform.position.z);
				}

				if(Gui.Replay)
				{
					Application.LoadLevel("Scene_01");
				}

				if(Gui.Change)
				{
					Application.LoadLevel("Scene_02");
				}

			}
		}
	}
}
