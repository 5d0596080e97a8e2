// Scene_02, the shop, as shared/DESIGN.md lists it.
using Soomla.Store.Example;
using UnityEngine;
using UnityEngine.UI;

public static class Scene_02
{
	public static void Build()
	{
		SceneBuilder scene = new SceneBuilder();
		scene.Object("Camera", typeof(CameraMovement_02));
		// The shop object carries both PixelWindow and Touch_02. All three buttons below send
		// their clicks to this PixelWindow.
		PixelWindow shop = scene.Object("Shop", typeof(PixelWindow), typeof(Touch_02)).GetComponent<PixelWindow>();
		Button money = scene.Button("Money", typeof(Button_02_Money));
		money.onClick = shop.Lanlazo_Start;
		// The money button is a live scene object, so this Text child is live as well and Show
		// lists it.
		scene.Child(money.gameObject, "Text_ButtonMoney", typeof(Text), typeof(Text_02_ButtonMoney));
		Button pie = scene.Button("Pie", typeof(Button_02_Pie));
		pie.onClick = shop.Lanlazo_PieBuy;
		scene.Child(pie.gameObject, "Text_Cost", typeof(Text), typeof(Text_02_Cost));
		scene.Button("Play", typeof(Button_02_Play)).onClick = shop.Lanlazo_Change;
		scene.Object("Text_Money", typeof(Text), typeof(Text_02_Money));
		scene.Object("Panel_Loading", typeof(RectTransform), typeof(Panel_02_Loading));
		scene.Object("Image_Loading", typeof(RectTransform), typeof(Image_02_Loading));
		// This scene declares no prefabs, so any unset GameObject field on its scripts makes Wire
		// throw.
		scene.Wire();
	}
}
