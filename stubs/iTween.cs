// Stand-in for the iTween plug-in (iTween, iTweenPath): a tween is a component on its object
// that moves, scales or rotates it frame by frame, eases, loops, and sends oncomplete.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeOutBack,
		easeOutElastic,
		easeOutBounce
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong
	}

	private string kind;

	private Hashtable args;

	private double startTime;

	private double delay;

	private double duration;

	private bool begun;

	private bool done;

	private Vector3 from;

	private Vector3 to;

	private Vector3[] path;

	private float pathLength;

	/// <summary>
	/// Keys in any letter case; values as given.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		// A trailing key without a value is silently dropped here, whereas iTween logs an error
		// for an odd number of arguments and returns null.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	/// <summary>
	/// Ends the object's tweens where they stand.
	/// </summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			tween.done = true;
			Destroy(tween);
		}
	}

	/// <summary>
	/// A request equal to a running tween of the same kind is ignored; a different one replaces it.
	/// </summary>
	private static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween>())
		{
			if (!running.done && running.kind == kind)
			{
				if (running.args.Count == args.Count && args.Keys.Cast<object>().All(key => running.args.ContainsKey(key) && Equals(running.args[key], args[key])))
				{
					return;
				}
				running.done = true;
				Destroy(running);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.startTime = Engine.time;
		tween.delay = tween.Number("delay", 0.0);
		tween.Begin();
	}

	private double Number(string key, double otherwise)
	{
		return this.args.ContainsKey(key) ? Convert.ToDouble(this.args[key]) : otherwise;
	}

	private bool IsLocal
	{
		get { return this.args.ContainsKey("islocal") && (bool)this.args["islocal"]; }
	}

	private Vector3 Current
	{
		get
		{
			if (this.kind == "scale")
			{
				return this.transform.localScale;
			}
			// islocal is honoured only for moves here; iTween also applies it to rotation, turning
			// in world angles unless it is true.
			if (this.kind == "rotate")
			{
				return this.transform.localEulerAngles;
			}
			return this.IsLocal ? this.transform.localPosition : this.transform.position;
		}
		set
		{
			if (this.kind == "scale")
			{
				this.transform.localScale = value;
			}
			else if (this.kind == "rotate")
			{
				this.transform.localEulerAngles = value;
			}
			else if (this.IsLocal)
			{
				this.transform.localPosition = value;
			}
			else
			{
				this.transform.position = value;
			}
		}
	}

	/// <summary>
	/// Takes the start and end values once the delay is over; "speed" turns the distance into
	/// a duration.
	/// </summary>
	private void Begin()
	{
		if (!Engine.Due(this.startTime + this.delay))
		{
			return;
		}
		this.begun = true;
		this.from = this.Current;
		this.to = this.from;
		if (this.args.ContainsKey("position"))
		{
			this.to = (Vector3)this.args["position"];
		}
		this.to = new Vector3((float)this.Number("x", this.to.x), (float)this.Number("y", this.to.y), (float)this.Number("z", this.to.z));
		if (this.kind == "rotate")
		{
			this.to = this.from + new Vector3(DeltaAngle(this.from.x, this.to.x), DeltaAngle(this.from.y, this.to.y), DeltaAngle(this.from.z, this.to.z));
		}
		float distance = (this.to - this.from).magnitude;
		if (this.args.ContainsKey("path"))
		{
			// iTween curves through a path's points as a spline; this stub moves in straight legs
			// from the current value through each point.
			this.path = new[] { this.from }.Concat((Vector3[])this.args["path"]).ToArray();
			this.to = this.path[this.path.Length - 1];
			for (int i = 1; i < this.path.Length; i++)
			{
				this.pathLength += (this.path[i] - this.path[i - 1]).magnitude;
			}
			distance = this.pathLength;
		}
		this.duration = this.args.ContainsKey("speed") ? distance / this.Number("speed", 1.0) : this.Number("time", 1.0);
	}

	private static float DeltaAngle(float current, float target)
	{
		float delta = (target - current) % 360f;
		if (delta > 180f)
		{
			delta -= 360f;
		}
		if (delta < -180f)
		{
			delta += 360f;
		}
		return delta;
	}

	private void Update()
	{
		if (this.done)
		{
			return;
		}
		if (!this.begun)
		{
			this.Begin();
			if (!this.begun)
			{
				return;
			}
		}
		LoopType loop = this.args.ContainsKey("looptype") ? (LoopType)this.args["looptype"] : LoopType.none;
		// The same sum as a coroutine's WaitForSeconds, so both end in the same frame.
		bool ended = Engine.Due(this.startTime + this.delay + this.duration);
		double elapsed = Engine.time - this.startTime - this.delay;
		float percent;
		if (loop == LoopType.none || this.duration <= 0.0)
		{
			percent = ended ? 1f : (float)(elapsed / this.duration);
		}
		else
		{
			double cycles = elapsed / this.duration;
			percent = (float)(cycles - Math.Floor(cycles));
			if (loop == LoopType.pingPong && ((long)Math.Floor(cycles)) % 2 == 1)
			{
				percent = 1f - percent;
			}
		}
		// A missing easetype gives linear here, while iTween defaults to easeOutExpo. Only the
		// enum is accepted, where iTween also takes the ease's name as a string.
		this.Current = this.At(Ease(this.args.ContainsKey("easetype") ? (EaseType)this.args["easetype"] : EaseType.linear, percent));
		if (loop == LoopType.none && ended)
		{
			this.done = true;
			Destroy(this);
			if (this.args.ContainsKey("oncomplete"))
			{
				GameObject target = this.args.ContainsKey("oncompletetarget") ? (GameObject)this.args["oncompletetarget"] : this.gameObject;
				// Unlike iTween, no oncompleteparams value is passed with the message.
				target.SendMessage((string)this.args["oncomplete"]);
			}
		}
	}

	/// <summary>
	/// The value at that share of the way; along a path, by length along its straight legs.
	/// </summary>
	private Vector3 At(float share)
	{
		if (this.path == null)
		{
			return Vector3.LerpUnclamped(this.from, this.to, share);
		}
		float left = share * this.pathLength;
		for (int i = 1; i < this.path.Length; i++)
		{
			float leg = (this.path[i] - this.path[i - 1]).magnitude;
			if (left <= leg && leg > 0f)
			{
				return Vector3.LerpUnclamped(this.path[i - 1], this.path[i], left / leg);
			}
			left -= leg;
		}
		return this.to;
	}

	private static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.easeOutBack:
				float s = 1.70158f;
				t -= 1f;
				return t * t * ((s + 1f) * t + s) + 1f;
			case EaseType.easeOutElastic:
				if (t <= 0f || t >= 1f)
				{
					return t;
				}
				return (float)(Math.Pow(2.0, -10.0 * t) * Math.Sin((t * 10.0 - 0.75) * (2.0 * Math.PI / 3.0)) + 1.0);
			case EaseType.easeOutBounce:
				if (t < 1f / 2.75f)
				{
					return 7.5625f * t * t;
				}
				if (t < 2f / 2.75f)
				{
					t -= 1.5f / 2.75f;
					return 7.5625f * t * t + 0.75f;
				}
				if (t < 2.5f / 2.75f)
				{
					t -= 2.25f / 2.75f;
					return 7.5625f * t * t + 0.9375f;
				}
				t -= 2.625f / 2.75f;
				return 7.5625f * t * t + 0.984375f;
			default:
				return t;
		}
	}
}

/// <summary>
/// A named list of points that a scene holds.
/// </summary>
public class iTweenPath : MonoBehaviour
{
	public string pathName;

	public List<Vector3> nodes = new List<Vector3>();

	public static Vector3[] GetPath(string requestedName)
	{
		foreach (GameObject go in Engine.objects)
		{
			iTweenPath found = go.GetComponent<iTweenPath>();
			if (found != null && found.pathName == requestedName)
			{
				return found.nodes.ToArray();
			}
		}
		Debug.Log("iTweenPath: no path named \"" + requestedName + "\"");
		return null;
	}
}
