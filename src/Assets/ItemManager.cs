/*
 * Tracks the player's heart and bomb counts, upgrade levels, invincibility flag and gold, draws
 * them as digit sprites, and stores them in PlayerPrefs under a key prefix copied from TapManager.
 * Start either seeds default values or loads saved ones, depending on TapManager.on. Update
 * redraws the gold, price and item displays every frame, runs two one-second tick timers, resets
 * and saves when ItemClear is raised, and credits gold when the InAppBilling component raises its
 * cc flag. Other scripts call the public Set methods to place a purchase button and price panel
 * and pick a price, and call BombRange, PlusCoin or FriendsCoin for in-game effects. Each number
 * is shown by splitting it into decimal digits and giving each slot object the matching Gint
 * texture.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemManager : MonoBehaviour {
	
	/// <summary>
	/// Gold digit slots, used from index 1 (ones) up to index 9, so the list needs at least ten
	/// entries; index 0 is never touched here.
	/// </summary>
	public List<GameObject> Gd;								// 達成量 골드
	/// <summary>
	/// Digit textures indexed by digit value, so Gint[d] is the image for digit d; every display
	/// method reads indices 0 to 9.
	/// </summary>
	public List<Texture2D> Gint;							// 숫자 번호
	
	/// <summary>
	/// Prefix put in front of every PlayerPrefs key. Start copies it from TapManager.Gstr before
	/// ItemLoad runs, so loading and saving depend on Start having run first.
	/// </summary>
	public string Istr;										// 아이템 사인용 문자열
	/// <summary>
	/// Copy of Gold taken by GoldGUI each frame before it is split into digits.
	/// </summary>
	public int gNum;										// 총 자원량

	/// <summary>
	/// HP and Bomb start at 2 on a new game and reset to 2 in ItemSave; EAGUI shows only their ones
	/// and tens digits.
	/// </summary>
	public int HP;											// 하트 開始個數
	public int Bomb;										// 폭탄 開始個數
	/// <summary>
	/// HpUp and BombUp are shown as levels 1 to 5 by EAGUI and choose the upgrade price in
	/// UpgradeSet; any other value leaves the HUD offset unchanged.
	/// </summary>
	public int HpUp;										// 하트 업그레이드	 
	public int BombUp;										// 폭탄 업그레이드
	/// <summary>
	/// Shown by EAGUI only for values 0 and 1.
	/// </summary>
	public int HulkPower;									// 헐크 업그레이드
	
	public GameObject CoinParticle;							// 코인 추가용
	/// <summary>
	/// Current gold; raised by 12000 each time the billing flag is seen, saved and loaded by
	/// ItemSave and ItemLoad.
	/// </summary>
	public int Gold;										// 현재 자원량
	/// <summary>
	/// Result of BombRange: a random tier value multiplied by BombUp.
	/// </summary>
	public int BombPower;									// 개선된 폭탄 범위
	/// <summary>
	/// While true, Update counts whole seconds in CoinCheck and clears this flag after six counts.
	/// </summary>
	public bool CoinTime;									// 폭탄 범위 개선
	/// <summary>
	/// While true, Update counts whole seconds in HulkCheck and, after five counts, clears this
	/// flag and sets hulking to 1.
	/// </summary>
	public bool HulkTime;									// 절대무적
	/// <summary>
	/// Set to 0 in Start and to 1 when the HulkTime count runs out; nothing in this file sets it
	/// back to 0 afterwards.
	/// </summary>
	public int hulking;										// 절대무적 체크
	/// <summary>
	/// Time of the last CoinTime tick. It is set in Start and only advanced while CoinTime is true,
	/// so if CoinTime is switched on long afterwards, the first tick comes on the next frame.
	/// </summary>
	private float timePrev;									// 시간체크 관련
	/// <summary>
	/// Time of the last HulkTime tick. It is not set in Start, so it starts at 0 and the first tick
	/// after HulkTime is raised can come on the very next frame.
	/// </summary>
	private float hulkPrev;									// 절대무적 시간체크
	private int CoinCheck;									// 폭탄 범위 개선 체크
	private int HulkCheck;									// 절대무적 체크
	/// <summary>
	/// Raised and lowered inside BombRange, so it is false whenever BombRange is not running.
	/// </summary>
	public bool ItemRange;									// 범위 개선 아이템 활성
	/// <summary>
	/// When raised, the next Update calls ItemSave, which resets all values to defaults, saves them
	/// and lowers this flag again.
	/// </summary>
	public bool ItemClear;									// 아이템 초기화 체크
	
	/// <summary>
	/// Price digit panel built from the Pa slots; it is moved on screen together with Checker and
	/// moved off screen by CheckerOut.
	/// </summary>
	public GameObject PaList;								// 페이어 자원 GUI
	/// <summary>
	/// Button object whose texture and position the Set methods change.
	/// </summary>
	public GameObject Checker;								// 텍스쳐 리스트 순번 끝내기 체크용
	/// <summary>
	/// Selects the price: 1 or 2 in BuyNowSet, 3 (heart upgrade) or 4 (bomb upgrade) in UpgradeSet.
	/// No method in this file writes it.
	/// </summary>
	public int CheckStat;									// 텍스쳐 리스트 순번 체크용
	/// <summary>
	/// Price digit slots, index 1 (ones) to 4 (thousands); slot 4 is hidden while the price is
	/// under 1000.
	/// </summary>
	public List<GameObject> Pa;								// 플레이어 페이어 골드
	/// <summary>
	/// Item digit slots: indices 1 and 2 hold HP ones and tens, indices 3 and 4 hold Bomb ones and
	/// tens.
	/// </summary>
	public List<GameObject> Ea;								// 강화재화
	/// <summary>
	/// Hud3, Hud4 and Hud5 show levels by shifting their texture's vertical offset rather than by
	/// swapping textures.
	/// </summary>
	public GameObject Hud3;									// 하트 상황도
	public GameObject Hud4;									// 폭탄 상황도
	public GameObject Hud5;									// 헐크 상황도
	/// <summary>
	/// Price shown by PayGUI. Only four digits are drawn, so 0 to 9999 displays correctly.
	/// </summary>
	public int pNum;										// 페이어 자원 비용 책정용

	public Texture BuyNow ;									// 지금구입 텍스쳐
	public Texture Upgrade;									// 업그레이드 텍스쳐
	public Texture HulkUp;									// 헐크 업그레이드 텍스쳐
	public Texture CashUp;									// 캐쉬UP 텍스쳐

	/// <summary>
	/// Assigned in Start through Shader.Find and reapplied to every digit slot whenever its texture
	/// is set.
	/// </summary>
	public Shader shader1;									// 쉐이더 - 글림마스크
	
	/// <summary>
	/// Found by name in Start. Update reads its InAppBilling component every frame, so the scene
	/// needs an object with that name and that component.
	/// </summary>
	GameObject _InAppBilling;								// _InAppBilling 오브젝트

	/// <summary>
	/// Cached from this GameObject in Start.
	/// </summary>
	TapManager _TapManager;									// TapManager 컴포넌트

	/// <summary>
	/// Decimal digits of gNum: g1 is ones and g9 is hundred-millions.
	/// </summary>
	private int g9;											// 자원 자릿수
	private int g8;
	private int g7;
	private int g6;
	private int g5;
	private int g4;
	private int g3;
	private int g2;
	private int g1;

	/// <summary>
	/// Decimal digits of pNum, from p4 (thousands) down to p1 (ones).
	/// </summary>
	private int p4;											// 비용 자릿수
	private int p3;
	private int p2;
	private int p1;

	/// <summary>
	/// Decimal digits of HP; only ea1 and ea2 are drawn.
	/// </summary>
	private int ea4;										// 하트 자릿수
	private int ea3;
	private int ea2;
	private int ea1;

	/// <summary>
	/// Decimal digits of Bomb; only eb1 and eb2 are drawn.
	/// </summary>
	private int eb4;										// 폭탄 자릿수
	private int eb3;
	private int eb2;
	private int eb1;

	void Start () {

		// Found once here and reused by Update every frame.
		_InAppBilling = GameObject.Find("_InAppBilling");	// _InAppBilling 
		
		// Start and several later lines need a TapManager on this same GameObject.
		_TapManager = gameObject.GetComponent<TapManager>();
		
		shader1 = Shader.Find("Mobile/Particles/Alpha Blended");		// 글림마스크
		
		ItemClear = false;									// 아이템 초기화 체크
	
		// Must come before ItemLoad below, because every saved key is built from this prefix.
		Istr = GetComponent<TapManager>().Gstr;
		
		hulking = 0;										// 절대무적 체크

		// Anchors the CoinTime tick timer to the moment the scene starts.
		timePrev = Time.time;

		// Sets the global time scale back to normal speed. This affects every script, and
		// Time.time, which both timers use, only advances while the scale is above zero.
		Time.timeScale = 1;

		// A value of 0 starts a fresh game with defaults and 1 loads saved values; any other value
		// keeps whatever values the Inspector set.
		if(GetComponent<TapManager>().on == 0){
			
			HP = 2;											// 하트 시작
			Bomb = 2;										// 폭탄 시작
			HpUp = 1;										// 하트 업그레이드
			BombUp = 1;										// 폭탄 업그레이드
			HulkPower = 0;									// 헐크 업그레이드

		}
		
		if(GetComponent<TapManager>().on == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so loading before anything was saved
			// gives zeros, not the defaults above.
			ItemLoad();
		}
	}	
	// Update is called once per frame
	void Update () {
		
		// All three displays are rebuilt every frame, so any change to Gold, pNum, HP, Bomb or an
		// upgrade level shows on the next frame without an explicit refresh.
		GoldGUI();											// GUI
		PayGUI();
		EAGUI();
		
		// The reset runs before the timers. ItemSave lowers ItemClear, so the reset happens only
		// once per request.
		if(ItemClear)										// 초기화의 체크
		{
			ItemSave();
		}
		
		
		// A tick needs more than one second since the last tick and then restarts the count from
		// the current frame time, so six ticks take at least about six seconds after the anchor
		// time.
		if(CoinTime){										// 시간 체크
			if (Time.time - timePrev > 1.0)
			{
				timePrev = Time.time;
				CoinCheck ++;								// 1초에 1씩 증대
			}
			// At six ticks the effect ends and the counter starts from zero for the next use.
			if(CoinCheck >= 6)
			{
				CoinTime = false;							// 설정한 시간 되면 중지
				CoinCheck = 0;								// 체크 초기화
			}
		}
		
		// Same tick scheme as CoinTime, but it runs out after five ticks.
		if(HulkTime){										// HulkTime==true의 시간 체크
			if (Time.time - hulkPrev > 1.0)
			{
				hulkPrev = Time.time;
				HulkCheck ++;								// 1초에 1씩 증대
			}
			if(HulkCheck >= 5)
			{
				HulkTime = false;							// 설정한 시간 되면 무적 중지
				HulkCheck = 0;								// 체크 초기화
				// Marks that the invincibility period has ended.
				hulking = 1;								// 절대무적 체크 문장
			}
		}
		else
		{
			// Reached only while HulkTime is off. It clears the counter of any timer that is also
			// off, so a later activation counts from zero.
			if(!CoinTime){
				CoinCheck = 0;								// CoinTime이 false로 되면 체크 초기화
			}
			if(!HulkTime){
				HulkCheck = 0;								// HulkTime이 false로 되면 체크 초기화
			}
		}
		
		// Polled every frame. Lowering the flag right after crediting makes each raised flag add
		// 12000 gold exactly once.
		if(_InAppBilling.GetComponent<InAppBilling>().cc){
			Gold += 12000;									// 자원 보충
			_InAppBilling.GetComponent<InAppBilling>().cc = false;	// 유니티 유료화 체크
		}
	}
	
	/// <summary>
	/// Rolls 1 to 100 and picks a tier: 1–5 gives 10, 6–15 gives 40, 16–55 gives 60, 56–85 gives
	/// 80, 86–95 gives 120 and 96–100 gives 200. The chances are 5, 10, 40, 30, 10 and 5 percent.
	/// The tier value is then multiplied by BombUp; for example, a roll of 60 with BombUp 3 gives
	/// 80 × 3 = 240.
	/// </summary>
	public void BombRange(){								// 폭탄 강화 시스템
		
		// The flag is raised just before it is checked, so the block below always runs.
		ItemRange = true;
		
		if(ItemRange){												// 폭탄 강화체크
			// The integer overload of Random.Range excludes its maximum, so 101 yields 1 to 100
			// and every roll falls in exactly one tier.
			int u = UnityEngine.Random.Range(1,101);								// 1 ~ 100 까지의 숫자를 랜덤으로 부여
			if(u>=1 && u<=5){										// 랜덤의 숫자를 기준으로 단계를 나눈다.
				BombPower = 10 * BombUp;							// 터지는 강도에 폭탄 업그레이드 화력을 곱해서 연산
			}
			if(u>=6 && u<=15){
				BombPower = 40 * BombUp;
			}
			if(u>=16 && u<=55){
				BombPower = 60 * BombUp;
			}
			if(u>=56 && u<=85){
				BombPower = 80 * BombUp;
			}
			if(u>=86 && u<=95){
				BombPower = 120 * BombUp;
			}
			if(u>=96 && u<=100){
				BombPower = 200 * BombUp;
			}
			ItemRange = false;									// 체크 종료
		}
	}
	
	/// <summary>
	/// Spawns one CoinParticle at one of twelve grid points: rolls 1–6 place it at x = 1 to 6 with
	/// y = 2, and rolls 7–12 place it at x = 1 to 6 with y = 0, always at z = 0.
	/// </summary>
	public void PlusCoin(){									// 코인 생성 실행
		// The upper bound 13 is excluded, so j is 1 to 12 and exactly one branch below matches.
		int j =UnityEngine.Random.Range(1,13);								// 1 ~ 12 까지의 숫자를 랜덤으로 부여
		if(j == 1){
			Instantiate(CoinParticle,new Vector3(1.0f, 2.0f, 0),Quaternion.identity);			// 좌표별  랜덤 생성
		}
		if(j == 2){
			Instantiate(CoinParticle,new Vector3(2.0f, 2.0f, 0),Quaternion.identity);
		}
		if(j == 3){
			Instantiate(CoinParticle,new Vector3(3.0f, 2.0f, 0),Quaternion.identity);
		}
		if(j == 4){
			Instantiate(CoinParticle,new Vector3(4.0f, 2.0f, 0),Quaternion.identity);
		}
		if(j == 5){
			Instantiate(CoinParticle,new Vector3(5.0f, 2.0f, 0),Quaternion.identity);
		}
		if(j == 6){
			Instantiate(CoinParticle,new Vector3(6.0f, 2.0f, 0),Quaternion.identity);
		}
		if(j == 7){
			Instantiate(CoinParticle,new Vector3(1.0f, 0.0f, 0),Quaternion.identity);
		}
		if(j == 8){
			Instantiate(CoinParticle,new Vector3(2.0f, 0.0f, 0),Quaternion.identity);
		}
		if(j == 9){
			Instantiate(CoinParticle,new Vector3(3.0f, 0.0f, 0),Quaternion.identity);
		}
		if(j == 10){
			Instantiate(CoinParticle,new Vector3(4.0f, 0.0f, 0),Quaternion.identity);
		}
		if(j == 11){
			Instantiate(CoinParticle,new Vector3(5.0f, 0.0f, 0),Quaternion.identity);
		}
		if(j == 12){
			Instantiate(CoinParticle,new Vector3(6.0f, 0.0f, 0),Quaternion.identity);
		}
	}
	
	/// <summary>
	/// Spawns a single CoinParticle at a fixed position, with no random choice.
	/// </summary>
	public void FriendsCoin(){							// BonusBox에서 타일위에 쓰는 배경 실행시 표시 되는 코인 부여
		Instantiate(CoinParticle,new Vector3(-5.8f, 2.4f, 0),Quaternion.identity);
	}
	
	/// <summary>
	/// Moves the button and price panel into view with the buy texture. It sets a price only when
	/// CheckStat is 1 (900) or 2 (500); for any other value, pNum keeps its previous price.
	/// </summary>
	public void BuyNowSet(){							// PayManager에서 체크 부여, 아이템 초기화 상황도에서 지금 구입버튼 텍스쳐 생성, 비용 지정
		
		Checker.renderer.material.mainTexture = BuyNow;
		Checker.transform.position = new Vector3(3.2f, 1.0f , -2.8f);
		PaList.transform.position = new Vector3(2.2f, 1.0f , -3.0f);
		if(CheckStat == 1)
		{
			pNum = 900;
		}
		if(CheckStat == 2)
		{
			pNum = 500;
		}
		// Redraws the price at once instead of waiting for the next Update.
		PayGUI();
	}
	
	/// <summary>
	/// Sets the upgrade price from the current level. Hearts cost 2000, 4000, 6000 and 9000 at
	/// levels 1 to 4; bombs cost 1000, 3000, 5000 and 8000. At level 5, or for a CheckStat other
	/// than 3 or 4, no branch matches and the previous price stays.
	/// </summary>
	public void UpgradeSet(){						// PayManager에서 체크 부여, 아이템 초기화 상황도에서 업그레이드 버튼 텍스쳐 생성, 비용 지정
		
		Checker.renderer.material.mainTexture = Upgrade;
		Checker.transform.position = new Vector3(3.2f, 1.0f , -2.8f);
		PaList.transform.position = new Vector3(2.2f, 1.0f , -3.0f);
		if(CheckStat == 3)
		{
            if (HpUp == 1)
            {
                pNum = 2000;
            }
            if (HpUp == 2)
            {
                pNum = 4000;
            }
            if (HpUp == 3)
            {
                pNum = 6000;
            }
            if (HpUp == 4)
            {
                pNum = 9000;
            }
        }
		if(CheckStat == 4)
		{
            if (BombUp == 1)
            {
                pNum = 1000;
            }
            if (BombUp == 2)
            {
                pNum = 3000;
            }
            if (BombUp == 3)
            {
                pNum = 5000;
            }
            if (BombUp == 4)
            {
                pNum = 8000;
            }
        }
		PayGUI();
	}
	
	/// <summary>
	/// Uses a fixed price of 9000 and places the button and panel at x = -1.2, left of where
	/// BuyNowSet and UpgradeSet put them.
	/// </summary>
	public void HulkUpSet(){						// PayManager에서 체크 부여, 아이템 초기화 상황도에서 헐크 업그레이드 버튼 텍스쳐 생성
		
		pNum = 9000;
		PayGUI();
		Checker.renderer.material.mainTexture = HulkUp;
		Checker.transform.position = new Vector3(-1.2f, 1.0f , -2.8f);
		PaList.transform.position = new Vector3(-1.2f, 1.0f , -3.0f);
	}
	
	/// <summary>
	/// Moves only the button, not PaList, so the price panel stays wherever it was last placed.
	/// </summary>
	public void CashUpSet(){						// PayManager에서 체크 부여, 아이템 초기화 상황도에서 캐쉬UP 버튼 텍스쳐 생성
		
		Checker.renderer.material.mainTexture = CashUp;
		Checker.transform.position = new Vector3(-1.2f, 1.0f , -2.8f);
	}

	/// <summary>
	/// Moves both objects to x = 60 to take them out of view without deactivating them.
	/// </summary>
	public void CheckerOut()						// PayManager에서 탭 했을 시 상황도와 텍스쳐 화면 밖으로 이동
	{
		Checker.transform.position = new Vector3(60.0f, 1.0f , -3.1f);
		PaList.transform.position = new Vector3(60.0f, 1.0f , -3.0f);
	}
	
	/// <summary>
	/// Sets the three level HUDs by texture offset and draws the ones and tens digits of HP and
	/// Bomb.
	/// </summary>
	private void EAGUI(){							// EA HUD 숫자 배치

		// Each level from 1 to 5 moves the texture up by 0.2, choosing one of five equal vertical
		// bands; a level outside 1 to 5 leaves the last offset in place.
		if(HpUp == 1)
		{
			Hud3.renderer.material.mainTextureOffset = new Vector2(0.0f,0.0f);
		}
		if(HpUp == 2)
		{
			Hud3.renderer.material.mainTextureOffset = new Vector2(0.0f,0.2f);
		}
		if(HpUp == 3)
		{
			Hud3.renderer.material.mainTextureOffset = new Vector2(0.0f,0.4f);
		}
		if(HpUp == 4)
		{
			Hud3.renderer.material.mainTextureOffset = new Vector2(0.0f,0.6f);
		}
		if(HpUp == 5)
		{
			Hud3.renderer.material.mainTextureOffset = new Vector2(0.0f,0.8f);
		}
		
		if(BombUp == 1)
		{
			Hud4.renderer.material.mainTextureOffset = new Vector2(0.0f,0.0f);
		}
		if(BombUp == 2)
		{
			Hud4.renderer.material.mainTextureOffset = new Vector2(0.0f,0.2f);
		}
		if(BombUp == 3)
		{
			Hud4.renderer.material.mainTextureOffset = new Vector2(0.0f,0.4f);
		}
		if(BombUp == 4)
		{
			Hud4.renderer.material.mainTextureOffset = new Vector2(0.0f,0.6f);
		}
		if(BombUp == 5)
		{
			Hud4.renderer.material.mainTextureOffset = new Vector2(0.0f,0.8f);
		}
		
		// Only two bands here: offset 0.0 for HulkPower 0 and 0.5 for HulkPower 1.
		if(HulkPower == 0)
		{
			Hud5.renderer.material.mainTextureOffset = new Vector2(0.0f,0.0f);
		}
		if(HulkPower == 1)
		{
			Hud5.renderer.material.mainTextureOffset = new Vector2(0.0f,0.5f);
		}
		
		// Splits HP by repeated subtraction. For example, HP = 37 gives ea4 = 0, ea3 = 0, ea2 = 3
		// and ea1 = 7. HP = 123 gives tens 2 and ones 3, and the hundreds digit is computed but
		// never drawn.
		ea4 = HP/1000;
		ea3 = (HP - ea4*1000) / 100;
		ea2 = (HP - ea4*1000 - ea3*100) / 10;
		ea1 = HP - ea4*1000 - ea3*100 - ea2*10;
		
		// Same split for Bomb, whose ones and tens go to Ea[3] and Ea[4].
		eb4 = Bomb/1000;
		eb3 = (Bomb - eb4*1000) / 100;
		eb2 = (Bomb - eb4*1000 - eb3*100) / 10;
		eb1 = Bomb - eb4*1000 - eb3*100 - eb2*10;
		
		// Each digit matches exactly one branch, which sets both the texture and the shader. A
		// negative count gives negative digits, so no branch matches and the slot keeps its old
		// texture.
		if(ea1 == 0)
		{
			Ea[1].renderer.material.mainTexture = Gint[0];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 1)
		{
			Ea[1].renderer.material.mainTexture = Gint[1];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 2)
		{
			Ea[1].renderer.material.mainTexture = Gint[2];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 3)
		{
			Ea[1].renderer.material.mainTexture = Gint[3];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 4)
		{
			Ea[1].renderer.material.mainTexture = Gint[4];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 5)
		{
			Ea[1].renderer.material.mainTexture = Gint[5];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 6)
		{
			Ea[1].renderer.material.mainTexture = Gint[6];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 7)
		{
			Ea[1].renderer.material.mainTexture = Gint[7];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 8)
		{
			Ea[1].renderer.material.mainTexture = Gint[8];
			Ea[1].renderer.material.shader = shader1;
		}
		if(ea1 == 9)
		{
			Ea[1].renderer.material.mainTexture = Gint[9];
			Ea[1].renderer.material.shader = shader1;
		}
		
		if(ea2 == 0)
		{
			Ea[2].renderer.material.mainTexture = Gint[0];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 1)
		{
			Ea[2].renderer.material.mainTexture = Gint[1];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 2)
		{
			Ea[2].renderer.material.mainTexture = Gint[2];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 3)
		{
			Ea[2].renderer.material.mainTexture = Gint[3];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 4)
		{
			Ea[2].renderer.material.mainTexture = Gint[4];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 5)
		{
			Ea[2].renderer.material.mainTexture = Gint[5];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 6)
		{
			Ea[2].renderer.material.mainTexture = Gint[6];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 7)
		{
			Ea[2].renderer.material.mainTexture = Gint[7];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 8)
		{
			Ea[2].renderer.material.mainTexture = Gint[8];
			Ea[2].renderer.material.shader = shader1;
		}
		if(ea2 == 9)
		{
			Ea[2].renderer.material.mainTexture = Gint[9];
			Ea[2].renderer.material.shader = shader1;
		}
		
		// Bomb digits use slots 3 and 4, following on from the HP slots 1 and 2.
		if(eb1 == 0)
		{
			Ea[3].renderer.material.mainTexture = Gint[0];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 1)
		{
			Ea[3].renderer.material.mainTexture = Gint[1];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 2)
		{
			Ea[3].renderer.material.mainTexture = Gint[2];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 3)
		{
			Ea[3].renderer.material.mainTexture = Gint[3];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 4)
		{
			Ea[3].renderer.material.mainTexture = Gint[4];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 5)
		{
			Ea[3].renderer.material.mainTexture = Gint[5];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 6)
		{
			Ea[3].renderer.material.mainTexture = Gint[6];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 7)
		{
			Ea[3].renderer.material.mainTexture = Gint[7];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 8)
		{
			Ea[3].renderer.material.mainTexture = Gint[8];
			Ea[3].renderer.material.shader = shader1;
		}
		if(eb1 == 9)
		{
			Ea[3].renderer.material.mainTexture = Gint[9];
			Ea[3].renderer.material.shader = shader1;
		}
		
		if(eb2 == 0)
		{
			Ea[4].renderer.material.mainTexture = Gint[0];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 1)
		{
			Ea[4].renderer.material.mainTexture = Gint[1];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 2)
		{
			Ea[4].renderer.material.mainTexture = Gint[2];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 3)
		{
			Ea[4].renderer.material.mainTexture = Gint[3];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 4)
		{
			Ea[4].renderer.material.mainTexture = Gint[4];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 5)
		{
			Ea[4].renderer.material.mainTexture = Gint[5];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 6)
		{
			Ea[4].renderer.material.mainTexture = Gint[6];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 7)
		{
			Ea[4].renderer.material.mainTexture = Gint[7];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 8)
		{
			Ea[4].renderer.material.mainTexture = Gint[8];
			Ea[4].renderer.material.shader = shader1;
		}
		if(eb2 == 9)
		{
			Ea[4].renderer.material.mainTexture = Gint[9];
			Ea[4].renderer.material.shader = shader1;
		}
	}
	/// <summary>
	/// Splits pNum into four digits. For example, 4000 gives p4 = 4 and zeros below it, and 900
	/// gives p4 = 0, p3 = 9, p2 = 0 and p1 = 0. A value of 10000 or more makes p4 at least 10, so
	/// no branch matches for the thousands slot.
	/// </summary>
	private void PayGUI(){							// PAYGUI 숫자 배치

		p4 = pNum/1000;
		p3 = (pNum - p4*1000) / 100;
		p2 = (pNum - p4*1000 - p3*100) / 10;
		p1 = pNum - p4*1000 - p3*100 - p2*10;
		
		// SetActiveRecursively switches the slot and its children together. Hiding the thousands
		// slot below 1000 shows 900 as three digits with no leading zero.
		if(pNum < 1000)
		{
			Pa[4].gameObject.SetActiveRecursively(false);
		}
		if(pNum >= 1000){
			Pa[4].gameObject.SetActiveRecursively(true);
		}
		if(p1 == 0)
		{
			Pa[1].renderer.material.mainTexture = Gint[0];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 1)
		{
			Pa[1].renderer.material.mainTexture = Gint[1];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 2)
		{
			Pa[1].renderer.material.mainTexture = Gint[2];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 3)
		{
			Pa[1].renderer.material.mainTexture = Gint[3];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 4)
		{
			Pa[1].renderer.material.mainTexture = Gint[4];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 5)
		{
			Pa[1].renderer.material.mainTexture = Gint[5];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 6)
		{
			Pa[1].renderer.material.mainTexture = Gint[6];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 7)
		{
			Pa[1].renderer.material.mainTexture = Gint[7];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 8)
		{
			Pa[1].renderer.material.mainTexture = Gint[8];
			Pa[1].renderer.material.shader = shader1;
		}
		if(p1 == 9)
		{
			Pa[1].renderer.material.mainTexture = Gint[9];
			Pa[1].renderer.material.shader = shader1;
		}
		
		if(p2 == 0)
		{
			Pa[2].renderer.material.mainTexture = Gint[0];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 1)
		{
			Pa[2].renderer.material.mainTexture = Gint[1];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 2)
		{
			Pa[2].renderer.material.mainTexture = Gint[2];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 3)
		{
			Pa[2].renderer.material.mainTexture = Gint[3];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 4)
		{
			Pa[2].renderer.material.mainTexture = Gint[4];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 5)
		{
			Pa[2].renderer.material.mainTexture = Gint[5];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 6)
		{
			Pa[2].renderer.material.mainTexture = Gint[6];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 7)
		{
			Pa[2].renderer.material.mainTexture = Gint[7];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 8)
		{
			Pa[2].renderer.material.mainTexture = Gint[8];
			Pa[2].renderer.material.shader = shader1;
		}
		if(p2 == 9)
		{
			Pa[2].renderer.material.mainTexture = Gint[9];
			Pa[2].renderer.material.shader = shader1;
		}
		
		if(p3 == 0)
		{
			Pa[3].renderer.material.mainTexture = Gint[0];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 1)
		{
			Pa[3].renderer.material.mainTexture = Gint[1];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 2)
		{
			Pa[3].renderer.material.mainTexture = Gint[2];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 3)
		{
			Pa[3].renderer.material.mainTexture = Gint[3];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 4)
		{
			Pa[3].renderer.material.mainTexture = Gint[4];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 5)
		{
			Pa[3].renderer.material.mainTexture = Gint[5];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 6)
		{
			Pa[3].renderer.material.mainTexture = Gint[6];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 7)
		{
			Pa[3].renderer.material.mainTexture = Gint[7];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 8)
		{
			Pa[3].renderer.material.mainTexture = Gint[8];
			Pa[3].renderer.material.shader = shader1;
		}
		if(p3 == 9)
		{
			Pa[3].renderer.material.mainTexture = Gint[9];
			Pa[3].renderer.material.shader = shader1;
		}
		
		// The thousands slot gets its texture even while it is hidden, so it is already correct if
		// it is shown again.
		if(p4 == 0)
		{
			Pa[4].renderer.material.mainTexture = Gint[0];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 1)
		{
			Pa[4].renderer.material.mainTexture = Gint[1];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 2)
		{
			Pa[4].renderer.material.mainTexture = Gint[2];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 3)
		{
			Pa[4].renderer.material.mainTexture = Gint[3];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 4)
		{
			Pa[4].renderer.material.mainTexture = Gint[4];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 5)
		{
			Pa[4].renderer.material.mainTexture = Gint[5];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 6)
		{
			Pa[4].renderer.material.mainTexture = Gint[6];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 7)
		{
			Pa[4].renderer.material.mainTexture = Gint[7];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 8)
		{
			Pa[4].renderer.material.mainTexture = Gint[8];
			Pa[4].renderer.material.shader = shader1;
		}
		if(p4 == 9)
		{
			Pa[4].renderer.material.mainTexture = Gint[9];
			Pa[4].renderer.material.shader = shader1;
		}
		
	}
	/// <summary>
	/// Splits Gold into nine digits and draws them into Gd slots 1 to 9.
	/// </summary>
	private void GoldGUI(){							// 자원을 숫자로 표기

		gNum = Gold;
		
		// Slots 9, 8 and 7 are switched off every frame and nothing in this file switches them on.
		// They still get textures below, but only six digits show, and leading zeros appear in
		// slots 2 to 6.
		Gd[9].gameObject.SetActiveRecursively(false);
		Gd[8].gameObject.SetActiveRecursively(false);
		Gd[7].gameObject.SetActiveRecursively(false);
		
		// For example, Gold = 12000 gives g6 = 0, g5 = 1, g4 = 2 and g3 to g1 = 0, so the visible
		// slots read 012000. Because an int can exceed 999,999,999, g9 can reach 21, and then no
		// branch below matches it.
		g9 = gNum / 100000000;
		g8 = (gNum - g9*100000000) / 10000000;
		g7 = (gNum - g9*100000000 - g8*10000000) / 1000000;
		g6 = (gNum - g9*100000000 - g8*10000000 - g7*1000000) / 100000;
		g5 = (gNum - g9*100000000 - g8*10000000 - g7*1000000 - g6*100000) / 10000;
		g4 = (gNum - g9*100000000 - g8*10000000 - g7*1000000 - g6*100000 - g5*10000) / 1000 ;
		g3 = (gNum - g9*100000000 - g8*10000000 - g7*1000000 - g6*100000 - g5*10000 - g4*1000 ) / 100;
		g2 = (gNum - g9*100000000 - g8*10000000 - g7*1000000 - g6*100000 - g5*10000 - g4*1000 - g3*100) / 10;
		g1 = gNum - g9*100000000 - g8*10000000 - g7*1000000 - g6*100000 - g5*10000 - g4*1000 - g3*100 - g2*10;
		
		if(g1 == 0)
		{
			Gd[1].renderer.material.mainTexture = Gint[0];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 1)
		{
			Gd[1].renderer.material.mainTexture = Gint[1];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 2)
		{
			Gd[1].renderer.material.mainTexture = Gint[2];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 3)
		{
			Gd[1].renderer.material.mainTexture = Gint[3];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 4)
		{
			Gd[1].renderer.material.mainTexture = Gint[4];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 5)
		{
			Gd[1].renderer.material.mainTexture = Gint[5];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 6)
		{
			Gd[1].renderer.material.mainTexture = Gint[6];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 7)
		{
			Gd[1].renderer.material.mainTexture = Gint[7];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 8)
		{
			Gd[1].renderer.material.mainTexture = Gint[8];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g1 == 9)
		{
			Gd[1].renderer.material.mainTexture = Gint[9];
			Gd[1].renderer.material.shader = shader1;
		}
		if(g2 == 0)
		{
			Gd[2].renderer.material.mainTexture = Gint[0];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 1)
		{
			Gd[2].renderer.material.mainTexture = Gint[1];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 2)
		{
			Gd[2].renderer.material.mainTexture = Gint[2];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 3)
		{
			Gd[2].renderer.material.mainTexture = Gint[3];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 4)
		{
			Gd[2].renderer.material.mainTexture = Gint[4];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 5)
		{
			Gd[2].renderer.material.mainTexture = Gint[5];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 6)
		{
			Gd[2].renderer.material.mainTexture = Gint[6];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 7)
		{
			Gd[2].renderer.material.mainTexture = Gint[7];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 8)
		{
			Gd[2].renderer.material.mainTexture = Gint[8];
			Gd[2].renderer.material.shader = shader1;
		}
		if(g2 == 9)
		{
			Gd[2].renderer.material.mainTexture = Gint[9];
			Gd[2].renderer.material.shader = shader1;
		}
		
		if(g3 == 0)
		{
			Gd[3].renderer.material.mainTexture = Gint[0];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 1)
		{
			Gd[3].renderer.material.mainTexture = Gint[1];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 2)
		{
			Gd[3].renderer.material.mainTexture = Gint[2];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 3)
		{
			Gd[3].renderer.material.mainTexture = Gint[3];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 4)
		{
			Gd[3].renderer.material.mainTexture = Gint[4];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 5)
		{
			Gd[3].renderer.material.mainTexture = Gint[5];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 6)
		{
			Gd[3].renderer.material.mainTexture = Gint[6];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 7)
		{
			Gd[3].renderer.material.mainTexture = Gint[7];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 8)
		{
			Gd[3].renderer.material.mainTexture = Gint[8];
			Gd[3].renderer.material.shader = shader1;
		}
		if(g3 == 9)
		{
			Gd[3].renderer.material.mainTexture = Gint[9];
			Gd[3].renderer.material.shader = shader1;
		}
		
		if(g4 == 0)
		{
			Gd[4].renderer.material.mainTexture = Gint[0];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 1)
		{
			Gd[4].renderer.material.mainTexture = Gint[1];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 2)
		{
			Gd[4].renderer.material.mainTexture = Gint[2];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 3)
		{
			Gd[4].renderer.material.mainTexture = Gint[3];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 4)
		{
			Gd[4].renderer.material.mainTexture = Gint[4];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 5)
		{
			Gd[4].renderer.material.mainTexture = Gint[5];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 6)
		{
			Gd[4].renderer.material.mainTexture = Gint[6];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 7)
		{
			Gd[4].renderer.material.mainTexture = Gint[7];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 8)
		{
			Gd[4].renderer.material.mainTexture = Gint[8];
			Gd[4].renderer.material.shader = shader1;
		}
		if(g4 == 9)
		{
			Gd[4].renderer.material.mainTexture = Gint[9];
			Gd[4].renderer.material.shader = shader1;
		}
		
		if(g5 == 0)
		{
			Gd[5].renderer.material.mainTexture = Gint[0];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 1)
		{
			Gd[5].renderer.material.mainTexture = Gint[1];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 2)
		{
			Gd[5].renderer.material.mainTexture = Gint[2];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 3)
		{
			Gd[5].renderer.material.mainTexture = Gint[3];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 4)
		{
			Gd[5].renderer.material.mainTexture = Gint[4];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 5)
		{
			Gd[5].renderer.material.mainTexture = Gint[5];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 6)
		{
			Gd[5].renderer.material.mainTexture = Gint[6];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 7)
		{
			Gd[5].renderer.material.mainTexture = Gint[7];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 8)
		{
			Gd[5].renderer.material.mainTexture = Gint[8];
			Gd[5].renderer.material.shader = shader1;
		}
		if(g5 == 9)
		{
			Gd[5].renderer.material.mainTexture = Gint[9];
			Gd[5].renderer.material.shader = shader1;
		}
		
		if(g6 == 0)
		{
			Gd[6].renderer.material.mainTexture = Gint[0];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 1)
		{
			Gd[6].renderer.material.mainTexture = Gint[1];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 2)
		{
			Gd[6].renderer.material.mainTexture = Gint[2];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 3)
		{
			Gd[6].renderer.material.mainTexture = Gint[3];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 4)
		{
			Gd[6].renderer.material.mainTexture = Gint[4];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 5)
		{
			Gd[6].renderer.material.mainTexture = Gint[5];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 6)
		{
			Gd[6].renderer.material.mainTexture = Gint[6];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 7)
		{
			Gd[6].renderer.material.mainTexture = Gint[7];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 8)
		{
			Gd[6].renderer.material.mainTexture = Gint[8];
			Gd[6].renderer.material.shader = shader1;
		}
		if(g6 == 9)
		{
			Gd[6].renderer.material.mainTexture = Gint[9];
			Gd[6].renderer.material.shader = shader1;
		}
		
		if(g7 == 0)
		{
			Gd[7].renderer.material.mainTexture = Gint[0];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 1)
		{
			Gd[7].renderer.material.mainTexture = Gint[1];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 2)
		{
			Gd[7].renderer.material.mainTexture = Gint[2];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 3)
		{
			Gd[7].renderer.material.mainTexture = Gint[3];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 4)
		{
			Gd[7].renderer.material.mainTexture = Gint[4];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 5)
		{
			Gd[7].renderer.material.mainTexture = Gint[5];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 6)
		{
			Gd[7].renderer.material.mainTexture = Gint[6];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 7)
		{
			Gd[7].renderer.material.mainTexture = Gint[7];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 8)
		{
			Gd[7].renderer.material.mainTexture = Gint[8];
			Gd[7].renderer.material.shader = shader1;
		}
		if(g7 == 9)
		{
			Gd[7].renderer.material.mainTexture = Gint[9];
			Gd[7].renderer.material.shader = shader1;
		}
		
		if(g8 == 0)
		{
			Gd[8].renderer.material.mainTexture = Gint[0];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 1)
		{
			Gd[8].renderer.material.mainTexture = Gint[1];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 2)
		{
			Gd[8].renderer.material.mainTexture = Gint[2];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 3)
		{
			Gd[8].renderer.material.mainTexture = Gint[3];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 4)
		{
			Gd[8].renderer.material.mainTexture = Gint[4];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 5)
		{
			Gd[8].renderer.material.mainTexture = Gint[5];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 6)
		{
			Gd[8].renderer.material.mainTexture = Gint[6];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 7)
		{
			Gd[8].renderer.material.mainTexture = Gint[7];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 8)
		{
			Gd[8].renderer.material.mainTexture = Gint[8];
			Gd[8].renderer.material.shader = shader1;
		}
		if(g8 == 9)
		{
			Gd[8].renderer.material.mainTexture = Gint[9];
			Gd[8].renderer.material.shader = shader1;
		}
		
		if(g9 == 0)
		{
			Gd[9].renderer.material.mainTexture = Gint[0];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 1)
		{
			Gd[9].renderer.material.mainTexture = Gint[1];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 2)
		{
			Gd[9].renderer.material.mainTexture = Gint[2];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 3)
		{
			Gd[9].renderer.material.mainTexture = Gint[3];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 4)
		{
			Gd[9].renderer.material.mainTexture = Gint[4];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 5)
		{
			Gd[9].renderer.material.mainTexture = Gint[5];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 6)
		{
			Gd[9].renderer.material.mainTexture = Gint[6];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 7)
		{
			Gd[9].renderer.material.mainTexture = Gint[7];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 8)
		{
			Gd[9].renderer.material.mainTexture = Gint[8];
			Gd[9].renderer.material.shader = shader1;
		}
		if(g9 == 9)
		{
			Gd[9].renderer.material.mainTexture = Gint[9];
			Gd[9].renderer.material.shader = shader1;
		}
	}

	/// <summary>
	/// Reads the six saved values under the Istr prefix. Keys that were never written come back as
	/// 0.
	/// </summary>
	private void ItemLoad(){						// 수치 불러오기	
		
		HP = PlayerPrefs.GetInt(Istr+"HP");
		Bomb = PlayerPrefs.GetInt(Istr+"Bomb");
		HulkPower = PlayerPrefs.GetInt(Istr+"HulkPower");
		HpUp = PlayerPrefs.GetInt(Istr+"HpUp");
		BombUp = PlayerPrefs.GetInt(Istr+"BombUp");
		Gold = PlayerPrefs.GetInt(Istr+"Gold");
	}
	
	/// <summary>
	/// Writes the current values. When ItemClear is raised, it first resets them to the same
	/// defaults Start uses for a new game, plus Gold = 0. PlayerPrefs may hold these writes in
	/// memory until PlayerPrefs.Save is called or the application quits.
	/// </summary>
	public void ItemSave(){							// 수치 저장하기

		if(ItemClear == false)							// 초기화 아닐때
		{
			PlayerPrefs.SetInt(Istr+"HP",HP);
			PlayerPrefs.SetInt(Istr+"Bomb",Bomb);
			PlayerPrefs.SetInt(Istr+"HulkPower",HulkPower);
			
			PlayerPrefs.SetInt(Istr+"HpUp",HpUp);
			PlayerPrefs.SetInt(Istr+"BombUp",BombUp);
			
			PlayerPrefs.SetInt(Istr+"Gold",Gold);
		}
		
		if(ItemClear == true)							// 초기화 상황
		{
			// These defaults match the on == 0 branch in Start, except that Gold is also zeroed
			// here.
			HP = 2;
			Bomb = 2;
			HpUp = 1;
			BombUp = 1;
			
			HulkPower = 0;
			Gold = 0;
			
			PlayerPrefs.SetInt(Istr+"HP",HP);
			PlayerPrefs.SetInt(Istr+"Bomb",Bomb);
			PlayerPrefs.SetInt(Istr+"HulkPower",HulkPower);
			
			PlayerPrefs.SetInt(Istr+"HpUp",HpUp);
			PlayerPrefs.SetInt(Istr+"BombUp",BombUp);
			
			PlayerPrefs.SetInt(Istr+"Gold",Gold);
			// Lowering the flag stops Update from calling ItemSave again, so the reset runs once.
			ItemClear = false;
		}
		
	}
}
