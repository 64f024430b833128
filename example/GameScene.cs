// The scene each game's Unity scene holds, set up as the editor would: the managers, every object the scripts'
// public fields name, blank placeholder textures and clips named for what they show, the prefabs, and a ButtonId
// with a collider on each thing a player taps. Nothing overlaps but the checker's and the gift's buttons. The
// panels' animations hold where their clips end.
using System.Collections.Generic;
using UnityEngine;

public static class GameScene
{
	/// <summary>
	/// The order is the index a script passes to SoundManager.PlaySound: sixteen clips, so each
	/// clip's index equals its two-digit prefix, with 0 as the music.
	/// </summary>
	static readonly string[] Sounds = {
		"00 music", "01 tap game 1", "02 tap game 2", "03 tap game 3", "04 tap game 4", "05 heart", "06 bomb", "07 button",
		"08 back", "09 coin", "10 gift", "11 box", "12 voice 1", "13 voice 2", "14 voice 3", "15 voice 4"
	};

	public static void Load(int game)
	{
		// Clearing first drops any earlier scene, its coroutines and pending destroys, the prefs
		// cache, the clock and the input, so a second Load starts from nothing instead of adding a
		// second copy of every object.
		Host.Clear();
		GameObject managers = new GameObject("_TapManager");
		TapManager tap = managers.AddComponent<TapManager>();
		ItemManager item = managers.AddComponent<ItemManager>();
		SoundManager sound = managers.AddComponent<SoundManager>();
		// SoundManager plays through the AudioSource found on its own object, so the source must
		// sit beside it on the managers' object.
		managers.AddComponent<AudioSource>();
		ButtonManager buttons = new GameObject("_ButtonManager").AddComponent<ButtonManager>();
		new GameObject("_InAppBilling").AddComponent<InAppBilling>();
		// Rays start at the camera's z of -10, and every collider placed below sits at z -4 or
		// farther, so all of them can be hit.
		GameObject camera = Make("Main Camera", null, 0, 0, -10, null, false);
		camera.AddComponent<Camera>();
		camera.AddComponent<Animation>();

		tap.Game1 = game == 1;
		tap.Game2 = game == 2;
		tap.Game3 = game == 3;
		tap.Game4 = game == 4;
		foreach (string name in Sounds) sound.Sound.Add(new AudioClip { name = name });
		List<Texture2D> digits = new List<Texture2D>();
		for (int i = 0; i <= 9; i++) digits.Add(Texture(i.ToString()));
		tap.Gint = digits;
		item.Gint = digits;

		// the boss, the friend and the main screen's buttons
		buttons.Player = Make("Player", null, 0, 0, 0, "boss", true);
		buttons.Player.GetComponent<Collider>().size = new Vector3(3, 3, 0);
		buttons.Player.AddComponent<SpriteScript>();
		buttons.PFriends = Make("Friend", null, -6, 2, 0, "friend", true);
		buttons.PFriends.AddComponent<SpriteScript>();
		tap.ChickenPos = Make("HPButton", null, -6, -3, 0, "heart", true);
		tap.BombPos = Make("BombButton", null, -4, -3, 0, "bomb", true);
		tap.ChickenOn = Texture("heart on");
		tap.ChickenOff = Texture("heart off");
		tap.BombOn = Texture("bomb on");
		tap.BombOff = Texture("bomb off");
		buttons.BoxCoin = Make("BoxCoin", null, 5, 4, 0, "coin box", true);
		// Sec is how long a box stays away at x 60 before PlusBox puts it back; the random box
		// waits 20 seconds instead of 30.
		buttons.BoxCoin.AddComponent<PlusBox>().Sec = 30;
		buttons.BoxHulk = Make("BoxHulk", null, 6.5f, 4, 0, "hulk box", true);
		buttons.BoxHulk.AddComponent<PlusBox>().Sec = 30;
		// The random box has no picture or hit box of its own; its two children carry them, so
		// sending it away takes both along.
		buttons.BoxRandom = Make("BoxRandom", null, 5, -3, 0, null, false);
		buttons.BoxRandom.AddComponent<PlusBox>().Sec = 20;
		Make("BoxChick", buttons.BoxRandom, 0, 0, 0, "chick box", true);
		Make("BoxBomb", buttons.BoxRandom, 1.5f, 0, 0, "bomb box", true);
		Make("ItemButton", null, -6, -5, 0, "item button", true);
		Make("CollectionButton", null, -4, -5, 0, "collection button", true);
		buttons.XButton = Make("MainButton", null, 6.5f, 5.5f, 0, "x button", true);

		// hoit, gold, hearts and bombs in digits
		tap.Gui = Make("Gui", null, -4.5f, 0, 0, null, false);
		// Gh's digit 1 is at local x 2.8 under Gui at -4.5, so world x -1.7, and digit 9 ends at
		// world x -5.7.
		tap.Gh = Digits("Gh", tap.Gui, 9, 2.8f, 4.5f);
		item.Gd = Digits("Gd", null, 9, 7.5f, 6.5f);
		item.Ea = Digits("Ea", null, 4, -3.5f, -4);
		// PaList and Checker start at x 60, off the screen; Checker is 0.1 nearer the camera, and
		// its yes and no buttons land at world (59.2, 2.5) and (60.8, 2.5).
		item.PaList = Make("PaList", null, 60, 1, -3, null, false);
		item.Pa = Digits("Pa", item.PaList, 4, 0.6f, 0);
		item.Checker = Make("Checker", null, 60, 1, -3.1f, "checker", false);
		Make("TapYes", item.Checker, -0.8f, 1.5f, 0, "yes", true);
		Make("TapNo", item.Checker, 0.8f, 1.5f, 0, "no", true);
		item.BuyNow = Texture("buy now");
		item.Upgrade = Texture("upgrade");
		item.HulkUp = Texture("hulk up");
		item.CashUp = Texture("cash up");

		// the shop
		buttons.mItem = Make("mItem", null, 30, 0, 0, null, false);
		Animation slide = buttons.mItem.AddComponent<Animation>();
		slide.AddClip("UI Next1", new Vector3(0, 0, 0));
		slide.AddClip("UI Back2", new Vector3(30, 0, 0));
		string[] shop = { "ItemHP", "ItemBomb", "ItemHpUp", "ItemBombUp", "HulkUp", "CashUp", "ItemBack" };
		// Seven buttons 1.5 apart from local x -4, so ItemHpUp, ItemBombUp and HulkUp fall at -1,
		// 0.5 and 2, under the three level pictures below.
		for (int i = 0; i < shop.Length; i++) Make(shop[i], buttons.mItem, -4 + i * 1.5f, -7, 0, shop[i], true);
		item.Hud3 = Make("Hud3", buttons.mItem, -1, -6, 0, "heart level", false);
		item.Hud4 = Make("Hud4", buttons.mItem, 0.5f, -6, 0, "bomb level", false);
		item.Hud5 = Make("Hud5", buttons.mItem, 2, -6, 0, "hulk level", false);

		// the collection: three pages of twenty, each item under its lock
		buttons.mCollection = Make("mCollection", null, 30, 0.1f, 0, null, false);
		slide = buttons.mCollection.AddComponent<Animation>();
		slide.AddClip("UI Next1", new Vector3(0, 0, 0));
		slide.AddClip("UI Next2", new Vector3(-30, 0, 0));
		slide.AddClip("UI Next3", new Vector3(-60, 0, 0));
		slide.AddClip("UI Back4", new Vector3(-30, 0, 0));
		slide.AddClip("UI Back3", new Vector3(0, 0, 0));
		slide.AddClip("UI Back2", new Vector3(30, 0.1f, 0));
		// Index 0 of Lock, ObjTexture and Get is a placeholder, so item n is found at index n for
		// n from 1 to 60.
		tap.Lock.Add(null);
		tap.ObjTexture.Add(null);
		tap.Get.Add(0);
		for (int n = 1; n <= 60; n++) {
			// For n = 27: page 1, spot 6, so local x = 30 - 4 + 1 * 2 = 28 and y = 7 + 1 * 1.2 =
			// 8.2; five items to a row, four rows a page.
			int page = (n - 1) / 20, spot = (n - 1) % 20;
			string id = "Click" + n.ToString("000");
			GameObject click = Make(id, buttons.mCollection, page * 30 - 4 + spot % 5 * 2, 7 + spot / 5 * 1.2f, 0, "item " + n.ToString("00") + " frame", true);
			// The lock lies 0.5 nearer the camera than its item but has no collider, so a tap
			// still reaches the item's button.
			tap.Lock.Add(Make("Lock" + n.ToString("000"), click, 0, 0, -0.5f, "lock", false));
			tap.ObjTexture.Add(Texture("item " + n.ToString("00")));
			tap.Get.Add(0);
		}
		Make("CollectionBack", buttons.mCollection, -4, 12, 0, "back", true);
		Make("Next2", buttons.mCollection, 4, 12, 0, "next", true);
		Make("Back3", buttons.mCollection, 26, 12, 0, "back", true);
		Make("Next3", buttons.mCollection, 34, 12, 0, "next", true);
		Make("Back4", buttons.mCollection, 56, 12, 0, "back", true);

		// the gift and what the screen shows over the boss
		tap.ComboParticle = Make("ComboParticle", null, 0, 0, -1, "combo", false);
		tap.GiftBackGorund = Make("GiftBackGorund", null, 0, 0, -3, "gift background", false);
		tap.GiftBackGorund.SetActiveRecursively(false);
		// At z -4 this picture is the nearest collider over the boss, so while it is active a tap
		// there hits it rather than Player, whose 3 by 3 area it shares.
		tap.Obj = Make("Object", null, 0, 0, -4, "item picture", true);
		tap.Obj.GetComponent<Collider>().size = new Vector3(3, 3, 0);
		tap.Obj.SetActiveRecursively(false);

		item.CoinParticle = Prefab("Coin", "coin", 1);
		buttons.Explosion = Prefab("Explosion", "explosion", 1);
		buttons.ComingSoon = Prefab("ComingSoon", "coming soon", 2);
	}

	// a button's id is its name
	static GameObject Make(string name, GameObject parent, float x, float y, float z, string texture, bool button)
	{
		GameObject obj = new GameObject(name);
		if (parent != null) obj.transform.parent = parent.transform;
		// Set after the parent, so x, y and z count from the parent's position, as the
		// collection's items do from mCollection.
		obj.transform.localPosition = new Vector3(x, y, z);
		if (texture != null) obj.AddComponent<Renderer>().material.mainTexture = Texture(texture);
		if (button) {
			obj.AddComponent<Collider>();
			obj.AddComponent<ButtonId>().id = name;
		}
		return obj;
	}

	// digits 1..count from right to left; 0 stays empty, as no script uses it
	static List<GameObject> Digits(string name, GameObject parent, int count, float x, float y)
	{
		// Index 0 is null so that index i is the i-th digit from the right; for Gd, digit 1 is at
		// x 7.5 and digit 9 at 3.5, each 0.5 apart and showing texture "0".
		List<GameObject> digits = new List<GameObject> { null };
		for (int i = 1; i <= count; i++) digits.Add(Make(name + i, parent, x - (i - 1) * 0.5f, y, 0, "0", false));
		return digits;
	}

	static GameObject Prefab(string name, string texture, float seconds)
	{
		// AutoDestroy is added after Host.Asset has taken the object out of the scene, so the
		// prefab's own AutoDestroy never runs; only the copies Instantiate puts into the scene do.
		GameObject prefab = Host.Asset(Make(name, null, 0, 0, 0, texture, false));
		prefab.AddComponent<AutoDestroy>().Sec = seconds;
		return prefab;
	}

	static Texture2D Texture(string name)
	{
		return new Texture2D(1, 1) { name = name };
	}
}
