/*
 * Turns pointer input into game actions for a tapping screen. Every frame it casts a ray from the
 * mouse position, and when the ray hits an object that carries a ButtonId, that component's id
 * string selects the action. Most actions read or change state held by components on the object
 * named "_TapManager" (TapManager, ItemManager, SoundManager), so this class keeps only menu flags
 * and a friend timer of its own. Tapping "Player" lowers health and hoit and may add Gold; box,
 * shop and confirm buttons change items and Gold; menu buttons play panel animations and set
 * Pause. A per-second counter started by the "Friend" button pays out Gold every 60 seconds
 * through FriendsCoinSet.
 */
using UnityEngine;

public class ButtonManager : MonoBehaviour 
{
	/// <summary>
	/// Found by name in Start, so Update and every helper need a scene object named exactly
	/// "_TapManager". Without it, the first GetComponent call on this field throws.
	/// </summary>
	private GameObject _TapManager;
	/// <summary>
	/// Also found by name in Start, and used only by the CashUp and TapYes handlers.
	/// </summary>
	private GameObject _InAppBilling;
	
	public GameObject Player; //보스 플레이어
	public GameObject PFriends;
	public GameObject mCollection;
	public GameObject mItem;
	public GameObject XButton;
	
	/// <summary>
	/// While true, Update deactivates the three reward boxes every frame. The item and collection
	/// menu buttons set it, and their back buttons and Escape clear it.
	/// </summary>
	public bool  Pause;
	/// <summary>
	/// Set just before each RandomSound call and cleared inside it once a sound has been chosen.
	/// </summary>
	public bool random;
	
	/// <summary>
	/// 1 means the friend timer is idle and fCheck is held at 0; 0 means it is running. Each
	/// "Friend" tap flips it between these two values.
	/// </summary>
	public int  fonce;
	/// <summary>
	/// Counts whole seconds while fonce is 0. FriendsCoinSet resets it after it reaches 60.
	/// </summary>
	public int fCheck;
		private float timePrev;
	
	/// <summary>
	/// Static, so other scripts can read the number chosen by the last ClickNNN button without a
	/// reference to this instance. It is set just before TapManager.ClickSet runs.
	/// </summary>
	public static int Click;
	
	public GameObject BoxCoin;
	public GameObject BoxHulk;
	public GameObject BoxRandom;
	
	public GameObject Explosion;
 	public GameObject ComingSoon;
	
	/// <summary>
	/// Holds the last ButtonId hit. It is overwritten only when the ray hits an object that has
	/// one.
	/// </summary>
	public ButtonId ButtonPressed;
	/// <summary>
	/// Reused every frame as the out target of Physics.Raycast.
	/// </summary>
	private RaycastHit hit;
	
	void Start () 
	{
		_TapManager = GameObject.Find("_TapManager");
		_InAppBilling = GameObject.Find("_InAppBilling");
		// Starting at 1 keeps the friend timer stopped until the first Friend tap.
		fonce = 1;
		timePrev = Time.time;	
		
		// Time.timeScale is global and persists across scene loads, so it is reset to normal speed
		// when this scene starts.
		Time.timeScale =1.0f;
	}
	
	void Update () 
	{
		// Runs before this frame's timer step, so the 60-second check sees the count left by
		// earlier frames.
		FriendsCoinSet(); //친구 코인 추가
		
		if(fonce == 0)
		{
			// Counts one tick per elapsed second rather than per frame, because timePrev moves to
			// the current time on each tick. timePrev is not updated while the timer is idle, so
			// the first tick after a Friend tap usually comes on the very next frame.
			if(Time.time - timePrev > 1.0f) 
			{
				timePrev = Time.time;
				fCheck ++;
			}	
		}
		else if(fonce == 1)
		{
			fCheck = 0;
		}
			
		// Applied every frame rather than only when Pause changes, so the boxes follow Pause
		// without extra bookkeeping.
		if(Pause)
		{
			BoxRandom.gameObject.SetActiveRecursively(false);
			BoxCoin.gameObject.SetActiveRecursively(false);
			BoxHulk.gameObject.SetActiveRecursively(false);
		}
		else if(!Pause)
		{
			BoxRandom.gameObject.SetActiveRecursively(true);
			BoxCoin.gameObject.SetActiveRecursively(true);
			BoxHulk.gameObject.SetActiveRecursively(true);
		}
		
		
		// The ray is cast every frame, whether or not a button is pressed. The hover-only steps
		// below (animation from stat, Count reset) therefore run whenever the pointer rests over
		// any button.
		Ray ray = Camera.mainCamera.ScreenPointToRay(Input.mousePosition); // 터치값 레이부분
		if(Physics.Raycast(ray, out hit)) 
		{
			// Unity's implicit object-to-bool test fails when the hit collider has no ButtonId, so
			// colliders that are not buttons are ignored.
			if(hit.collider.gameObject.GetComponent <ButtonId>())
			{
				ButtonPressed = hit.collider.gameObject.GetComponent<ButtonId>(); //터치한 물체의 스크립트 가져옴	
			// Copies TapManager.stat values 1, 2 or 3 into the player's currentAni. Any other stat
			// value leaves currentAni unchanged.
			if(_TapManager.GetComponent<TapManager>().stat ==1)
				{
				Player.GetComponent<SpriteScript>().currentAni = 1;
				}
				if(_TapManager.GetComponent<TapManager>().stat ==2)
				{
				Player.GetComponent<SpriteScript>().currentAni = 2;
				}
				if(_TapManager.GetComponent<TapManager>().stat ==3)
				{
				Player.GetComponent<SpriteScript>().currentAni = 3;
				}
				
				// Count is cleared on each frame that Check is 2 or more. A Player tap below sets
				// Check back to 0 and raises Count again.
				if(_TapManager.GetComponent<TapManager>().Check >= 2)
				{
					_TapManager.GetComponent<TapManager>().Count = 0;
				}
				
				
				// During HulkTime, releasing the button over any ButtonId returns the player to
				// aniType 0.
				if(Input.GetMouseButtonUp(0)) 
				{
					if(_TapManager.GetComponent<ItemManager>().HulkTime)
					{
						Player.GetComponent<SpriteScript>().aniType = 0;
					}
				}
				
				// hulking works as a one-shot request: it resets aniType to 0 and is cleared in
				// the same step, so each time it is set it takes effect once.
				if(_TapManager.GetComponent<ItemManager>().hulking ==1)
				{
						Player.GetComponent<SpriteScript>().aniType = 0;
						_TapManager.GetComponent<ItemManager>().hulking = 0;
				}
				
				//힘IS 1일때 초코에 터치 / 드래그 했을때
				if(_TapManager.GetComponent<ItemManager>().HulkTime && ButtonPressed.id == "Player" &&
					Input.GetMouseButton(0)) 
				{
						// The condition uses GetMouseButton, which is true on every frame the
						// button is held. So during HulkTime, holding or dragging over the player
						// lowers hoit by 1 and plays a hit sound each frame, e.g. about 60 times
						// per second at 60 fps, regardless of TapManager.power.
						Player.GetComponent<SpriteScript>().aniType = 2;
						Player.GetComponent<SpriteScript>().currentAni = 4;
						_TapManager.GetComponent<TapManager>().hoit--;
						PlayerSound();
					
					// The held-button coin bonus needs both HulkPower (bought on TapYes with
					// CheckStat 5) and CoinTime (from the coin box). Each qualifying frame adds
					// exactly 1 Gold.
					if(_TapManager.GetComponent<ItemManager>().HulkPower >= 1 && _TapManager.GetComponent<ItemManager>().CoinTime)
					{
					_TapManager.GetComponent<ItemManager>().PlusCoin();
					_TapManager.GetComponent<ItemManager>().Gold++;
						_TapManager.GetComponent<SoundManager>().PlaySound(9, false, 1.0f);
					}
					
					
				}
				
				
				// A normal hit fires only on the frame the button goes down. It is skipped during
				// HulkTime, which uses the held-button path above instead.
				if(ButtonPressed.id == "Player" && Input.GetMouseButtonDown(0)) 
				{
				
					if(!_TapManager.GetComponent<ItemManager>().HulkTime)
					{
					Player.GetComponent<SpriteScript>().aniType = 1;
					_TapManager.GetComponent<TapManager>().health--;
					// hoit drops by power per tap, e.g. hoit 100 with power 3 leaves 97. Zeroing
					// Check below stops the hover reset of Count until Check reaches 2 again.
					_TapManager.GetComponent<TapManager>().hoit -= _TapManager.GetComponent<TapManager>().power;
					_TapManager.GetComponent<TapManager>().Count ++;	
					_TapManager.GetComponent<TapManager>().Check  = 0;
						PlayerSound();
						
						if(_TapManager.GetComponent<ItemManager>().CoinTime)
						{
							_TapManager.GetComponent<ItemManager>().PlusCoin();
						// With CoinTime active, each tap adds Gold equal to stat, e.g. stat 3
						// gives 3 Gold per tap. The HulkTime path instead gives 1 per frame.
						_TapManager.GetComponent<ItemManager>().Gold += _TapManager.GetComponent<TapManager>().stat;
							_TapManager.GetComponent<SoundManager>().PlaySound(9, false, 1.0f);
						}
					}
				}
				
				
				// Every press over any button saves TapManager and ItemManager first. The Player
				// tap above has already been applied this frame, but the effects of the buttons
				// handled below are saved only on a later press.
				if(Input.GetMouseButtonDown(0))
				{
					_TapManager.GetComponent<TapManager>().Save();
					_TapManager.GetComponent<ItemManager>().ItemSave();
				if(ButtonPressed.id == "Friend")
				{
					// Each tap toggles the pair: starting the timer sets the friend's aniType to
					// 2, stopping it sets 0. While stopped, fCheck is zeroed every frame, so
					// stopping discards any progress toward 60.
					if(fonce ==1)
					{
					PFriends.GetComponent<SpriteScript>().aniType = 2;
					fonce = 0;
					}
					else if(fonce == 0)
					{
					PFriends.GetComponent<SpriteScript>().aniType = 0;
					fonce = 1;
					}	
				}
					
					
				// Uses one HP item to set health to a fixed value chosen by HpUp level: 1→600,
				// 2→1000, 3→1600, 4→2000, 5→2400. The sound plays whenever HP is at least 1, but
				// with HpUp outside 1–5 no item is used and health does not change.
				if(ButtonPressed.id == "HPButton") //아이템 사인door
				{
					if(_TapManager.GetComponent<ItemManager>().HP >= 1)
					{
					_TapManager.GetComponent<SoundManager>().PlaySound(5, false, 1.0f);
						if(_TapManager.GetComponent<ItemManager>().HpUp == 1)
						{
						_TapManager.GetComponent<TapManager>().health = 600;
						_TapManager.GetComponent<ItemManager>().HP --;
						}
						if(_TapManager.GetComponent<ItemManager>().HpUp == 2)
						{
						_TapManager.GetComponent<TapManager>().health = 1000;
						_TapManager.GetComponent<ItemManager>().HP --;
						}
						if(_TapManager.GetComponent<ItemManager>().HpUp == 3)
						{
						_TapManager.GetComponent<TapManager>().health = 1600;
						_TapManager.GetComponent<ItemManager>().HP --;
						}
						if(_TapManager.GetComponent<ItemManager>().HpUp == 4)
						{
						_TapManager.GetComponent<TapManager>().health = 2000;
						_TapManager.GetComponent<ItemManager>().HP --;
						}
						if(_TapManager.GetComponent<ItemManager>().HpUp == 5)
						{
						_TapManager.GetComponent<TapManager>().health = 2400;
						_TapManager.GetComponent<ItemManager>().HP --;
						}
					}
				}
				if(ButtonPressed.id == "BombButton") //폭탄 사인door
				{
					// A bomb costs one Bomb item and one health, spawns Explosion at (1,-1,0) and
					// plays "Shake" on the main camera. BombRange is called before BombPower is
					// read, so whatever it leaves in BombPower is what this blast subtracts from
					// hoit.
					if(_TapManager.GetComponent<ItemManager>().Bomb >= 1)
					{
					Instantiate (Explosion,new Vector3(1,-1,0),Quaternion.identity );
					_TapManager.GetComponent<SoundManager>().PlaySound(6, false, 1.0f);
					Player.GetComponent<SpriteScript>().aniType = 1;
					_TapManager.GetComponent<TapManager>().health --;
					_TapManager.GetComponent<ItemManager>().Bomb --;
					_TapManager.GetComponent<ItemManager>().BombRange();
					_TapManager.GetComponent<TapManager>().hoit -= _TapManager.GetComponent<ItemManager>().BombPower;
						Camera.main.animation.Play("Shake");
					}
				}
				
				
					
				// Each reward box switches on its effect flag in ItemManager, or adds an item, and
				// then calls BoxReset on its PlusBox. The BoxChick and BoxBomb ids both reset the
				// BoxRandom object.
				if(ButtonPressed.id == "BoxCoin")
				{
					_TapManager.GetComponent<SoundManager>().PlaySound(11, false, 1.0f);
					_TapManager.GetComponent<ItemManager>().CoinTime = true;
					BoxCoin.GetComponent<PlusBox>().BoxReset();
					
				}
				if(ButtonPressed.id == "BoxHulk")
				{
					_TapManager.GetComponent<SoundManager>().PlaySound(11, false, 1.0f);
					_TapManager.GetComponent<ItemManager>().HulkTime = true;
					BoxHulk.GetComponent<PlusBox>().BoxReset();
				}
				if(ButtonPressed.id == "BoxChick")
				{
					// random must be set before RandomSound, which plays nothing while it is
					// false.
					random = true;
					RandomSound();
					
					_TapManager.GetComponent<ItemManager>().HP ++;
					BoxRandom.GetComponent<PlusBox>().BoxReset();
				}
				if(ButtonPressed.id == "BoxBomb")
				{
					random = true;
					RandomSound();
					_TapManager.GetComponent<ItemManager>().Bomb ++;
					BoxRandom.GetComponent<PlusBox>().BoxReset();
				}
				// The shop buttons only record which offer is open in CheckStat (1 HP, 2 Bomb, 3
				// HpUp, 4 BombUp, 5 HulkUp, 6 CashUp) and call ItemManager to show it. Nothing is
				// bought until TapYes reads CheckStat.
				if(ButtonPressed.id == "ItemHP")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 1;
					_TapManager.GetComponent<ItemManager>().BuyNowSet();
					NextSound();
				}
				if(ButtonPressed.id == "ItemBomb")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 2;
					_TapManager.GetComponent<ItemManager>().BuyNowSet();
					NextSound();
				}
				if(ButtonPressed.id == "ItemHpUp")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 3;
					_TapManager.GetComponent<ItemManager>().UpgradeSet();
					NextSound();
				}
				if(ButtonPressed.id == "ItemBombUp")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 4;
					_TapManager.GetComponent<ItemManager>().UpgradeSet();
					NextSound();
				}
				if(ButtonPressed.id == "HulkUp")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 5;
					_TapManager.GetComponent<ItemManager>().HulkUpSet();
					NextSound();
				}
				if(ButtonPressed.id == "CashUp")
				{
					_TapManager.GetComponent<ItemManager>().CheckStat = 6;
					_TapManager.GetComponent<ItemManager>().CashUpSet();
					NextSound();
					// InAppBilling.Init runs when the CashUp offer opens, before the IIcoin12000
					// call made on TapYes.
					_InAppBilling.GetComponent<InAppBilling>().Init();	
				}
				
				
			
				if(ButtonPressed.id == "TapNo")
				{
					_TapManager.GetComponent<ItemManager>().CheckerOut();
					BackSound();
				}
				// Each CheckStat case checks Gold before spending, so a short balance changes
				// nothing. Cases 1 and 2 do not call CheckerOut, so that offer stays open for
				// repeated buys. Cases 3–6 call it whether or not a purchase happened.
				if(ButtonPressed.id == "TapYes")
				{
					if(_TapManager.GetComponent<ItemManager>().CheckStat == 1)
					{
						if(_TapManager.GetComponent<ItemManager>().Gold >= 900)
						{
							_TapManager.GetComponent<ItemManager>().Gold -= 900;
							_TapManager.GetComponent<ItemManager>().HP ++;
							NextSound();
						}
					}
					if(_TapManager.GetComponent<ItemManager>().CheckStat == 2)
					{
						if(_TapManager.GetComponent<ItemManager>().Gold >= 500)
						{
							_TapManager.GetComponent<ItemManager>().Gold -= 500;
							_TapManager.GetComponent<ItemManager>().Bomb ++;
							NextSound();
						}
					}
					// Upgrades rise one level per confirm, because the else-if chain allows only
					// one step. Reaching levels 2–5 costs 2000, 4000, 6000 and 9000. Example: Gold
					// 4500 at HpUp 2 leaves Gold 500 and HpUp 3. At HpUp 5 no branch matches, so
					// confirming only closes the offer.
					if(_TapManager.GetComponent<ItemManager>().CheckStat ==3)
					{
						if(_TapManager.GetComponent<ItemManager>().HpUp == 1)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 2000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 2000;
								_TapManager.GetComponent<ItemManager>().HpUp =2;
								NextSound();
							}
						}
						else if(_TapManager.GetComponent<ItemManager>().HpUp == 2)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 4000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 4000;
								_TapManager.GetComponent<ItemManager>().HpUp =3;
								NextSound();
							}
						}	
						else if(_TapManager.GetComponent<ItemManager>().HpUp == 3)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 6000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 6000;
								_TapManager.GetComponent<ItemManager>().HpUp =4;
								NextSound();
							}
						}	
						else if(_TapManager.GetComponent<ItemManager>().HpUp == 4)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 9000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 9000;
								_TapManager.GetComponent<ItemManager>().HpUp =5;
								NextSound();
							}
						}	
					_TapManager.GetComponent<ItemManager>().CheckerOut();
					}
					
					// The same ladder applies to BombUp, with costs of 1000, 3000, 5000 and 8000
					// for levels 2–5.
					if(_TapManager.GetComponent<ItemManager>().CheckStat ==4)
					{
						if(_TapManager.GetComponent<ItemManager>().BombUp == 1)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 1000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 1000;
								_TapManager.GetComponent<ItemManager>().BombUp =2;
								NextSound();
							}
						}
						else if(_TapManager.GetComponent<ItemManager>().BombUp == 2)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 3000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 3000;
								_TapManager.GetComponent<ItemManager>().BombUp =3;
								NextSound();
							}
						}	
						else if(_TapManager.GetComponent<ItemManager>().BombUp == 3)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 5000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 5000;
								_TapManager.GetComponent<ItemManager>().BombUp =4;
								NextSound();
							}
						}	
						else if(_TapManager.GetComponent<ItemManager>().BombUp == 4)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 8000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 8000;
								_TapManager.GetComponent<ItemManager>().BombUp =5;
								NextSound();
							}
						}	
					_TapManager.GetComponent<ItemManager>().CheckerOut();
					}
					if(_TapManager.GetComponent<ItemManager>().CheckStat ==5)
					{
						// HulkPower is bought once. When it is already 1 or more, the 9000 price
						// is not charged and the confirm only closes the offer.
						if(_TapManager.GetComponent<ItemManager>().HulkPower < 1)
						{
							if(_TapManager.GetComponent<ItemManager>().Gold >= 9000)
							{
								_TapManager.GetComponent<ItemManager>().Gold -= 9000;
								_TapManager.GetComponent<ItemManager>().HulkPower = 1;
								NextSound();
							}
						}
						_TapManager.GetComponent<ItemManager>().CheckerOut();
					}
					// CheckStat 6 spends no Gold. It closes the offer and spawns ComingSoon at
					// (0,1,-3), rotated 180° about Y.
					if(_TapManager.GetComponent<ItemManager>().CheckStat ==6)
					{
						_TapManager.GetComponent<ItemManager>().CheckerOut();
						NextSound();
						Instantiate(ComingSoon,new Vector3(0,1,-3),Quaternion.Euler(0,180,0)) ;
					}
					// Reached on every TapYes press, whatever CheckStat holds and whether or not a
					// Gold purchase went through.
					_InAppBilling.GetComponent<InAppBilling>().IIcoin12000(); // 결제 호출	
				}
				
				
				if(ButtonPressed.id == "MainButton")
				{
					BackSound();
					// Loads the scene named "MainTitleAd". The save calls at the top of this press
					// block have already run.
					Application.LoadLevel("MainTitleAd");
				}
				// Opening one menu hides the other menu and the XButton, and sets Pause so the
				// reward boxes disappear. The matching back button reverses all three.
				if(ButtonPressed.id == "ItemButton")
				{
					mItem.animation.Play("UI Next1");
					Pause = true;
					NextSound();
					mCollection.gameObject.SetActiveRecursively(false);
					XButton.gameObject.SetActiveRecursively(false); // 닫기
				}
				if(ButtonPressed.id == "ItemBack")
				{
					mItem.animation.Play("UI Back2");
					Pause = false;
					BackSound();
					mCollection.gameObject.SetActiveRecursively(true);
					XButton.gameObject.SetActiveRecursively(true); // 닫기
				}
				if(ButtonPressed.id == "CollectionButton")
				{
					mCollection.animation.Play("UI Next1");
					Pause = true;
					NextSound();
					
					mItem.gameObject.SetActiveRecursively(false);
					XButton.gameObject.SetActiveRecursively(false); // 닫기
				}
				
				// Next2, Next3, Back3 and Back4 only play mCollection page animations. Pause and
				// visibility stay as CollectionButton set them.
				if(ButtonPressed.id == "Next2")
				{
					mCollection.animation.Play("UI Next2");
					NextSound();
				}
				
				if(ButtonPressed.id == "Next3")
				{
					mCollection.animation.Play("UI Next3");
					NextSound();
				}
				
				if(ButtonPressed.id == "CollectionBack")
				{
					mCollection.animation.Play("UI Back2");
					Pause = false;
					BackSound();
					mItem.gameObject.SetActiveRecursively(true);
					XButton.gameObject.SetActiveRecursively(true); // 닫기
				}
				
				if(ButtonPressed.id == "Back3")
				{
					mCollection.animation.Play("UI Back3");
					BackSound();
				}
				
				if(ButtonPressed.id == "Back4")
				{
					mCollection.animation.Play("UI Back4");
					BackSound();
				}
				// Each ClickNNN button stores its number (1–60) in the static Click, calls
				// ClickSet and plays the forward sound. The sixty blocks differ only in that
				// number.
				if(ButtonPressed.id == "Click001")
				{
					Click = 1;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click002")
				{
					Click = 2;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click003")
				{
					Click = 3;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click004")
				{
					Click = 4;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click005")
				{
					Click = 5;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click006")
				{
					Click = 6;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click007")
				{
					Click = 7;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click008")
				{
					Click = 8;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click009")
				{
					Click = 9;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click010")
				{
					Click = 10;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click011")
				{
					Click = 11;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click012")
				{
					Click = 12;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click013")
				{
					Click = 13;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click014")
				{
					Click = 14;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click015")
				{
					Click = 15;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click016")
				{
					Click = 16;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click017")
				{
					Click = 17;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click018")
				{
					Click = 18;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click019")
				{
					Click = 19;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click020")
				{
					Click = 20;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
			
				/// 시나몬
				if(ButtonPressed.id == "Click021")
				{
					Click = 21;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click022")
				{
					Click = 22;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				if(ButtonPressed.id == "Click023")
				{
					Click = 23;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click024")
				{
					Click = 24;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click025")
				{
					Click = 25;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				if(ButtonPressed.id == "Click026")
				{
					Click = 26;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click027")
				{
					Click = 27;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click028")
				{
					Click = 28;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click029")
				{
					Click = 29;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click030")
				{
					Click = 30;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				// 도넛츠
				if(ButtonPressed.id == "Click031")
				{
					Click = 31;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click032")
				{
					Click = 32;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click033")
				{
					Click = 33;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click034")
				{
					Click = 34;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click035")
				{
					Click = 35;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				if(ButtonPressed.id == "Click036")
				{
					Click = 36;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click037")
				{
					Click = 37;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click038")
				{
					Click = 38;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click039")
				{
					Click = 39;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click040")
				{
					Click = 40;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				// 레드
				if(ButtonPressed.id == "Click041")
				{
					Click = 41;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click042")
				{
					Click = 42;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click043")
				{
					Click = 43;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click044")
				{
					Click = 44;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click045")
				{
					Click = 45;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				if(ButtonPressed.id == "Click046")
				{
					Click = 46;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click047")
				{
					Click = 47;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click048")
				{
					Click = 48;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click049")
				{
					Click = 49;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click050")
				{
					Click = 50;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				
				// 두팡
				if(ButtonPressed.id == "Click051")
				{
					Click = 51;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click052")
				{
					Click = 52;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click053")
				{
					Click = 53;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click054")
				{
					Click = 54;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click055")
				{
					Click = 55;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				
				if(ButtonPressed.id == "Click056")
				{
					Click = 56;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click057")
				{
					Click = 57;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click058")
				{
					Click = 58;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				if(ButtonPressed.id == "Click059")
				{
					Click = 59;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				if(ButtonPressed.id == "Click060")
				{
					Click = 60;
					_TapManager.GetComponent<TapManager>().ClickSet();
					NextSound();
				}
				
				// Calls the same GiftReset that Escape also calls.
				if(ButtonPressed.id == "Object")
				{
					_TapManager.GetComponent<TapManager>().GiftReset();
					BackSound();
				}
				
				}
			}
		}
		
		// The Escape check sits outside the raycast, so it works with the pointer anywhere. It
		// unpauses, closes any open offer, moves both menus to x = 30, reactivates them together
		// with the XButton, and calls GiftReset.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			BackSound();
			
			Pause = false;
			_TapManager.GetComponent<ItemManager>().CheckerOut();
			// Collection1–3 place mCollection pages at x = 0, -30 and -60, so x = 30 sits one
			// 30-unit step past the first page position.
			mItem.transform.position = new Vector3(30,0,0);
			mCollection.transform.position = new Vector3(30,0.1f,0);
			mItem.gameObject.SetActiveRecursively(true);
			mCollection.gameObject.SetActiveRecursively(true);
			XButton.gameObject.SetActiveRecursively(true); // 닫기
			_TapManager.GetComponent<TapManager>().GiftReset();
		}
	
	}
	
	/// <summary>
	/// Pays the friend reward once fCheck reaches 60 seconds: Gold rises by TapManager.stat (e.g.
	/// stat 2 adds 2), followed by FriendsCoin and a sound. During HulkTime the payout waits while
	/// fCheck keeps counting past 60, so it pays once as soon as HulkTime ends.
	/// </summary>
	private void FriendsCoinSet()
	{
		if(!_TapManager.GetComponent<ItemManager>().HulkTime && fCheck >= 60)
		{
		fCheck = 0;
		_TapManager.GetComponent<ItemManager>().Gold += _TapManager.GetComponent<TapManager>().stat;
		_TapManager.GetComponent<ItemManager>().FriendsCoin();
		_TapManager.GetComponent<SoundManager>().PlaySound(9, false, 1.0f);
		}
	}
	
		/// <summary>
		/// Plays one sound for each active Game flag in TapManager. The checks are independent, so
		/// several true flags play several sounds, and with none true the tap is silent.
		/// </summary>
		private void PlayerSound()
		{
			if(_TapManager.GetComponent<TapManager>().Game1 )
			{
				 _TapManager.GetComponent<SoundManager>().PlaySound(1, false, 1.0f);
			}
			if(_TapManager.GetComponent<TapManager>().Game2 )
			{
				 _TapManager.GetComponent<SoundManager>().PlaySound(2, false, 1.0f);
			}
			if(_TapManager.GetComponent<TapManager>().Game3 )
			{
				 _TapManager.GetComponent<SoundManager>().PlaySound(3, false, 1.0f);
			}
			if(_TapManager.GetComponent<TapManager>().Game4 )
			{
				 _TapManager.GetComponent<SoundManager>().PlaySound(4, false, 1.0f);
			}
		}
		
		/// <summary>
		/// NextSound and BackSound give forward and back navigation their fixed sound indices, 7
		/// and 8.
		/// </summary>
		private void NextSound()
		{
			 _TapManager.GetComponent<SoundManager>().PlaySound(7, false, 1.0f);
		}
		private void BackSound()
		{
			 _TapManager.GetComponent<SoundManager>().PlaySound(8, false, 1.0f);
		}
		
		private void RandomSound()
		{
			
			if(random)
			{
				// Random.Range with int arguments excludes the upper bound, so num is 1–4 and
				// exactly one of sounds 12–15 plays before random is cleared.
				int num = Random.Range(1, 5);
				 if(num == 1)
				 {
				 _TapManager.GetComponent<SoundManager>().PlaySound(12, false, 1.0f);
					random = false;
				 }
				 if(num == 2)
				 {
				 _TapManager.GetComponent<SoundManager>().PlaySound(13, false, 1.0f);
					random = false;
				 }
				 if(num == 3)
				 {
				 _TapManager.GetComponent<SoundManager>().PlaySound(14, false, 1.0f);
					random = false;
				 }
				 if(num == 4)
				 {
				 _TapManager.GetComponent<SoundManager>().PlaySound(15, false, 1.0f);
					random = false;
				 }
			}
		}
		
		
		/// <summary>
		/// Public, so other scripts can open a collection page directly. Each variant moves
		/// mCollection to one page position (x = 0, -30 or -60, pages 30 units apart), sets the
		/// player's aniType and currentAni to 1, and hides the XButton and mItem.
		/// </summary>
		public void Collection1()
		{
					mCollection.transform.position = new Vector3(0,0,0);
					Player.GetComponent<SpriteScript>().aniType = 1;
					Player.GetComponent<SpriteScript>().currentAni = 1;
					XButton.gameObject.SetActiveRecursively(false); // 닫기
					mItem.gameObject.SetActiveRecursively(false);
		}	
		public void Collection2()
		{
					mCollection.transform.position = new Vector3(-30,0,0);
					Player.GetComponent<SpriteScript>().aniType = 1;
					Player.GetComponent<SpriteScript>().currentAni = 1;
					XButton.gameObject.SetActiveRecursively(false); // 닫기
					mItem.gameObject.SetActiveRecursively(false);
		}	
		public void Collection3()
		{
					mCollection.transform.position = new Vector3(-60,0,0);
					Player.GetComponent<SpriteScript>().aniType = 1;
					Player.GetComponent<SpriteScript>().currentAni = 1;
					XButton.gameObject.SetActiveRecursively(false); // 닫기
					mItem.gameObject.SetActiveRecursively(false);
		}	
		
		
		
}
