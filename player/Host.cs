// The player's commands: load N, click NAME, drag NAME X Y [SECONDS], key KEY, wait SECONDS,
// show and quit. Each runs the stand-in engine's frames as a player's input would.
using System;
using System.Globalization;
using UnityEngine;

namespace Player
{
	public static class Host
	{
		public static void Start()
		{
			Scenes.Register();
			Execute("load 0");
		}

		/// <summary>
		/// Runs one command line; false when it asks to quit.
		/// </summary>
		public static bool Execute(string line)
		{
			string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				return true;
			}
			try
			{
				switch (words[0])
				{
					case "load":
						Application.LoadLevel(int.Parse(words[1], CultureInfo.InvariantCulture));
						Engine.Frame();
						break;
					case "click":
						Press(words[1], 0.0, null);
						break;
					case "drag":
						Press(words[1], (words.Length > 4) ? Number(words[4]) : 0.0, new Vector3((float)Number(words[2]), (float)Number(words[3]), 0f));
						break;
					case "key":
						Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
						Engine.Frame();
						break;
					case "wait":
						Engine.Run(Number(words[1]));
						break;
					case "show":
						Console.Write(ScreenCapture.FrameText());
						break;
					case "quit":
						return false;
					default:
						Console.WriteLine("unknown command: " + words[0]);
						break;
				}
			}
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
			{
				Console.WriteLine("cannot run \"" + line.Trim() + "\": " + e.Message);
			}
			return true;
		}

		private static double Number(string word)
		{
			return double.Parse(word, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Presses on the named object; with a point, moves the pointer there and holds it for
		/// the given seconds (one frame at least); then releases.
		/// </summary>
		private static void Press(string name, double seconds, Vector3? to)
		{
			GameObject go = GameObject.Find(name);
			if (go == null)
			{
				Console.WriteLine("no active object named " + name);
				return;
			}
			Engine.Press(go, go.transform.position);
			Engine.Frame();
			if (to.HasValue)
			{
				Engine.MovePointer(to.Value);
				Engine.Run(seconds);
			}
			Engine.Release();
			Engine.Frame();
		}
	}
}
