/*
 * Tracks a per-mode counter (hoit), a level and a health value, turns them into an on-screen
 * number, a stat tier and a power value, and hands out a random collectible item on every
 * level-up. Start picks a key prefix from the Game1 to Game4 flags and either seeds default values
 * or restores everything from PlayerPrefs under that prefix; Save writes the same keys back or,
 * when DeleteClear is set, wipes them. Every frame Update advances a one-second tick, runs Stat
 * and then Combo, checks for a level-up, hides the Lock object of each item already owned and
 * redraws the counter digits. A level-up runs GiftTime, which sets ButtonManager.Pause, shows the
 * drawn item, adds one to its count in Get and starts a three-second coroutine that hides the gift
 * and calls ButtonManager's Collection1, Collection2 or Collection3 by item range. Get, Lock and
 * ObjTexture are parallel lists indexed by item number 1 to 60, and index 0 is not read by this
 * class.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Needs ItemManager and SoundManager on the same GameObject and a scene object named
/// _ButtonManager that carries a ButtonManager. The serialized lists must hold enough entries for
/// the fixed indices used below: Get, Lock and ObjTexture up to index 60, Gh up to 9 and Gint up to
/// 9.
/// </summary>
public class TapManager : MonoBehaviour {
	/// <summary>
	/// Found by name in Start; its ButtonManager component is fetched again on each use in GiftTime
	/// and in the Set coroutines rather than cached.
	/// </summary>
	GameObject _ButtonManager;
	/// <summary>
	/// Owned count per item number. GiftTime adds one per draw, Update hides Lock[i] once Get[i] is
	/// at least 1, and Load and Save map index i to the key Gstr + "Get" + i padded to three
	/// digits, for example G2Get007.
	/// </summary>
	public  List<int> Get =new List<int>();
	/// <summary>
	/// Lock objects matched to Get by index; this class only ever deactivates them and has no path
	/// that shows them again.
	/// </summary>
	public List<GameObject> Lock = new List<GameObject>();
	/// <summary>
	/// Backdrop shown by GiftTime and hidden again by GiftReset.
	/// </summary>
	public GameObject GiftBackGorund;
	/// <summary>
	/// A single display object shared by drawn items and clicked items; OBJSet gives it whatever
	/// texture is in ObjTxt at the time of the call.
	/// </summary>
	public GameObject Obj;
	/// <summary>
	/// Item textures indexed by item number, so entry 0 is never read here.
	/// </summary>
	public List<Texture2D> ObjTexture = new List<Texture2D>();
	/// <summary>
	/// Scratch slot: every caller assigns it immediately before calling OBJSet, which reads it.
	/// </summary>
	Texture2D ObjTxt;

	public GameObject Gui;
	public GameObject ComboParticle;
	/// <summary>
	/// Time.time at the last counted tick of Check.
	/// </summary>
	float timePrev;
	/// <summary>
	/// Mode flags read once in Start. If several are set, the later check wins, so Game4 overrides
	/// Game3 and so on. Game1 draws items 1 to 40, Game2 and Game3 draw 1 to 60, and Game4 reaches
	/// neither draw branch in GiftTime.
	/// </summary>
	public  bool Main,Game1,Game2,Game3,Game4;
	/// <summary>
	/// Prefix for every PlayerPrefs key this class uses; if no mode flag is set it keeps its
	/// serialized value.
	/// </summary>
	public string Gstr;
	/// <summary>
	/// Decimal digits of guiNum, g1 the ones place up to g9 the hundred-millions place, recomputed
	/// every frame in TapCountGUI.
	/// </summary>
	int g9,g8,g7,g6,g5,g4,g3,g2,g1;
	/// <summary>
	/// Digit display objects where Gh[n] shows digit gn, so Gh[1] is the ones place; index 0 is not
	/// used here.
	/// </summary>
	public List<GameObject> Gh = new List<GameObject>();
	/// <summary>
	/// Digit textures where Gint[d] draws digit d, so ten entries 0 to 9 are needed.
	/// </summary>
	public List<Texture2D> Gint = new List<Texture2D>();
	/// <summary>
	/// hoit is the counter shown on screen and refilled by each level-up; lv the level; stat a tier
	/// 1 to 3 from Stat; power equal to stat or double it from Combo; Check a tick count capped at
	/// 2; Count compared with 100 by Combo; on the saved-game flag (0 fresh, 1 saved). This class
	/// only refills hoit and never changes Count, so both are driven through their public fields.
	/// </summary>
	public int guiNum,hoit,lv,stat,power,health,Check,Count,on;
	/// <summary>
	/// Item number of the latest draw; CollectionSet picks which Set coroutine to start from it, so
	/// it must be assigned before CollectionSet runs.
	/// </summary>
	int giftNum;
	/// <summary>
	/// Set true at the start of GiftTime and false after a draw; it only gates the draw inside that
	/// single call.
	/// </summary>
	public bool random ;
	/// <summary>
	/// While true, Update calls Save, whose wipe branch resets this mode's progress and clears the
	/// flag again, so the wipe runs in one frame only.
	/// </summary>
	public bool DeleteClear = false;

	/// <summary>
	/// Objects whose textures Stat switches between the On and Off variants according to
	/// ItemManager's HP and Bomb counts.
	/// </summary>
	public GameObject ChickenPos;
	public GameObject BombPos;
	public Texture ChickenOn;
	public Texture ChickenOff;
	public Texture BombOn;
	public Texture BombOff;
	/// <summary>
	/// Any serialized value is replaced in Start by Shader.Find, and every texture swap in this
	/// class also assigns this shader. Shader.Find returns null when the named shader is not part
	/// of the build, and that null would then be assigned at each of those places.
	/// </summary>
	public Shader shader1;
	/// <summary>
	/// Both fetched from this same GameObject in Start; Stat reads HpUp, HP and Bomb from the item
	/// component, and the sound component plays the looping music and the gift sound.
	/// </summary>
	ItemManager _ItemManager ;
	SoundManager _SoundManager ;



	/// <summary>
	/// Order matters here: Gstr must be chosen before the on flag is read, because every key
	/// carries that prefix. With on 0 the defaults 300, 0, 1 and 0 are used and Get keeps its
	/// serialized values; with on 1 everything is loaded; any other stored value leaves all fields
	/// as serialized.
	/// </summary>
	void Start(){
		shader1 = Shader.Find ("Mobile/Particles/Alpha Blended");
		_ButtonManager = GameObject.Find ("_ButtonManager");
		DeleteClear = false;
		_ItemManager = gameObject.GetComponent<ItemManager>();
		_SoundManager = gameObject.GetComponent<SoundManager>();

			if (Game1) {
			Gstr = "G1";
		}
		if (Game2) {
			Gstr = "G2";
		}
		if (Game3) {
			Gstr = "G3";
		}
		if (Game4) {
			Gstr = "G4";
		}
		// Reads a key such as G1on; PlayerPrefs.GetInt returns 0 for a key that does not exist, so
		// a first run takes the default branch.
		on = PlayerPrefs.GetInt (Gstr + "on");
		if (on == 0) {
			hoit=300;
			lv=0;
			stat=1;
			health=0;
		}
		if (on == 1) {
			Load();
		}

		 // Starts the one-second tick from now. Time.timeScale is forced to 1, which the
		 // three-second WaitForSeconds in the Set coroutines relies on, since that wait runs on
		 // scaled time.
		 timePrev = Time.time;
		Time.timeScale = 1;

		_SoundManager.PlaySound (0, true,1f);
		AdMobAndroid.hideBanner(false);
	}
	/// <summary>
	/// Runs every frame in a fixed order: tick, pending wipe, clamps, Stat then Combo (Combo reads
	/// the tier Stat just computed), level-up, lock hiding, and finally the counter display, which
	/// therefore already shows the hoit value refilled by a level-up in the same frame.
	/// </summary>
	void Update(){
		// Counts at most one tick per frame once more than a second has passed. Restarting from
		// the current time drops any leftover, so a frame gap of 1.4 seconds adds one tick, not
		// more.
		if (Time.time - timePrev > 1)
		{
			timePrev = Time.time;
			Check++;

		}

		// Save sees DeleteClear true, resets progress and sets the flag back to false, so this
		// call happens for only one frame.
		if (DeleteClear == true) {
				Save();
		}
		
		// Check is held at 2 after two ticks; nothing in this class lowers it again.
		if (Check >= 2) {
				Check = 2;
		}
		
		// Keeps health from going below zero before Stat reads it this frame.
		if (health <= 0) {
				health =0;
		}



		Stat ();
		Combo ();

			// Each branch fires only when hoit has reached zero or below; it refills hoit with the
			// next goal and raises lv by one. Because every branch sets hoit to a positive value,
			// no later branch can also match in the same frame, so at most one level-up happens
			// per frame. The goal depends on lv before the increment: lv 0 gives 500, lv 1 to 9
			// give 1000, lv 10 to 19 give 2000, rising by 1000 per ten levels to 8000 at lv 70 to
			// 79, then 7000 at 80 to 89, 8000 at 90 to 99 and 10000 from lv 100.
			if (lv==0 && hoit <= 0) {	
			hoit=500;
				lv=1;
				// Example: at lv 0 with hoit at 0, hoit becomes 500, lv becomes 1 and an item is
				// drawn; at lv 9 the refill is 1000 and lv becomes 10, so the following goal is
				// 2000.
				GiftTime();
			}
			if (lv>=1 && lv<10 &&hoit <= 0) {	
			hoit=1000;
				lv++;
				GiftTime();
			}
			if (lv>=10 && lv < 20 &&hoit <= 0) {	
			hoit=2000;
				lv++;
				GiftTime();
			}
			if (lv>=20 && lv < 30 &&hoit <= 0) {	
			hoit=3000;
				lv++;
				GiftTime();
			}
			if (lv>=30 && lv < 40 &&hoit <= 0) {	
			hoit=4000;
				lv++;
				GiftTime();
			}
			if (lv>=40 && lv < 50 &&hoit <= 0) {	
			hoit=5000;
				lv++;
				GiftTime();
			}
			if (lv>=50 && lv < 60 &&hoit <= 0) {	
			hoit=6000;
				lv++;
				GiftTime();
			}
			if (lv>=60 && lv < 70 &&hoit <= 0) {	
			hoit=7000;
				lv++;
				GiftTime();
			}
			if (lv>=70 && lv < 80 &&hoit <= 0) {	
			hoit=8000;
				lv++;
				GiftTime();
			}
			if (lv>=80 && lv < 90 &&hoit <= 0) {	
			hoit=7000;
				lv++;
				GiftTime();
			}
			if (lv>=90 && lv < 100 &&hoit <= 0) {	
			hoit=8000;
				lv++;
				GiftTime();
			}
			// From lv 100 on every refill is 10000, and lv has no upper limit.
			if (lv>=100 &&hoit <= 0) {	
			hoit=10000;
				lv++;
				GiftTime();
			}


			// Every frame, each item number 1 to 60 with a count of at least one has its Lock
			// object deactivated. Both lists must have at least 61 entries, or the List indexer
			// throws ArgumentOutOfRangeException on the first missing index and the rest of
			// Update, including the digit redraw, is skipped that frame.
			if (Get[1] >=1) {
				Lock[1].gameObject.SetActiveRecursively(false);
			}
			if (Get[2] >=1) {
				Lock[2].gameObject.SetActiveRecursively(false);
			}
			if (Get[3] >=1) {
				Lock[3].gameObject.SetActiveRecursively(false);
			}
			if (Get[4] >=1) {
				Lock[4].gameObject.SetActiveRecursively(false);
			}
			if (Get[5] >=1) {
				Lock[5].gameObject.SetActiveRecursively(false);
			}
			if (Get[6] >=1) {
				Lock[6].gameObject.SetActiveRecursively(false);
			}
			if (Get[7] >=1) {
				Lock[7].gameObject.SetActiveRecursively(false);
			}
			if (Get[8] >=1) {
				Lock[8].gameObject.SetActiveRecursively(false);
			}
			if (Get[9] >=1) {
				Lock[9].gameObject.SetActiveRecursively(false);
			}
			if (Get[10] >=1) {
				Lock[10].gameObject.SetActiveRecursively(false);
			}
			if (Get[11] >=1) {
				Lock[11].gameObject.SetActiveRecursively(false);
			}
			if (Get[12] >=1) {
				Lock[12].gameObject.SetActiveRecursively(false);
			}
			if (Get[13] >=1) {
				Lock[13].gameObject.SetActiveRecursively(false);
			}
			if (Get[14] >=1) {
				Lock[14].gameObject.SetActiveRecursively(false);
			}
			if (Get[15] >=1) {
				Lock[15].gameObject.SetActiveRecursively(false);
			}
			if (Get[16] >=1) {
				Lock[16].gameObject.SetActiveRecursively(false);
			}
			if (Get[17] >=1) {
				Lock[17].gameObject.SetActiveRecursively(false);
			}
			if (Get[18] >=1) {
				Lock[18].gameObject.SetActiveRecursively(false);
			}
			if (Get[19] >=1) {
				Lock[19].gameObject.SetActiveRecursively(false);
			}
			if (Get[20] >=1) {
				Lock[20].gameObject.SetActiveRecursively(false);
			}
			if (Get[21] >=1) {
				Lock[21].gameObject.SetActiveRecursively(false);
			}
			if (Get[22] >=1) {
				Lock[22].gameObject.SetActiveRecursively(false);
			}
			if (Get[23] >=1) {
				Lock[23].gameObject.SetActiveRecursively(false);
			}
			if (Get[24] >=1) {
				Lock[24].gameObject.SetActiveRecursively(false);
			}
			if (Get[25] >=1) {
				Lock[25].gameObject.SetActiveRecursively(false);
			}
			if (Get[26] >=1) {
				Lock[26].gameObject.SetActiveRecursively(false);
			}
			if (Get[27] >=1) {
				Lock[27].gameObject.SetActiveRecursively(false);
			}
			if (Get[28] >=1) {
				Lock[28].gameObject.SetActiveRecursively(false);
			}
			if (Get[29] >=1) {
				Lock[29].gameObject.SetActiveRecursively(false);
			}
			if (Get[30] >=1) {
				Lock[30].gameObject.SetActiveRecursively(false);
			}
			if (Get[31] >=1) {
				Lock[31].gameObject.SetActiveRecursively(false);
			}
			if (Get[32] >=1) {
				Lock[32].gameObject.SetActiveRecursively(false);
			}
			if (Get[33] >=1) {
				Lock[33].gameObject.SetActiveRecursively(false);
			}
			if (Get[34] >=1) {
				Lock[34].gameObject.SetActiveRecursively(false);
			}
			if (Get[35] >=1) {
				Lock[35].gameObject.SetActiveRecursively(false);
			}
			if (Get[36] >=1) {
				Lock[36].gameObject.SetActiveRecursively(false);
			}
			if (Get[37] >=1) {
				Lock[37].gameObject.SetActiveRecursively(false);
			}
			if (Get[38] >=1) {
				Lock[38].gameObject.SetActiveRecursively(false);
			}
			if (Get[39] >=1) {
				Lock[39].gameObject.SetActiveRecursively(false);
			}
			if (Get[40] >=1) {
				Lock[40].gameObject.SetActiveRecursively(false);
			}

			// Items 41 to 60 can only be drawn in Game2 or Game3, but their counts and locks are
			// still checked in every mode.
			if (Get[41] >=1) {
				Lock[41].gameObject.SetActiveRecursively(false);
			}
			if (Get[42] >=1) {
				Lock[42].gameObject.SetActiveRecursively(false);
			}
			if (Get[43] >=1) {
				Lock[43].gameObject.SetActiveRecursively(false);
			}
			if (Get[44] >=1) {
				Lock[44].gameObject.SetActiveRecursively(false);
			}
			if (Get[45] >=1) {
				Lock[45].gameObject.SetActiveRecursively(false);
			}
			if (Get[46] >=1) {
				Lock[46].gameObject.SetActiveRecursively(false);
			}
			if (Get[47] >=1) {
				Lock[47].gameObject.SetActiveRecursively(false);
			}
			if (Get[48] >=1) {
				Lock[48].gameObject.SetActiveRecursively(false);
			}
			if (Get[49] >=1) {
				Lock[49].gameObject.SetActiveRecursively(false);
			}
			if (Get[50] >=1) {
				Lock[50].gameObject.SetActiveRecursively(false);
			}
			if (Get[51] >=1) {
				Lock[51].gameObject.SetActiveRecursively(false);
			}
			if (Get[52] >=1) {
				Lock[52].gameObject.SetActiveRecursively(false);
			}
			if (Get[53] >=1) {
				Lock[53].gameObject.SetActiveRecursively(false);
			}
			if (Get[54] >=1) {
				Lock[54].gameObject.SetActiveRecursively(false);
			}
			if (Get[55] >=1) {
				Lock[55].gameObject.SetActiveRecursively(false);
			}
			if (Get[56] >=1) {
				Lock[56].gameObject.SetActiveRecursively(false);
			}
			if (Get[57] >=1) {
				Lock[57].gameObject.SetActiveRecursively(false);
			}
			if (Get[58] >=1) {
				Lock[58].gameObject.SetActiveRecursively(false);
			}
			if (Get[59] >=1) {
				Lock[59].gameObject.SetActiveRecursively(false);
			}
			if (Get[60] >=1) {
				Lock[60].gameObject.SetActiveRecursively(false);
			}

		// Runs after the level-up checks, so the digits reflect any refilled hoit.
		TapCountGUI ();
	}
	
	/// <summary>
	/// Called once per level-up. It sets ButtonManager.Pause, shows the backdrop and plays sound 10
	/// before any draw, so these happen even when no draw branch runs. With only Game4 set, neither
	/// branch matches, no item is shown and no Set coroutine is started.
	/// </summary>
	void GiftTime(){
		_ButtonManager.GetComponent<ButtonManager> ().Pause = true;
		GiftBackGorund.gameObject.SetActiveRecursively (true);
		_SoundManager.PlaySound (10, false,1f);
		// random is set and tested in the same call, so the outer check always passes. After the
		// Game1 branch clears it, the Game2 or Game3 branch no longer runs in the same call, even
		// if one of those flags is also set.
		random = true;
			if (random == true) {
				if (Game1) {
					// Random.Range with int arguments excludes the upper bound, so u is 1 to 40
					// with equal chance. The matching branch shows ObjTexture[u], adds one to
					// Get[u] and calls CollectionSet, which reads the giftNum assigned just
					// before.
					int u = Random.Range (1, 41);
					giftNum = u;
				// u is always within 1 to 40, so exactly one of these forty branches matches.
				if(u==1){
					ObjTxt=ObjTexture[1];
					OBJSet();
					Get[1] +=1;
					CollectionSet();	
				}
				if(u==2){
					ObjTxt=ObjTexture[2];
					OBJSet();
					Get[2] +=1;
					CollectionSet();
				}
				if(u==3){
					ObjTxt=ObjTexture[3];
					OBJSet();
					Get[3] +=1;
					CollectionSet();
				}
				if(u==4){
					ObjTxt=ObjTexture[4];
					OBJSet();
					Get[4] +=1;
					CollectionSet();
				}
				if(u==5){
					ObjTxt=ObjTexture[5];
					OBJSet();
					Get[5] +=1;
					CollectionSet();
				}
				if(u==6){
					ObjTxt=ObjTexture[6];
					OBJSet();
					Get[6] +=1;
					CollectionSet();
				}
				if(u==7){
					ObjTxt=ObjTexture[7];
					OBJSet();
					Get[7] +=1;
					CollectionSet();
				}
				if(u==8){
					ObjTxt=ObjTexture[8];
					OBJSet();
					Get[8] +=1;
					CollectionSet();
				}
				if(u==9){
					ObjTxt=ObjTexture[9];
					OBJSet();
					Get[9] +=1;
					CollectionSet();
				}
				if(u==10){
					ObjTxt=ObjTexture[10];
					OBJSet();
					Get[10] +=1;
					CollectionSet();
				}
				if(u==11){
					ObjTxt=ObjTexture[11];
					OBJSet();
					Get[11] +=1;
					CollectionSet();
				}
				if(u==12){
					ObjTxt=ObjTexture[12];
					OBJSet();
					Get[12] +=1;
					CollectionSet();
				}
				if(u==13){
					ObjTxt=ObjTexture[13];
					OBJSet();
					Get[13] +=1;
					CollectionSet();
				}
				if(u==14){
					ObjTxt=ObjTexture[14];
					OBJSet();
					Get[14] +=1;
					CollectionSet();
				}
				if(u==15){
					ObjTxt=ObjTexture[15];
					OBJSet();
					Get[15] +=1;
					CollectionSet();
				}
				if(u==16){
					ObjTxt=ObjTexture[16];
					OBJSet();
					Get[16] +=1;
					CollectionSet();
				}
				if(u==17){
					ObjTxt=ObjTexture[17];
					OBJSet();
					Get[17] +=1;
					CollectionSet();
				}
				if(u==18){
					ObjTxt=ObjTexture[18];
					OBJSet();
					Get[18] +=1;
					CollectionSet();
				}
				if(u==19){
					ObjTxt=ObjTexture[19];
					OBJSet();
					Get[19] +=1;
					CollectionSet();
				}
				if(u==20){
					ObjTxt=ObjTexture[20];
					OBJSet();
					Get[20] +=1;
					CollectionSet();
				}
				if(u==21){
					ObjTxt=ObjTexture[21];
					OBJSet();
					Get[21] +=1;
					CollectionSet();
				}
				if(u==22){
					ObjTxt=ObjTexture[22];
					OBJSet();
					Get[22] +=1;
					CollectionSet();
				}
				if(u==23){
					ObjTxt=ObjTexture[23];
					OBJSet();
					Get[23] +=1;
					CollectionSet();
				}
				if(u==24){
					ObjTxt=ObjTexture[24];
					OBJSet();
					Get[24] +=1;
					CollectionSet();
				}
				if(u==25){
					ObjTxt=ObjTexture[25];
					OBJSet();
					Get[25] +=1;
					CollectionSet();
				}
				if(u==26){
					ObjTxt=ObjTexture[26];
					OBJSet();
					Get[26] +=1;
					CollectionSet();
				}
				if(u==27){
					ObjTxt=ObjTexture[27];
					OBJSet();
					Get[27] +=1;
					CollectionSet();
				}
				if(u==28){
					ObjTxt=ObjTexture[28];
					OBJSet();
					Get[28] +=1;
					CollectionSet();
				}
				if(u==29){
					ObjTxt=ObjTexture[29];
					OBJSet();
					Get[29] +=1;
					CollectionSet();
				}
				if(u==30){
					ObjTxt=ObjTexture[30];
					OBJSet();
					Get[30] +=1;
					CollectionSet();
				}
				if(u==31){
					ObjTxt=ObjTexture[31];
					OBJSet();
					Get[31] +=1;
					CollectionSet();
				}
				if(u==32){
					ObjTxt=ObjTexture[32];
					OBJSet();
					Get[32] +=1;
					CollectionSet();
				}
				if(u==33){
					ObjTxt=ObjTexture[33];
					OBJSet();
					Get[33] +=1;
					CollectionSet();
				}
				if(u==34){
					ObjTxt=ObjTexture[34];
					OBJSet();
					Get[34] +=1;
					CollectionSet();
				}
				if(u==35){
					ObjTxt=ObjTexture[35];
					OBJSet();
					Get[35] +=1;
					CollectionSet();
				}
				if(u==36){
					ObjTxt=ObjTexture[36];
					OBJSet();
					Get[36] +=1;
					CollectionSet();
				}
				if(u==37){
					ObjTxt=ObjTexture[37];
					OBJSet();
					Get[37] +=1;
					CollectionSet();
				}
				if(u==38){
					ObjTxt=ObjTexture[38];
					OBJSet();
					Get[38] +=1;
					CollectionSet();
				}
				if(u==39){
					ObjTxt=ObjTexture[39];
					OBJSet();
					Get[39] +=1;
					CollectionSet();
				}
				if(u==40){
					ObjTxt=ObjTexture[40];
					OBJSet();
					Get[40] +=1;
					CollectionSet();
				}
					random = false;
				}
				// Same pattern over the larger range; giftNum values 41 to 60 arise only here, and
				// those items lead to Set3 and Collection3.
				if (Game2 == true||Game3 == true) {
						// The upper bound 61 is exclusive, so u runs from 1 to 60.
						int u = Random.Range (1, 61);
						giftNum=u;
						if(u==1){
							ObjTxt=ObjTexture[1];
							OBJSet();
							Get[1] +=1;
							CollectionSet();	
						}
						if(u==2){
							ObjTxt=ObjTexture[2];
							OBJSet();
							Get[2] +=1;
							CollectionSet();
						}
						if(u==3){
							ObjTxt=ObjTexture[3];
							OBJSet();
							Get[3] +=1;
							CollectionSet();
						}
						if(u==4){
							ObjTxt=ObjTexture[4];
							OBJSet();
							Get[4] +=1;
							CollectionSet();
						}
						if(u==5){
							ObjTxt=ObjTexture[5];
							OBJSet();
							Get[5] +=1;
							CollectionSet();
						}
						if(u==6){
							ObjTxt=ObjTexture[6];
							OBJSet();
							Get[6] +=1;
							CollectionSet();
						}
						if(u==7){
							ObjTxt=ObjTexture[7];
							OBJSet();
							Get[7] +=1;
							CollectionSet();
						}
						if(u==8){
							ObjTxt=ObjTexture[8];
							OBJSet();
							Get[8] +=1;
							CollectionSet();
						}
						if(u==9){
							ObjTxt=ObjTexture[9];
							OBJSet();
							Get[9] +=1;
							CollectionSet();
						}
						if(u==10){
							ObjTxt=ObjTexture[10];
							OBJSet();
							Get[10] +=1;
							CollectionSet();
						}
						if(u==11){
							ObjTxt=ObjTexture[11];
							OBJSet();
							Get[11] +=1;
							CollectionSet();
						}
						if(u==12){
							ObjTxt=ObjTexture[12];
							OBJSet();
							Get[12] +=1;
							CollectionSet();
						}
						if(u==13){
							ObjTxt=ObjTexture[13];
							OBJSet();
							Get[13] +=1;
							CollectionSet();
						}
						if(u==14){
							ObjTxt=ObjTexture[14];
							OBJSet();
							Get[14] +=1;
							CollectionSet();
						}
						if(u==15){
							ObjTxt=ObjTexture[15];
							OBJSet();
							Get[15] +=1;
							CollectionSet();
						}
						if(u==16){
							ObjTxt=ObjTexture[16];
							OBJSet();
							Get[16] +=1;
							CollectionSet();
						}
						if(u==17){
							ObjTxt=ObjTexture[17];
							OBJSet();
							Get[17] +=1;
							CollectionSet();
						}
						if(u==18){
							ObjTxt=ObjTexture[18];
							OBJSet();
							Get[18] +=1;
							CollectionSet();
						}
						if(u==19){
							ObjTxt=ObjTexture[19];
							OBJSet();
							Get[19] +=1;
							CollectionSet();
						}
						if(u==20){
							ObjTxt=ObjTexture[20];
							OBJSet();
							Get[20] +=1;
							CollectionSet();
						}
						if(u==21){
							ObjTxt=ObjTexture[21];
							OBJSet();
							Get[21] +=1;
							CollectionSet();
						}
						if(u==22){
							ObjTxt=ObjTexture[22];
							OBJSet();
							Get[22] +=1;
							CollectionSet();
						}
						if(u==23){
							ObjTxt=ObjTexture[23];
							OBJSet();
							Get[23] +=1;
							CollectionSet();
						}
						if(u==24){
							ObjTxt=ObjTexture[24];
							OBJSet();
							Get[24] +=1;
							CollectionSet();
						}
						if(u==25){
							ObjTxt=ObjTexture[25];
							OBJSet();
							Get[25] +=1;
							CollectionSet();
						}
						if(u==26){
							ObjTxt=ObjTexture[26];
							OBJSet();
							Get[26] +=1;
							CollectionSet();
						}
						if(u==27){
							ObjTxt=ObjTexture[27];
							OBJSet();
							Get[27] +=1;
							CollectionSet();
						}
						if(u==28){
							ObjTxt=ObjTexture[28];
							OBJSet();
							Get[28] +=1;
							CollectionSet();
						}
						if(u==29){
							ObjTxt=ObjTexture[29];
							OBJSet();
							Get[29] +=1;
							CollectionSet();
						}
						if(u==30){
							ObjTxt=ObjTexture[30];
							OBJSet();
							Get[30] +=1;
							CollectionSet();
						}
						if(u==31){
							ObjTxt=ObjTexture[31];
							OBJSet();
							Get[31] +=1;
							CollectionSet();
						}
						if(u==32){
							ObjTxt=ObjTexture[32];
							OBJSet();
							Get[32] +=1;
							CollectionSet();
						}
						if(u==33){
							ObjTxt=ObjTexture[33];
							OBJSet();
							Get[33] +=1;
							CollectionSet();
						}
						if(u==34){
							ObjTxt=ObjTexture[34];
							OBJSet();
							Get[34] +=1;
							CollectionSet();
						}
						if(u==35){
							ObjTxt=ObjTexture[35];
							OBJSet();
							Get[35] +=1;
							CollectionSet();
						}
						if(u==36){
							ObjTxt=ObjTexture[36];
							OBJSet();
							Get[36] +=1;
							CollectionSet();
						}
						if(u==37){
							ObjTxt=ObjTexture[37];
							OBJSet();
							Get[37] +=1;
							CollectionSet();
						}
						if(u==38){
							ObjTxt=ObjTexture[38];
							OBJSet();
							Get[38] +=1;
							CollectionSet();
						}
						if(u==39){
							ObjTxt=ObjTexture[39];
							OBJSet();
							Get[39] +=1;
							CollectionSet();
						}
						if(u==40){
							ObjTxt=ObjTexture[40];
							OBJSet();
							Get[40] +=1;
							CollectionSet();
						}
						if(u==41){
							ObjTxt=ObjTexture[41];
							OBJSet();
							Get[41] +=1;
							CollectionSet();
						}
						if(u==42){
							ObjTxt=ObjTexture[42];
							OBJSet();
							Get[42] +=1;
							CollectionSet();
						}
						if(u==43){
							ObjTxt=ObjTexture[43];
							OBJSet();
							Get[43] +=1;
							CollectionSet();
						}
						if(u==44){
							ObjTxt=ObjTexture[44];
							OBJSet();
							Get[44] +=1;
							CollectionSet();
						}
						if(u==45){
							ObjTxt=ObjTexture[45];
							OBJSet();
							Get[45] +=1;
							CollectionSet();
						}
						if(u==46){
							ObjTxt=ObjTexture[46];
							OBJSet();
							Get[46] +=1;
							CollectionSet();
						}
						if(u==47){
							ObjTxt=ObjTexture[47];
							OBJSet();
							Get[47] +=1;
							CollectionSet();
						}
						if(u==48){
							ObjTxt=ObjTexture[48];
							OBJSet();
							Get[48] +=1;
							CollectionSet();
						}
						if(u==49){
							ObjTxt=ObjTexture[49];
							OBJSet();
							Get[49] +=1;
							CollectionSet();
						}
						if(u==50){
							ObjTxt=ObjTexture[50];
							OBJSet();
							Get[50] +=1;
							CollectionSet();
						}
						if(u==51){
							ObjTxt=ObjTexture[51];
							OBJSet();
							Get[51] +=1;
							CollectionSet();
						}
						if(u==52){
							ObjTxt=ObjTexture[52];
							OBJSet();
							Get[52] +=1;
							CollectionSet();
						}
						if(u==53){
							ObjTxt=ObjTexture[53];
							OBJSet();
							Get[53] +=1;
						CollectionSet();
					}
						if(u==54){
							ObjTxt=ObjTexture[54];
							OBJSet();
							Get[54] +=1;
							CollectionSet();
						}
						if(u==55){
							ObjTxt=ObjTexture[55];
							OBJSet();
							Get[55] +=1;
							CollectionSet();
						}
						if(u==56){
							ObjTxt=ObjTexture[56];
							OBJSet();
							Get[56] +=1;
							CollectionSet();
						}
						if(u==57){
							ObjTxt=ObjTexture[57];
							OBJSet();
							Get[57] +=1;
							CollectionSet();
						}
						if(u==58){
							ObjTxt=ObjTexture[58];
							OBJSet();
							Get[58] +=1;
							CollectionSet();
						}
						if(u==59){
							ObjTxt=ObjTexture[59];
							OBJSet();
							Get[59] +=1;
							CollectionSet();
						}
						if(u==60){
							ObjTxt=ObjTexture[60];
							OBJSet();
							Get[60] +=1;
							CollectionSet();
						}
							random = false;
				}
			}
	}
	/// <summary>
	/// Shows Obj and gives its material the texture in ObjTxt together with shader1, so callers
	/// must assign ObjTxt first. Reading renderer.material gives this renderer its own material
	/// instance, so the shared material asset is not altered.
	/// </summary>
	void OBJSet(){
		Obj.gameObject.SetActiveRecursively (true);
		Obj.renderer.material.mainTexture = ObjTxt;
		Obj.renderer.material.shader = shader1;
	}
	 /// <summary>
	 /// Picks the coroutine by giftNum: up to 20 starts Set1, 21 to 40 Set2, 41 to 60 Set3; for
	 /// example giftNum 27 starts Set2. Zero or negative values also fall into the first range, and
	 /// values above 60 start nothing.
	 /// </summary>
	 void CollectionSet(){
		if (giftNum <= 20) {
						StartCoroutine ("Set1");
				}
		if (giftNum >= 21 && giftNum <= 40) {
						StartCoroutine ("Set2");
				}
		if (giftNum >= 41 && giftNum <= 60) {
						StartCoroutine ("Set3");
				}
	}
	/// <summary>
	/// Waits three seconds of scaled time, hides the gift through GiftReset, then calls
	/// ButtonManager.Collection1. If GiftReset is called from elsewhere during the wait, its
	/// StopAllCoroutines ends this coroutine and the Collection1 call never happens.
	/// </summary>
	IEnumerator Set1(){
		yield return new WaitForSeconds (3.0f);
		GiftReset ();
		_ButtonManager.GetComponent<ButtonManager> ().Collection1 ();
	}
	/// <summary>
	/// Same sequence as Set1 for items 21 to 40, ending in Collection2.
	/// </summary>
	IEnumerator Set2(){
		yield return new WaitForSeconds (3.0f);
		GiftReset ();
		_ButtonManager.GetComponent<ButtonManager> ().Collection2 ();
		}
	/// <summary>
	/// Same sequence as Set1 for items 41 to 60, ending in Collection3.
	/// </summary>
	IEnumerator Set3(){
		yield return new WaitForSeconds (3.0f);
		GiftReset ();
		_ButtonManager.GetComponent<ButtonManager> ().Collection3 ();
		}
	/// <summary>
	/// For HpUp 1 to 5 it maps health to a tier: below 200 gives 1, from 200 up to a bound of 200 +
	/// 200 × HpUp gives 2, and from that bound up to a cap of 600, 1000, 1600, 2000 or 2400 (for
	/// HpUp 1 to 5) gives 3. Health above the cap, or any other HpUp value, leaves stat unchanged.
	/// Example: HpUp 2 with health 700 gives 3, while health 1100 matches no branch.
	/// </summary>
	void Stat(){
		if (_ItemManager.HpUp == 1) {
			// Within each HpUp block the three ranges do not overlap, so at most one assignment
			// runs and their order does not matter.
			if (health>=400 && health <=600){
				stat = 3;
			}
			if (health >= 200 && health < 400) {
			stat = 2;
			}
			if (health < 200) {
				stat = 1;
			}
		}
		if (_ItemManager.HpUp == 2) {
			if (health>=600 && health <=1000){
				stat = 3;
			}
			if (health >= 200 && health < 600) {
			stat = 2;
			}
			if (health < 200) {
				stat = 1;
			}
		}		
		if (_ItemManager.HpUp == 3) {
			if (health>=800 && health <=1600){
				stat = 3;
			}
			if (health >= 200 && health < 800) {
			stat = 2;
			}
			if (health < 200) {
				stat = 1;
			}
		}
		if (_ItemManager.HpUp == 4) {
			if (health>=1000 && health <=2000){
				stat = 3;
			}
			if (health >= 200 && health < 1000) {
			stat = 2;
			}
			if (health < 200) {
				stat = 1;
			}
		}
		if (_ItemManager.HpUp == 5) {
			if (health>=1200 && health <=2400){
				stat = 3;
			}
			if (health >= 200 && health < 1200) {
			stat = 2;
			}
			if (health < 200) {
				stat = 1;
			}
		}

		// With at least one HP item the chicken shows ChickenOn at tier 1 or 2 and ChickenOff at
		// tier 3; with none it shows ChickenOff. A negative HP count or a stat above 3 leaves the
		// texture as it was.
		if (_ItemManager.HP >= 1) {
			if (stat <= 2) {
				ChickenPos.renderer.material.mainTexture = ChickenOn;
			}	else if(stat==3){
				ChickenPos.renderer.material.mainTexture = ChickenOff;
			}
		}
		if (_ItemManager.HP == 0) {
			ChickenPos.renderer.material.mainTexture = ChickenOff;
		}
		// The bomb texture follows whether ItemManager.Bomb is at least 1; a negative count
		// matches neither branch and keeps the previous texture.
		if (_ItemManager.Bomb >= 1) {
			BombPos.renderer.material.mainTexture = BombOn;	
		}
		if (_ItemManager.Bomb == 0) {
			BombPos.renderer.material.mainTexture = BombOff;
		}
	}
	/// <summary>
	/// A Count of 100 or more turns on the combo particle and doubles power, so stat 3 gives power
	/// 6; below 100 power equals stat. Because Update runs this after Stat, power always uses the
	/// tier from the same frame.
	/// </summary>
	void Combo(){
		if (Count < 100) {
			ComboParticle.gameObject.SetActiveRecursively (false);
			power = stat;	
		}
		if (Count >= 100) {
			ComboParticle.gameObject.SetActiveRecursively (true);
			power = stat * 2;	
		}
	}
	/// <summary>
	/// Shows the item numbered by the static ButtonManager.Click on Obj, without changing Get,
	/// Pause or starting any coroutine, so the item stays visible until GiftReset hides it. Click
	/// values outside 1 to 60 match no case and do nothing.
	/// </summary>
	public void ClickSet(){
		switch(ButtonManager.Click){
		case 1:
			ObjTxt=ObjTexture[1];
			OBJSet();
			break;
		case 2:
			ObjTxt=ObjTexture[2];
			OBJSet();
			break;
		case 3:
			ObjTxt=ObjTexture[3];
			OBJSet();
			break;
		case 4:
			ObjTxt=ObjTexture[4];
			OBJSet();
			break;
		case 5:
			ObjTxt=ObjTexture[5];
			OBJSet();
			break;
		case 6:
			ObjTxt=ObjTexture[6];
			OBJSet();
			break;
		case 7:
			ObjTxt=ObjTexture[7];
			OBJSet();
			break;
		case 8:
			ObjTxt=ObjTexture[8];
			OBJSet();
			break;
		case 9:
			ObjTxt=ObjTexture[9];
			OBJSet();
			break;	
		case 10:
			ObjTxt=ObjTexture[10];
			OBJSet();
			break;
		case 11:
			ObjTxt=ObjTexture[11];
			OBJSet();
			break;
		case 12:
			ObjTxt=ObjTexture[12];
			OBJSet();
			break;
		case 13:
			ObjTxt=ObjTexture[13];
			OBJSet();
			break;
		case 14:
			ObjTxt=ObjTexture[14];
			OBJSet();
			break;
		case 15:
			ObjTxt=ObjTexture[15];
			OBJSet();
			break;
		case 16:
			ObjTxt=ObjTexture[16];
			OBJSet();
			break;
		case 17:
			ObjTxt=ObjTexture[17];
			OBJSet();
			break;
		case 18:
			ObjTxt=ObjTexture[18];
			OBJSet();
			break;	
		case 19:
			ObjTxt=ObjTexture[19];
			OBJSet();
			break;
	case 20:
		ObjTxt=ObjTexture[20];
		OBJSet();
		break;
	case 21:
		ObjTxt=ObjTexture[21];
		OBJSet();
		break;
	case 22:
		ObjTxt=ObjTexture[22];
		OBJSet();
		break;
	case 23:
		ObjTxt=ObjTexture[23];
		OBJSet();
		break;
	case 24:
		ObjTxt=ObjTexture[24];
		OBJSet();
		break;
	case 25:
		ObjTxt=ObjTexture[25];
		OBJSet();
		break;
	case 26:
		ObjTxt=ObjTexture[26];
		OBJSet();
		break;
	case 27:
		ObjTxt=ObjTexture[27];
		OBJSet();
		break;
	case 28:
		ObjTxt=ObjTexture[28];
		OBJSet();
		break;	
	case 29:
		ObjTxt=ObjTexture[29];
		OBJSet();
		break;
	case 30:
		ObjTxt=ObjTexture[30];
		OBJSet();
		break;
	case 31:
		ObjTxt=ObjTexture[31];
		OBJSet();
		break;
	case 32:
		ObjTxt=ObjTexture[32];
		OBJSet();
		break;
	case 33:
		ObjTxt=ObjTexture[33];
		OBJSet();
		break;
	case 34:
		ObjTxt=ObjTexture[34];
		OBJSet();
		break;
	case 35:
		ObjTxt=ObjTexture[35];
		OBJSet();
		break;
	case 36:
		ObjTxt=ObjTexture[36];
		OBJSet();
		break;
	case 37:
		ObjTxt=ObjTexture[37];
		OBJSet();
		break;	
	case 38:
		ObjTxt=ObjTexture[38];
		OBJSet();
		break;
	case 39:
		ObjTxt=ObjTexture[39];
		OBJSet();
		break;	
	case 40:
		ObjTxt=ObjTexture[40];
		OBJSet();
		break;
	case 41:
		ObjTxt=ObjTexture[41];
		OBJSet();
		break;
	case 42:
		ObjTxt=ObjTexture[42];
		OBJSet();
		break;
	case 43:
		ObjTxt=ObjTexture[43];
		OBJSet();
		break;
	case 44:
		ObjTxt=ObjTexture[44];
		OBJSet();
		break;
	case 45:
		ObjTxt=ObjTexture[45];
		OBJSet();
		break;
	case 46:
		ObjTxt=ObjTexture[46];
		OBJSet();
		break;
	case 47:
		ObjTxt=ObjTexture[47];
		OBJSet();
		break;
	case 48:
		ObjTxt=ObjTexture[48];
		OBJSet();
		break;	
	case 49:
		ObjTxt=ObjTexture[49];
		OBJSet();
		break;	
	case 50:
		ObjTxt=ObjTexture[50];
		OBJSet();
		break;
	case 51:
		ObjTxt=ObjTexture[51];
		OBJSet();
		break;
	case 52:
		ObjTxt=ObjTexture[52];
		OBJSet();
		break;
	case 53:
		ObjTxt=ObjTexture[53];
		OBJSet();
		break;
	case 54:
		ObjTxt=ObjTexture[54];
		OBJSet();
		break;
	case 55:
		ObjTxt=ObjTexture[55];
		OBJSet();
		break;
	case 56:
		ObjTxt=ObjTexture[56];
		OBJSet();
		break;
	case 57:
		ObjTxt=ObjTexture[57];
		OBJSet();
		break;
	case 58:
		ObjTxt=ObjTexture[58];
		OBJSet();
		break;	
	case 59:
		ObjTxt=ObjTexture[59];
		OBJSet();
		break;	
	case 60:
		ObjTxt=ObjTexture[60];
		OBJSet();
		break;
		}
	}
	/// <summary>
	/// Stops every coroutine started on this component, so a pending Set coroutine never reaches
	/// its Collection call, then hides both the backdrop and Obj. ButtonManager.Pause, set by
	/// GiftTime, is left unchanged here.
	/// </summary>
	public void GiftReset(){
		StopAllCoroutines ();
		GiftBackGorund.gameObject.SetActiveRecursively (false);
		Obj.gameObject.SetActiveRecursively (false);
	}
	/// <summary>
	/// Splits hoit into decimal digits by subtracting the higher places and dividing, then sets
	/// each digit object's texture to the Gint entry for that digit. Example: hoit 1234 gives g4 1,
	/// g3 2, g2 3, g1 4 and zero for g5 to g9. A negative hoit yields negative digits, since
	/// integer division truncates toward zero, and these match no branch, so those objects keep
	/// their previous textures.
	/// </summary>
	void TapCountGUI(){
		guiNum = hoit;
		// Places 8 and 9 are hidden every frame and places 6 and 7 are hidden for any lv of 0 or
		// more, while places 1 to 3 are never toggled here and keep their scene state.
		Gh [9].gameObject.SetActiveRecursively (false);
		Gh [8].gameObject.SetActiveRecursively (false);
		
		g9 = guiNum / 100000000;
		g8 = (guiNum - g9 * 100000000) / 10000000;
		g7 = (guiNum - g9 * 100000000 - g8 * 10000000) / 1000000;
		g6 = (guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000) / 100000;
		g5 = (guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000 - g6 * 100000) / 10000;
		g4 = (guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000 - g6 * 100000 - g5 * 10000) / 1000;
		g3 = (guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000 - g6 * 100000 - g5 * 10000 - g4 * 1000) / 100;
		g2 = (guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000 - g6 * 100000 - g5 * 10000 - g4 * 1000 - g3 * 100) / 10;
		g1 =  guiNum - g9 * 100000000 - g8 * 10000000 - g7 * 1000000 - g6 * 100000 - g5 * 10000 - g4 * 1000 - g3 * 100 - g2 * 10;
		// These ranges match the goals set on level-up: while lv is 0 or 1 the goal is at most 500
		// and three places show at x −4.5; for lv 2 to 99 goals are at most 8000 and a fourth
		// place shows at x −3.8; from lv 100 the goal reaches 10000 and a fifth place shows at x
		// −3. A negative lv matches none of them and keeps the previous layout.
		if (lv >= 0 && lv < 2) {
			Gui.transform.position = new Vector3(-4.5f,0,0);
			Gh [7].gameObject.SetActiveRecursively (false);
			Gh [6].gameObject.SetActiveRecursively (false);
			Gh [5].gameObject.SetActiveRecursively (false);
			Gh [4].gameObject.SetActiveRecursively (false);
		}
		if (lv >= 2 && lv <= 99) {
			Gui.transform.position = new Vector3(-3.8f,0,0);
			Gh [7].gameObject.SetActiveRecursively (false);
			Gh [6].gameObject.SetActiveRecursively (false);
			Gh [5].gameObject.SetActiveRecursively (false);
			Gh [4].gameObject.SetActiveRecursively (true);
		}
		if (lv >= 100) {
			Gui.transform.position = new Vector3(-3f,0,0);
			Gh [7].gameObject.SetActiveRecursively (false);
			Gh [6].gameObject.SetActiveRecursively (false);
			Gh [5].gameObject.SetActiveRecursively (true);
			Gh [4].gameObject.SetActiveRecursively (true);
		}
		// Each place maps its digit 0 to 9 to the Gint entry of the same number and reapplies
		// shader1 every frame, on that digit object's own material instance.
		if (g1 == 0) {
			Gh [1].renderer.material.mainTexture = (Gint [0]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 1) {
			Gh [1].renderer.material.mainTexture =  (Gint [1]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 2) {
			Gh [1].renderer.material.mainTexture = (Gint [2]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 3) {
			Gh [1].renderer.material.mainTexture = (Gint [3]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 4) {
			Gh [1].renderer.material.mainTexture = (Gint [4]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 5) {
			Gh [1].renderer.material.mainTexture =  (Gint [5]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 6) {
			Gh [1].renderer.material.mainTexture = (Gint [6]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 7) {
			Gh [1].renderer.material.mainTexture = (Gint [7]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 8) {
			Gh [1].renderer.material.mainTexture = (Gint [8]);
			Gh [1].renderer.material.shader = shader1;
		}
		if (g1 == 9) {
			Gh [1].renderer.material.mainTexture = (Gint [9]);
			Gh [1].renderer.material.shader = shader1;
		}
		
		if (g2 == 0) {
			Gh [2].renderer.material.mainTexture =  (Gint [0]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 1) {
			Gh [2].renderer.material.mainTexture =  (Gint [1]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 2) {
			Gh [2].renderer.material.mainTexture =  (Gint [2]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 3) {
			Gh [2].renderer.material.mainTexture =  (Gint [3]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 4) {
			Gh [2].renderer.material.mainTexture =  (Gint [4]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 5) {
			Gh [2].renderer.material.mainTexture =  (Gint [5]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 6) {
			Gh [2].renderer.material.mainTexture =  (Gint [6]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 7) {
			Gh [2].renderer.material.mainTexture =  (Gint [7]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 8) {
			Gh [2].renderer.material.mainTexture =  (Gint [8]);
			Gh [2].renderer.material.shader = shader1;
		}
		if (g2 == 9) {
			Gh [2].renderer.material.mainTexture =  (Gint [9]);
			Gh [2].renderer.material.shader = shader1;
		}
		
		if (g3 == 0) {
			Gh [3].renderer.material.mainTexture =  (Gint [0]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 1) {
			Gh [3].renderer.material.mainTexture =  (Gint [1]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 2) {
			Gh [3].renderer.material.mainTexture =  (Gint [2]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 3) {
			Gh [3].renderer.material.mainTexture =  (Gint [3]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 4) {
			Gh [3].renderer.material.mainTexture =  (Gint [4]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 5) {
			Gh [3].renderer.material.mainTexture =  (Gint [5]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 6) {
			Gh [3].renderer.material.mainTexture =  (Gint [6]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 7) {
			Gh [3].renderer.material.mainTexture =  (Gint [7]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 8) {
			Gh [3].renderer.material.mainTexture =  (Gint [8]);
			Gh [3].renderer.material.shader = shader1;
		}
		if (g3 == 9) {
			Gh [3].renderer.material.mainTexture =  (Gint [9]);
			Gh [3].renderer.material.shader = shader1;
		}
		
		if (g4 == 0) {
			Gh [4].renderer.material.mainTexture =  (Gint [0]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 1) {
			Gh [4].renderer.material.mainTexture =  (Gint [1]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 2) {
			Gh [4].renderer.material.mainTexture =  (Gint [2]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 3) {
			Gh [4].renderer.material.mainTexture =  (Gint [3]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 4) {
			Gh [4].renderer.material.mainTexture =  (Gint [4]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 5) {
			Gh [4].renderer.material.mainTexture =  (Gint [5]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 6) {
			Gh [4].renderer.material.mainTexture =  (Gint [6]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 7) {
			Gh [4].renderer.material.mainTexture =  (Gint [7]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 8) {
			Gh [4].renderer.material.mainTexture =  (Gint [8]);
			Gh [4].renderer.material.shader = shader1;
		}
		if (g4 == 9) {
			Gh [4].renderer.material.mainTexture =  (Gint [9]);
			Gh [4].renderer.material.shader = shader1;
		}
		
		if (g5 == 0) {
			Gh [5].renderer.material.mainTexture =  (Gint [0]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 1) {
			Gh [5].renderer.material.mainTexture =  (Gint [1]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 2) {
			Gh [5].renderer.material.mainTexture =  (Gint [2]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 3) {
			Gh [5].renderer.material.mainTexture =  (Gint [3]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 4) {
			Gh [5].renderer.material.mainTexture =  (Gint [4]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 5) {
			Gh [5].renderer.material.mainTexture =  (Gint [5]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 6) {
			Gh [5].renderer.material.mainTexture =  (Gint [6]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 7) {
			Gh [5].renderer.material.mainTexture =  (Gint [7]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 8) {
			Gh [5].renderer.material.mainTexture =  (Gint [8]);
			Gh [5].renderer.material.shader = shader1;
		}
		if (g5 == 9) {
			Gh [5].renderer.material.mainTexture =  (Gint [9]);
			Gh [5].renderer.material.shader = shader1;
		}
		
		if (g6 == 0) {
			Gh [6].renderer.material.mainTexture =  (Gint [0]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 1) {
			Gh [6].renderer.material.mainTexture =  (Gint [1]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 2) {
			Gh [6].renderer.material.mainTexture =  (Gint [2]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 3) {
			Gh [6].renderer.material.mainTexture =  (Gint [3]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 4) {
			Gh [6].renderer.material.mainTexture =  (Gint [4]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 5) {
			Gh [6].renderer.material.mainTexture =  (Gint [5]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 6) {
			Gh [6].renderer.material.mainTexture =  (Gint [6]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 7) {
			Gh [6].renderer.material.mainTexture =  (Gint [7]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 8) {
			Gh [6].renderer.material.mainTexture =  (Gint [8]);
			Gh [6].renderer.material.shader = shader1;
		}
		if (g6 == 9) {
			Gh [6].renderer.material.mainTexture =  (Gint [9]);
			Gh [6].renderer.material.shader = shader1;
		}
		
		if (g7 == 0) {
			Gh [7].renderer.material.mainTexture =  (Gint [0]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 1) {
			Gh [7].renderer.material.mainTexture =  (Gint [1]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 2) {
			Gh [7].renderer.material.mainTexture =  (Gint [2]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 3) {
			Gh [7].renderer.material.mainTexture =  (Gint [3]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 4) {
			Gh [7].renderer.material.mainTexture =  (Gint [4]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 5) {
			Gh [7].renderer.material.mainTexture =  (Gint [5]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 6) {
			Gh [7].renderer.material.mainTexture =  (Gint [6]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 7) {
			Gh [7].renderer.material.mainTexture =  (Gint [7]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 8) {
			Gh [7].renderer.material.mainTexture =  (Gint [8]);
			Gh [7].renderer.material.shader = shader1;
		}
		if (g7 == 9) {
			Gh [7].renderer.material.mainTexture =  (Gint [9]);
			Gh [7].renderer.material.shader = shader1;
		}
		
		if (g8 == 0) {
			Gh [8].renderer.material.mainTexture =  (Gint [0]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 1) {
			Gh [8].renderer.material.mainTexture =  (Gint [1]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 2) {
			Gh [8].renderer.material.mainTexture =  (Gint [2]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 3) {
			Gh [8].renderer.material.mainTexture =  (Gint [3]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 4) {
			Gh [8].renderer.material.mainTexture =  (Gint [4]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 5) {
			Gh [8].renderer.material.mainTexture =  (Gint [5]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 6) {
			Gh [8].renderer.material.mainTexture =  (Gint [6]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 7) {
			Gh [8].renderer.material.mainTexture =  (Gint [7]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 8) {
			Gh [8].renderer.material.mainTexture =  (Gint [8]);
			Gh [8].renderer.material.shader = shader1;
		}
		if (g8 == 9) {
			Gh [8].renderer.material.mainTexture =  (Gint [9]);
			Gh [8].renderer.material.shader = shader1;
		}
		
		// Gh[9] is hidden at the top of this method but its texture is still updated; g9 is
		// nonzero only when hoit is 100000000 or more.
		if (g9 == 0) {
			Gh [9].renderer.material.mainTexture =  (Gint [0]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 1) {
			Gh [9].renderer.material.mainTexture =  (Gint [1]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 2) {
			Gh [9].renderer.material.mainTexture =  (Gint [2]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 3) {
			Gh [9].renderer.material.mainTexture =  (Gint [3]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 4) {
			Gh [9].renderer.material.mainTexture =  (Gint [4]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 5) {
			Gh [9].renderer.material.mainTexture =  (Gint [5]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 6) {
			Gh [9].renderer.material.mainTexture =  (Gint [6]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 7) {
			Gh [9].renderer.material.mainTexture =  (Gint [7]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 8) {
			Gh [9].renderer.material.mainTexture =  (Gint [8]);
			Gh [9].renderer.material.shader = shader1;
		}
		if (g9 == 9) {
			Gh [9].renderer.material.mainTexture =  (Gint [9]);
			Gh [9].renderer.material.shader = shader1;
		}
	
	} 



	/// <summary>
	/// Restores this mode's fields from keys built as Gstr plus a name, such as G3lv, and item
	/// counts from Gstr + "Get" + a three-digit number, such as G3Get045. Missing keys read as 0.
	/// Get must already hold at least 61 entries, since these are index assignments and not adds.
	/// Only Start calls it, and only when the stored on flag is 1.
	/// </summary>
	void Load(){
			lv=PlayerPrefs.GetInt(Gstr+"lv");
			hoit=PlayerPrefs.GetInt(Gstr+"hoit");
		    // Re-reads the same flag Start has just checked, so on stays 1 here.
		    on =PlayerPrefs.GetInt(Gstr + "on");
			stat=PlayerPrefs.GetInt(Gstr+"stat");
			health=PlayerPrefs.GetInt(Gstr+"health");
			Get [1]=PlayerPrefs.GetInt(Gstr+"Get001");
			Get [2]=PlayerPrefs.GetInt(Gstr+"Get002");
			Get [3]=PlayerPrefs.GetInt(Gstr+"Get003");
			Get [4]=PlayerPrefs.GetInt(Gstr+"Get004");
			Get [5]=PlayerPrefs.GetInt(Gstr+"Get005");
			Get [6]=PlayerPrefs.GetInt(Gstr+"Get006");
			Get [7]=PlayerPrefs.GetInt(Gstr+"Get007");
			Get [8]=PlayerPrefs.GetInt(Gstr+"Get008");
			Get [9]=PlayerPrefs.GetInt(Gstr+"Get009");
			Get [10]=PlayerPrefs.GetInt(Gstr+"Get010");
			Get [11]=PlayerPrefs.GetInt(Gstr+"Get011");
			Get [12]=PlayerPrefs.GetInt(Gstr+"Get012");
			Get [13]=PlayerPrefs.GetInt(Gstr+"Get013");
			Get [14]=PlayerPrefs.GetInt(Gstr+"Get014");
			Get [15]=PlayerPrefs.GetInt(Gstr+"Get015");
			Get [16]=PlayerPrefs.GetInt(Gstr+"Get016");
			Get [17]=PlayerPrefs.GetInt(Gstr+"Get017");
			Get [18]=PlayerPrefs.GetInt(Gstr+"Get018");
			Get [19]=PlayerPrefs.GetInt(Gstr+"Get019");
			Get [20]=PlayerPrefs.GetInt(Gstr+"Get020");
			Get [21]=PlayerPrefs.GetInt(Gstr+"Get021");
			Get [22]=PlayerPrefs.GetInt(Gstr+"Get022");
			Get [23]=PlayerPrefs.GetInt(Gstr+"Get023");
			Get [24]=PlayerPrefs.GetInt(Gstr+"Get024");
			Get [25]=PlayerPrefs.GetInt(Gstr+"Get025");
			Get [26]=PlayerPrefs.GetInt(Gstr+"Get026");
			Get [27]=PlayerPrefs.GetInt(Gstr+"Get027");
			Get [28]=PlayerPrefs.GetInt(Gstr+"Get028");
			Get [29]=PlayerPrefs.GetInt(Gstr+"Get029");
			Get [30]=PlayerPrefs.GetInt(Gstr+"Get030");
			Get [31]=PlayerPrefs.GetInt(Gstr+"Get031");
			Get [32]=PlayerPrefs.GetInt(Gstr+"Get032");
			Get [33]=PlayerPrefs.GetInt(Gstr+"Get033");
			Get [34]=PlayerPrefs.GetInt(Gstr+"Get034");
			Get [35]=PlayerPrefs.GetInt(Gstr+"Get035");
			Get [36]=PlayerPrefs.GetInt(Gstr+"Get036");
			Get [37]=PlayerPrefs.GetInt(Gstr+"Get037");
			Get [38]=PlayerPrefs.GetInt(Gstr+"Get038");
			Get [39]=PlayerPrefs.GetInt(Gstr+"Get039");
			Get [40]=PlayerPrefs.GetInt(Gstr+"Get040");
			Get [41]=PlayerPrefs.GetInt(Gstr+"Get041");
			Get [42]=PlayerPrefs.GetInt(Gstr+"Get042");
			Get [43]=PlayerPrefs.GetInt(Gstr+"Get043");
			Get [44]=PlayerPrefs.GetInt(Gstr+"Get044");
			Get [45]=PlayerPrefs.GetInt(Gstr+"Get045");
			Get [46]=PlayerPrefs.GetInt(Gstr+"Get046");
			Get [47]=PlayerPrefs.GetInt(Gstr+"Get047");
			Get [48]=PlayerPrefs.GetInt(Gstr+"Get048");
			Get [49]=PlayerPrefs.GetInt(Gstr+"Get049");
			Get [50]=PlayerPrefs.GetInt(Gstr+"Get050");
			Get [51]=PlayerPrefs.GetInt(Gstr+"Get051");
			Get [52]=PlayerPrefs.GetInt(Gstr+"Get052");
			Get [53]=PlayerPrefs.GetInt(Gstr+"Get053");
			Get [54]=PlayerPrefs.GetInt(Gstr+"Get054");
			Get [55]=PlayerPrefs.GetInt(Gstr+"Get055");
			Get [56]=PlayerPrefs.GetInt(Gstr+"Get056");
			Get [57]=PlayerPrefs.GetInt(Gstr+"Get057");
			Get [58]=PlayerPrefs.GetInt(Gstr+"Get058");
			Get [59]=PlayerPrefs.GetInt(Gstr+"Get059");
			Get [60]=PlayerPrefs.GetInt(Gstr+"Get060");
		}
	/// <summary>
	/// Update calls this when DeleteClear is set. Exactly one branch runs, because the first does
	/// not change DeleteClear. The normal branch writes the current values and marks the save as
	/// existing, so the next Start takes the Load path. The wipe branch writes the same defaults
	/// Start uses for a fresh game, zeroes all 60 counts and clears DeleteClear.
	/// </summary>
	public void Save(){
		if (DeleteClear == false) {
			PlayerPrefs.SetInt(Gstr+"hoit",hoit);
			PlayerPrefs.SetInt(Gstr+"lv",lv);
			// on is written first and rewritten as 1 if it was 0, so after a normal save from a
			// fresh game the stored flag is 1.
			PlayerPrefs.SetInt(Gstr+"on",on);
			if(on==0){
				on=1;
				PlayerPrefs.SetInt(Gstr+"on",on);
			}
			PlayerPrefs.SetInt(Gstr+"stat",stat);
			PlayerPrefs.SetInt(Gstr+"health",health);
			   // Key suffixes are zero-padded to three digits and must match Load's keys character
			   // for character, or counts saved here would read back as 0.
			   PlayerPrefs.SetInt(Gstr+"Get001",Get[1]);
				PlayerPrefs.SetInt(Gstr+"Get002",Get[2]);
				PlayerPrefs.SetInt(Gstr+"Get003",Get[3]);
				PlayerPrefs.SetInt(Gstr+"Get004",Get[4]);
				PlayerPrefs.SetInt(Gstr+"Get005",Get[5]);
				PlayerPrefs.SetInt(Gstr+"Get006",Get[6]);
				PlayerPrefs.SetInt(Gstr+"Get007",Get[7]);
				PlayerPrefs.SetInt(Gstr+"Get008",Get[8]);
				PlayerPrefs.SetInt(Gstr+"Get009",Get[9]);
				PlayerPrefs.SetInt(Gstr+"Get010",Get[10]);
				PlayerPrefs.SetInt(Gstr+"Get011",Get[11]);
				PlayerPrefs.SetInt(Gstr+"Get012",Get[12]);
				PlayerPrefs.SetInt(Gstr+"Get013",Get[13]);
				PlayerPrefs.SetInt(Gstr+"Get014",Get[14]);
				PlayerPrefs.SetInt(Gstr+"Get015",Get[15]);
				PlayerPrefs.SetInt(Gstr+"Get016",Get[16]);
				PlayerPrefs.SetInt(Gstr+"Get017",Get[17]);
				PlayerPrefs.SetInt(Gstr+"Get018",Get[18]);
				PlayerPrefs.SetInt(Gstr+"Get019",Get[19]);
				PlayerPrefs.SetInt(Gstr+"Get020",Get[20]);
				PlayerPrefs.SetInt(Gstr+"Get021",Get[21]);
				PlayerPrefs.SetInt(Gstr+"Get022",Get[22]);
				PlayerPrefs.SetInt(Gstr+"Get023",Get[23]);
				PlayerPrefs.SetInt(Gstr+"Get024",Get[24]);
				PlayerPrefs.SetInt(Gstr+"Get025",Get[25]);
				PlayerPrefs.SetInt(Gstr+"Get026",Get[26]);
				PlayerPrefs.SetInt(Gstr+"Get027",Get[27]);
				PlayerPrefs.SetInt(Gstr+"Get028",Get[28]);
				PlayerPrefs.SetInt(Gstr+"Get029",Get[29]);
				PlayerPrefs.SetInt(Gstr+"Get030",Get[30]);
				PlayerPrefs.SetInt(Gstr+"Get031",Get[31]);
				PlayerPrefs.SetInt(Gstr+"Get032",Get[32]);
				PlayerPrefs.SetInt(Gstr+"Get033",Get[33]);
				PlayerPrefs.SetInt(Gstr+"Get034",Get[34]);
				PlayerPrefs.SetInt(Gstr+"Get035",Get[35]);
				PlayerPrefs.SetInt(Gstr+"Get036",Get[36]);
				PlayerPrefs.SetInt(Gstr+"Get037",Get[37]);
				PlayerPrefs.SetInt(Gstr+"Get038",Get[38]);
				PlayerPrefs.SetInt(Gstr+"Get039",Get[39]);
				PlayerPrefs.SetInt(Gstr+"Get040",Get[40]);
				PlayerPrefs.SetInt(Gstr+"Get041",Get[41]);
				PlayerPrefs.SetInt(Gstr+"Get042",Get[42]);
				PlayerPrefs.SetInt(Gstr+"Get043",Get[43]);
				PlayerPrefs.SetInt(Gstr+"Get044",Get[44]);
				PlayerPrefs.SetInt(Gstr+"Get045",Get[45]);
				PlayerPrefs.SetInt(Gstr+"Get046",Get[46]);
				PlayerPrefs.SetInt(Gstr+"Get047",Get[47]);
				PlayerPrefs.SetInt(Gstr+"Get048",Get[48]);
				PlayerPrefs.SetInt(Gstr+"Get049",Get[49]);
				PlayerPrefs.SetInt(Gstr+"Get050",Get[50]);
				PlayerPrefs.SetInt(Gstr+"Get051",Get[51]);
				PlayerPrefs.SetInt(Gstr+"Get052",Get[52]);
				PlayerPrefs.SetInt(Gstr+"Get053",Get[53]);
				PlayerPrefs.SetInt(Gstr+"Get054",Get[54]);
				PlayerPrefs.SetInt(Gstr+"Get055",Get[55]);
				PlayerPrefs.SetInt(Gstr+"Get056",Get[56]);
				PlayerPrefs.SetInt(Gstr+"Get057",Get[57]);
				PlayerPrefs.SetInt(Gstr+"Get058",Get[58]);
				PlayerPrefs.SetInt(Gstr+"Get059",Get[59]);
				PlayerPrefs.SetInt(Gstr+"Get060",Get[60]);
		}
		
		// Wipe path: resets the fields in memory and their keys for this Gstr only, so the keys of
		// other modes stay as they were. Lock objects already hidden stay hidden, since this class
		// never reactivates them.
		if (DeleteClear == true) {
				hoit=300;
				lv=0;
				on=0;
				stat=1;
				health=0;
				PlayerPrefs.SetInt(Gstr+"hoit",hoit);
				PlayerPrefs.SetInt(Gstr+"lv",lv);
				PlayerPrefs.SetInt(Gstr+"on",on);
				PlayerPrefs.SetInt(Gstr+"stat",stat);
				PlayerPrefs.SetInt(Gstr+"health",health);
				// Counts are zeroed in memory before being written, so the stored values and Get
				// agree once this branch ends.
				Get[1] = 0;
				Get[2] = 0;
				Get[3] = 0;
				Get[4] = 0;
				Get[5] = 0;
				Get[6] = 0;
				Get[7] = 0;
				Get[8] = 0;
				Get[9] = 0;
				Get[10] = 0;
				Get[11] = 0;
				Get[12] = 0;
				Get[13] = 0;
				Get[14] = 0;
				Get[15] = 0;
				Get[16] = 0;
				Get[17] = 0;
				Get[18] = 0;
				Get[19] = 0;
				Get[20] = 0;
				Get[21] = 0;
				Get[22] = 0;
				Get[23] = 0;
				Get[24] = 0;
				Get[25] = 0;
				Get[26] = 0;
				Get[27] = 0;
				Get[28] = 0;
				Get[29] = 0;
				Get[30] = 0;
				Get[31] = 0;
				Get[32] = 0;
				Get[33] = 0;
				Get[34] = 0;
				Get[35] = 0;
				Get[36] = 0;
				Get[37] = 0;
				Get[38] = 0;
				Get[39] = 0;
				Get[40] = 0;
				Get[41] = 0;
				Get[42] = 0;
				Get[43] = 0;
				Get[44] = 0;
				Get[45] = 0;
				Get[46] = 0;
				Get[47] = 0;
				Get[48] = 0;
				Get[49] = 0;
				Get[50] = 0;
				Get[51] = 0;
				Get[52] = 0;
				Get[53] = 0;
				Get[54] = 0;
				Get[55] = 0;
				Get[56] = 0;
				Get[57] = 0;
				Get[58] = 0;
				Get[59] = 0;
				Get[60] = 0;
				   // Same key names as the normal branch and Load, so the next Load after a wipe
				   // reads zero for every item.
				   PlayerPrefs.SetInt(Gstr+"Get001",Get[1]);
				PlayerPrefs.SetInt(Gstr+"Get002",Get[2]);
				PlayerPrefs.SetInt(Gstr+"Get003",Get[3]);
				PlayerPrefs.SetInt(Gstr+"Get004",Get[4]);
				PlayerPrefs.SetInt(Gstr+"Get005",Get[5]);
				PlayerPrefs.SetInt(Gstr+"Get006",Get[6]);
				PlayerPrefs.SetInt(Gstr+"Get007",Get[7]);
				PlayerPrefs.SetInt(Gstr+"Get008",Get[8]);
				PlayerPrefs.SetInt(Gstr+"Get009",Get[9]);
				PlayerPrefs.SetInt(Gstr+"Get010",Get[10]);
				PlayerPrefs.SetInt(Gstr+"Get011",Get[11]);
				PlayerPrefs.SetInt(Gstr+"Get012",Get[12]);
				PlayerPrefs.SetInt(Gstr+"Get013",Get[13]);
				PlayerPrefs.SetInt(Gstr+"Get014",Get[14]);
				PlayerPrefs.SetInt(Gstr+"Get015",Get[15]);
				PlayerPrefs.SetInt(Gstr+"Get016",Get[16]);
				PlayerPrefs.SetInt(Gstr+"Get017",Get[17]);
				PlayerPrefs.SetInt(Gstr+"Get018",Get[18]);
				PlayerPrefs.SetInt(Gstr+"Get019",Get[19]);
				PlayerPrefs.SetInt(Gstr+"Get020",Get[20]);
				PlayerPrefs.SetInt(Gstr+"Get021",Get[21]);
				PlayerPrefs.SetInt(Gstr+"Get022",Get[22]);
				PlayerPrefs.SetInt(Gstr+"Get023",Get[23]);
				PlayerPrefs.SetInt(Gstr+"Get024",Get[24]);
				PlayerPrefs.SetInt(Gstr+"Get025",Get[25]);
				PlayerPrefs.SetInt(Gstr+"Get026",Get[26]);
				PlayerPrefs.SetInt(Gstr+"Get027",Get[27]);
				PlayerPrefs.SetInt(Gstr+"Get028",Get[28]);
				PlayerPrefs.SetInt(Gstr+"Get029",Get[29]);
				PlayerPrefs.SetInt(Gstr+"Get030",Get[30]);
				PlayerPrefs.SetInt(Gstr+"Get031",Get[31]);
				PlayerPrefs.SetInt(Gstr+"Get032",Get[32]);
				PlayerPrefs.SetInt(Gstr+"Get033",Get[33]);
				PlayerPrefs.SetInt(Gstr+"Get034",Get[34]);
				PlayerPrefs.SetInt(Gstr+"Get035",Get[35]);
				PlayerPrefs.SetInt(Gstr+"Get036",Get[36]);
				PlayerPrefs.SetInt(Gstr+"Get037",Get[37]);
				PlayerPrefs.SetInt(Gstr+"Get038",Get[38]);
				PlayerPrefs.SetInt(Gstr+"Get039",Get[39]);
				PlayerPrefs.SetInt(Gstr+"Get040",Get[40]);
				PlayerPrefs.SetInt(Gstr+"Get041",Get[41]);
				PlayerPrefs.SetInt(Gstr+"Get042",Get[42]);
				PlayerPrefs.SetInt(Gstr+"Get043",Get[43]);
				PlayerPrefs.SetInt(Gstr+"Get044",Get[44]);
				PlayerPrefs.SetInt(Gstr+"Get045",Get[45]);
				PlayerPrefs.SetInt(Gstr+"Get046",Get[46]);
				PlayerPrefs.SetInt(Gstr+"Get047",Get[47]);
				PlayerPrefs.SetInt(Gstr+"Get048",Get[48]);
				PlayerPrefs.SetInt(Gstr+"Get049",Get[49]);
				PlayerPrefs.SetInt(Gstr+"Get050",Get[50]);
				PlayerPrefs.SetInt(Gstr+"Get051",Get[51]);
				PlayerPrefs.SetInt(Gstr+"Get052",Get[52]);
				PlayerPrefs.SetInt(Gstr+"Get053",Get[53]);
				PlayerPrefs.SetInt(Gstr+"Get054",Get[54]);
				PlayerPrefs.SetInt(Gstr+"Get055",Get[55]);
				PlayerPrefs.SetInt(Gstr+"Get056",Get[56]);
				PlayerPrefs.SetInt(Gstr+"Get057",Get[57]);
				PlayerPrefs.SetInt(Gstr+"Get058",Get[58]);
				PlayerPrefs.SetInt(Gstr+"Get059",Get[59]);
				PlayerPrefs.SetInt(Gstr+"Get060",Get[60]);


				// Clearing the flag stops Update from calling Save again on the next frame.
				DeleteClear=false;
		}
	
	}
}
