using UnityEngine;

/// <summary>
/// The idle pulse of a draggable piece. DDrag stops it on press and adds it back on release.
/// </summary>
public class ScaleBtnEffect12 : MonoBehaviour
{
	private void Start()
	{
		iTween.ScaleTo(base.gameObject, iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.linear,
			"loopType",
			iTween.LoopType.pingPong
		}));
	}
}
