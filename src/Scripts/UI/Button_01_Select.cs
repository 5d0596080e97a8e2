/*
 * Mirrors the play button's rules for the select button. It is clickable on the menu and after
 * death and locked during a live run. It is made opaque again when its alpha is 0, and it is
 * hidden and disabled whenever Logo.DownTimer is positive, since that check comes last.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_01_Select : MonoBehaviour 
{

	public Button SelectButton;


	void Start () 
	{
		GetComponent<RectTransform>().anchoredPosition = new Vector2(-398,0);
	}

	void Update () 
	{

		if(SelectButton.image.color.a == 0)
		{
			SelectButton.image.color = new Color(1,1,1,1);
		}

		if(PlayerNode.Playing == false && PlayerNode.Living == true)
		{
			SelectButton.interactable = true;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == false)
		{
			SelectButton.interactable = true;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == true)
		{
			SelectButton.interactable = false;
		}


		if(Logo.DownTimer > 0)
		{
			SelectButton.image.color = new Color(0,0,0,0);
			SelectButton.interactable = false;
		}


	}


}
