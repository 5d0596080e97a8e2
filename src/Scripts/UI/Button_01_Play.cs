/*
 * Keeps the play button visible and clickable on the menu and after death, but not clickable
 * during a live run. It restores the alpha whenever it reads 0. While Logo.DownTimer is positive
 * the button is hidden and disabled, and because that check runs last it overrides the others.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_01_Play : MonoBehaviour 
{
	public Button PlayButton;


	void Start () 
	{
		GetComponent<RectTransform>().anchoredPosition = new Vector2(-398,0);
	}

	void Update () 
	{

		if(PlayButton.image.color.a == 0)
		{
			PlayButton.image.color = new Color(1,1,1,1);
		}

		if(PlayerNode.Playing == false && PlayerNode.Living == true)
		{
			PlayButton.interactable = true;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == false)
		{
			PlayButton.interactable = true;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == true)
		{
			PlayButton.interactable = false;
		}


		if(Logo.DownTimer > 0)
		{
			PlayButton.image.color = new Color(0,0,0,0);
			PlayButton.interactable = false;
		}

	}


}
