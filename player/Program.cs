// The player: it does the engine's part. It fills the build list with the scenes made in code
// (Scenes.cs), loads scene 0, and runs the commands read from standard input, one a line.
using System;

namespace Player
{
	public static class Program
	{
		public static void Main()
		{
			Host.Start();
			string line;
			while ((line = Console.ReadLine()) != null && Host.Execute(line))
			{
			}
		}
	}
}
