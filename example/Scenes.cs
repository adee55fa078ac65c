// The host's part, not the game's: builds each scene's objects in code when it loads, as its scene
// file would, with blank placeholder textures, clips and skins named after the fields they fill.
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes {

	// Each block of twelve levels hunts the same prey as its briefing names it.
	static readonly string[] prey = { "Deer", "Moose", "Deer", "Moose", "Bear", "Deer", "Wolf", "Moose", "Deer", "Moose", "Deer", "Bear" };
	/// <summary>
	/// Animals per level, read with prey by kind = (index - 2) % 12: scenes 2 and 14 both give kind
	/// 0, two Deer.
	/// </summary>
	static readonly int[] count = { 2, 2, 3, 4, 3, 5, 4, 5, 10, 10, 3, 4 };

	public static void Register () {
		// The handler runs on each scene load and picks what to build by build index; every index
		// from 2 up is a level.
		SceneManager.sceneLoaded += (scene, mode) => {
			if (scene.buildIndex == 0) Add<test> (Make ("Loading"));
			else if (scene.buildIndex == 1) Title ();
			else Level (scene.buildIndex);
		};
	}

	static GameObject Make (string name, Vector3 position = default, Transform parent = null, string tag = "Untagged") {
		GameObject g = new GameObject (name) { tag = tag };
		g.transform.parent = parent;
		g.transform.position = position;
		return g;
	}

	static GameObject Prefab (string name) {
		GameObject g = Make (name);
		// Flagged as a prefab, for templates such as the bullet that FPSInputController clones on
		// each shot.
		g.prefab = true;
		return g;
	}

	/// <summary>Adds a script and sets what the inspector would: each public texture, skin and clip
	/// field that is shown there gets a blank one named after it; a clip also goes on the Animation.</summary>
	static T Add<T> (GameObject g) where T : Component, new () {
		T c = g.AddComponent<T> ();
		// Only public fields are seen, and those marked HideInInspector are skipped; fields of any
		// other type keep their default.
		foreach (FieldInfo f in typeof (T).GetFields ().Where (f => !f.IsDefined (typeof (HideInInspector)))) {
			if (f.FieldType == typeof (Texture) || f.FieldType == typeof (Texture2D)) {
				f.SetValue (c, new Texture2D { name = f.Name });
			} else if (f.FieldType == typeof (GUISkin)) {
				// Twenty styles, style0 to style19, so a script reading customStyles by an index
				// from 0 to 19 gets a named style.
				f.SetValue (c, new GUISkin { name = f.Name, customStyles = Enumerable.Range (0, 20).Select (i => new GUIStyle { name = "style" + i }).ToArray () });
			} else if (f.FieldType == typeof (AudioClip)) {
				f.SetValue (c, new AudioClip { name = f.Name });
			} else if (f.FieldType == typeof (AnimationClip)) {
				AnimationClip clip = new AnimationClip { name = f.Name };
				f.SetValue (c, clip);
				// The clip reaches the Animation only if one is already there, so a script must be
				// added after its object's Animation, as Animal and Lion do.
				g.GetComponent<Animation> ()?.AddClip (clip, clip.name);
			}
		}
		return c;
	}

	static void Button (GameObject g, Action onClick) { g.AddComponent<Button> ().onClick.AddListener (onClick); }

	static void Title () {
		GameObject menu = Make ("Menu");
		GameObject gun = Make ("gun");
		gun.SetActive (false);
		Add<scrollscreen> (gun);
		A title = Add<A> (menu);
		title.Menu = menu;
		title.gun = gun;
		LevelMenu ();
		Add<BannerAd> (Make ("Banner"));
		Add<InterstitialAdShow> (Make ("Interstitial"));
		// The lambda reads Instance when the button is clicked, not while the title is being
		// built.
		Button (Make ("ShowInterstitial"), () => InterstitialAdShow.Instance.ShowInterstitial ());
		Button (Make ("HideBanner"), BannerAd.HideBanner);
		Button (Make ("ShowBanner"), BannerAd.ShowBanner);
		Add<Fps> (Make ("Fps"));
		Add<takeScreenShot> (Make ("ScreenShot"));
	}

	// Where each object and button of the level menu sits; the others sit on the canvas.
	static string PanelOf (string name) {
		// Numbered lock and level objects go by number: 1 to 12 snow, 13 to 24 desert, 25 and up
		// jungle, so lock13 sits in desertlevels.
		Match m = Regex.Match (name, @"^(lock|level)(\d+)");
		if (m.Success) {
			int n = int.Parse (m.Groups[2].Value);
			return n <= 12 ? "snowlevels" : n <= 24 ? "desertlevels" : "junglelevels";
		}
		// Panels nest by these names: seasonselect sits in seasonselectbutton, which sits in
		// levelselections, which sits on the canvas.
		switch (name) {
		case "buttonplay": case "play_button": case "rate_button": case "pormotionbutton": case "exit_button":
			return "menu";
		case "season": case "seasonselectbutton": case "gunselectbutton": case "gunselection": case "back_button":
			return "levelselections";
		case "seasonselect":
			return "seasonselectbutton";
		case "gunselect":
			return "gunselectbutton";
		case "back_help":
			return "gunselection";
		case "No_button_exit": case "yes_button_exit":
			return "Exit";
		case "jungleopen": case "jungleclose": case "junglelevels": case "seasonjungle":
		case "snowopen": case "snowclose": case "snowlevels": case "seasonsnow":
		case "desertopen": case "desertclose": case "desertlevels": case "seasondesert":
			return "season";
		}
		return "Canvas";
	}

	static void LevelMenu () {
		GameObject canvas = Make ("Canvas");
		GameObject host = Make ("LevelMenu");
		host.AddComponent<AudioSource> ();
		Menu menu = Add<Menu> (host);
		menu.canvas = canvas.AddComponent<Canvas> ();
		// Each public GameObject field of Menu gets an empty object named after it, all first
		// placed under the canvas.
		FieldInfo[] fields = typeof (Menu).GetFields ().Where (f => f.FieldType == typeof (GameObject)).ToArray ();
		foreach (FieldInfo f in fields) f.SetValue (menu, Make (f.Name, default, canvas.transform));
		// Any name other than Canvas is read as a Menu field, so every panel PanelOf names must be
		// a public GameObject field of Menu.
		Transform Find (string name) { return name == "Canvas" ? canvas.transform : ((GameObject)typeof (Menu).GetField (name).GetValue (menu)).transform; }
		// Reparenting is a second pass because a panel may be a field whose object is made later
		// in the first pass.
		foreach (FieldInfo f in fields) Find (f.Name).parent = Find (PanelOf (f.Name));
		foreach (string closed in new[] { "jungleopen", "snowopen", "desertopen", "junglelevels", "snowlevels", "desertlevels", "gunselection" }) {
			Find (closed).gameObject.SetActive (false);
		}
		// Every public instance method declared on Menu becomes a button named after it and placed
		// by PanelOf, except levelN, loading and lockclose; Invoke passes no arguments, so each of
		// these handlers must take none.
		foreach (MethodInfo handler in typeof (Menu).GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			if (!Regex.IsMatch (handler.Name, @"^(level\d+|loading|lockclose)$")) {
				// The foreach variable is fresh in each pass, so each button's lambda calls its
				// own method.
				Button (Make (handler.Name, default, Find (PanelOf (handler.Name))), () => handler.Invoke (menu, null));
			}
		}
	}

	static void Level (int index) {
		// Worked case: scene 11 gives kind 9, ten Moose; scene 26 wraps to kind 0 again.
		int kind = (index - 2) % 12;
		GameObject control = Make ("GamePlay");
		control.AddComponent<AudioSource> ();
		GamePlay play = Add<GamePlay> (control);
		control.AddComponent<Hunt_Counter> ();
		play.want_to_hunt = count[kind];
		play.Reward = 500;
		// Each button calls the method of this level's GamePlay, bound when the panel is built.
		Panel ("PauseScreen", "pause", ("Resume", play.Resume_button), ("Restart", play.Restart_button), ("Menu", play.menu_button));
		Panel ("FailScreen", "fail", ("Restart", play.Restart_button), ("Menu", play.menu_button));
		Panel ("ClearScreen", "clear", ("Next", play.next_button), ("Restart", play.Restart_button), ("Menu", play.menu_button));

		GameObject clock = Make ("Timer");
		clock.AddComponent<AudioSource> ();
		play.timer = Add<timerClass> (clock);
		play.timer.timer = 120;

		// Tagged Player, which is how Program's aim command finds it.
		GameObject player = Make ("Player", default, null, "Player");
		player.AddComponent<Collider> ();
		player.AddComponent<Camera> ();
		play.fcontroller = Add<FPSController> (player);
		play.fpinputcontroller = Add<FPSInputController> (player);
		// Scenes 26 and up get PlayerBullet; scenes 2 to 25 get ActionCamBullet.
		play.fpinputcontroller.bullet = Bullet (index >= 26);
		play.gunhandle = Add<GunHanddle> (player);
		Make ("BulletCamera", new Vector3 (0, 0.5f, -3), player.transform, "Player_Bullet_Camera");

		GameObject goal = Make ("Destination", new Vector3 (0, 0, 70));
		goal.AddComponent<Destination_check> ();
		Collider zone = goal.AddComponent<Collider> ();
		zone.isTrigger = true;
		zone.radius = 3;

		int n = count[kind];
		for (int i = 0; i < n; i++) {
			// Spreads the animals evenly over 80 degrees ahead: n = 3 gives -40, 0 and 40 degrees,
			// n = 5 steps by 20, and a single animal goes straight ahead.
			float angle = (n == 1 ? 0 : -40 + 80f * i / (n - 1)) * MathF.PI / 180;
			Vector3 way = new Vector3 (MathF.Sin (angle), 0, MathF.Cos (angle));
			// Names run Deer1, Deer2 and so on, the names Program's aim command looks up.
			Prey (prey[kind], prey[kind] + (i + 1), way, player.transform, goal.transform);
		}
		// Scene 11, the ten-Moose level, also gets a lion and a stag whose destination is the
		// goal.
		if (index == 11) {
			Lion (new Vector3 (25, 0, 12));
			GameObject stag = Animal ("Stag", "Deer", new Vector3 (18.8f, 0, 6.8f));
			Add<AI_Stag> (stag).destination = goal.transform;
			Add<stopscript1> (stag);
		}
	}

	static void Panel (string name, string tag, params (string label, Action call)[] buttons) {
		GameObject panel = Make (name, default, null, tag);
		foreach (var (label, call) in buttons) Button (Make (label, default, panel.transform), call);
	}

	// The bullet the player fires, with the kill camera's parts: PlayerBullet on the green levels,
	// ActionCamBullet, with a trail, on the others.
	static GameObject Bullet (bool green) {
		GameObject bullet = Prefab ("Bullet");
		bullet.AddComponent<Rigidbody> ();
		Make ("Player Bullet M24 Gun", default, bullet.transform).AddComponent<AudioSource> ();
		GameObject cam = Make ("ActionCam", new Vector3 (0, 0.5f, -2), bullet.transform);
		cam.AddComponent<Camera> ();
		cam.AddComponent<ActionCam> ();
		// The style camera is a separate prefab, not a child of the bullet; ActionCam.KillCam
		// destroys the object it is handed.
		GameObject style = Prefab ("StyleCam");
		style.AddComponent<Camera> ();
		style.AddComponent<CameraShake> ();
		// Both branches set the same three fields because they live on two different bullet
		// classes.
		if (green) {
			PlayerBullet shot = Add<PlayerBullet> (bullet);
			(shot.styleCam, shot.bulletSpark, shot.hitEffect) = (style, Prefab ("Spark"), Prefab ("HitEffect"));
		} else {
			ActionCamBullet shot = Add<ActionCamBullet> (bullet);
			shot.trail = Make ("Trail", default, bullet.transform).AddComponent<Renderer> ();
			(shot.styleCam, shot.bulletSpark, shot.hitEffect) = (style, Prefab ("Spark"), Prefab ("HitEffect"));
		}
		return bullet;
	}

	// An animal's body: its collider with Hit_Body, a head above it, and what its scripts use.
	static GameObject Animal (string name, string tag, Vector3 position) {
		GameObject a = Make (name, position, null, tag);
		// The body collider carries Hit_Body, so on headshot levels a ray stopping on it fails the
		// level; the head collider below has none.
		a.AddComponent<CapsuleCollider> ().radius = 1;
		a.AddComponent<Hit_Body> ();
		a.AddComponent<Animation> ();
		a.AddComponent<NavMeshAgent> ();
		a.AddComponent<Rigidbody> ();
		a.AddComponent<AudioSource> ();
		// FPSInputController sends a bullet only when the hit object's root has a DamageManager,
		// and Dead1 then counts the kill.
		a.AddComponent<DamageManager> ();
		// The head is a child, so its root is still the animal and a head hit also gets a bullet.
		Make (name + "Head", position + new Vector3 (0, 1.5f, 0), a.transform, "Head").AddComponent<Collider> ().radius = 0.4f;
		return a;
	}

	// The model an attack script animates: a child with its own Animation and collider, as an
	// imported model sits under its animal.
	static Transform Model (GameObject animal, params AnimationClip[] clips) {
		GameObject model = Make (animal.name + "Model", animal.transform.position, animal.transform);
		Animation animation = model.AddComponent<Animation> ();
		foreach (AnimationClip clip in clips) animation.AddClip (clip, clip.name);
		model.AddComponent<CapsuleCollider> ();
		return model.transform;
	}

	static void Prey (string kind, string name, Vector3 way, Transform player, Transform goal) {
		if (kind == "Deer") {
			// Deer sit 25 m out along their direction and are tagged Deer; the other kinds are
			// tagged Animal.
			GameObject deer = Animal (name, "Deer", way * 25);
			deer.GetComponent<NavMeshAgent> ().speed = 4;
			AI_Deer ai = Add<AI_Deer> (deer);
			ai.animal = deer.transform;
			ai.destination = goal;
			Add<stopscript3> (deer);
		} else if (kind == "Moose") {
			GameObject moose = Animal (name, "Animal", way * 25);
			Add<ActiveMose> (moose);
			Add<stop_MooseAttack> (moose);
			MooseAttack attack = Add<MooseAttack> (moose);
			attack.player = attack.playerForDist = player;
			attack.animalForDist = attack.raypos = moose.transform;
			// Built after MooseAttack is added, because only then do its three clip fields hold
			// the blank clips whose names AddClip uses.
			attack.model = Model (moose, attack.moveAnim, attack.attackAnim, attack.idleAnim);
		} else if (kind == "Bear") {
			// Patrols from 60 m in to 20 m, so that it comes within its attack's 30 m.
			GameObject bear = Animal (name, "Animal", way * 60);
			PatrolBehavior patrol = Add<PatrolBehavior> (bear);
			patrol.waypoints = new[] { Make (name + "Post1", way * 60).transform, Make (name + "Post2", way * 20).transform };
			Animal_attack attack = Add<Animal_attack> (bear);
			attack.localSpeed = 2;
			ActivationDistance wake = Add<ActivationDistance> (bear);
			wake.animal = bear.transform;
			wake.animal_attack = attack;
			wake.patrolling = patrol;
			Add<stopscript2> (bear);
		} else {
			GameObject wolf = Animal (name, "Animal", way * 45);
			wolf.GetComponent<NavMeshAgent> ().speed = 2;
			Animal_attack attack = Add<Animal_attack> (wolf);
			attack.localSpeed = 2;
			attack.ActivationDistance = 50;
			Add<Active_Wolf> (wolf);
			Add<stopscript_Atack> (wolf);
		}
	}

	static void Lion (Vector3 position) {
		// Built without Animal: with no DamageManager and no Hit_Body, a shot that hits the lion
		// sends no bullet and counts no kill.
		GameObject lion = Make ("Lion", position, null, "Animal");
		lion.AddComponent<CapsuleCollider> ().radius = 1;
		lion.AddComponent<Animation> ();
		lion.AddComponent<NavMeshAgent> ().speed = 1;
		lion.AddComponent<Rigidbody> ();
		lion.AddComponent<AudioSource> ();
		Attack_Lion hunt = Add<Attack_Lion> (lion);
		hunt.localSpeed = 1;
		hunt.animalForDist = hunt.raypos = lion.transform;
		// As with the moose, the model is made once Attack_Lion's clip fields are filled.
		hunt.model = Model (lion, hunt.moveAnim, hunt.attackAnim, hunt.idleAnim);
		Add<Activate_Lion> (lion).animal = hunt;
		GameObject alert = Make ("LionAlert", position, lion.transform);
		Collider zone = alert.AddComponent<Collider> ();
		zone.isTrigger = true;
		// Anything entering this six-metre trigger sets Lion_Alert.touched for the stag's scripts.
		zone.radius = 6;
		alert.AddComponent<Lion_Alert> ();
	}
}
