/*
 * Slides the loading panel 36 units per frame. It moves right toward x 1080 while neither
 * Gui.Replay nor Gui.Change is set, and back toward x 0 once either one is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_01_Loading : MonoBehaviour 
{
	RectTransform PanelRect;

	void Start ()
	{
		PanelRect = GetComponent<RectTransform>();
	}
	
	void Update()
	{
		if(Gui.Replay == false && Gui.Change == false)
		{
			if(PanelRect.anchoredPosition.x < 1080)
			{
				PanelRect.anchoredPosition = new Vector2(PanelRect.anchoredPosition.x + 36, 0);
			}
		}

		if(Gui.Replay || Gui.Change)
		{
			if(PanelRect.anchoredPosition.x > 0)
			{
				PanelRect.anchoredPosition = new Vector2(PanelRect.anchoredPosition.x - 36, 0);
			}
		}

	}
}
