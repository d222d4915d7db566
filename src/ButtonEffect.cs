/*
 * Rocks the object around z: it first tilts +5 degrees, then a linear ping-pong tween swings it to
 * -5 and back at speed 45.
 */
using UnityEngine;

public class ButtonEffect : MonoBehaviour
{
	private void Start()
	{
		// The +5 tilt comes before the tween starts, so the swing is centred on zero instead of
		// starting from it.
		base.gameObject.transform.Rotate(new Vector3(0f, 0f, 5f));
		iTween.RotateTo(base.gameObject, iTween.Hash(new object[]
		{
			"z",
			-5f,
			"loopType",
			iTween.LoopType.pingPong,
			"speed",
			45f,
			"easeType",
			iTween.EaseType.linear
		}));
	}

	private void Update()
	{
	}
}
