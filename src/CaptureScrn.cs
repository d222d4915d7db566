/*
 * Saves a screenshot with the on-screen buttons left out. Start finds the object named "buttons",
 * and CaptureScreen hides it, asks for the capture, then shows it again one second later through
 * Invoke. The Instance property finds one instance in the scene on first access and caches it.
 */
using UnityEngine;

public class CaptureScrn : MonoBehaviour
{
	private static CaptureScrn instance;

	private GameObject BtnHome;

	public static CaptureScrn Instance
	{
		get
		{
			if (CaptureScrn.instance == null)
			{
				CaptureScrn.instance = Object.FindObjectOfType<CaptureScrn>();
			}
			return CaptureScrn.instance;
		}
	}

	private void Start()
	{
		this.BtnHome = GameObject.Find("buttons");
	}

	private void Update()
	{
	}

	public void CaptureButtonUp()
	{
		this.CaptureScreen();
	}

	public void disableButtons()
	{
		this.BtnHome.SetActive(false);
	}

	public void enableButtons()
	{
		Debug.Log("btn visible");
		this.BtnHome.SetActive(true);
	}

	public void CaptureScreen()
	{
		Debug.Log("hello");
		this.disableButtons();
		string filename = "screenshot.png";
		Debug.Log("Inside the capture screen");
		// The screenshot is taken at the end of the frame, so the buttons deactivated above are
		// already missing from the image.
		ScreenCapture.CaptureScreenshot(filename);
		// Invoke looks the method up by its string name, so renaming enableButtons would leave the
		// buttons hidden.
		base.Invoke("enableButtons", 1f);
		Debug.Log("Application Data-->" + Application.persistentDataPath);
	}

	public void screenShotCapture()
	{
	}
}
