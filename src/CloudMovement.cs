/*
 * Drifts the object linearly to x = 12.78 over 30 seconds, once, with no loop.
 */
using UnityEngine;

public class CloudMovement : MonoBehaviour
{
	private void Start()
	{
		iTween.MoveTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			12.78f,
			"easeType",
			iTween.EaseType.linear,
			"time",
			30f
		}));
	}

	private void Update()
	{
	}
}
