// Stand-in for the Unity engine's built-in components: Renderer, BoxCollider2D, AudioSource,
// ParticleSystem, Camera and the RequireComponent attribute. No sound, particle or picture is
// made: each keeps the state that the scripts read, and shows it in the text frame.
using System;
using System.Linq;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class BoxCollider2D : Component
	{
	}

	/// <summary>
	/// Its bounds are centred on the object's world position; the scene gives their size, which
	/// the object's scale stretches.
	/// </summary>
	public class Renderer : Component
	{
		public Vector3 size = new Vector3(1f, 1f, 0f);

		public Bounds bounds
		{
			get
			{
				Vector3 scale = this.transform.localScale;
				return new Bounds(this.transform.position, new Vector3(Math.Abs(this.size.x * scale.x), Math.Abs(this.size.y * scale.y), Math.Abs(this.size.z * scale.z)));
			}
		}
	}

	/// <summary>
	/// Play, Stop and isPlaying: playing from Play until Stop. What it shows while playing is
	/// given by the kind.
	/// </summary>
	public abstract class PlayingComponent : Component
	{
		private readonly string shown;

		protected PlayingComponent(string shown)
		{
			this.shown = shown;
		}

		public bool isPlaying { get; private set; }

		public void Play()
		{
			this.isPlaying = true;
		}

		public void Stop()
		{
			this.isPlaying = false;
		}

		internal override string Show()
		{
			return this.isPlaying ? this.shown : null;
		}
	}

	public class AudioSource : PlayingComponent
	{
		public AudioSource() : base("sound playing")
		{
		}
	}

	public class ParticleSystem : PlayingComponent
	{
		public ParticleSystem() : base("particles playing")
		{
		}
	}

	/// <summary>
	/// A fixed orthographic view: a screen of 1280 x 720 pixels, 100 pixels a world unit, centred
	/// on the camera's x and y.
	/// </summary>
	public class Camera : Behaviour
	{
		public const float PixelsPerUnit = 100f;

		public const float ScreenWidth = 1280f;

		public const float ScreenHeight = 720f;

		public static Camera main
		{
			get { return Engine.objects.Where(go => go.activeInHierarchy).Select(go => go.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 eye = this.transform.position;
			return new Vector3(eye.x + (position.x - ScreenWidth / 2f) / PixelsPerUnit, eye.y + (position.y - ScreenHeight / 2f) / PixelsPerUnit, eye.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = this.transform.position;
			return new Vector3((position.x - eye.x) * PixelsPerUnit + ScreenWidth / 2f, (position.y - eye.y) * PixelsPerUnit + ScreenHeight / 2f, position.z - eye.z);
		}
	}
}
