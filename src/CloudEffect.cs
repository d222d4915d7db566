/*
 * Scrolls the object in an endless loop. moveLeft starts a linear iTween to (finalx, finaly)
 * lasting time seconds, and alongside it a coroutine that waits the same time. The coroutine then
 * snaps the object back to (initialx, initialy) and calls moveLeft again.
 */
using System.Collections;
using UnityEngine;

public class CloudEffect : MonoBehaviour
{
	public float finalx;

	public float finaly;

	public float initialx;

	public float initialy;

	public float time;

	private void Start()
	{
		this.moveLeft();
	}

	private void moveLeft()
	{
		base.StartCoroutine(this.reposition());
		iTween.MoveTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			this.finalx,
			"y",
			this.finaly,
			"time",
			this.time,
			"easeType",
			iTween.EaseType.linear
		}));
	}

	private IEnumerator reposition()
	{
		yield return new WaitForSeconds(this.time);
		// Assigning a Vector2 to the position sets z to 0.
		base.gameObject.transform.position = new Vector2(this.initialx, this.initialy);
		this.moveLeft();
		yield break;
	}

	private void Update()
	{
	}
}
