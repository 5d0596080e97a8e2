/*
 * Slides the best-distance panel 20 units per frame. It moves down to y -60 during a live run and
 * back up to y 0 on the menu or after death.
 */
using UnityEngine;

public class Panel_01_Best : MonoBehaviour 
{
	RectTransform PanelRect;
	
	void Start ()
	{
		PanelRect = GetComponent<RectTransform>();
	}
	
	void Update()
	{
		if(PlayerNode.Playing == false)
		{
			// The panel lands exactly on 0 and -60 only when its starting y is a multiple of 20.
			if(PanelRect.anchoredPosition.y < 0)
			{
				PanelRect.anchoredPosition = new Vector2(0, PanelRect.anchoredPosition.y + 20);
			}
		}

		if(PlayerNode.Playing && PlayerNode.Living)
		{
			if(PanelRect.anchoredPosition.y > -60)
			{
				PanelRect.anchoredPosition = new Vector2(0, PanelRect.anchoredPosition.y - 20);
			}
		}

		if(PlayerNode.Playing && PlayerNode.Living == false)
		{
			if(PanelRect.anchoredPosition.y < 0)
			{
				PanelRect.anchoredPosition = new Vector2(0, PanelRect.anchoredPosition.y + 20);
			}
		}
	}
}
