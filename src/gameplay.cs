/*
 * Runs one dress-up scene, in which item picks change tk2d sprites on body-layer objects and some
 * picks add coins. Start clears six shared GameManager flags, loads the stored coin total and
 * starts a blinking coroutine. The six btn methods each open one of the panels b1 to b6 and set a
 * matching flag, and Update polls those flags every frame; once all six are set it shows nextbtn
 * and starts an ad. The item methods pick a sprite by the loaded scene's build index, from 5 to
 * 16. The preview step hides the picking interface and later shows the camera, share and Home
 * buttons, and Home stores an unlock key and the coins before loading scene 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class gameplay : MonoBehaviour
{

	/// <summary>
	/// Blinked by closeyes1 while this behaviour runs. Start launches that cycle, so the field
	/// needs a GameObject assigned in the Inspector before the scene plays, or the coroutine fails
	/// at its first SetActive call.
	/// </summary>
	public GameObject closeyes;
	/// <summary>
	/// Shown only by falsefuncions, one second after the preview step starts. Nothing in this class
	/// hides it again, so once shown it stays up until the scene changes.
	/// </summary>
	public GameObject Home;
	/// <summary>
	/// Hidden by previewbtnaction together with the panels and the category buttons. No method here
	/// shows it again, so within one scene the preview step cannot be undone.
	/// </summary>
	public GameObject box;
	/// <summary>
	/// pent, shirt and dress are the three garment layers. A dress pick hides both pent and shirt,
	/// while a shirt or pent pick hides only dress. So shirt and pent can show together, but
	/// neither shows beside dress once a dress has been picked after them.
	/// </summary>
	public GameObject pent;
	public GameObject shirt;
	public GameObject dress;
	/// <summary>
	/// glasess, bag and shoes are accessory layers that the item methods only ever switch on.
	/// Nothing in this class switches them off, so each stays visible from its first pick until the
	/// scene reloads, and later picks only change its sprite.
	/// </summary>
	public GameObject glasess;
	public GameObject bag;
	public GameObject shoes;
	/// <summary>
	/// b1 to b6 are the six item panels. Each btn method shows its own panel and hides the other
	/// five, so after any btn call exactly one panel is open. previewbtnaction hides all six at
	/// once.
	/// </summary>
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;
	public GameObject b5;
	public GameObject b6;
	/// <summary>
	/// Shown by Update in the first frame where all six GameManager flags are true. It stays
	/// visible through the one-second preview delay and is hidden again by falsefuncions.
	/// </summary>
	public GameObject nextbtn;
	/// <summary>
	/// The six category buttons, dressbtn through glasessbtn, are hidden together by
	/// previewbtnaction. Nothing in this class shows them again, so the preview step removes them
	/// for the rest of the scene.
	/// </summary>
	public GameObject dressbtn;
	public GameObject pentbtn;
	public GameObject shoesbtn;
	public GameObject bagbtn;
	public GameObject shirtbtn;
	public GameObject glasessbtn;
	/// <summary>
	/// camerabtn and sharebtn start in whatever state the scene gives them. Within this class they
	/// are only ever set active, both in falsefuncions, at the end of the preview delay.
	/// </summary>
	public GameObject camerabtn;
	public GameObject sharebtn;
	/// <summary>
	/// Expected to carry a tk2dTextMesh. Its text is set once in Start to the stored coin total,
	/// and no later code rewrites it, so the label keeps showing the value read on load even after
	/// picks raise coins.
	/// </summary>
	public GameObject text;

	/// <summary>
	/// Running coin total. It starts at the stored "coins" value, grows with each rewarded pick,
	/// and is stored again when Home is pressed.
	/// </summary>
	public int coins;
	private string lastResponse;
	bool loginForSharing = false;
	public	bool FacebookDisable = false;


	/// <summary>
	/// Blinks closeyes in a cycle of 0.68 s. It waits 0.44 s with closeyes in its current state,
	/// hides it for 0.24 s and shows it again. Like any coroutine, it stops when this GameObject is
	/// deactivated or destroyed, which a scene load does.
	/// </summary>
	private IEnumerator closeyes1()
	{
		yield return new WaitForSeconds(0.44f);

		closeyes.SetActive (false);
		yield return new WaitForSeconds(0.24f);
		closeyes.SetActive (true);
		// A fresh copy is started here instead of looping, and the current copy ends right after
		// this line, so only one copy waits at a time. A second StartCoroutine(closeyes1()) call
		// elsewhere would run two overlapping cycles that fight over the same object.
		StartCoroutine(closeyes1());

	}


	// Use this for initialization
	private void Start ()
	{
		// Clears all six flags before any button can set them. The all-six check in Update then
		// needs presses made in this scene, not values the shared GameManager instance already
		// held when the scene loaded.
		GameManager.Instance.test1 = false;
		GameManager.Instance.test2 = false;
		GameManager.Instance.test3 = false;
		GameManager.Instance.test4 = false;
		GameManager.Instance.test5 = false;
		GameManager.Instance.test6 = false;
		// PlayerPrefs.GetInt returns 0 when the "coins" key has never been written, so a first run
		// starts at 0. This value is the base that every rewarded pick adds to until Homebtnaction
		// stores it back.
		coins = PlayerPrefs.GetInt ("coins");
		// Reads the key a second time rather than using coins. Both give the same number here,
		// since nothing writes "coins" in between. Adding an empty string turns the int into label
		// text, so 250 becomes "250".
		text.GetComponent<tk2dTextMesh> ().text = PlayerPrefs.GetInt ("coins") + "";
		StartCoroutine(closeyes1());
	}



	/// <summary>
	/// Opens panel b1 and records the visit in test1. Within this class the flags are set true only
	/// by the six btn methods, and those methods never clear them, so order does not matter. For
	/// example, pressing btn3, btn1, btn3, btn2, btn6, btn5 and then btn4 makes all six flags true
	/// at the btn4 press, and Update then shows nextbtn.
	/// </summary>
	void btn1()
	{
			b1.SetActive (true);
			b2.SetActive (false);
			b3.SetActive (false);
			b5.SetActive (false);
			b4.SetActive (false);
			b6.SetActive (false);
			// Stays true after the player moves to another panel. Switching panels hides b1 but
			// leaves this flag set, which is what lets the six visits add up.
			GameManager.Instance.test1 = true;
	}


	/// <summary>
	/// Same pattern as btn1, for panel b2 and flag test2. Every btn call hides the other five
	/// panels, so the most recent btn call decides which single panel is open.
	/// </summary>
	void btn2()
	{
			b1.SetActive (false);
			b2.SetActive (true);
			b3.SetActive (false);
			b4.SetActive (false);
			b5.SetActive (false);
			b6.SetActive (false);
			GameManager.Instance.test2 = true;
	}


	/// <summary>
	/// Opens b3 and sets test3. A repeated call re-shows b3 and sets a flag that is already true,
	/// so only the first call in a scene moves Update's check closer to passing.
	/// </summary>
	void btn3()
	{
			b1.SetActive (false);
			b2.SetActive (false);
			b3.SetActive (true);
			b5.SetActive (false);
			b4.SetActive (false);
			b6.SetActive (false);
			GameManager.Instance.test3 = true;
	}



	/// <summary>
	/// Opens b4 and sets test4. As in the others, all six SetActive calls run on every press, so a
	/// panel left active by any other code is hidden here too.
	/// </summary>
	void btn4()
	{
			b1.SetActive (false);
			b2.SetActive (false);
			b3.SetActive (false);
			b4.SetActive (true);
			b5.SetActive (false);
			b6.SetActive (false);
			GameManager.Instance.test4 = true;
	}



	/// <summary>
	/// Opens b5 and sets test5. The hide calls list b4 after b5, but the order has no effect, since
	/// all of them land before the next frame renders.
	/// </summary>
	void btn5()
	{
			b1.SetActive (false);
			b2.SetActive (false);
			b3.SetActive (false);
			b5.SetActive (true);
			b4.SetActive (false);
			b6.SetActive (false);
			GameManager.Instance.test5 = true;
	}


	/// <summary>
	/// Opens b6 and sets test6. This is the last of the six flags that Update requires; any one of
	/// them still false keeps nextbtn hidden.
	/// </summary>
	void btn6()
	{
			b1.SetActive (false);
			b2.SetActive (false);
			b3.SetActive (false);
			b5.SetActive (false);
			b4.SetActive (false);
			b6.SetActive (true);
			GameManager.Instance.test6 = true;
	}


	/// <summary>
	/// Polls the six shared flags once per frame. It acts only in a frame where all six are true.
	/// </summary>
	private void Update()
	{


		if (GameManager.Instance.test1 && GameManager.Instance.test2 && GameManager.Instance.test3 && GameManager.Instance.test4 && GameManager.Instance.test5 && GameManager.Instance.test6) {
			nextbtn.SetActive (true);
			// Clearing test1 alone makes the condition false from the next frame, so the block
			// runs once per completion instead of every frame. The other five flags stay true, so
			// a later btn1 call sets test1 again and the block runs a second time, showing nextbtn
			// again and starting another ad.
			GameManager.Instance.test1 = false;
			// StartCoroutine returns at once. The ad call happens inside ads after its short wait,
			// not during this frame's Update.
			StartCoroutine (ads ());
		}

		if (name == "FaceBook") {
		} else if (name == "Share") {
		}

	}

	/// <summary>
	/// Waits 0.01 s, writes "ads" to the console and then calls AdsManager.adsManager.showAd. The
	/// wait moves that call out of the Update frame that started the coroutine. Each start of this
	/// coroutine leads to exactly one showAd call, unless the object is destroyed during the wait.
	/// </summary>
	IEnumerator ads()
	{
		yield return new WaitForSeconds (0.01f);
		Debug.Log ("ads");
		AdsManager.adsManager.showAd ();

	}

	/// <summary>
	/// Switches to the dress layer: it hides pent and shirt, shows dress, and then sets the dress
	/// sprite by build index. Build indices 5 to 7 pick "15", 8 to 13 pick "2", and 14 to 16 pick
	/// "1 1". At any other index the dress keeps the sprite it already had, but the 10 coins are
	/// still added.
	/// </summary>
	void dress1action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		// The checks are separate ifs rather than else-if, but loadedLevel holds one value, so at
		// most one SetSprite runs. All twelve comparisons are still evaluated on every call.
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("15"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("15"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("15"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 1"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 1"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 1"));
		// Added on every call, not once per item. Picking this dress three times in one scene adds
		// 30.
		coins += 10;
	}
	/// <summary>
	/// Same layer switch as dress1action, with its own sprite table. Index 5 picks "13", 6 picks
	/// "5", 7 picks "11", 8 picks "14", 9 picks "16", 10 to 12 pick "4", and 13 to 16 pick "6". For
	/// example, at index 9 a player holding 50 coins sees sprite "16" and ends with 150.
	/// </summary>
	void dress2action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("16"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		// The 100 is added even at build indices outside 5 to 16, where no sprite changes.
		coins += 100;
	}
	/// <summary>
	/// Dress layer again. Index 5 picks "11", 6 to 10 pick "8", 11 picks "6", 12 to 15 pick "13",
	/// and 16 picks "4". Because each id is looked up by name in the dress object's own sprite
	/// collection, a name must exist there for every index that uses it.
	/// </summary>
	void dress3action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		// At 120 per call, this is the largest single reward in this class. dress1action and
		// dress4action add 10, and dress2action, shirt1action, shirt3action, pent3action and
		// pent4action add 100. Every other item method leaves coins as it is.
		coins += 120;
	}
	/// <summary>
	/// Index 5 to 9 pick "3", 10 to 13 pick "9", 14 picks "5", 15 picks "9", and 16 picks "3".
	/// Index 14 differs from both neighbours, so check every line when editing a range rather than
	/// assuming runs are unbroken.
	/// </summary>
	void dress4action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		// 10 coins per call, the same as dress1action.
		coins += 10;
	}
	/// <summary>
	/// Dress layer with no coin change. It hides pent and shirt and shows dress exactly as the
	/// rewarded dress picks do, so only the sprite table and the reward tell the dress methods
	/// apart.
	/// </summary>
	void dress5action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		// Index 5 to 8 pick "10", 9 and 10 pick "15", 11 picks "3", and 12 to 16 pick "7".
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("15"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("15"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7"));
	}
	/// <summary>
	/// Dress layer with no coin change. Index 5 to 7 pick "4", and every index from 8 to 16 picks
	/// "12".
	/// </summary>
	void dress6action()
	{
		pent.SetActive(false);
		shirt.SetActive(false);
		dress.SetActive(true);
		if(Application.loadedLevel==5)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==6)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==7)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==8)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==9)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==10)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==11)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==12)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==13)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==14)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==15)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==16)
			dress.GetComponent<tk2dSprite>().SetSprite(dress.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
	}



	/// <summary>
	/// Shows the shirt layer and hides dress, but leaves pent as it is, so the shirt combines with
	/// whatever pent already shows. Index 5 picks "1 3", 6 to 8 pick "14", 9 picks "10 3", 10 to 15
	/// pick "3 3", and 16 picks "9 3". Each call adds 100 coins.
	/// </summary>
	void shirt1action()
	{
		// Hiding dress keeps dress and shirt from showing together. Without this line, a shirt
		// picked after a dress would draw on top of it.
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 3"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 3"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		// 100 coins per call, the same as shirt3action.
		coins += 100;
	}
	/// <summary>
	/// Shirt layer with no coin change. Index 5 picks "11", 6 to 8 pick "6 3", 9 and 10 pick "2 3",
	/// 11 picks "6 3", and 12 to 16 pick "10 3".
	/// </summary>
	void shirt2action()
	{
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 3"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 3"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 3"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 3"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 3"));
	}
	/// <summary>
	/// Shirt layer. Index 5 picks "7 3", 6 to 8 pick "11", 9 to 12 pick "5 3", and 13 to 16 pick
	/// "14". Each call adds 100 coins.
	/// </summary>
	void shirt3action()
	{
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 3"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 3"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 3"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 3"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		// The same 100 as shirt1action. shirt2action, shirt4action, shirt5action and shirt6action
		// add nothing.
		coins += 100;
	}
	/// <summary>
	/// Shirt layer with no coin change. Index 5 picks "14", 6 to 12 pick "9 3", and 13 to 16 pick
	/// "7 3".
	/// </summary>
	void shirt4action()
	{
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 3"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 3"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 3"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 3"));
	}
	/// <summary>
	/// Shirt layer with no coin change. Index 5 to 8 pick "2 3", 9 picks "12", 10 picks "1 3", 11
	/// to 15 pick "13", and 16 picks "12".
	/// </summary>
	void shirt5action()
	{
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12"));

	}
	/// <summary>
	/// Shirt layer with no coin change. Index 5 to 8 pick "4 3", 9 to 13 pick "8 3", 14 picks "9
	/// 3", and 15 and 16 pick "8 3".
	/// </summary>
	void shirt6action()
	{
		dress.SetActive(false);
		shirt.SetActive(true);
		if(Application.loadedLevel==5)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 3"));
		if(Application.loadedLevel==6)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 3"));
		if(Application.loadedLevel==7)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 3"));
		if(Application.loadedLevel==8)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 3"));
		if(Application.loadedLevel==9)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==10)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==11)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==12)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==13)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==14)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 3"));
		if(Application.loadedLevel==15)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
		if(Application.loadedLevel==16)
			shirt.GetComponent<tk2dSprite>().SetSprite(shirt.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 3"));
	}

	/// <summary>
	/// Shows pent and hides dress but leaves shirt untouched, mirroring the shirt methods. Index 5
	/// and 6 pick "1 4", and 7 to 16 pick "5 4". No coins are added.
	/// </summary>
	void pent1action()
	{
		pent.SetActive(true);
		// Hiding dress keeps a dress from drawing over the pent just picked. This matches the rule
		// that a dress pick hides pent in turn.
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 4"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 4"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 4"));
	}
	/// <summary>
	/// Pent layer with no coin change. Index 5 picks "2 4", 6 to 12 pick "13 1", 13 to 15 pick "12
	/// 1", and 16 picks "13 1".
	/// </summary>
	void pent2action()
	{
		pent.SetActive(true);
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("13 1"));
	}
	/// <summary>
	/// Pent layer. Index 5 picks "12 1", 6 and 7 pick "14 1", 8 to 15 pick "10 4", and 16 picks "14
	/// 1". Each call adds 100 coins.
	/// </summary>
	void pent3action()
	{
		pent.SetActive(true);
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14 1"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14 1"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 4"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("14 1"));

		// Starting from 0, calling pent3action and then pent4action leaves coins at 200. That
		// total reaches storage only when Homebtnaction runs.
		coins += 100;
	}
	/// <summary>
	/// Pent layer. Index 5 picks "11 1", 6 to 9 pick "2 4", 10 to 14 pick "11 1", and 15 and 16
	/// pick "1 4". Each call adds 100 coins.
	/// </summary>
	void pent4action()
	{
		pent.SetActive(true);
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("11 1"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 4"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 4"));
		coins += 100;
	}
	/// <summary>
	/// Pent layer with no coin change. Index 5 to 7 pick "6 4", 8 to 10 pick "12 1", and 11 to 16
	/// pick "2 4".
	/// </summary>
	void pent5action()
	{
		pent.SetActive(true);
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("12 1"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 4"));
	}
	/// <summary>
	/// Pent layer with no coin change. Index 5 to 8 pick "7 4", and 9 to 16 pick "6 4".
	/// </summary>
	void pent6action()
	{
		pent.SetActive(true);
		dress.SetActive(false);
		if(Application.loadedLevel==5)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 4"));
		if(Application.loadedLevel==6)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 4"));
		if(Application.loadedLevel==7)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 4"));
		if(Application.loadedLevel==8)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 4"));
		if(Application.loadedLevel==9)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==10)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==11)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==12)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==13)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==14)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==15)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
		if(Application.loadedLevel==16)
			pent.GetComponent<tk2dSprite>().SetSprite(pent.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 4"));
	}

	/// <summary>
	/// Only switches shoes on and sets its sprite. No other layer is hidden, since shoes clash with
	/// nothing here. Index 5 and 6 pick "1", 7 and 8 pick "10", and 9 to 16 pick "2". No coins are
	/// added.
	/// </summary>
	void shoes1action()
	{
		shoes.SetActive(true);

		// The lookup runs in the shoes object's own sprite collection, so the name "1" here is
		// resolved separately from the dress collection's "1 1" or "2".
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
	}
	/// <summary>
	/// Shoes with no coin change. Index 5 and 6 pick "2", 7 to 12 pick "9", and 13 to 16 pick "10".
	/// </summary>
	void shoes2action()
	{
		shoes.SetActive(true);
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10"));
	}
	/// <summary>
	/// Shoes with no coin change. Index 5 and 6 pick "3", 7 and 8 pick "8", and 9 to 16 go back to
	/// "3".
	/// </summary>
	void shoes3action()
	{
		shoes.SetActive(true);
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3"));
	}
	/// <summary>
	/// Shoes with no coin change. Every index from 5 to 16 picks "4", so the twelve checks only
	/// decide whether the sprite is set at all. At any other index the shoes show with their
	/// current sprite.
	/// </summary>
	void shoes4action()
	{
		shoes.SetActive(true);
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4"));
	}
	/// <summary>
	/// Shoes with no coin change. Index 5 to 8 pick "5", 9 to 12 pick "1", and 13 to 16 pick "8".
	/// </summary>
	void shoes5action()
	{
		shoes.SetActive(true);
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8"));
	}
	/// <summary>
	/// Shoes with no coin change. Every index from 5 to 16 picks "6".
	/// </summary>
	void shoes6action()
	{
		shoes.SetActive(true);
		if(Application.loadedLevel==5)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==6)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==7)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==8)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==9)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==10)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==11)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==12)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==13)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==14)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==15)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
		if(Application.loadedLevel==16)
			shoes.GetComponent<tk2dSprite>().SetSprite(shoes.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6"));
	}


	/// <summary>
	/// Switches glasess on and sets its sprite, hiding nothing else. Index 5 to 12 pick "2 2", and
	/// 13 to 16 pick "10 2". No coins are added.
	/// </summary>
	void glases1action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
	}
	/// <summary>
	/// Glasses with no coin change. Every index from 5 to 16 picks "1 2".
	/// </summary>
	void glases2action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 2"));
	}
	/// <summary>
	/// Glasses with no coin change. Index 5 to 7 pick "3 2", and 8 to 16 pick "8 2".
	/// </summary>
	void glases3action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 2"));
	}
	/// <summary>
	/// Glasses with no coin change. Every index from 5 to 16 picks "4 2".
	/// </summary>
	void glases4action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 2"));
	}
	/// <summary>
	/// Glasses with no coin change. Index 5 to 7 pick "10 2", the same name glases1action uses from
	/// index 13 up, and 8 to 16 pick "9 2".
	/// </summary>
	void glases5action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 2"));
	}
	/// <summary>
	/// Glasses with no coin change. Every index from 5 to 16 picks "6 2".
	/// </summary>
	void glases6action()
	{
		glasess.SetActive(true);
		if(Application.loadedLevel==5)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==6)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==7)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==8)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==9)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==10)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==11)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==12)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==13)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==14)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==15)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
		if(Application.loadedLevel==16)
			glasess.GetComponent<tk2dSprite>().SetSprite(glasess.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 2"));
	}



	/// <summary>
	/// Switches bag on and sets its sprite, hiding nothing else. Index 5 and 6 pick "1 6", 7 to 15
	/// pick "8 5", and 16 picks "7 5". No coins are added.
	/// </summary>
	void bag1action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("8 5"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("7 5"));
	}
	/// <summary>
	/// Bag with no coin change. Index 5 to 11 pick "2 6", 12 to 15 pick "1 6", and 16 picks "2 6".
	/// </summary>
	void bag2action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1 6"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 6"));
	}
	/// <summary>
	/// Bag with no coin change. Index 5 and 6 pick "3 6", 7 to 15 pick "10 5", and 16 picks "6 5".
	/// </summary>
	void bag3action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("10 5"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
	}
	/// <summary>
	/// Bag with no coin change. Index 5 to 11 pick "4 6", and 12 to 16 pick "3 6".
	/// </summary>
	void bag4action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 6"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 6"));
	}
	/// <summary>
	/// Bag with no coin change. Index 5 and 6 pick "5 6", and 7 to 16 pick "9 5".
	/// </summary>
	void bag5action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("9 5"));
	}
	/// <summary>
	/// Bag with no coin change. Index 5 to 11 pick "6 5", and 12 to 16 pick "5 6". bag6action and
	/// bag5action swap these two names between the index ranges, so the same name appears under
	/// different picks depending on the scene.
	/// </summary>
	void bag6action()
	{
		bag.SetActive(true);
		if(Application.loadedLevel==5)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==6)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==7)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==8)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==9)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==10)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==11)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("6 5"));
		if(Application.loadedLevel==12)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==13)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==14)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==15)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
		if(Application.loadedLevel==16)
			bag.GetComponent<tk2dSprite>().SetSprite(bag.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("5 6"));
	}
	/// <summary>
	/// Starts the preview in two stages. Right away it hides all six panels, all six category
	/// buttons and box. One second later falsefuncions brings in the camera, share and Home
	/// buttons. nextbtn stays visible during that second.
	/// </summary>
	void previewbtnaction()
	{
		
		b1.SetActive(false);
		b2.SetActive(false);
		b3.SetActive(false);
		b4.SetActive(false);
		b5.SetActive(false);
		b6.SetActive(false);
		dressbtn.SetActive(false);
		shoesbtn.SetActive(false);
		glasessbtn.SetActive(false);
		shirtbtn.SetActive(false);
		bagbtn.SetActive(false);
		pentbtn.SetActive(false);
		box.SetActive (false);
		// Invoke finds the method by its string name. Renaming falsefuncions without changing this
		// string makes the delayed call fail at run time instead of at compile time.
		Invoke ("falsefuncions", 1f);
	}


	/// <summary>
	/// Second stage of the preview: it hides nextbtn and shows camerabtn, sharebtn and Home. If it
	/// runs without previewbtnaction first, these buttons appear while the panels and category
	/// buttons are still up.
	/// </summary>
	void falsefuncions()
	{

		nextbtn.SetActive(false);
		camerabtn.SetActive(true);
		sharebtn.SetActive(true);
		Home.SetActive (true);
	}

	void sharebtnaction()
	{

	}

	void camerabrtnaction()
	{
		// Searches on every press for an active object named exactly "tk2dCamera" and asks its
		// CaptureAndSaveScreenShot component to take the shot. GameObject.Find returns null when
		// no active object has that name, and GetComponent returns null when the component is
		// missing. In either case this chained call throws.
		GameObject.Find("tk2dCamera").GetComponent<CaptureAndSaveScreenShot>().OnScreenShotBtnClicked();
	}
	/// <summary>
	/// Unlocks by build index. Levels 5 to 16 map to keys "unlocking1" to "unlocking12", and each
	/// key stores its own number. For example, level 5 writes "unlocking1" = 1, and level 16 writes
	/// "unlocking12" = 12. Any other build index writes no key. The coin total is stored under
	/// "coins" from every level before scene 1 loads.
	/// </summary>
	void Homebtnaction()
	{
		// Adding a scene at build index 17 needs a block here and a matching line in every item
		// method, since each of those also stops at 16.
		if (Application.loadedLevel == 5)
		{
			PlayerPrefs.SetInt ("unlocking1", 1);
		}
		if (Application.loadedLevel == 6)
		{
			PlayerPrefs.SetInt ("unlocking2", 2);
		}
		if (Application.loadedLevel == 7)
		{
			PlayerPrefs.SetInt ("unlocking3", 3);
		}
		if (Application.loadedLevel == 8)
		{
			PlayerPrefs.SetInt ("unlocking4", 4);
		}
		if (Application.loadedLevel == 9)
		{
			PlayerPrefs.SetInt ("unlocking5", 5);
		}
		if (Application.loadedLevel == 10)
		{
			PlayerPrefs.SetInt ("unlocking6", 6);
		}
		if (Application.loadedLevel == 11)
		{
			PlayerPrefs.SetInt ("unlocking7", 7);
		}
		if (Application.loadedLevel == 12)
		{
			PlayerPrefs.SetInt ("unlocking8", 8);
		}
		if (Application.loadedLevel == 13)
		{
			PlayerPrefs.SetInt ("unlocking9", 9);
		}
		if (Application.loadedLevel == 14)
		{
			PlayerPrefs.SetInt ("unlocking10", 10);
		}
		if (Application.loadedLevel == 15)
		{
			PlayerPrefs.SetInt ("unlocking11", 11);
		}
		if (Application.loadedLevel == 16)
		{
			PlayerPrefs.SetInt ("unlocking12", 12);
		}
		// Writes the in-memory total, which already includes every reward earned in this scene.
		// Nothing subtracts coins, so a rewarded pick later replaced by an unrewarded one still
		// counts.
		PlayerPrefs.SetInt ("coins", coins);
		// Loading build index 1 replaces this scene and destroys this object along with it. That
		// ends closeyes1, any pending falsefuncions Invoke and any ad coroutine still waiting.
		Application.LoadLevel (1);
	}
}
