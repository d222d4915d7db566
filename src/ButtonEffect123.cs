/*
 * Rocks the object around z in a narrow swing: it first tilts +5 degrees, then a linear ping-pong
 * tween moves it between that tilt and -1 at speed 20.
 */
using UnityEngine;

public class ButtonEffect123 : MonoBehaviour
{
	private void Start()
	{
		base.gameObject.transform.Rotate(new Vector3(0f, 0f, 5f));
		iTween.RotateTo(base.gameObject, iTween.Hash(new object[]
		{
			"z",
			-1f,
			"loopType",
			iTween.LoopType.pingPong,
			"speed",
			20f,
			"easeType",
			iTween.EaseType.linear
		}));
	}

	private void Update()
	{
	}
}
