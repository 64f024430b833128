/*
 * Plays the game scene frame by frame through Host and the command interpreter and checks the
 * public state of TapManager, ItemManager, ButtonManager and SpriteScript after each step. Each
 * test calls Start first, which points PlayerPrefs and Host.Out at this instance's prefs file and
 * output buffer, loads one of the games and runs a frame. Calling Start again reloads the scene
 * over the same prefs file, so later tests can read back what was saved. Host, PlayerPrefs.path
 * and Host.Out are static, so tests must run one at a time and Dispose clears the scene and
 * deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scene through the stand-in engine's frames and input, with its own prefs file.
public class GameTests : IDisposable
{
	/// <summary>
	/// A new Guid per instance gives each test its own prefs file, so no save from one test can
	/// leak into another.
	/// </summary>
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	readonly StringWriter output = new StringWriter();
	TapManager tap;
	ItemManager item;
	ButtonManager buttons;

	void Start(int game)
	{
		// Both must be set before GameScene.Load, or the scene would read another test's prefs and
		// write to another buffer.
		PlayerPrefs.path = prefs;
		Host.Out = output;
		GameScene.Load(game);
		tap = GameObject.Find("_TapManager").GetComponent<TapManager>();
		item = tap.GetComponent<ItemManager>();
		buttons = GameObject.Find("_ButtonManager").GetComponent<ButtonManager>();
		// Runs one frame after loading so per-frame state, such as textures and stat, is settled
		// before a test asserts on it.
		Host.Frame();
	}

	public void Dispose()
	{
		// Clearing the scene comes before the file delete, and the file may not exist if no test
		// step saved anything; File.Delete does not throw for a missing file.
		Host.Clear();
		File.Delete(prefs);
	}

	void Play(params string[] commands)
	{
		// Commands run in order and each finishes before the next, so a "wait" after a tap sees
		// what that tap started.
		foreach (string command in commands) Program.Command(command);
	}

	string Said()
	{
		string said = output.ToString();
		// Empties the buffer, so each call returns only what was written since the previous call.
		output.GetStringBuilder().Clear();
		return said;
	}

	static GameObject Find(string name) { return Host.Scene.FirstOrDefault(o => o.name == name); }

	static string Texture(string name) { return Find(name).renderer.material.mainTexture.name; }

	int Saved(string key)
	{
		// Reads the prefs file as key=value lines; Single throws if the key is missing or appears
		// twice, which makes a missing save fail the test.
		return File.ReadAllLines(prefs).Select(l => l.Split('=')).Where(p => p[0] == key).Select(p => int.Parse(p[1])).Single();
	}

	[Fact]
	public void StartAGame()
	{
		Start(1);
		// A new game starts at hoit 300, level 0, stat 1 and health 0.
		Assert.Equal(new[] { 300, 0, 1, 0 }, new[] { tap.hoit, tap.lv, tap.stat, tap.health });
		Assert.Equal(new[] { 2, 2, 1, 1, 0, 0 }, new[] { item.HP, item.Bomb, item.HpUp, item.BombUp, item.HulkPower, item.Gold });
		Assert.Equal("G1", tap.Gstr);
		string said = Said();
		Assert.Contains("sound 00 music, looping", said);
		Assert.Contains("ad banner shown", said);
	}

	[Fact]
	public void ContinueASavedGame()
	{
		Start(3);
		item.Gold = 1234;
		tap.Get[45] = 2;
		tap.lv = 4;
		Play("tap Player");
		// One tap is enough to write the on flag for slot 3, so the reload below continues from
		// that save.
		Assert.Equal(1, Saved("G3on"));
		Start(3);
		// hoit 299 is the starting 300 minus the one tap; lv, Get[45] and Gold come back from the
		// prefs file, not from the reload's defaults.
		Assert.Equal(new[] { 1, 4, 299, 2, 1234 }, new[] { tap.on, tap.lv, tap.hoit, tap.Get[45], item.Gold });
		Assert.False(tap.Lock[45].activeInHierarchy);
	}

	[Fact]
	public void TapTheBoss()
	{
		Start(1);
		Play("tap Player");
		SpriteScript boss = buttons.Player.GetComponent<SpriteScript>();
		// aniType 1 means play the boss animation once; SpriteScript drops it back to 0 after the
		// last frame.
		Assert.Equal(new[] { 299, 1, 0, 0, 1 }, new[] { tap.hoit, tap.Count, tap.Check, tap.health, boss.aniType });
		Assert.Equal(299, Saved("G1hoit"));
		Assert.Contains("sound 01 tap game 1", Said());
		tap.health = 450;
		Play("wait 0.5");
		// At 12 fps and 4 frames the once-only animation wraps after about a third of a second, so
		// half a second is enough for aniType to reach 0.
		Assert.Equal(new[] { 0, 3 }, new[] { boss.aniType, boss.currentAni });
		// With currentAni 3 and rows 4, SpriteScript sets the y offset to 1 - 3/4 = 0.25.
		Assert.Equal(0.25f, buttons.Player.renderer.material.mainTextureOffset.y);
	}

	[Fact]
	public void Combo()
	{
		Start(1);
		for (int i = 0; i < 99; i++) Play("tap Player");
		// Each of the first 99 taps removes 1, so hoit falls from 300 to 201.
		Assert.Equal(new[] { 99, 201, 1 }, new[] { tap.Count, tap.hoit, tap.power });
		Assert.False(tap.ComboParticle.activeInHierarchy);
		Play("tap Player", "tap Player");
		Assert.True(tap.ComboParticle.activeInHierarchy);
		// The 100th tap still removes 1 and the 101st removes 2 at power 2: 201 - 1 - 2 = 198.
		Assert.Equal(new[] { 101, 198, 2 }, new[] { tap.Count, tap.hoit, tap.power });
	}

	[Fact]
	public void CountIsClearedAfterTwoIdleSeconds()
	{
		Start(1);
		// Runs a second and a half first, so the two idle seconds below are measured from the tap
		// and not from scene start.
		Host.Run(1.5f);
		Play("tap Player", "wait 0.9");
		Assert.Equal(1, tap.Count);
		Play("wait 1.2");
		// Check is 2 after the count is cleared; 0.9 s alone was not enough, 0.9 + 1.2 s is.
		Assert.Equal(new[] { 0, 2 }, new[] { tap.Count, tap.Check });
	}

	[Fact]
	public void LevelUpAndGift()
	{
		Start(1);
		tap.hoit = 1;
		Play("tap Player");
		// At hoit 1 a tap brings hoit to 0, which levels up from 0 to 1 and refills hoit to 500.
		Assert.Equal(new[] { 1, 500 }, new[] { tap.lv, tap.hoit });
		Assert.True(buttons.Pause && tap.GiftBackGorund.activeInHierarchy && tap.Obj.activeInHierarchy);
		Assert.Contains("sound 10 gift", Said());
		int won = tap.Get.FindIndex(n => n == 1);
		// Game 1 only gives items 1 to 40, and exactly one of them.
		Assert.InRange(won, 1, 40);
		Assert.Equal(1, tap.Get.Sum());
		Assert.Equal("item " + won.ToString("00"), Texture("Object"));
		Assert.False(tap.Lock[won].activeInHierarchy);
		Play("wait 2.8");
		Assert.True(tap.GiftBackGorund.activeInHierarchy);
		Play("wait 0.3");
		Assert.False(tap.GiftBackGorund.activeInHierarchy || tap.Obj.activeInHierarchy);
		// The collection shows 20 items per page, 30 units apart: items 1 to 20 leave it at 0,
		// later items move it to -30.
		Assert.Equal(won <= 20 ? 0 : -30, buttons.mCollection.transform.position.x);
	}

	[Theory]
	[InlineData(0, 500)]
	[InlineData(1, 1000)]
	[InlineData(9, 1000)]
	[InlineData(10, 2000)]
	[InlineData(79, 8000)]
	[InlineData(80, 7000)]
	[InlineData(100, 10000)]
	public void LevelUpTable(int lv, int hoit)
	{
		Start(1);
		tap.lv = lv;
		tap.hoit = 0;
		// hoit 0 triggers the level-up on the next frame without a tap; the pairs above show the
		// refill amount for each level.
		Host.Frame();
		Assert.Equal(new[] { lv + 1, hoit }, new[] { tap.lv, tap.hoit });
	}

	[Fact]
	public void GiftOpensTheCollectionAtThePageOfTheItemWon()
	{
		Start(2);
		for (int i = 0; i < 12; i++) {
			int[] before = tap.Get.ToArray();
			tap.hoit = 0;
			Play("wait 3.1");
			// Finds the single item whose count went up by one during the 3.1 s of the gift.
			int won = Enumerable.Range(1, 60).Single(n => tap.Get[n] == before[n] + 1);
			// Page of the item won: item 45 gives (44 / 20) = 2, so x is -60.
			Assert.Equal(-30 * ((won - 1) / 20), buttons.mCollection.transform.position.x);
		}
	}

	[Fact]
	public void Game4GivesNoGift()
	{
		Start(4);
		tap.hoit = 0;
		Play("wait 3.5");
		// Game 4 still levels up and shows the gift backdrop, but adds nothing to Get and shows no
		// object.
		Assert.Equal(1, tap.lv);
		Assert.Equal(0, tap.Get.Sum());
		Assert.True(buttons.Pause && tap.GiftBackGorund.activeInHierarchy);
		Assert.False(tap.Obj.activeInHierarchy);
		Assert.Contains("sound 10 gift", Said());
	}

	[Fact]
	public void BossStateAndHearts()
	{
		Start(1);
		Assert.Equal("heart on", Texture("HPButton"));
		Play("tap HPButton");
		// The heart fills health to 600 with HpUp 1 and sets stat 3, and uses one of the two
		// hearts.
		Assert.Equal(new[] { 600, 1, 3 }, new[] { tap.health, item.HP, tap.stat });
		Assert.Contains("sound 05 heart", Said());
		Assert.Equal("heart off", Texture("HPButton"));
	}

	[Theory]
	[InlineData(1, 600, 400)]
	[InlineData(2, 1000, 600)]
	[InlineData(3, 1600, 800)]
	[InlineData(4, 2000, 1000)]
	[InlineData(5, 2400, 1200)]
	public void StatByHealthForEachHpUp(int hpUp, int full, int strong)
	{
		Start(1);
		item.HpUp = hpUp;
		Play("tap HPButton");
		Assert.Equal(new[] { full, 3 }, new[] { tap.health, tap.stat });
		// Below the strong threshold the stat falls to 2, and below 200 it falls to 1.
		foreach (var (health, stat) in new[] { (strong, 3), (strong - 1, 2), (200, 2), (199, 1) }) {
			tap.health = health;
			Host.Frame();
			Assert.Equal(stat, tap.stat);
		}
	}

	[Fact]
	public void ItemsUsedAtZeroDoNothing()
	{
		Start(1);
		item.HP = 0;
		item.Bomb = 0;
		Play("tap HPButton", "tap BombButton");
		// With no hearts or bombs the taps change neither health nor hoit, and no explosion is
		// made.
		Assert.Equal(new[] { 0, 300 }, new[] { tap.health, tap.hoit });
		Assert.DoesNotContain("sound 05", Said());
		Assert.Null(Find("Explosion(Clone)"));
		Assert.Equal(new[] { "heart off", "bomb off" }, new[] { Texture("HPButton"), Texture("BombButton") });
	}

	[Fact]
	public void Bomb()
	{
		Start(1);
		Play("tap BombButton");
		Assert.Contains(item.BombPower, new[] { 10, 40, 60, 80, 120, 200 });
		// The bomb takes its power off hoit at once and plays the boss animation once.
		Assert.Equal(new[] { 300 - item.BombPower, 1, 1 }, new[] { tap.hoit, item.Bomb, buttons.Player.GetComponent<SpriteScript>().aniType });
		Assert.NotNull(Find("Explosion(Clone)"));
		string said = Said();
		Assert.Contains("sound 06 bomb", said);
		Assert.Contains("animation Shake on Main Camera", said);
		Assert.Equal("bomb on", Texture("BombButton"));
	}

	[Fact]
	public void BombPowerIsAlwaysABandTimesBombUp()
	{
		Start(1);
		item.BombUp = 3;
		item.Bomb = 60;
		// hoit is set high so 60 bombs of at most 600 can never reach 0 and cause a level-up
		// inside the loop.
		tap.hoit = 100000;
		for (int i = 0; i < 60; i++) {
			int before = tap.hoit;
			Play("tap BombButton");
			// The allowed values are the bands 10, 40, 60, 80, 120 and 200 times BombUp 3.
			Assert.Contains(item.BombPower, new[] { 30, 120, 180, 240, 360, 600 });
			Assert.Equal(before - item.BombPower, tap.hoit);
		}
	}

	[Fact]
	public void CoinBox()
	{
		Start(1);
		Play("tap BoxCoin");
		Assert.True(item.CoinTime);
		// An x of 60 puts the box off screen after use; after 30 seconds it comes back to 5.
		Assert.Equal(60, buttons.BoxCoin.transform.position.x);
		Assert.Contains("sound 11 box", Said());
		Play("tap Player");
		Assert.Equal(1, item.Gold);
		Assert.Contains("sound 09 coin", Said());
		Vector3 coin = Find("Coin(Clone)").transform.position;
		// The coin lands with x from 1 to 6 and y of 0 or 2.
		Assert.True(coin.x >= 1 && coin.x <= 6 && (coin.y == 0 || coin.y == 2));
		Play("wait 30");
		Assert.Equal(5, buttons.BoxCoin.transform.position.x);
	}

	[Fact]
	public void CoinTimeEndsAfterSixSeconds()
	{
		Start(1);
		// Taps at second 3, then checks at 5 and 6 seconds after the tap.
		Play("wait 3", "tap BoxCoin", "wait 5");
		Assert.True(item.CoinTime);
		Play("wait 1");
		Assert.False(item.CoinTime);
	}

	[Fact]
	public void HulkBox()
	{
		Start(1);
		Play("tap BoxHulk");
		Assert.True(item.HulkTime);
		Assert.Equal(60, buttons.BoxHulk.transform.position.x);
		Assert.Contains("sound 11 box", Said());
		SpriteScript boss = buttons.Player.GetComponent<SpriteScript>();
		Host.Point(buttons.Player.transform.position);
		Host.Press();
		Host.Run(1);
		// Holding for one second at 30 frames removes 30 hoit, one per frame, without raising
		// Count.
		Assert.Equal(new[] { 270, 2, 4, 0 }, new[] { tap.hoit, boss.aniType, boss.currentAni, tap.Count });
		Assert.Contains("sound 01 tap game 1", Said());
		Host.Release();
		Host.Frame();
		Assert.Equal(0, boss.aniType);
	}

	[Fact]
	public void HulkTimeEndsAfterFiveSecondsWhileHeld()
	{
		Start(1);
		Play("wait 3", "tap BoxHulk");
		Host.Point(buttons.Player.transform.position);
		Host.Press();
		Host.Run(4);
		Assert.True(item.HulkTime);
		Host.Run(1);
		Assert.False(item.HulkTime);
		Assert.Equal(0, buttons.Player.GetComponent<SpriteScript>().aniType);
		// the coin box's timer does not hold it up
		Play("wait 30", "tap BoxCoin", "tap BoxHulk", "wait 5");
		Assert.True(item.CoinTime);
		Assert.False(item.HulkTime);
	}

	[Fact]
	public void HulkGivesGoldEveryFrameOnlyWithHulkPowerAndCoinTime()
	{
		Start(1);
		Play("tap BoxCoin", "tap BoxHulk", "hold Player 1");
		Assert.Equal(0, item.Gold);
		Play("wait 30");
		item.HulkPower = 1;
		Play("tap BoxCoin", "tap BoxHulk", "hold Player 1");
		// 30 gold is one coin per frame of the one-second hold; the first hold without HulkPower
		// gives none.
		Assert.Equal(30, item.Gold);
	}

	[Fact]
	public void RandomBox()
	{
		Start(1);
		Play("tap BoxChick");
		Assert.Equal(3, item.HP);
		// The random box plays one of four voice sounds and here adds one heart.
		Assert.Matches("sound 1[2-5] voice", Said());
		Assert.Equal(60, buttons.BoxRandom.transform.position.x);
		Play("tap BoxChick");
		// Tapping it again while off screen gives nothing.
		Assert.Equal(3, item.HP);
		Play("wait 20", "tap BoxBomb");
		Assert.Equal(3, item.Bomb);
		Play("tap ItemButton");
		// Opening the shop hides all three boxes.
		Assert.False(buttons.BoxRandom.activeInHierarchy || buttons.BoxCoin.activeInHierarchy || buttons.BoxHulk.activeInHierarchy);
	}

	[Fact]
	public void ShopForGold()
	{
		Start(1);
		item.Gold = 10000;
		Play("tap ItemButton", "tap ItemHP");
		Assert.Equal("buy now", Texture("Checker"));
		// Pa1 to Pa3 show the price digits, here 0, 0, 9 for the heart that costs 900.
		Assert.Equal(new[] { "0", "0", "9" }, new[] { Texture("Pa1"), Texture("Pa2"), Texture("Pa3") });
		Assert.False(Find("Pa4").activeInHierarchy);
		Play("tap TapYes");
		Assert.Equal(new[] { 3, 9100 }, new[] { item.HP, item.Gold });
		Play("tap ItemHpUp");
		Assert.Equal("upgrade", Texture("Checker"));
		Assert.Equal("2", Texture("Pa4"));
		Play("tap TapYes");
		Assert.Equal(new[] { 2, 7100 }, new[] { item.HpUp, item.Gold });
		Assert.Equal(60, item.Checker.transform.position.x);
		// Hud3's y offset follows the HpUp level after the upgrade.
		Assert.Equal(0.2f, item.Hud3.renderer.material.mainTextureOffset.y);
		Play("tap HulkUp");
		Assert.Equal("hulk up", Texture("Checker"));
		Play("tap TapNo");
		Assert.Equal(60, item.Checker.transform.position.x);
	}

	[Theory]
	[InlineData("ItemHP", "HP", 2, 900)]
	[InlineData("ItemBomb", "Bomb", 2, 500)]
	[InlineData("ItemHpUp", "HpUp", 1, 2000)]
	[InlineData("ItemHpUp", "HpUp", 2, 4000)]
	[InlineData("ItemHpUp", "HpUp", 3, 6000)]
	[InlineData("ItemHpUp", "HpUp", 4, 9000)]
	[InlineData("ItemBombUp", "BombUp", 1, 1000)]
	[InlineData("ItemBombUp", "BombUp", 2, 3000)]
	[InlineData("ItemBombUp", "BombUp", 3, 5000)]
	[InlineData("ItemBombUp", "BombUp", 4, 8000)]
	[InlineData("HulkUp", "HulkPower", 0, 9000)]
	public void ShopPricesAndNotEnoughGold(string button, string field, int level, int price)
	{
		Start(1);
		// One gold short buys nothing and keeps the gold, but pNum still holds the price.
		Assert.Equal(new[] { level, price - 1 }, Buy(button, field, level, price - 1));
		Assert.Equal(price, item.pNum);
		// With exactly the price the level rises by one and the gold falls to 0.
		Assert.Equal(new[] { level + 1, 0 }, Buy(button, field, level, price));
	}

	[Theory]
	[InlineData("ItemHpUp", "HpUp", 5)]
	[InlineData("ItemBombUp", "BombUp", 5)]
	[InlineData("HulkUp", "HulkPower", 1)]
	public void ShopUpgradesStopAtTheirCap(string button, string field, int cap)
	{
		Start(1);
		Assert.Equal(new[] { cap, 50000 }, Buy(button, field, cap, 50000));
		// At the cap nothing is bought and the checker is already at 60, as after TapNo.
		Assert.Equal(60, item.Checker.transform.position.x);
	}

	// sets the item's level and the gold, opens the shop, taps the item and TapYes: the level and the gold after
	int[] Buy(string button, string field, int level, int gold)
	{
		// GetField needs the exact public field name and an int field; a wrong name gives null and
		// SetValue throws.
		var f = typeof(ItemManager).GetField(field);
		f.SetValue(item, level);
		item.Gold = gold;
		Play("tap ItemButton", "tap " + button, "tap TapYes");
		return new[] { (int)f.GetValue(item), item.Gold };
	}

	[Fact]
	public void BuyCoinsTheStoreDoesNotPay()
	{
		Start(1);
		InAppBilling billing = GameObject.Find("_InAppBilling").GetComponent<InAppBilling>();
		Play("tap ItemButton", "tap CashUp");
		Assert.Equal("cash up", Texture("Checker"));
		// Opening cash up already starts billing and a purchase request.
		Assert.True(billing.b_InitIAP && billing.b_PurchaseProduct);
		Play("tap TapYes", "wait 0.1");
		Assert.Equal(60, item.Checker.transform.position.x);
		Assert.NotNull(Find("ComingSoon(Clone)"));
		// GoogleIAB.purchaseProduct always fails and raises purchaseFailedEvent, so gold stays 0
		// and a coming soon object appears.
		Assert.Contains("store: purchase of coin12000 failed", Said());
		Assert.Equal(0, item.Gold);
	}

	[Fact]
	public void BuyCoinsAPaidPurchaseAdds12000()
	{
		Start(1);
		item.Gold = 5;
		Play("tap ItemButton", "tap CashUp");
		// reportPaidPurchase raises purchaseSucceededEvent directly, as the store would after a
		// payment.
		GoogleIABManager.reportPaidPurchase("coin12000");
		Assert.Equal(5, item.Gold);
		Host.Frame();
		// The coins arrive on the next frame, not inside the event, and are added once: 5 + 12000
		// = 12005.
		Assert.Equal(12005, item.Gold);
		Host.Frame();
		Assert.Equal(12005, item.Gold);
	}

	[Fact]
	public void Menus()
	{
		Start(1);
		Play("tap ItemButton");
		Assert.True(buttons.Pause);
		Assert.False(buttons.mCollection.activeInHierarchy || buttons.XButton.activeInHierarchy);
		Play("tap ItemBack");
		Assert.False(buttons.Pause);
		Assert.True(buttons.mCollection.activeInHierarchy && buttons.XButton.activeInHierarchy);
		Play("tap CollectionButton", "tap Next2", "tap Next3", "tap Back4", "tap Back3");
		Assert.True(buttons.Pause);
		Assert.False(buttons.mItem.activeInHierarchy);
		Play("tap CollectionBack", "tap MainButton");
		Assert.False(buttons.Pause);
		Assert.True(buttons.mItem.activeInHierarchy);
		string said = Said();
		foreach (string line in new[] { "UI Next1 on mItem", "UI Back2 on mItem", "UI Next1 on mCollection", "UI Next2 on mCollection",
			"UI Next3 on mCollection", "UI Back4 on mCollection", "UI Back3 on mCollection", "UI Back2 on mCollection" })
			Assert.Contains("animation " + line, said);
		// The main button loads the title level as its last step.
		Assert.Contains("level MainTitleAd loaded", said);
	}

	[Fact]
	public void BackKeyClosesEverything()
	{
		Start(1);
		tap.hoit = 0;
		Play("tap ItemButton", "tap ItemHP", "back");
		Assert.False(buttons.Pause || tap.GiftBackGorund.activeInHierarchy || tap.Obj.activeInHierarchy);
		Assert.True(buttons.mItem.activeInHierarchy && buttons.mCollection.activeInHierarchy && buttons.XButton.activeInHierarchy);
		// Back returns the menus to x 30 and the checker to 60, and closes the gift.
		Assert.Equal(new[] { 30f, 30f, 60f }, new[] { buttons.mItem.transform.position.x, buttons.mCollection.transform.position.x, item.Checker.transform.position.x });
		Play("wait 3.5");
		// The pending level-up gift no longer moves the collection away from 30 after the back
		// key.
		Assert.Equal(30, buttons.mCollection.transform.position.x);
	}

	[Fact]
	public void Collection()
	{
		Start(1);
		Play("tap CollectionButton", "tap Next2", "tap Click037");
		Assert.True(tap.Obj.activeInHierarchy);
		Assert.Equal("item 37", Texture("Object"));
		Play("tap Object");
		Assert.False(tap.Obj.activeInHierarchy);
	}

	[Fact]
	public void Friend()
	{
		Start(1);
		Play("tap Friend");
		Assert.Equal(2, buttons.PFriends.GetComponent<SpriteScript>().aniType);
		int frames = 0;
		for (; item.Gold == 0 && frames < 3000; frames++) Host.Frame();
		// Counts frames until the friend's first coin: 59 to 62 seconds at 30 frames a second.
		Assert.InRange(frames, 59 * 30, 62 * 30);
		Assert.Equal(new Vector3(-5.8f, 2.4f, 0).ToString(), Find("Coin(Clone)").transform.position.ToString());
		Assert.Contains("sound 09 coin", Said());
		Play("tap Friend", "wait 70");
		Assert.Equal(0, buttons.PFriends.GetComponent<SpriteScript>().aniType);
		Assert.Equal(1, item.Gold);
	}

	[Fact]
	public void NumbersOnScreen()
	{
		Start(1);
		tap.hoit = 12345;
		item.Gold = 654321;
		item.HP = 12;
		item.Bomb = 34;
		foreach (var (lv, shown) in new[] { (1, 3), (2, 4), (100, 5) }) {
			tap.lv = lv;
			Host.Frame();
			// Level 1 shows 3 hoit digits, level 2 shows 4, level 100 shows 5, which suggests the
			// shown count is the level's full hoit width.
			Assert.Equal(shown, Enumerable.Range(1, 9).Count(i => tap.Gh[i].activeInHierarchy));
		}
		// Gh1 is the ones digit, so reading Gh5 down to Gh1 gives 12345.
		Assert.Equal("12345", string.Concat(Enumerable.Range(1, 5).Reverse().Select(i => Texture("Gh" + i))));
		Assert.Equal("654321", string.Concat(Enumerable.Range(1, 6).Reverse().Select(i => Texture("Gd" + i))));
		// Ea2, Ea1 give the hearts 12 and Ea4, Ea3 give the bombs 34.
		Assert.Equal("1234", string.Concat(new[] { 2, 1, 4, 3 }.Select(i => Texture("Ea" + i))));
	}

	[Fact]
	public void Reset()
	{
		Start(1);
		item.Gold = 777;
		item.HpUp = 4;
		tap.Get[3] = 1;
		// The tap saves first, so the two clear flags must also reset what is in the prefs file.
		Play("tap Player", "set _TapManager DeleteClear true", "set _TapManager ItemClear true");
		Assert.Equal(new[] { 0, 300, 1, 0, 0, 0 }, new[] { tap.lv, tap.hoit, tap.stat, tap.health, tap.on, tap.Get.Sum() });
		Assert.Equal(new[] { 2, 2, 1, 1, 0, 0 }, new[] { item.HP, item.Bomb, item.HpUp, item.BombUp, item.HulkPower, item.Gold });
		// After the clear, the saved slot matches a new game: hoit 300, HpUp 1, no items owned.
		Assert.Equal(new[] { 0, 300, 0, 0, 1 }, new[] { Saved("G1on"), Saved("G1hoit"), Saved("G1Get003"), Saved("G1Gold"), Saved("G1HpUp") });
	}

	[Fact]
	public void ShortLivedEffects()
	{
		Start(1);
		Play("tap BombButton", "wait 0.8");
		Assert.NotNull(Find("Explosion(Clone)"));
		Play("wait 0.3");
		// The explosion lasts between 0.8 and 1.1 seconds.
		Assert.Null(Find("Explosion(Clone)"));
	}

	[Fact]
	public void SaveSlotsAreKeptApartForEachGame()
	{
		Start(1);
		item.Gold = 50;
		Play("tap Player");
		Start(2);
		// Slot 2 starts fresh though slot 1 was saved.
		Assert.Equal(new[] { 0, 300, 0 }, new[] { tap.on, tap.hoit, item.Gold });
		Play("tap Player", "tap Player");
		Start(1);
		Assert.Equal(new[] { 1, 299, 50 }, new[] { tap.on, tap.hoit, item.Gold });
		// Keys are prefixed with G and the game number, so slot 2's two taps give 298 while slot 1
		// keeps 299.
		Assert.Equal(298, Saved("G2hoit"));
	}
}
