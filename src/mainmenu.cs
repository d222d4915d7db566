/*
 * Runs the title screen. A coroutine cycles the title sprite through three tints in a repeating
 * 0.8-second loop, playactions loads build index 1 after a one-second delay, and two public
 * methods open links returned by AdsManager.
 */
using System.Collections;
using UnityEngine;

public class mainmenu : MonoBehaviour
{
	public GameObject title;

	public GameObject playbtn;

	private void Start()
	{
		base.StartCoroutine(this.coloursanim());
	}

	private IEnumerator coloursanim()
	{
		yield return new WaitForSeconds(0.1f);
		this.title.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 0.5f, 1f);
		yield return new WaitForSeconds(0.4f);
		this.title.GetComponent<tk2dSprite>().color = new Color(1f, 0.6f, 0.5f, 1f);
		yield return new WaitForSeconds(0.3f);
		this.title.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		// Starting a fresh coroutine and then ending this one keeps a single colour loop running;
		// the delays 0.1 + 0.4 + 0.3 add up to the 0.8-second period.
		base.StartCoroutine(this.coloursanim());
		yield break;
	}

	private void Update()
	{
	}

	private void playactions()
	{
		// nextlevel is invoked by its string name, so renaming it would stop the scene change.
		base.Invoke("nextlevel", 1f);
	}

	private void nextlevel()
	{
		Application.LoadLevel(1);
	}

	public void privacy()
	{
		Application.OpenURL(AdsManager.adsManager.returnPrivacyLink());
	}

	public void moreapps()
	{
		Application.OpenURL(AdsManager.adsManager.moreAppsLink());
	}
}
