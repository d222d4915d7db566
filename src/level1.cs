/*
 * Drives the first page of level buttons. On Start it unlocks buttons from saved progress,
 * nextaction and backaction swap which group of four buttons is shown, and each sceneNaction
 * records the choice in GameManager before loading a scene. A button is unlocked by hiding its
 * first child and enabling its tk2dButton. Progress comes from the PlayerPrefs integer keys
 * unlocking1 to unlocking7, and each key counts only when it holds its own number.
 */
using UnityEngine;

public class level1 : MonoBehaviour
{
	/// <summary>
	/// scene1 to scene4 form the first group of buttons and scene5 to scene8 the second; Start
	/// never changes scene1, so its state is whatever the scene sets up.
	/// </summary>
	public GameObject scene1;

	public GameObject scene2;

	public GameObject scene3;

	public GameObject scene4;

	public GameObject scene5;

	public GameObject scene6;

	public GameObject scene7;

	public GameObject scene8;

	public GameObject next;

	public GameObject back;

	private void Start()
	{
		// Each block is checked on its own, so the result is the union of all matching keys:
		// unlockingN == N unlocks scene2 through scene(N+1). PlayerPrefs.GetInt returns 0 for a
		// missing key, so with nothing saved no button is unlocked here.
		if (PlayerPrefs.GetInt("unlocking1") == 1)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking2") == 2)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
		}
		// Example: with unlocking3 = 3 saved, scene2, scene3 and scene4 lose their first child and
		// get clickable buttons, while scene5 onward keep their scene setup.
		if (PlayerPrefs.GetInt("unlocking3") == 3)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking4") == 4)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
			this.scene5.transform.GetChild(0).gameObject.SetActive(false);
			this.scene5.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking5") == 5)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
			this.scene5.transform.GetChild(0).gameObject.SetActive(false);
			this.scene5.GetComponent<tk2dButton>().enabled = true;
			this.scene6.transform.GetChild(0).gameObject.SetActive(false);
			this.scene6.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking6") == 6)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
			this.scene5.transform.GetChild(0).gameObject.SetActive(false);
			this.scene5.GetComponent<tk2dButton>().enabled = true;
			this.scene6.transform.GetChild(0).gameObject.SetActive(false);
			this.scene6.GetComponent<tk2dButton>().enabled = true;
			this.scene7.transform.GetChild(0).gameObject.SetActive(false);
			this.scene7.GetComponent<tk2dButton>().enabled = true;
		}
		// unlocking7 == 7 is the last check on this page and opens every button from scene2 to
		// scene8.
		if (PlayerPrefs.GetInt("unlocking7") == 7)
		{
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
			this.scene5.transform.GetChild(0).gameObject.SetActive(false);
			this.scene5.GetComponent<tk2dButton>().enabled = true;
			this.scene6.transform.GetChild(0).gameObject.SetActive(false);
			this.scene6.GetComponent<tk2dButton>().enabled = true;
			this.scene7.transform.GetChild(0).gameObject.SetActive(false);
			this.scene7.GetComponent<tk2dButton>().enabled = true;
			this.scene8.transform.GetChild(0).gameObject.SetActive(false);
			this.scene8.GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Shows the second group and hides the first; backaction does the exact inverse, so after
	/// either call only one group of four is active.
	/// </summary>
	private void nextaction()
	{
		this.scene5.SetActive(true);
		this.scene6.SetActive(true);
		this.scene7.SetActive(true);
		this.scene8.SetActive(true);
		this.scene1.SetActive(false);
		this.scene2.SetActive(false);
		this.scene3.SetActive(false);
		this.scene4.SetActive(false);
	}

	private void backaction()
	{
		this.scene5.SetActive(false);
		this.scene6.SetActive(false);
		this.scene7.SetActive(false);
		this.scene8.SetActive(false);
		this.scene1.SetActive(true);
		this.scene2.SetActive(true);
		this.scene3.SetActive(true);
		this.scene4.SetActive(true);
	}

	private void Update()
	{
	}

	/// <summary>
	/// Back loads build index 2 and home loads 0; these are build indices, so reordering scenes in
	/// the build settings changes where the buttons lead.
	/// </summary>
	private void backbtnaction()
	{
		Application.LoadLevel(2);
	}

	private void homeaction()
	{
		Application.LoadLevel(0);
	}

	/// <summary>
	/// Each sceneNaction stores N in i_selectedMobile and then loads build index N + 4; for
	/// example, scene3action stores 3 and loads 7. The value is set before LoadLevel is called.
	/// </summary>
	private void scene1action()
	{
		GameManager.Instance.i_selectedMobile = 1;
		Application.LoadLevel(5);
	}

	private void scene2action()
	{
		GameManager.Instance.i_selectedMobile = 2;
		Application.LoadLevel(6);
	}

	private void scene3action()
	{
		GameManager.Instance.i_selectedMobile = 3;
		Application.LoadLevel(7);
	}

	private void scene4action()
	{
		GameManager.Instance.i_selectedMobile = 4;
		Application.LoadLevel(8);
	}

	private void scene5action()
	{
		GameManager.Instance.i_selectedMobile = 5;
		Application.LoadLevel(9);
	}

	private void scene6action()
	{
		GameManager.Instance.i_selectedMobile = 6;
		Application.LoadLevel(10);
	}

	private void scene7action()
	{
		GameManager.Instance.i_selectedMobile = 7;
		Application.LoadLevel(11);
	}

	private void scene8action()
	{
		GameManager.Instance.i_selectedMobile = 8;
		Application.LoadLevel(12);
	}
}
