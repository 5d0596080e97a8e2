using UnityEngine;
using Soomla.Store.Example;

public class Panel_02_Loading : MonoBehaviour {

	private RectTransform _r;

	void Start ()
	{
	    _r = GetComponent<RectTransform>();
	}
	                
	void Update () 
	{	
		if (!PixelWindow.Change_02)
		{
			if (_r.anchoredPosition.x < 1080)
			{
			    _r.anchoredPosition = new Vector2(_r.anchoredPosition.x + 36, 0);
			}
		}
			
		if (PixelWindow.Change_02)
		{
			if (_r.anchoredPosition.x > 0)
			{
			    _r.anchoredPosition = new Vector2(_r.anchoredPosition.x - 36, 0);
			}
		}
	}
}
