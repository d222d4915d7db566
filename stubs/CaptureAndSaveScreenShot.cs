// Stand-in for the screenshot plug-in: it saves the current frame through ScreenCapture, the
// renderer's stand-in, to a new file in persistentDataPath.
using System;
using UnityEngine;

public class CaptureAndSaveScreenShot : MonoBehaviour
{
	public void OnScreenShotBtnClicked()
	{
		string filename = "Screenshot_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".png";
		ScreenCapture.CaptureScreenshot(filename);
		Debug.Log("Screenshot saved: " + filename);
	}
}
