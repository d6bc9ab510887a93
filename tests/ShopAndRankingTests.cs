/*
 * Drives the shop and ranking screens through their public entry points and static state, then
 * checks what they write to statics, components and PlayerPrefs. ShopTests builds a panel with
 * four ShopListItemGroup rows in a list whose items are 10 units high, so each test starts at item
 * 0 in category 0. Presses go straight to a row's OnInput as PRESS events. RankingTests points
 * GameAPI at a local RankingServer, fills it with scores and waits for the answer to reach the row
 * components. Statics outlive a test, so each setup starts a fresh scene and resets them first.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
	ShopItemPanelHelper _panel;
	List<ShopListItemGroup> _groups = new List<ShopListItemGroup>();

	/// <summary>
	/// xUnit builds a new instance for each test, so this setup runs before every test; the static
	/// indices are reset here because they keep their values from the previous test.
	/// </summary>
	public ShopTests()
	{
		TestHost.NewScene();
		GameState._selectedCategoryIndex = 0;
		ShopItemPanelHelper._selectedItemIndex = 0;
		_panel = Program.Add<ShopItemPanelHelper>("ShopItemPanel");
		UIListItemContainer container = Program.Add<UIListItemContainer>("List", c => c._itemHeight = 10f, _panel.transform);
		var items = new List<UIListItem>();
		for (int id = 0; id < 4; id++) {
			int shopID = id;
			ShopListItemGroup group = Program.Add<ShopListItemGroup>("Item" + id, g => {
				g.gameObject.AddComponent<UIListItem>();
				g._iconParent = Program.Child(g.transform, "Icon").transform;
				g._iconParent.gameObject.AddComponent<PackedSprite>().frameNames = new[] { "shoes_01", "hair_01" };
				g._iconParent.GetComponent<PackedSprite>().width = 250f;
				g._iconParent.gameObject.AddComponent<ItemColor>();
				// Each field name is built from the child name, so "Check" becomes "_checkIcon"
				// and "Discount" becomes "_discountIcon"; if a field by that exact name is
				// missing, GetField returns null and the SetValue call throws.
				foreach (string icon in new[] { "Check", "Lock", "New", "Unlock", "Discount" })
					typeof(ShopListItemGroup).GetField("_" + char.ToLower(icon[0]) + icon.Substring(1) + "Icon").SetValue(g, Program.Child(g.transform, icon).transform);
			}, container.transform);
			// Init gets the loop index as the shop ID, and rows are added to the list in the same
			// order, so a group's index in _groups matches its item index.
			group.Init(shopID);
			items.Add(group.GetComponent<UIListItem>());
			_groups.Add(group);
		}
		container.SetItems(items.ToArray());
		Engine.RunFrame(0.02f);
	}

	/// <summary>
	/// Builds a PRESS pointer event and hands it straight to the row's OnInput, so the row reacts
	/// as if tapped, without any hit testing.
	/// </summary>
	void Press(int item)
	{
		POINTER_INFO ptr = new POINTER_INFO { evt = POINTER_INFO.INPUT_EVENT.PRESS };
		_groups[item].OnInput(ref ptr);
	}

	[Fact]
	public void PressingAnItemSelectsItAndRefreshesEveryIcon()
	{
		Press(3);
		Assert.Equal(3, ShopItemPanelHelper._selectedItemIndex);
		Assert.Equal(30f, ShopItemPanelHelper._scrollPos);	// row 1 of 3 a row, 3 rows of 10
		// image items show their frame, colour items their swatch; all scaled to 500/width
		Assert.Equal(1, _groups[0]._iconParent.GetComponent<PackedSprite>().shownSpriteId);
		Assert.Equal(CShopItem._shopItens[2]._color, _groups[2]._iconParent.GetComponent<ItemColor>()._color);
		// Each icon sprite is 250 wide, so 500 / 250 gives a scale of 2 on x and y while z stays
		// 1; comparing ToString output avoids exact float equality.
		Assert.All(_groups, g => Assert.Equal(new Vector3(2, 2, 1).ToString(), g._iconParent.localScale.ToString()));
		Assert.All(_groups, g => Assert.Equal(UIButtonBase.ButtonState.Normal, g.GetComponent<UIListItem>().state));

		// A MOVE event on another row must leave the selection on item 3, since only a press
		// selects.
		POINTER_INFO move = new POINTER_INFO { evt = POINTER_INFO.INPUT_EVENT.MOVE };
		_groups[1].OnInput(ref move);
		Assert.Equal(3, ShopItemPanelHelper._selectedItemIndex);
	}

	[Fact]
	public void TheColourCategoryAppliesTheSelectedColourToTheBody()
	{
		// In category 0 a press leaves the body colour alone, so it is still white.
		Press(2);
		Assert.Equal(new Color(1, 1, 1), ItemColor._bodyColor);
		// In category 1 a press applies the item's colour to the body.
		GameState._selectedCategoryIndex = 1;
		Press(3);
		Assert.Equal(CShopItem._shopItens[3]._color, ItemColor._bodyColor);
		Press(2);
		Assert.Equal(CShopItem._shopItens[3]._color, GameState._curBodyColor);	// the colour before the change is kept

		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");	// decimal commas
		UnityEngine.Object.Destroy(Program.Add<ShopCategoryPanelHelper>("Categories").gameObject);	// leaving saves the state
		CultureInfo.CurrentCulture = culture;
		// The string uses dots even though the culture was German while saving, so the colour must
		// be written without the current culture's number format.
		Assert.Equal("0.9,0.2,0.2", PlayerPrefs.GetString("body_color", null));
	}

	[Fact]
	public void NewShowsOnlyForACategoryNotAllOwned()
	{
		// Every item in categories 2 and 4 becomes owned, so category 3 is the only one of the
		// three still holding unowned items.
		foreach (CShopItem item in CShopItem._shopItens.Where(i => i._category == 2 || i._category == 4))
			SaveData.SetItemPurchased(item._id, true);
		GameState._selectedCategoryIndex = 1;
		ShopCategoryPanelHelper panel = Program.Add<ShopCategoryPanelHelper>("Categories", c => {
			c._iconPSs = new[] { Program.Child(c.transform, "Cat0").AddComponent<PackedSprite>(), Program.Child(c.transform, "Cat1").AddComponent<PackedSprite>() };
			// The three New markers stand for categories 2, 3 and 4 in that order, so only the
			// middle one is expected to be active.
			c._newGOs = new[] { Program.Child(c.transform, "New2"), Program.Child(c.transform, "New3"), Program.Child(c.transform, "New4") };
		});
		Engine.RunFrame(0.02f);
		Assert.Equal(new[] { false, true, false }, panel._newGOs.Select(g => g.activeSelf));
		// Icon 1 matches the selected category index of 1.
		Assert.True(panel._iconPSs[1].hovered && !panel._iconPSs[0].hovered);

		UnityEngine.Object.Destroy(panel.gameObject);
		// Destroying the panel stores the selected category under shop_selected_category.
		Assert.Equal(1, PlayerPrefs.GetInt("shop_selected_category", -1));
	}
}

public class RankingTests : System.IDisposable
{
	/// <summary>
	/// Each test instance gets its own server, and xUnit calls Dispose after the test to shut it
	/// down.
	/// </summary>
	readonly RankingServer _server = new RankingServer();

	public void Dispose() { _server.Dispose(); }

	/// <summary>
	/// Builds one ranking row with the nickname, score, number, flag, grade and highlight children
	/// that the ranking group fills in.
	/// </summary>
	static RankingItemGroup Row(string name, Transform parent)
	{
		return Program.Add<RankingItemGroup>(name, r => {
			r._nicknameSTH = r.gameObject.AddComponent<SpriteTextHelper>();
			r._scoresSTH = Program.Child(r.transform, "Score").AddComponent<SpriteTextHelper>();
			r._numbersSTH = Program.Child(r.transform, "Number").AddComponent<SpriteTextHelper>();
			r._flagSP = Program.Child(r.transform, "Flag").AddComponent<PackedSprite>();
			r._gradeSP = Program.Child(r.transform, "Grade").AddComponent<PackedSprite>();
			r._highlightTM = Program.Child(r.transform, "Highlight").transform;
		}, parent);
	}

	[Fact]
	public void TheAnswerFillsRowsFromMyTopRankAndHighlightsMine()
	{
		TestHost.NewScene();
		GameAPI._rankItemSet = new List<GameAPI.RankItem>();
		GameAPI._rankingServerUrl = _server.Url;
		GameAPI._myId = "me"; GameAPI._myName = "Kim"; GameAPI._myScore = 450; GameAPI._myFlag = 3;
		for (int i = 1; i <= 7; i++) _server.Add("p" + i, "Player" + i, i * 100);

		TimeAttackRankingGroup group = Program.Add<TimeAttackRankingGroup>("Ranking", g => {
			g._itemGroups = Enumerable.Range(0, 10).Select(i => Row("Row" + i, g.transform)).ToArray();
			g._meItemGroup = Row("Me", g.transform);
			g._mePS = Program.Child(g.transform, "MeSpinner").transform;
		});
		// The seeded text shows whether the first frame clears rows while no ranking has arrived.
		group._itemGroups[0]._nicknameSTH.Text = "stale";
		Engine.RunFrame(0.02f);
		Assert.Equal("", group._itemGroups[0]._nicknameSTH.Text);	// no ranking yet: cleared

		group.RequestRanking();
		Assert.Equal("", group._itemGroups[0]._nicknameSTH.Text);	// the answer comes in a later frame
		// The spinner under _mePS is hidden once the answer has been applied, so the test uses it
		// as the signal that the answer is in.
		TestHost.RunUntil(() => !group._mePS.gameObject.activeSelf);
		// 8 scores, mine 4th: the answer starts at rank 1 and holds all 8, the rest are cleared
		Assert.Equal(4, GameAPI._myRanking);
		Assert.Equal(new[] { "Player7", "Player6", "Player5", "Kim", "Player4", "Player3", "Player2", "Player1", "", "" },
			group._itemGroups.Select(r => r._nicknameSTH.Text));
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, group._itemGroups.Take(8).Select(r => r._numbersSTH.Text));
		// Row 9 has no entry and shows a score of "0", not an empty string.
		Assert.Equal(new[] { "700", "0" }, new[] { group._itemGroups[0]._scoresSTH.Text, group._itemGroups[9]._scoresSTH.Text });
		Assert.Equal(("4", "450", "Kim"), (group._meItemGroup._numbersSTH.Text, group._meItemGroup._scoresSTH.Text, group._meItemGroup._nicknameSTH.Text));
		// Only row 3 is highlighted, because it holds my rank of 4.
		Assert.Equal(new[] { 3 }, Enumerable.Range(0, 10).Where(i => group._itemGroups[i]._highlightTM.gameObject.activeSelf));

		// lower down, the answer starts at my rank less 4
		for (int i = 8; i <= 20; i++) _server.Add("q" + i, "Top" + i, 1000 + i);
		group.RequestRanking();
		TestHost.RunUntil(() => !group._mePS.gameObject.activeSelf);
		// The thirteen new scores, 1008 to 1020, all beat mine, so my rank becomes 4 + 13 = 17 and
		// the first row starts at 17 - 4 = 13.
		Assert.Equal((17, 13), (GameAPI._myRanking, GameAPI._yourTopRanking));
		Assert.Equal(("Kim", "17", "13"), (group._itemGroups[4]._nicknameSTH.Text, group._itemGroups[4]._numbersSTH.Text, group._itemGroups[0]._numbersSTH.Text));
		// With the list starting at rank 13, rank 17 sits in row 4, which is then the only
		// highlighted row.
		Assert.Equal(new[] { 4 }, Enumerable.Range(0, 10).Where(i => group._itemGroups[i]._highlightTM.gameObject.activeSelf));
	}
}
