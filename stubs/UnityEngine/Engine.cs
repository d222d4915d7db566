// Stand-in for the Unity engine's player loop. It runs fixed frames of game time over the loaded
// scene: Awake, OnEnable, Start, mouse messages, Update, coroutines, Invoke, LateUpdate, then the
// deferred Destroy calls and a pending LoadLevel. The host (player/) presses and keys through it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		public const double FrameTime = 1.0 / 60.0;

		internal static readonly List<GameObject> objects = new List<GameObject>();

		internal static readonly List<Object> destroyQueue = new List<Object>();

		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

		internal static readonly List<Pending> invokes = new List<Pending>();

		internal static double time;

		internal static bool loading;

		internal static KeyCode? keyDown;

		private static GameObject held;

		private static bool pressing;

		private static bool releasing;

		internal class Pending
		{
			internal readonly MonoBehaviour owner;

			internal readonly string method;

			internal readonly double at;

			internal Pending(MonoBehaviour owner, string method, double at)
			{
				this.owner = owner;
				this.method = method;
				this.at = at;
			}
		}

		/// <summary>
		/// Presses on an object at a world point: its scripts get OnMouseDown next frame and
		/// OnMouseDrag every frame after it, until Release.
		/// </summary>
		public static void Press(GameObject go, Vector3 worldPoint)
		{
			held = go;
			pressing = true;
			MovePointer(worldPoint);
		}

		public static void MovePointer(Vector3 worldPoint)
		{
			Input.mousePosition = Camera.main.WorldToScreenPoint(worldPoint);
		}

		public static void Release()
		{
			releasing = true;
		}

		/// <summary>
		/// The key is down for the one frame that follows.
		/// </summary>
		public static void PressKey(KeyCode key)
		{
			keyDown = key;
		}

		public static void Run(double seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames; i++)
			{
				Frame();
			}
		}

		public static void Frame()
		{
			time += FrameTime;
			StartAll();
			if (held != null && (held.destroyed || !held.activeInHierarchy))
			{
				held = null;
			}
			if (held != null)
			{
				SendToScripts(held, releasing ? "OnMouseUp" : (pressing ? "OnMouseDown" : "OnMouseDrag"));
			}
			pressing = false;
			if (releasing)
			{
				held = null;
				releasing = false;
			}
			ForEachScript(script => Call(script, "Update"));
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (!coroutine.finished && Due(coroutine.resumeAt))
				{
					coroutine.Resume();
				}
			}
			coroutines.RemoveAll(c => c.finished);
			foreach (Pending invoke in invokes.ToArray())
			{
				if (Due(invoke.at))
				{
					invokes.Remove(invoke);
					Call(invoke.owner, invoke.method);
				}
			}
			ForEachScript(script => Call(script, "LateUpdate"));
			keyDown = null;
			foreach (Object obj in destroyQueue.ToArray())
			{
				DestroyNow(obj);
			}
			destroyQueue.Clear();
			if (SceneManager.pending >= 0)
			{
				Load(SceneManager.pending);
			}
		}

		/// <summary>
		/// Destroys every object of the old scene, makes the new one from the build list, then
		/// wakes and starts its scripts.
		/// </summary>
		internal static void Load(int buildIndex)
		{
			SceneManager.pending = -1;
			foreach (GameObject go in objects.ToArray())
			{
				if (go.transform.parent == null)
				{
					DestroyNow(go);
				}
			}
			objects.Clear();
			coroutines.Clear();
			invokes.Clear();
			destroyQueue.Clear();
			held = null;
			SceneManager.loadedIndex = buildIndex;
			loading = true;
			try
			{
				SceneManager.buildList[buildIndex]();
			}
			finally
			{
				loading = false;
			}
			foreach (GameObject go in objects.ToArray())
			{
				if (go.activeInHierarchy)
				{
					foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
					{
						Wake(script);
					}
				}
			}
			StartAll();
		}

		/// <summary>
		/// Whether game time has reached that moment; a sum of frame times may fall short of a
		/// whole number by a rounding error, which does not count.
		/// </summary>
		internal static bool Due(double at)
		{
			return time >= at - 1e-9;
		}

		internal static void Wake(MonoBehaviour script)
		{
			if (script.awake)
			{
				return;
			}
			script.awake = true;
			Call(script, "Awake");
			if (script.enabled)
			{
				Call(script, "OnEnable");
			}
		}

		private static void StartAll()
		{
			ForEachScript(script =>
			{
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			}, false);
		}

		/// <summary>
		/// Runs the action on every enabled script of every active object; only on started
		/// scripts unless startedOnly is false.
		/// </summary>
		private static void ForEachScript(Action<MonoBehaviour> action, bool startedOnly = true)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
				{
					if (go.activeInHierarchy && !script.destroyed && script.awake && script.enabled && (script.started || !startedOnly))
					{
						action(script);
					}
				}
			}
		}

		private static void SendToScripts(GameObject go, string message)
		{
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
			{
				if (go.activeInHierarchy && !script.destroyed && script.enabled)
				{
					Call(script, message);
				}
			}
		}

		/// <summary>
		/// An object and its children became shown or hidden: their scripts are enabled or
		/// disabled, and a hidden script's coroutines end.
		/// </summary>
		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
			{
				if (nowActive && !Engine.loading)
				{
					if (!script.awake)
					{
						Wake(script);
					}
					else if (script.enabled)
					{
						Call(script, "OnEnable");
					}
				}
				else if (!nowActive && script.awake)
				{
					if (script.enabled)
					{
						Call(script, "OnDisable");
					}
					StopScript(script);
				}
			}
			for (int i = 0; i < go.transform.childCount; i++)
			{
				GameObject child = go.transform.GetChild(i).gameObject;
				if (child.activeSelf)
				{
					ActiveChanged(child, nowActive);
				}
			}
		}

		private static void StopScript(MonoBehaviour script)
		{
			foreach (Coroutine coroutine in coroutines)
			{
				if (coroutine.owner == script)
				{
					coroutine.finished = true;
				}
			}
		}

		private static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
			{
				return;
			}
			if (obj is GameObject go)
			{
				if (go.activeInHierarchy)
				{
					ActiveChanged(go, false);
				}
				go.transform.parent = null;
				MarkDestroyed(go);
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour script)
				{
					if (script.awake && script.enabled && c.gameObject.activeInHierarchy)
					{
						Call(script, "OnDisable");
					}
					StopScript(script);
				}
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
		}

		private static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			objects.Remove(go);
			foreach (Component c in go.components)
			{
				c.destroyed = true;
				if (c is MonoBehaviour script)
				{
					StopScript(script);
				}
			}
			for (int i = 0; i < go.transform.childCount; i++)
			{
				MarkDestroyed(go.transform.GetChild(i).gameObject);
			}
		}

		/// <summary>
		/// Calls a parameterless method by name, private ones too; false when the script has none.
		/// An exception from the script is printed and the frame goes on.
		/// </summary>
		internal static bool Call(MonoBehaviour script, string methodName)
		{
			for (Type type = script.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					try
					{
						method.Invoke(script, null);
					}
					catch (TargetInvocationException e)
					{
						Report(e.InnerException);
					}
					return true;
				}
			}
			return false;
		}

		internal static void Report(Exception e)
		{
			Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message);
		}
	}
}
