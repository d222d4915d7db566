/*
 * Sways the object back and forth between its start position and 0.5 units to its left, using an
 * easeOutBack ping-pong iTween of 0.5 seconds each way with z forced to 0.
 */
using UnityEngine;

public class BackArrowEffect : MonoBehaviour
{
	private void Start()
	{
		iTween.MoveTo(base.gameObject, iTween.Hash(new object[]
		{
			"position",
			new Vector3(base.gameObject.transform.position.x - 0.5f, base.gameObject.transform.position.y, 0f),
			"easeType",
			iTween.EaseType.easeOutBack,
			"time",
			0.5f,
			"loopType",
			iTween.LoopType.pingPong
		}));
	}

	private void Update()
	{
	}
}
