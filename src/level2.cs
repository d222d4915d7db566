/*
 * Drives the second page of level buttons in the same way as level1. Start unlocks scene1 to
 * scene4 from the PlayerPrefs keys unlocking8 to unlocking11, and each sceneNaction sets
 * GameManager's i_selectedMobile and loads a scene by build index.
 */
using UnityEngine;

public class level2 : MonoBehaviour
{
	public GameObject scene1;

	public GameObject scene2;

	public GameObject scene3;

	public GameObject scene4;

	public GameObject next;

	public GameObject back;

	private void Start()
	{
		// unlocking(7+k) == 7+k unlocks scene1 through scene(k); for example, unlocking10 = 10
		// opens scene1, scene2 and scene3. As in level1, the blocks are independent and a missing
		// key reads as 0.
		if (PlayerPrefs.GetInt("unlocking8") == 8)
		{
			this.scene1.transform.GetChild(0).gameObject.SetActive(false);
			this.scene1.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking9") == 9)
		{
			this.scene1.transform.GetChild(0).gameObject.SetActive(false);
			this.scene1.GetComponent<tk2dButton>().enabled = true;
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking10") == 10)
		{
			this.scene1.transform.GetChild(0).gameObject.SetActive(false);
			this.scene1.GetComponent<tk2dButton>().enabled = true;
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
		}
		if (PlayerPrefs.GetInt("unlocking11") == 11)
		{
			this.scene1.transform.GetChild(0).gameObject.SetActive(false);
			this.scene1.GetComponent<tk2dButton>().enabled = true;
			this.scene2.transform.GetChild(0).gameObject.SetActive(false);
			this.scene2.GetComponent<tk2dButton>().enabled = true;
			this.scene3.transform.GetChild(0).gameObject.SetActive(false);
			this.scene3.GetComponent<tk2dButton>().enabled = true;
			this.scene4.transform.GetChild(0).gameObject.SetActive(false);
			this.scene4.GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Hides all four buttons, and backaction shows them again; unlike level1, no second group is
	/// switched on here.
	/// </summary>
	private void nextaction()
	{
		this.scene1.SetActive(false);
		this.scene2.SetActive(false);
		this.scene3.SetActive(false);
		this.scene4.SetActive(false);
	}

	private void backaction()
	{
		this.scene1.SetActive(true);
		this.scene2.SetActive(true);
		this.scene3.SetActive(true);
		this.scene4.SetActive(true);
	}

	private void Update()
	{
	}

	private void backbtnaction()
	{
		Application.LoadLevel(2);
	}

	private void homeaction()
	{
		Application.LoadLevel(0);
	}

	/// <summary>
	/// Numbering continues from level1: scene1action to scene4action store 9 to 12 and load build
	/// indices 13 to 16, so the index is again the value plus 4.
	/// </summary>
	private void scene1action()
	{
		GameManager.Instance.i_selectedMobile = 9;
		Application.LoadLevel(13);
	}

	private void scene2action()
	{
		GameManager.Instance.i_selectedMobile = 10;
		Application.LoadLevel(14);
	}

	private void scene3action()
	{
		GameManager.Instance.i_selectedMobile = 11;
		Application.LoadLevel(15);
	}

	private void scene4action()
	{
		GameManager.Instance.i_selectedMobile = 12;
		Application.LoadLevel(16);
	}

	/// <summary>
	/// scene5action to scene7action repeat level1's values 5 to 7 and indices 9 to 11; this class
	/// declares no scene5 to scene7 fields.
	/// </summary>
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
}
