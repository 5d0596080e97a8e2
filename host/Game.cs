// What the host does for Unity: registers the scenes, runs frames of 1/60 s, passes taps, swipes and
// clicks on, and tells what the screen shows. The program and the tests both play through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soomla.Store.Example;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	public const float FrameTime = 1f / 60;

	// Registers both scenes and opens Scene_01, Unity's first scene, with its first frame.
	public static void Start()
	{
		Engine.AddScene("Scene_01", Scene_01.Build);
		Engine.AddScene("Scene_02", Scene_02.Build);
		Engine.LoadScene("Scene_01");
		Frames(1);
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Engine.Frame(FrameTime);
		}
	}

	// A finger down at (x, y) for one frame, then lifted for one.
	public static void Tap(float x, float y)
	{
		Input.SetTouches(new Vector2(x, y));
		Frames(1);
		Input.SetTouches();
		Frames(1);
	}

	// A finger that slides from x1 to x2 across the middle of the screen over five frames, then lets go.
	public static void Swipe(float x1, float x2)
	{
		for (int i = 0; i <= 4; i++)
		{
			Input.SetTouches(new Vector2(x1 + (x2 - x1) * i / 4, Screen.height / 2));
			Frames(1);
		}
		Input.SetTouches();
		Frames(1);
	}

	// Presses a UI button of the current scene, if it is on, as Unity's UI does.
	public static string Click(string name)
	{
		Button button = Engine.LiveObjects.Select(o => o.GetComponent<Button>()).FirstOrDefault(b => b != null && b.gameObject.name == name);
		if (button == null)
		{
			return "no button " + name;
		}
		if (!button.interactable)
		{
			return name + " is off";
		}
		button.onClick();
		return "clicked " + name;
	}

	public static string Show()
	{
		StringBuilder screen = new StringBuilder();
		screen.AppendLine("scene " + Engine.Scene);
		if (Engine.Scene == "Scene_01")
		{
			screen.AppendLine("vehicle " + PlayerNode.Bike_Selected + "  lane " + PlayerNode.PlayerLane + "  speed " + PlayerNode.PlayerSpeed.ToString("0.0")
				+ "  z " + PlayerNode.PlayerTransform.position.z.ToString("0.0") + "  Playing " + PlayerNode.Playing + "  Living " + PlayerNode.Living);
		}
		else
		{
			screen.AppendLine("viewed vehicle " + CameraMovement_02.Bike_Viewed + "  bought " + PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed]);
		}
		screen.AppendLine("Money " + PlayerNode.Money + "  Best " + PlayerNode.Best + "  saved: Money " + PlayerPrefs.GetInt("Money")
			+ ", MaxDist " + PlayerPrefs.GetInt("MaxDist") + ", Bike_Selected " + PlayerPrefs.GetInt("Bike_Selected", 1));
		List<GameObject> live = Engine.LiveObjects;
		foreach (GameObject obj in live)
		{
			Text text = obj.GetComponent<Text>();
			if (text != null)
			{
				screen.AppendLine("text " + obj.name + " \"" + text.text + "\" color " + text.color + (text.color.a == 0 ? " hidden" : ""));
			}
			Button button = obj.GetComponent<Button>();
			if (button != null)
			{
				screen.AppendLine("button " + obj.name + (button.interactable ? " on" : " off") + (button.image.color.a == 0 ? " hidden" : ""));
			}
			else if (obj.GetComponent<RectTransform>() != null)
			{
				screen.AppendLine("panel " + obj.name + " at " + obj.GetComponent<RectTransform>().anchoredPosition);
			}
		}
		screen.AppendLine("gui: " + string.Join(", ", GUI.Drawn));
		screen.AppendLine("objects: " + string.Join(", ", live.GroupBy(o => o.name).Select(g => g.Key + " x" + g.Count())));
		foreach (GameObject obj in live)
		{
			MeshFilter mesh = obj.GetComponent<MeshFilter>();
			if (mesh != null && mesh.sharedMesh != null)
			{
				screen.AppendLine(obj.name + " shows " + mesh.sharedMesh.name);
			}
			if (obj.tag == "Car" || obj.tag == "Bike" || obj.tag == "Coin")
			{
				screen.AppendLine(obj.tag + " " + obj.name + " x " + obj.transform.position.x.ToString("0.#") + " z " + obj.transform.position.z.ToString("0.#"));
			}
		}
		return screen.ToString();
	}
}
