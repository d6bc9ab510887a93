// The host: starts the server stand-ins on 127.0.0.1, builds the scene's objects as a scene file
// would (blank placeholders where art is missing), runs the frame loop for a few seconds and exits.
using System;
using System.Diagnostics;
using System.Threading;
using FreekickPacket;
using UnityEngine;

public static class Program
{
	// a component with its settings, set before it wakes as Unity loads a scene
	public static T Add<T>(string name, Action<T> settings = null, Transform parent = null) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		// The object stays inactive while the component is added, so its Awake waits until the
		// settings below are in place, as when Unity loads a saved scene.
		go.SetActive(false);
		T c = go.AddComponent<T>();
		if (settings != null) settings(c);
		// Activating runs Awake and OnEnable with the settings already applied.
		go.SetActive(true);
		return c;
	}

	public static GameObject Child(Transform parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}

	static int Main()
	{
		using GameServer gameServer = new GameServer(0);
		using RankingServer rankingServer = new RankingServer();
		GameAPI._rankingServerUrl = rankingServer.Url;
		SaveData.SetID("player1");
		Console.WriteLine("game server on 127.0.0.1:" + gameServer.Port + ", ranking server at " + rankingServer.Url);

		// the scene
		Add<GameManager>("GameManager", m => m._shopManager._gachaponShopInfo = new[] { new GachaponShopInfo { _strToDateTime = "1d 0h" } });
		// StringTable's Awake parses this text straight away, so the asset must be assigned here
		// and not after Add returns.
		Add<StringTable>("StringTable", t => t._stringTableText = (TextAsset)Resources.Load("StringTable"));
		Add<SoundManager>("SoundManager", s => {
			s._bgmAudioObj = s.gameObject.AddComponent<AudioSource>();
			s._bgmArray = new[] { new AudioClip("bgm_main", 2f), new AudioClip("bgm_stadium", 2f) };
			s._specialBGMArray = new[] { new AudioClip("bgm_goal", 3f) };
			s._audioObjs = new[] { s.gameObject.AddComponent<AudioSource>(), s.gameObject.AddComponent<AudioSource>() };
			s._soundArray = new[] { new AudioClip("kick", 0.3f) };
		});
		Add<TimeScaleManager>("TimeScaleManager", m => m._presets = new[] { new TimeScaleCurve { _curve = new AnimationCurve(new Keyframe(0f, 0.3f), new Keyframe(1f, 1f)) } });
		NetEventHandler net = Add<NetEventHandler>("NetEventHandler", h => h._server_addr = new ServerAddress("127.0.0.1", (ushort)gameServer.Port));

		Add<Camera>("MainCamera", c => { c.tag = "MainCamera"; c.transform.position = new Vector3(0, 5, -20); });
		Add<BallController>("Ball", b => b.gameObject.AddComponent<Rigidbody>().isKinematic = true);
		Athlete athlete = Add<Athlete>("Athlete", a => {
			Animation anim = a.gameObject.AddComponent<Animation>();
			foreach (string clip in new[] { "kick_idle", "soccer_run", "kick", "attacker_shoot_1_run", "attacker_shoot_2_run", "attacker_shoot_3_run", "attacker_shoot_4_run", "attacker_shoot_5_run" })
				anim.AddClip(new AnimationClip(clip, 1f), clip);
			a._head = Child(a.transform, "Head").transform;
			a._maxSpeed = 5f;
			a.gameObject.AddComponent<StateManager>();
		});

		// The UI camera is built first so UIManager gets it before it wakes.
		Camera uiCamera = Add<Camera>("UICamera");
		Add<UIManager>("UIManager", m => { m._UICamera = uiCamera; m._UITM = Child(m.transform, "UIRoot").transform; });
		Add<Meteor>("Meteor", m => { m.gameObject.AddComponent<Rigidbody>(); m.transform.position = new Vector3(40, 10, 0); });
		KickControllerGroup kick = Add<KickControllerGroup>("KickControllerGroup", k => k._kickPointGO = new GameObject("KickPoint"));
		// The button needs the group, so the group wakes first and gets its button only
		// afterwards. Code in the group's Awake therefore still sees no button.
		kick._shootButton = Add<UIBallButton>("UIBallButton", b => b._kickControllerGroup = kick);

		ShopItemPanelHelper shop = Add<ShopItemPanelHelper>("ShopItemPanel");
		UIListItemContainer list = Add<UIListItemContainer>("ItemList", c => c._itemHeight = 60f, shop.transform);
		UIListItem[] items = new UIListItem[4];
		for (int i = 0; i < items.Length; i++) {
			ShopListItemGroup item = Add<ShopListItemGroup>("ShopItem" + i, g => {
				g.gameObject.AddComponent<UIListItem>();
				g._iconParent = Child(g.transform, "Icon").transform;
				g._iconParent.gameObject.AddComponent<PackedSprite>().frameNames = new[] { "hair_01" };
				g._iconParent.gameObject.AddComponent<ItemColor>();
				g._checkIcon = Child(g.transform, "Check").transform; g._lockIcon = Child(g.transform, "Lock").transform;
				g._newIcon = Child(g.transform, "New").transform; g._unlockIcon = Child(g.transform, "Unlock").transform;
				g._discountIcon = Child(g.transform, "Discount").transform;
			}, list.transform);
			// Init runs after the item has woken, with its icons already attached.
			item.Init(i);
			items[i] = item.GetComponent<UIListItem>();
		}
		// The list gets its items only once all four exist.
		list.SetItems(items);
		Add<ShopCategoryPanelHelper>("ShopCategoryPanel", c => {
			c._iconPSs = new[] { Child(c.transform, "Category0").AddComponent<PackedSprite>(), Child(c.transform, "Category1").AddComponent<PackedSprite>() };
			c._newGOs = new[] { Child(c.transform, "New2"), Child(c.transform, "New3"), Child(c.transform, "New4") };
		});

		Add<TimeAttackRankingGroup>("TimeAttackRanking", g => {
			g._itemGroups = new RankingItemGroup[10];
			// The loop runs 11 times over a 10-slot array. Indices 0 to 9 fill the rows, and the
			// 11th pass (i == 10) builds the player's own row.
			for (int i = 0; i <= 10; i++) {
				RankingItemGroup row = Add<RankingItemGroup>(i < 10 ? "Row" + i : "MyRow", r => {
					r._nicknameSTH = Child(r.transform, "Name").AddComponent<SpriteTextHelper>();
					r._scoresSTH = Child(r.transform, "Score").AddComponent<SpriteTextHelper>();
					r._numbersSTH = Child(r.transform, "Number").AddComponent<SpriteTextHelper>();
					r._flagSP = Child(r.transform, "Flag").AddComponent<PackedSprite>();
					r._gradeSP = Child(r.transform, "Grade").AddComponent<PackedSprite>();
					r._highlightTM = Child(r.transform, "Highlight").transform;
				}, g.transform);
				if (i < 10) g._itemGroups[i] = row; else g._meItemGroup = row;
			}
			g._mePS = Child(g.transform, "MySpinner").transform;
		});

		Add<PackageItemTray>("PackageItemTray", t => {
			t._packItem = Child(t.transform, "PackItem");
			t._spinner = Child(t.transform, "Spinner").transform;
			t.buyFailureMessage = Child(t.transform, "FailureMessage").transform;
			t.buyFailureMessageLabel = t.buyFailureMessage.gameObject.AddComponent<SpriteText>();
		});
		Add<RalratiaiOSListener>("RalratiaiOSListener");
		Add<TitleState>("TitleScreen");
		Add<OptionState>("OptionScreen", o => {
			GameObject aux = Child(o.transform, "Aux");
			Child(aux.transform, "ButtonBuyAndTrain");
			Child(aux.transform, "FreeLabel");
		});

		// the loop, at 50 frames a second for three seconds
		Stopwatch clock = Stopwatch.StartNew();
		while (clock.Elapsed.TotalSeconds < 3) {
			// Each frame advances a fixed 0.02 s whatever wall time passed. Three seconds allow at
			// most 150 frames, and slow frames make it fewer.
			Engine.RunFrame(0.02f);
			Thread.Sleep(20);
		}

		Console.WriteLine("phase: " + net.curPhase.GetType().Name + ", the game server received: "
			+ string.Join(", ", gameServer.ReceivedPackets.ConvertAll(p => p._id.ToString())));
		Console.WriteLine("athlete state: " + athlete._state.GetType().Name + ", bgm: " + SoundManager.instance._bgmAudioObj.clip.name + ", time scale: " + Time.timeScale);
		return 0;
	}
}
