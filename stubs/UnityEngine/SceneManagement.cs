// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement): a build list from
// build index to the method that makes that scene's objects, which the host fills.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static readonly List<Action> buildList = new List<Action>();

		internal static int loadedIndex = -1;

		internal static int pending = -1;

		/// <summary>
		/// Loads at the end of the current frame.
		/// </summary>
		public static void LoadScene(int buildIndex)
		{
			if (buildIndex < 0 || buildIndex >= buildList.Count)
			{
				throw new ArgumentException("Scene with build index " + buildIndex + " is not in the build list.");
			}
			pending = buildIndex;
		}
	}
}
