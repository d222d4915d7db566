/*
 * Chooses a character and opens its level page. The level2 button is unlocked once unlocking8 is
 * at least 8, and btn1action and btn2action store 1 or 2 in i_selectedChar before loading build
 * index 3 or 4.
 */
using UnityEngine;

public class levelselection : MonoBehaviour
{
	public GameObject level1;

	public GameObject level2;

	private void Start()
	{
		// This check uses >=, unlike the == checks on the level pages, so any saved value of 8 or
		// more opens the button.
		if (PlayerPrefs.GetInt("unlocking8") >= 8)
		{
			this.level2.transform.GetChild(0).gameObject.SetActive(false);
			this.level2.GetComponent<tk2dButton>().enabled = true;
		}
	}

	private void btn1action()
	{
		GameManager.Instance.i_selectedChar = 1;
		Application.LoadLevel(3);
	}

	private void btn2action()
	{
		GameManager.Instance.i_selectedChar = 2;
		Application.LoadLevel(4);
	}

	private void Update()
	{
	}
}
