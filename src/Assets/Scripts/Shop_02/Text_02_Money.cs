/*
 * Shows PlayerNode.Money followed by " @", rewritten every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Text_02_Money : MonoBehaviour {

	private Text MoneyText;
	
	void Start () 
	{
		MoneyText = GetComponent<Text>();
	}
	
	void Update () 
	{
		MoneyText.text = PlayerNode.Money + " @";
	}
}
