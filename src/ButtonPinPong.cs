/*
 * Loops the object's scale between its current size and 1 on x and y, using a 0.5-second elastic
 * ping-pong iTween.
 */
using UnityEngine;

public class ButtonPinPong : MonoBehaviour
{
	private void Start()
	{
		iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeOutElastic,
			"loopType",
			iTween.LoopType.pingPong
		}));
	}
}
