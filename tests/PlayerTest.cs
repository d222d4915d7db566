using System;
using System.IO;
using Player;
using UnityEngine;
using Xunit;

// The stand-in engine is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Starts the player as `dotnet run --project player` does, on an empty data folder, and
	/// keeps what it prints.
	/// </summary>
	public abstract class PlayerTest : IDisposable
	{
		protected readonly string data;

		private readonly StringWriter output = new StringWriter();

		private readonly TextWriter console = Console.Out;

		protected PlayerTest()
		{
			this.data = Directory.CreateTempSubdirectory("game-test").FullName;
			Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", this.data);
			Console.SetOut(this.output);
			Host.Start();
		}

		public void Dispose()
		{
			Console.SetOut(this.console);
			Directory.Delete(this.data, true);
		}

		/// <summary>
		/// Runs the commands as typed into the player; gives what they printed.
		/// </summary>
		protected string Run(params string[] commands)
		{
			int start = this.output.GetStringBuilder().Length;
			foreach (string command in commands)
			{
				Host.Execute(command);
			}
			return this.output.ToString().Substring(start);
		}

		protected static GameObject Find(string name)
		{
			return GameObject.Find(name);
		}

		protected static T Get<T>(string name) where T : class
		{
			return GameObject.Find(name).GetComponent<T>();
		}

		protected static bool Open(string button)
		{
			return Get<tk2dButton>(button).enabled;
		}

		/// <summary>
		/// Plays a dress-up level up to its preview: the given picks, all six categories, preview.
		/// </summary>
		protected void PlayToPreview(int buildIndex, params string[] picks)
		{
			this.Run("load " + buildIndex);
			this.Run(picks);
			this.Run("click dressbtn", "click shirtbtn", "click pentbtn", "click shoesbtn", "click glasessbtn", "click bagbtn", "wait 0.1", "click nextbtn", "wait 1.1");
		}

		/// <summary>
		/// Plays a dress-up level to its end: up to its preview, then home.
		/// </summary>
		protected void FinishLevel(int buildIndex, params string[] picks)
		{
			this.PlayToPreview(buildIndex, picks);
			this.Run("click Home");
		}
	}
}
