// Stand-in for the Unity engine's static services: Application, PlayerPrefs, Debug, Input,
// KeyCode, WaitForSeconds and ScreenCapture. Output goes to standard output, files to
// persistentDataPath, and the screenshot is the text frame that the player's `show` prints.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel
		{
			get { return SceneManager.loadedIndex; }
		}

		/// <summary>
		/// From the environment variable PERSISTENT_DATA_PATH, else a folder under the user's
		/// local application data.
		/// </summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
				{
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DressUpGame");
				}
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static void LoadLevel(int index)
		{
			SceneManager.LoadScene(index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}
	}

	/// <summary>
	/// Whole numbers by key, kept in a file in persistentDataPath so that progress outlives a
	/// restart.
	/// </summary>
	public static class PlayerPrefs
	{
		private static string loadedFrom;

		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		private static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
		}

		private static void Load()
		{
			string path = FilePath;
			if (path == loadedFrom)
			{
				return;
			}
			loadedFrom = path;
			values.Clear();
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					int split = line.LastIndexOf('=');
					values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1), CultureInfo.InvariantCulture);
				}
			}
		}

		public static int GetInt(string key)
		{
			Load();
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Load();
			values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values)
			{
				lines.Add(pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(FilePath, lines);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		/// <summary>
		/// The pointer in screen pixels; the host moves it.
		/// </summary>
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.keyDown == key;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// The renderer's stand-in: a frame is the text of what a player sees of each shown object.
	/// </summary>
	public static class ScreenCapture
	{
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllText(Path.Combine(Application.persistentDataPath, filename), FrameText());
		}

		/// <summary>
		/// The loaded build index, then each shown object on a line, indented by depth.
		/// </summary>
		public static string FrameText()
		{
			StringBuilder text = new StringBuilder("scene " + Application.loadedLevel + "\n");
			foreach (GameObject go in Engine.objects)
			{
				if (go.transform.parent == null && go.activeInHierarchy)
				{
					Describe(go, 0, text);
				}
			}
			return text.ToString();
		}

		private static void Describe(GameObject go, int depth, StringBuilder text)
		{
			text.Append(' ', depth * 2).Append(go.name);
			foreach (Component c in go.components)
			{
				string shown = c.Show();
				if (shown != null)
				{
					text.Append("  ").Append(shown);
				}
			}
			text.Append('\n');
			for (int i = 0; i < go.transform.childCount; i++)
			{
				GameObject child = go.transform.GetChild(i).gameObject;
				if (child.activeSelf)
				{
					Describe(child, depth + 1, text);
				}
			}
		}

		internal static string Number(float value)
		{
			return ((float)Math.Round(value, 2) + 0f).ToString("0.##", CultureInfo.InvariantCulture);
		}
	}
}
