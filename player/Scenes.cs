// The engine's part: the game's scenes, made in code in the build list's order, with each object
// named as the scripts look it up and each field set as the scene would set it. Art is a blank
// placeholder: a sprite shows only its name.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Player
{
	/// <summary>
	/// Holds no state but the shared outfit collection. Register hands its scene methods to the
	/// build list, and Engine.Load calls the one at a build index after clearing the old scene, so
	/// every object here is made with Engine.loading set and no script wakes until the whole scene
	/// exists.
	/// </summary>
	public static class Scenes
	{
		/// <summary>
		/// Every sprite name that gameplay picks for the outfit layers.
		/// </summary>
		private static readonly tk2dSpriteCollectionData outfits = new tk2dSpriteCollectionData(
			"1", "1 1", "1 2", "1 3", "1 4", "1 6", "2", "2 2", "2 3", "2 4", "2 6", "3", "3 2", "3 3", "3 6",
			"4", "4 2", "4 3", "4 6", "5", "5 3", "5 4", "5 6", "6", "6 2", "6 3", "6 4", "6 5", "7", "7 3",
			"7 4", "7 5", "8", "8 2", "8 3", "8 5", "9", "9 2", "9 3", "9 5", "10", "10 2", "10 3", "10 4",
			"10 5", "11", "11 1", "12", "12 1", "13", "13 1", "14", "14 1", "15", "16");

		public static void Register()
		{
			// A second call would append every scene again; this check keeps the list at its 19
			// entries.
			if (SceneManager.buildList.Count > 0)
			{
				return;
			}
			SceneManager.buildList.Add(MainMenu);
			SceneManager.buildList.Add(LevelSelection);
			// Index 2 runs the same method as index 1, so loading either gives an identical level
			// selection.
			SceneManager.buildList.Add(LevelSelection);
			SceneManager.buildList.Add(LevelList1);
			SceneManager.buildList.Add(LevelList2);
			// The loop variable only counts. Five entries come before it, so level 5 lands at
			// build index 5 and level 16 at index 16. That makes twelve dress-up entries and
			// leaves AdsDemo at 17 and DragDemo at 18.
			for (int level = 5; level <= 16; level++)
			{
				SceneManager.buildList.Add(DressUp);
			}
			SceneManager.buildList.Add(AdsDemo);
			SceneManager.buildList.Add(DragDemo);
		}

		private static GameObject Make(string name, float x, float y, GameObject parent = null)
		{
			GameObject go = new GameObject(name);
			if (parent != null)
			{
				// The parent is set before the position, so x and y are read as an offset from the
				// parent. Transform.position adds up the parents' positions: a lock at (0, 0)
				// under a button at (-1.5, 0) is at world (-1.5, 0).
				go.transform.parent = parent.transform;
			}
			go.transform.localPosition = new Vector3(x, y, 0f);
			return go;
		}

		private static GameObject Sprite(string name, float x, float y, GameObject parent = null)
		{
			GameObject go = Make(name, x, y, parent);
			// Each plain sprite gets a collection of its own holding only its name, so no two of
			// these sprites share one; only the outfit layers share a collection.
			go.AddComponent<tk2dSprite>().Collection = new tk2dSpriteCollectionData(name);
			return go;
		}

		private static GameObject Button(string name, float x, float y, GameObject target, string message, GameObject parent = null)
		{
			GameObject go = Sprite(name, x, y, parent);
			tk2dButton button = go.AddComponent<tk2dButton>();
			button.targetObject = target;
			button.messageName = message;
			return go;
		}

		/// <summary>
		/// A locked button: disabled, with a lock sprite as its child 0.
		/// </summary>
		private static GameObject Locked(GameObject button)
		{
			button.GetComponent<tk2dButton>().enabled = false;
			// A button made by Button has no children yet, so this lock becomes its child 0.
			Sprite("lock", 0f, 0f, button);
			return button;
		}

		private static GameObject Hidden(GameObject go)
		{
			// While a scene is being made its scripts are not awake, so hiding sends no OnDisable.
			// Engine.Load wakes only scripts on active objects; showing a hidden object later
			// wakes its scripts then.
			go.SetActive(false);
			return go;
		}

		private static GameObject Camera(string name)
		{
			GameObject go = new GameObject(name);
			// Camera.main takes the first active object with an enabled Camera, and each scene
			// makes its camera first. At (0, 0) a world point maps to screen pixels as (x * 100 +
			// 640, y * 100 + 360), so the play button at (0, -1) is pressed at (640, 260).
			go.transform.localPosition = new Vector3(0f, 0f, -10f);
			go.AddComponent<Camera>();
			return go;
		}

		private static T With<T>(string name, float x, float y) where T : Component, new()
		{
			// The object has no parent; callers reach it through the component's gameObject.
			return Make(name, x, y).AddComponent<T>();
		}

		// 0: the title, the play button and two links, under drifting clouds.
		private static void MainMenu()
		{
			Camera("Main Camera");
			Sprite("bg", 0f, 0f);
			mainmenu menu = With<mainmenu>("mainmenu", 0f, 0f);
			menu.title = Sprite("title", 0f, 2f);
			menu.playbtn = Button("playbtn", 0f, -1f, menu.gameObject, "playactions");
			menu.playbtn.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
			menu.playbtn.AddComponent<ButtonPinPong>();
			Button("privacy", -5.5f, -3f, menu.gameObject, "privacy");
			Button("moreapps", 5.5f, -3f, menu.gameObject, "moreapps");
			CloudEffect cloud = Sprite("cloud1", -8f, 2.5f).AddComponent<CloudEffect>();
			// These fields hold the same start point the sprite is placed at, (-8, 2.5), and an
			// end point 16 units to the right at the same height.
			cloud.initialx = -8f;
			cloud.initialy = 2.5f;
			cloud.finalx = 8f;
			cloud.finaly = 2.5f;
			cloud.time = 20f;
			Sprite("cloud2", -8f, 1.5f).AddComponent<CloudMovement>();
		}

		// 1 and 2: the two characters; the second is locked until progress opens it.
		private static void LevelSelection()
		{
			Camera("Main Camera");
			levelselection selection = With<levelselection>("levelselection", 0f, 0f);
			selection.level1 = Button("level1", -3f, 0f, selection.gameObject, "btn1action");
			selection.level1.AddComponent<ButtonEffect>();
			selection.level2 = Locked(Button("level2", 3f, 0f, selection.gameObject, "btn2action"));
		}

		// 3: the first character's eight levels on two pages.
		private static void LevelList1()
		{
			Camera("Main Camera");
			level1 list = With<level1>("levels", 0f, 0f);
			GameObject go = list.gameObject;
			list.scene1 = Button("scene1", -4.5f, 0f, go, "scene1action");
			list.scene2 = Locked(Button("scene2", -1.5f, 0f, go, "scene2action"));
			list.scene3 = Locked(Button("scene3", 1.5f, 0f, go, "scene3action"));
			list.scene4 = Locked(Button("scene4", 4.5f, 0f, go, "scene4action"));
			// Page two's buttons take the same positions as page one's and start hidden.
			// GameObject.Find skips inactive objects, so "click scene5" prints that no active
			// object has that name until the page is shown.
			list.scene5 = Hidden(Locked(Button("scene5", -4.5f, 0f, go, "scene5action")));
			list.scene6 = Hidden(Locked(Button("scene6", -1.5f, 0f, go, "scene6action")));
			list.scene7 = Hidden(Locked(Button("scene7", 1.5f, 0f, go, "scene7action")));
			list.scene8 = Hidden(Locked(Button("scene8", 4.5f, 0f, go, "scene8action")));
			// The out arguments write the next and back buttons straight into the list script's
			// fields.
			PageButtons(go, out list.next, out list.back);
		}

		// 4: the second character's four levels.
		private static void LevelList2()
		{
			Camera("Main Camera");
			level2 list = With<level2>("levels", 0f, 0f);
			GameObject go = list.gameObject;
			list.scene1 = Locked(Button("scene1", -4.5f, 0f, go, "scene1action"));
			list.scene2 = Locked(Button("scene2", -1.5f, 0f, go, "scene2action"));
			list.scene3 = Locked(Button("scene3", 1.5f, 0f, go, "scene3action"));
			list.scene4 = Locked(Button("scene4", 4.5f, 0f, go, "scene4action"));
			PageButtons(go, out list.next, out list.back);
		}

		private static void PageButtons(GameObject list, out GameObject next, out GameObject back)
		{
			next = Button("next", 6f, -2.5f, list, "nextaction");
			next.AddComponent<ArrowEffect>();
			back = Button("back", -6f, -2.5f, list, "backaction");
			back.AddComponent<BackArrowEffect>();
			Button("backbtn", -5.5f, 3f, list, "backbtnaction");
			Button("home", 5.5f, 3f, list, "homeaction");
		}

		// 5 to 16: a dress-up level.
		private static void DressUp()
		{
			GameObject camera = Camera("tk2dCamera");
			camera.AddComponent<CaptureAndSaveScreenShot>();
			camera.AddComponent<CaptureScrn>();
			Sprite("bg", 0f, 0f);
			gameplay level = With<gameplay>("gameplay", 0f, 0f);
			GameObject go = level.gameObject;
			GameObject girl = Sprite("girl", 0f, 0f);
			// Every layer sits at the girl's origin, hidden, and shares the one outfits
			// collection, so gameplay can set any of its names on any layer.
			level.dress = Layer("dress", girl);
			level.shirt = Layer("shirt", girl);
			level.pent = Layer("pent", girl);
			level.shoes = Layer("shoes", girl);
			level.glasess = Layer("glasess", girl);
			level.bag = Layer("bag", girl);
			level.closeyes = Sprite("closeyes", 0f, 2.5f, girl);
			level.box = Sprite("box", 4.5f, 0f);
			level.b1 = Panel("b1", "dress", go);
			level.b2 = Panel("b2", "shirt", go);
			level.b3 = Panel("b3", "pent", go);
			level.b4 = Panel("b4", "shoes", go);
			level.b5 = Panel("b5", "glases", go);
			level.b6 = Panel("b6", "bag", go);
			// The category column sits at x -6 and steps down 1.1 units from y 2.8 to y -2.7.
			level.dressbtn = Category("dressbtn", 2.8f, "btn1", go);
			level.shirtbtn = Category("shirtbtn", 1.7f, "btn2", go);
			level.pentbtn = Category("pentbtn", 0.6f, "btn3", go);
			level.shoesbtn = Category("shoesbtn", -0.5f, "btn4", go);
			level.glasessbtn = Category("glasessbtn", -1.6f, "btn5", go);
			level.bagbtn = Category("bagbtn", -2.7f, "btn6", go);
			level.nextbtn = Hidden(Button("nextbtn", 5.5f, -3f, go, "previewbtnaction"));
			level.nextbtn.AddComponent<ButtonEffect1>();
			level.text = Make("text", -5f, 3.2f);
			level.text.AddComponent<tk2dTextMesh>();
			// The buttons parent stays active at the origin, so its children's local positions are
			// also their world positions; each child is hidden on its own.
			GameObject buttons = Make("buttons", 0f, 0f);
			level.camerabtn = Hidden(Button("camerabtn", 3f, -3f, go, "camerabrtnaction", buttons));
			level.sharebtn = Hidden(Button("sharebtn", 4.5f, -3f, go, "sharebtnaction", buttons));
			level.Home = Hidden(Button("Home", 6f, -3f, go, "Homebtnaction", buttons));
			// Unlike the other buttons, this one targets the camera object, which carries
			// CaptureAndSaveScreenShot and CaptureScrn.
			Button("capture", 6f, 3f, camera, "CaptureButtonUp", buttons);
		}

		private static GameObject Layer(string name, GameObject girl)
		{
			GameObject go = Hidden(Make(name, 0f, 0f, girl));
			go.AddComponent<tk2dSprite>().Collection = outfits;
			return go;
		}

		/// <summary>
		/// A hidden panel of six item buttons, whose messages are item1action to item6action.
		/// </summary>
		private static GameObject Panel(string name, string item, GameObject level)
		{
			// The panel sits on the box's position (4.5, 0), and its item buttons are placed
			// relative to it.
			GameObject panel = Hidden(Make(name, 4.5f, 0f));
			for (int i = 1; i <= 6; i++)
			{
				// Two columns and three rows: item 1 at (-0.7, 2), item 2 at (0.7, 2), item 3 at
				// (-0.7, 0), down to item 6 at (0.7, -2). In world terms item 1 is at (3.8, 2).
				// The buttons target the gameplay object, not the panel.
				Button(item + i, ((i - 1) % 2 == 0) ? -0.7f : 0.7f, 2f - ((i - 1) / 2) * 2f, level, item + i + "action", panel);
			}
			return panel;
		}

		private static GameObject Category(string name, float y, string message, GameObject level)
		{
			GameObject go = Button(name, -6f, y, level, message);
			go.AddComponent<ButtonEffect123>();
			return go;
		}

		// 17: the ads plug-in's demo screen, a button for each of its public methods.
		private static void AdsDemo()
		{
			Camera("Main Camera");
			CustomDemoScriptHandler demo = With<CustomDemoScriptHandler>("demo", 0f, 0f);
			demo.rewardAds = Label("rewardAds", 2.5f, "User Rewarded: 0");
			demo.logsRecorded = Label("logsRecorded", 2f, "Logs Recorded: 0");
			demo.coinsToBuy = Label("coinsToBuy", 1.5f, "Buy coins");
			// Each button is named after its method and sends that same name to the demo object.
			string[] methods = { "showAdMobBanner", "showBackToMMAd", "showSettingsAd", "showBackButtonAd", "showPauseMenuAd", "showLevelFailCompleteAd", "rateUSMenu", "buyCoins", "recordLogs", "showRewardedAd" };
			for (int i = 0; i < methods.Length; i++)
			{
				// i / 2 is integer division, so the rows step down a whole unit: i 0 and 1 sit at
				// y 0.5, and i 8 and 9 at y -3.5.
				Button(methods[i], (i % 2 == 0) ? -3f : 3f, 0.5f - (i / 2), demo.gameObject, methods[i]);
			}
		}

		private static Text Label(string name, float y, string text)
		{
			Text label = With<Text>(name, 0f, y);
			label.text = text;
			return label;
		}

		// 18: drag and drop: a piece that goes back, an item for its target, a mixer that snaps
		// into place and a shower that scrubs the dirt away.
		private static void DragDemo()
		{
			Camera("Main Camera");
			// 12.8 by 7.2 units at 100 pixels a unit is the whole 1280 by 720 screen, so the
			// background's bounds cover the view.
			Sprite("bg", 0f, 0f).AddComponent<Renderer>().size = new Vector3(12.8f, 7.2f, 0f);
			Sprite("colour1", 0f, 0f);
			Target("Rect2", 4f, -2f);
			Target("Rect11", -0.06f, 0.13f);
			GameObject conect1 = Draggable("conect1", -4f, 2f);
			conect1.AddComponent<ScaleBtnEffect12>();
			Draggable("item2", -4f, -2f);
			Draggable("mixer", 4f, 2f);
			Draggable("shower", 0f, 3f);
			With<AudioSource>("PickSound1", 0f, 0f);
			With<AudioSource>("starsound", 0f, 0f);
			// Placed on Rect2's centre.
			With<ParticleSystem>("starsparticles", 4f, -2f);
			With<AudioSource>("brushsound", 0f, 0f);
			With<ParticleSystem>("tool1particles", 0f, 0f);
		}

		private static void Target(string name, float x, float y)
		{
			GameObject go = Sprite(name, x, y);
			// Alpha 0.3 leaves the target faint. With a 1.5-unit size its bounds reach 0.75 each
			// way from the centre, so Rect2 covers x 3.25 to 4.75 and y -2.75 to -1.25.
			go.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.3f);
			go.AddComponent<Renderer>().size = new Vector3(1.5f, 1.5f, 0f);
		}

		private static GameObject Draggable(string name, float x, float y)
		{
			GameObject go = Sprite(name, x, y);
			go.AddComponent<BoxCollider2D>();
			// Engine sends OnMouseDown, OnMouseDrag and OnMouseUp to the pressed object's scripts,
			// so DDrag receives the host's drag command as those mouse messages.
			go.AddComponent<DDrag>();
			return go;
		}
	}
}
