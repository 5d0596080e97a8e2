// Starts the game on Scene_01 and plays it from commands typed on stdin, one a line:
// frames N, tap X Y, swipe X1 X2, click NAME, show. An optional argument seeds Random.
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		UnityEngine.Random.InitState(args.Length > 0 ? int.Parse(args[0]) : Environment.TickCount);
		Game.Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			switch (words[0])
			{
				case "frames":
					Game.Frames(int.Parse(words[1]));
					break;
				case "tap":
					Game.Tap(float.Parse(words[1]), float.Parse(words[2]));
					break;
				case "swipe":
					Game.Swipe(float.Parse(words[1]), float.Parse(words[2]));
					break;
				case "click":
					Console.WriteLine(Game.Click(words[1]));
					break;
				case "show":
					Console.Write(Game.Show());
					break;
				default:
					Console.WriteLine("commands: frames N, tap X Y, swipe X1 X2, click NAME, show");
					break;
			}
		}
	}
}
