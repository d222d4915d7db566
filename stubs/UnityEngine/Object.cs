// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Nothing of Unity runs here; these classes hold the loaded scene's
// objects, and Engine (Engine.cs) calls the scripts' messages by name as the engine would.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>
		/// Takes effect at the end of the frame. Destroy(null) does nothing.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj != null && !Engine.destroyQueue.Contains(obj))
			{
				Engine.destroyQueue.Add(obj);
			}
		}

		/// <summary>
		/// The first script of that type on an active object of the loaded scene, else null.
		/// </summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject go in Engine.objects)
			{
				T found = go.GetComponent<T>();
				if (found != null && go.activeInHierarchy)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		private bool active = true;

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return this.active; }
		}

		public bool activeInHierarchy
		{
			get { return this.active && !this.destroyed && (this.transform.parent == null || this.transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Hides or shows this object and its children: a hidden one gets no Update and no mouse
		/// messages, and its coroutines end.
		/// </summary>
		public void SetActive(bool value)
		{
			if (this.active == value)
			{
				return;
			}
			bool was = this.activeInHierarchy;
			this.active = value;
			if (was != this.activeInHierarchy)
			{
				Engine.ActiveChanged(this, !was);
			}
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
			{
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in this.components)
			{
				if (c is T found && !c.destroyed)
				{
					return found;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			List<T> found = new List<T>();
			foreach (Component c in this.components)
			{
				if (c is T t && !c.destroyed)
				{
					found.Add(t);
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Adds a component. A script added while a scene runs wakes at once and starts before
		/// its first Update; one added while a scene is made waits for the whole scene.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			this.components.Add(c);
			if (c is MonoBehaviour script && !Engine.loading && this.activeInHierarchy)
			{
				Engine.Wake(script);
			}
			return c;
		}

		/// <summary>
		/// Calls the method of that name on every script of this object, private ones too.
		/// </summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour script in this.GetComponents<MonoBehaviour>())
			{
				received |= Engine.Call(script, methodName);
			}
			if (!received)
			{
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}

		public override string name
		{
			get { return this.gameObject.name; }
			set { this.gameObject.name = value; }
		}

		public string tag
		{
			get { return this.gameObject.tag; }
			set { this.gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : class
		{
			return this.gameObject.GetComponent<T>();
		}

		/// <summary>
		/// What a player sees of this component, for the renderer's text frame; null shows nothing.
		/// </summary>
		internal virtual string Show()
		{
			return null;
		}
	}

	public class Behaviour : Component
	{
		private bool isEnabled = true;

		public bool enabled
		{
			get { return this.isEnabled; }
			set
			{
				if (this.isEnabled == value)
				{
					return;
				}
				this.isEnabled = value;
				if (this is MonoBehaviour script && script.awake && this.gameObject.activeInHierarchy)
				{
					Engine.Call(script, value ? "OnEnable" : "OnDisable");
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake;

		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			Engine.coroutines.Add(coroutine);
			coroutine.Resume();
			return coroutine;
		}

		/// <summary>
		/// Calls the method of that name, private ones too, time seconds of game time later.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Pending(this, methodName, Engine.time + time));
		}
	}

	public class Transform : Component
	{
		private Transform parentTransform;

		private readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Vector3 localEulerAngles;

		public Transform parent
		{
			get { return this.parentTransform; }
			set
			{
				if (this.parentTransform != null)
				{
					this.parentTransform.children.Remove(this);
				}
				this.parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
			}
		}

		/// <summary>
		/// World position: the parents' positions added up.
		/// </summary>
		public Vector3 position
		{
			get { return (this.parentTransform == null) ? this.localPosition : this.parentTransform.position + this.localPosition; }
			set { this.localPosition = (this.parentTransform == null) ? value : value - this.parentTransform.position; }
		}

		public int childCount
		{
			get { return this.children.Count; }
		}

		public Transform GetChild(int index)
		{
			return this.children[index];
		}

		public void Rotate(Vector3 eulerAngles)
		{
			this.localEulerAngles += eulerAngles;
		}

		internal override string Show()
		{
			List<string> parts = new List<string>();
			Vector3 world = this.position;
			if (ScreenCapture.Number(world.x) != "0" || ScreenCapture.Number(world.y) != "0")
			{
				parts.Add("pos (" + ScreenCapture.Number(world.x) + ", " + ScreenCapture.Number(world.y) + ")");
			}
			if (ScreenCapture.Number(this.localScale.x) != "1" || ScreenCapture.Number(this.localScale.y) != "1")
			{
				parts.Add("scale (" + ScreenCapture.Number(this.localScale.x) + ", " + ScreenCapture.Number(this.localScale.y) + ")");
			}
			float angle = ((this.localEulerAngles.z % 360f) + 540f) % 360f - 180f;
			if (ScreenCapture.Number(angle) != "0")
			{
				parts.Add("rot " + ScreenCapture.Number(angle));
			}
			return (parts.Count == 0) ? null : string.Join("  ", parts);
		}
	}

	/// <summary>
	/// A running coroutine: it resumes when its wait is over, and ends with its script's object.
	/// </summary>
	public class Coroutine
	{
		internal readonly MonoBehaviour owner;

		private readonly IEnumerator routine;

		internal double resumeAt;

		internal bool finished;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Resume()
		{
			try
			{
				if (!this.routine.MoveNext())
				{
					this.finished = true;
					return;
				}
			}
			catch (System.Exception e)
			{
				Engine.Report(e);
				this.finished = true;
				return;
			}
			WaitForSeconds wait = this.routine.Current as WaitForSeconds;
			// A plain yield (null or anything else) resumes on the next frame.
			this.resumeAt = Engine.time + ((wait == null) ? Engine.FrameTime / 2 : wait.seconds);
		}
	}
}
