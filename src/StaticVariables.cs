/*
 * Holds game state shared across scenes as static members. The coin, attempt, level, vehicle and
 * sound properties read or write PlayerPrefs on every access, so those values outlast a session.
 * The plain fields return to their initializers on each launch.
 */
using UnityEngine;

public static class StaticVariables 
{

	public static string sv_iprefControls = "sv_iprefControls";
	public static int sv_icurrentCar = 0;

	public static int _WatchVideoShop = 1000;
	public static int _ShopCoin1 = 3500;
	public static int _ShopCoin2 = 8500;
	public static int _ShopCoin3 = 18000;
	public static int _ShopCoin4 = 35500;
	public static int _ShopCoin5 = 65500;
	public static int[] _BuyCost = new int[] {0,1000,2500,4500,7500,9500,12500,15500,18500,22500};
	public static int[] _VideoCount = new int[] { 0,2,2,2,2,2,2,2,2,2 };





	public static eGameState mGameState = eGameState.None;
	public static eCONTROLS mControlState = eCONTROLS.None;
	public static eMODE mMode = eMODE.Levels;


	public static bool isTutorialMode = false;
	static string str_TotalCoins = "_TotalCoins";
	public static int iTotalCoins
	{
		// A missing key reads as 0 coins; every assignment writes straight to PlayerPrefs.
		get {return PlayerPrefs.GetInt(str_TotalCoins,0);}
		set{PlayerPrefs.SetInt(str_TotalCoins,value);}
	}


	public static int iTotalAttempt
	{
		get {return PlayerPrefs.GetInt("Attempts",0);}
		set{PlayerPrefs.SetInt("Attempts",value);}
	}

	public static int mi_UIPageEnableID = 0;
	public static int comingFrom = 0;

	public static string str_InstructionPage = "Ins_Game";

	public static int iTotalLevels = 15;

	static string str_UnlockedLevels = "_UnlockedLevel";
	public static int iUnlockLevels
	{
		// Reads as 1 when nothing is stored, so a fresh install starts with one unlocked level.
		get{return  PlayerPrefs.GetInt(str_UnlockedLevels,1);}
		set{PlayerPrefs.SetInt(str_UnlockedLevels,value);}
	}



	///// VEHICLES *////////
	public  static int iTotalVehicles = 36;
	public  static string strUnlockedVehiclesRef = "1111111111111111111111";

	public static string strUnlockedVehicles
	{
		// When unset, the first slot holds '1' and every other slot holds '0'; the reference
		// string above is the same length with '1' in every slot.
		get {return PlayerPrefs.GetString("strUnlockedVehicles","1000000000000000000000");}
		set {PlayerPrefs.SetString("strUnlockedVehicles",value);}
	}



	/// <summary>
	/// Overwritten at startup by QualitySettingsInGame from graphics memory; reads Low before that
	/// runs.
	/// </summary>
	public static eDEVICEQUALITY mDeviceQuality = eDEVICEQUALITY.Low;

	static string str_SelectedLevel = "SC_CurrentSelectedLevel";
	public static int iCurrentLevel
	{
		get {return PlayerPrefs.GetInt(str_SelectedLevel,1);}
		set {PlayerPrefs.SetInt(str_SelectedLevel,value);}
	}

	public static bool isShowLevelsPage  = false;


	static string str_SoundStatus = "SC_Sound";
	public static int iSoundStatus
	{
		// Stored as an int rather than a bool, and reads as 1 when unset.
		get {return PlayerPrefs.GetInt(str_SoundStatus,1);}
		set {PlayerPrefs.SetInt(str_SoundStatus,value);}
	}



	public static string str_SceneToLoad = "MenuScene";
	public static string str_LoadedSceneToLoad = "MenuScene";
}
