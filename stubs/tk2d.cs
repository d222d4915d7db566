// Stand-in for the 2D Toolkit plug-in: tk2dSprite with its sprite collection, tk2dButton,
// tk2dTextMesh and tk2dSpriteAnimator. Art is a blank placeholder: a sprite is the name it shows.
using System;
using UnityEngine;

/// <summary>
/// A sprite collection: a list of sprite names, each sprite's id being its index.
/// </summary>
public class tk2dSpriteCollectionData
{
	public readonly string[] spriteNames;

	public tk2dSpriteCollectionData(params string[] spriteNames)
	{
		this.spriteNames = spriteNames;
	}

	/// <summary>
	/// An unknown name is logged and gives -1, which SetSprite passes over.
	/// </summary>
	public int GetSpriteIdByName(string name)
	{
		int id = Array.IndexOf(this.spriteNames, name);
		if (id < 0)
		{
			Debug.Log("tk2dSpriteCollectionData: no sprite named \"" + name + "\"");
		}
		return id;
	}
}

public class tk2dSprite : MonoBehaviour
{
	public tk2dSpriteCollectionData Collection;

	public int spriteId;

	public Color color = Color.white;

	public int SortingOrder;

	public string CurrentSpriteName
	{
		get { return this.Collection.spriteNames[this.spriteId]; }
	}

	public void SetSprite(int newSpriteId)
	{
		if (newSpriteId >= 0 && newSpriteId < this.Collection.spriteNames.Length)
		{
			this.spriteId = newSpriteId;
		}
	}

	internal override string Show()
	{
		string shown = "sprite \"" + this.CurrentSpriteName + "\"";
		if (this.color.r != 1f || this.color.g != 1f || this.color.b != 1f || this.color.a != 1f)
		{
			shown += "  colour (" + ScreenCapture.Number(this.color.r) + ", " + ScreenCapture.Number(this.color.g) + ", " + ScreenCapture.Number(this.color.b) + ", alpha " + ScreenCapture.Number(this.color.a) + ")";
		}
		return (this.SortingOrder == 0) ? shown : shown + "  order " + this.SortingOrder;
	}
}

/// <summary>
/// A press and release on its object, while it is enabled, sends its message to its target.
/// </summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;

	public string messageName;

	private bool pressed;

	private void OnMouseDown()
	{
		this.pressed = true;
	}

	private void OnMouseUp()
	{
		if (this.pressed)
		{
			this.pressed = false;
			this.targetObject.SendMessage(this.messageName);
		}
	}

	internal override string Show()
	{
		return this.enabled ? null : "button disabled";
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";

	internal override string Show()
	{
		return "text \"" + this.text + "\"";
	}
}

public class tk2dSpriteAnimator : PlayingComponent
{
	public tk2dSpriteAnimator() : base("animating")
	{
	}
}
