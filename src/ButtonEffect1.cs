/*
 * Runs two independent looping iTweens on the object at the same time: a linear ping-pong scale of
 * x toward 0.98 at speed 0.1, and a linear ping-pong rotation of z to -5 degrees at speed 10.
 */
using UnityEngine;

public class ButtonEffect1 : MonoBehaviour
{
	private void Start()
	{
		iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			0.98,
			"loopType",
			iTween.LoopType.pingPong,
			"speed",
			0.1f,
			"easeType",
			iTween.EaseType.linear
		}));
		iTween.RotateTo(base.gameObject, iTween.Hash(new object[]
		{
			"z",
			-5f,
			"loopType",
			iTween.LoopType.pingPong,
			"speed",
			10f,
			"easeType",
			iTween.EaseType.linear
		}));
	}

	private void Update()
	{
	}
}
