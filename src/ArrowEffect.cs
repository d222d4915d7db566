/*
 * Makes the object pulse in width forever, using a linear ping-pong iTween that scales x toward
 * 0.45 at speed 0.03.
 */
using UnityEngine;

public class ArrowEffect : MonoBehaviour
{
	private void Start()
	{
		iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			0.45f,
			"loopType",
			iTween.LoopType.pingPong,
			"speed",
			0.03f,
			"easeType",
			iTween.EaseType.linear
		}));
	}

	private void Update()
	{
	}
}
