// Stand-in for Unity's PlayerPrefs: ints kept in a text file, one "key=value" a line.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		// The file; tests point it elsewhere.
		public static string Path
		{
			get { return path; }
			set { path = value; values = null; }
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values().TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			// Each SetInt rewrites the file at once, whereas Unity keeps changes in memory until
			// Save or a normal quit.
			Save();
		}

		public static void DeleteAll()
		{
			Values().Clear();
			Save();
		}

		static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				if (File.Exists(path))
				{
					foreach (string line in File.ReadAllLines(path))
					{
						string[] parts = line.Split('=');
						values[parts[0]] = int.Parse(parts[1]);
					}
				}
			}
			return values;
		}

		static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values)
			{
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(path, lines);
		}
	}
}
