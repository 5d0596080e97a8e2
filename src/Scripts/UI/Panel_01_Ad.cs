/*
 * Parks the ad panel off screen at x -1100. After death it snaps to the centre while
 * Button_01_Ad.AdAble holds, and it goes back off screen once AdAble is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_01_Ad : MonoBehaviour 
{
	RectTransform PanelRect;

	void Start () 
	{
		PanelRect = GetComponent<RectTransform>();

		PanelRect.anchoredPosition = new Vector2(-1100, 0);
	}
	
	void Update () 
	{
		if(PlayerNode.Playing == true && PlayerNode.Living == false && Button_01_Ad.AdAble == true)
		{
			PanelRect.anchoredPosition = new Vector2(0, 0);
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == false && Button_01_Ad.AdAble == false)
		{
			PanelRect.anchoredPosition = new Vector2(-1100, 0);
		}

	}
}
