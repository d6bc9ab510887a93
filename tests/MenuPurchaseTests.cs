/*
 * Checks how the string table loads its XML, how the package tray ends a failed or a completed
 * purchase, that the binding wrappers reach the native plug-in, and how menu screens set their
 * widgets from the game manager's flags. The table's private _items dictionary is read by
 * reflection to see exactly what was kept. Purchase and binding calls go through RalratiaBinding
 * to the "__Internal" native stub; the billing failure is only seen after the next RunFrame, and
 * stub_calls returns the calls the stub recorded. Each test that needs a scene starts one with
 * TestHost.NewScene.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

public class StringTableTests
{
	/// <summary>
	/// Reads the table's private _items by reflection to see exactly what loading kept; if the
	/// field is renamed, GetField returns null and this throws.
	/// </summary>
	static Dictionary<StringTable.StringId, string> Items(StringTable table)
	{
		return (Dictionary<StringTable.StringId, string>)typeof(StringTable)
			.GetField("_items", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(table);
	}

	[Fact]
	public void AwakeLoadsTheShippedTable()
	{
		TestHost.NewScene();
		// No frame runs before the checks, so the table loads and sets StringTable._instance while
		// being added; Resources.Load here reads the first StringTable.* file in the Resources
		// folder beside the test binary.
		StringTable table = Program.Add<StringTable>("StringTable", t => t._stringTableText = (TextAsset)Resources.Load("StringTable"));
		Assert.Same(table, StringTable._instance);
		Assert.Equal("Quick Match", Items(table)[StringTable.StringId.Main_Play_Matchup_QuickMatch]);
		Assert.Equal(10, Items(table).Count);
	}

	[Fact]
	public void AnUnknownRidIsSkippedAndTheRestLoad()
	{
		TestHost.NewScene();
		StringTable table = Program.Add<StringTable>("StringTable", t => t._stringTableText = new TextAsset(
			"<StringTable><Item en_US=\"Nope\" RID=\"No_Such_Id\" /><Item en_US=\"Play#note\" RID=\"Main_Play\" /></StringTable>"));
		// The unknown RID is dropped without stopping the load, and the text from '#' on goes:
		// "Play#note" is kept as "Play".
		Assert.Equal(new Dictionary<StringTable.StringId, string> { [StringTable.StringId.Main_Play] = "Play" }, Items(table));
	}

	[Fact]
	public void RefreshSwitchesTheLanguage()
	{
		TestHost.NewScene();
		StringTable table = Program.Add<StringTable>("StringTable", t => t._stringTableText = new TextAsset(
			"<StringTable><Item en_US=\"Play\" ko_KR=\"플레이\" RID=\"Main_Play\" /></StringTable>"));
		table.Refresh(StringTable.LangId.ko_KR);
		// Refresh rebuilds the items from the same XML with the ko_KR attribute, replacing the
		// English text.
		Assert.Equal(new Dictionary<StringTable.StringId, string> { [StringTable.StringId.Main_Play] = "플레이" }, Items(table));
	}
}

public class PurchaseTests
{
	readonly PackageItemTray _tray;
	readonly RalratiaiOSListener _listener;

	public PurchaseTests()
	{
		TestHost.NewScene();
		_tray = Program.Add<PackageItemTray>("PackageItemTray", t => {
			// The pack item starts hidden; only a completed purchase shows it.
			t._packItem = Program.Child(t.transform, "PackItem");
			t._packItem.SetActive(false);
			t._spinner = Program.Child(t.transform, "Spinner").transform;
			t.buyFailureMessage = Program.Child(t.transform, "FailureMessage").transform;
			t.buyFailureMessageLabel = t.buyFailureMessage.gameObject.AddComponent<SpriteText>();
		});
		_listener = Program.Add<RalratiaiOSListener>("RalratiaiOSListener");
		// Set to 1 before the first frame; the first test finds it back at 0 once that frame has
		// run.
		PlayerPrefs.SetInt("purchase_click_flag", 1);
		Engine.RunFrame(0.02f);
		// Marks a purchase as in progress before each test.
		_tray.purchasing = true;
	}

	[Fact]
	public void AFailedPurchaseShowsItsMessageAndEnds()
	{
		Assert.Equal(0, PlayerPrefs.GetInt("purchase_click_flag", -1));
		// Set to 1 again so the failure path can be seen clearing it.
		PlayerPrefs.SetInt("purchase_click_flag", 1);
		RalratiaBinding.initPurchases();
		RalratiaBinding.addPurchasesItem(4, "com.ralratia.meteoromasa.ios.pass1");
		// Registers product 4 and asks for its data; the answer does not arrive during this call.
		RalratiaBinding.requestProductData(4);
		Assert.True(_tray.purchasing);	// billing answers in the next frame
		Engine.RunFrame(0.02f);
		Assert.Equal("billing is not available", _tray.buyFailureMessageLabel.Text);	// the store's own text
		// The failure shows its message, hides the spinner, ends the purchase and clears the click
		// flag.
		Assert.True(_tray.buyFailureMessage.gameObject.activeSelf);
		Assert.False(_tray._spinner.gameObject.activeSelf);
		Assert.False(_tray.purchasing);
		Assert.Equal(0, PlayerPrefs.GetInt("purchase_click_flag", -1));
		// Ten more frames still leave the pack item hidden after a failure.
		Engine.RunFrames(10, 0.02f);
		Assert.False(_tray._packItem.activeSelf);
	}

	[Fact]
	public void ACompletedPurchasePopsThePackAndHidesTheMessage()
	{
		// Called straight on the listener with no frame, so the tray must react at once.
		_listener.OnPurchasesComplete("com.ralratia.meteoromasa.ios.pass1");
		Assert.True(_tray._packItem.activeSelf);
		Assert.False(_tray.buyFailureMessage.gameObject.activeSelf);
		Assert.False(_tray.purchasing);
	}
}

public class BindingTests
{
	/// <summary>
	/// The native stub's record of the calls it received, as text with one call a line.
	/// </summary>
	[DllImport("__Internal")]
	static extern string stub_calls();

	[Fact]
	public void WrappersReachTheNativePlugIn()
	{
		RalratiaBinding.showNewsBanner(true);
		RalratiaBinding.sendProfileData("localhost", 8080, 7, 2);
		RalratiaBinding.registerLocalPush("come back", 3600, "push1");
		RalratiaBinding.addPurchasesItem(1, "pass1");
		RalratiaBinding.requestProductData(1);
		string calls = stub_calls();
		// Contains rather than Equal, so calls recorded earlier don't matter, but these five must
		// come together and in this order; true arrives as 1.
		Assert.Contains("_showNewsBanner(1)\n_sendProfileData(localhost, 8080, 7, 2)\n_registerLocalPush(come back, 3600, push1)\n"
			+ "_addPurchasesItem(1, pass1)\n_requestProductData(1)\n", calls);
	}
}

public class MenuScreenTests
{
	/// <summary>
	/// Builds an inactive screen with Aux/ButtonBuyAndTrain and Aux/FreeLabel and adds the state
	/// while it is inactive, so the state's setup runs only when the test activates the object.
	/// </summary>
	static GameObject Screen<T>(string name) where T : State
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		GameObject aux = Program.Child(go.transform, "Aux");
		Program.Child(aux.transform, "ButtonBuyAndTrain");
		Program.Child(aux.transform, "FreeLabel");
		go.AddComponent<T>();
		return go;
	}

	[Fact]
	public void OptionAndProfileScreensFollowTheAdFlags()
	{
		TestHost.NewScene();
		// Ads on and ad-free off to start with.
		GameManager manager = Program.Add<GameManager>("GameManager", m => { m._adFunctionEnabled = true; m._adFreeEnabled = false; });
		foreach (GameObject screen in new[] { Screen<OptionState>("Option"), Screen<ProfileState>("Profile") }) {
			screen.SetActive(true);
			Assert.True(screen.transform.Find("Aux/ButtonBuyAndTrain").gameObject.activeSelf);
			// With ads on, the buy button shows and the free label hides.
			Assert.False(screen.transform.Find("Aux/FreeLabel").gameObject.activeSelf);

			manager._adFunctionEnabled = false; manager._adFreeEnabled = true;
			// Deactivating and activating again makes the screen read the flipped flags anew, so
			// the two widgets swap.
			screen.SetActive(false);
			screen.SetActive(true);
			Assert.False(screen.transform.Find("Aux/ButtonBuyAndTrain").gameObject.activeSelf);
			Assert.True(screen.transform.Find("Aux/FreeLabel").gameObject.activeSelf);
			// Flags restored before the next screen in the loop.
			manager._adFunctionEnabled = true; manager._adFreeEnabled = false;
		}
	}

	[Fact]
	public void GachaponShowsTimeLeftAndPlayedCountFill()
	{
		TestHost.NewScene();
		// One gachapon entry with its time text and a played count of 30.
		Program.Add<GameManager>("GameManager", m => m._shopManager._gachaponShopInfo = new[] { new GachaponShopInfo { _strToDateTime = "2d 3h", _playedCount = 30 } });
		GameObject screen = new GameObject("Gachapon");
		screen.SetActive(false);
		GameObject front = Program.Child(screen.transform, "ExpLevelFront");
		UITexture fill = front.AddComponent<UITexture>();
		UILabel label = Program.Child(front.transform, "txtTimeleft").AddComponent<UILabel>();
		// Added while the screen is inactive, so its setup waits for the activation on the next
		// line.
		screen.AddComponent<ShopGachaponState>();
		screen.SetActive(true);
		Program.Add<TitleState>("Title");
		Engine.RunFrame(0.02f);
		Assert.Equal("2d 3h", label.text);
		// 30 plays are expected to fill the bar to 5 of 25, that is 0.2.
		Assert.Equal(5f / 25f, fill.fillAmount);
	}
}
