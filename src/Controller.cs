/*
 * Holds game-wide state in static fields so any script can read or change it without a reference:
 * money, level, play flags, the selected player object, per-object flags, prices and item values.
 * The instance in the first scene sets up the display, persists across scene loads, restores saved
 * values from PlayerPrefs through GetInt, and after four seconds opens MainMenu. Other scripts
 * write changes back under matching keys, for example money.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controller : MonoBehaviour{

/// <summary>
/// This is the starting balance. GetInt replaces it with the saved value and sets it to 20000 only
/// on a first run.
/// </summary>
[System.NonSerialized]
public static int money = 20000;
/// <summary>
/// The level is 1-based, and a saved 0 is turned into 1. Car_AI reads it to pick the challenger's
/// top speed.
/// </summary>
[System.NonSerialized]
public static int level = 1;
/// <summary>
/// GamePlay_Controller sets this true once the race start delay ends.
/// </summary>
[System.NonSerialized]
public static bool can_play;
/// <summary>
/// GamePlay_Controller clears this at race start.
/// </summary>
[System.NonSerialized]
public static bool paused;
/// <summary>
/// GetInt treats a saved 0 as a first launch and then stores 1.
/// </summary>
[System.NonSerialized]
public static int played;
[System.NonSerialized]
public static int music;
/// <summary>
/// This is the selected player object number, 1-based. A saved 0 becomes 1.
/// </summary>
[System.NonSerialized]
public static int player_object = 1;
/// <summary>
/// These are flags for player objects 1 to 8, and only the first starts at 1. GPGS_Item with item 3
/// sets all eight and saves them, but GetInt does not read them back.
/// </summary>
[System.NonSerialized]
public static int player_object_01 = 1;
[System.NonSerialized]
public static int player_object_02;
[System.NonSerialized]
public static int player_object_03;
[System.NonSerialized]
public static int player_object_04;
[System.NonSerialized]
public static int player_object_05;
[System.NonSerialized]
public static int player_object_06;
[System.NonSerialized]
public static int player_object_07;
[System.NonSerialized]
public static int player_object_08;

/// <summary>
/// Prices rise from 20000 to 240000 for objects 1 to 8. They are fixed here and never saved.
/// </summary>
[System.NonSerialized]
public static int player_object_01_price = 20000;
[System.NonSerialized]
public static int player_object_02_price = 45000;
[System.NonSerialized]
public static int player_object_03_price = 68000;
[System.NonSerialized]
public static int player_object_04_price = 80000;
[System.NonSerialized]
public static int player_object_05_price = 120000;
[System.NonSerialized]
public static int player_object_06_price = 160000;
[System.NonSerialized]
public static int player_object_07_price = 200000;
[System.NonSerialized]
public static int player_object_08_price = 240000;

/// <summary>
/// Items a to f each have values for ten objects, all starting at 1. GetInt restores only object
/// 01's values.
/// </summary>
[System.NonSerialized]
public static int player_object_01_item_a = 1;
[System.NonSerialized]
public static int player_object_02_item_a = 1;
[System.NonSerialized]
public static int player_object_03_item_a = 1;
[System.NonSerialized]
public static int player_object_04_item_a = 1;
[System.NonSerialized]
public static int player_object_05_item_a = 1;
[System.NonSerialized]
public static int player_object_06_item_a = 1;
[System.NonSerialized]
public static int player_object_07_item_a = 1;
[System.NonSerialized]
public static int player_object_08_item_a = 1;
[System.NonSerialized]
public static int player_object_09_item_a = 1;
[System.NonSerialized]
public static int player_object_10_item_a = 1;

[System.NonSerialized]
public static int player_object_01_item_b = 1;
[System.NonSerialized]
public static int player_object_02_item_b = 1;
[System.NonSerialized]
public static int player_object_03_item_b = 1;
[System.NonSerialized]
public static int player_object_04_item_b = 1;
[System.NonSerialized]
public static int player_object_05_item_b = 1;
[System.NonSerialized]
public static int player_object_06_item_b = 1;
[System.NonSerialized]
public static int player_object_07_item_b = 1;
[System.NonSerialized]
public static int player_object_08_item_b = 1;
[System.NonSerialized]
public static int player_object_09_item_b = 1;
[System.NonSerialized]
public static int player_object_10_item_b = 1;

[System.NonSerialized]
public static int player_object_01_item_c = 1;
[System.NonSerialized]
public static int player_object_02_item_c = 1;
[System.NonSerialized]
public static int player_object_03_item_c = 1;
[System.NonSerialized]
public static int player_object_04_item_c = 1;
[System.NonSerialized]
public static int player_object_05_item_c = 1;
[System.NonSerialized]
public static int player_object_06_item_c = 1;
[System.NonSerialized]
public static int player_object_07_item_c = 1;
[System.NonSerialized]
public static int player_object_08_item_c = 1;
[System.NonSerialized]
public static int player_object_09_item_c = 1;
[System.NonSerialized]
public static int player_object_10_item_c = 1;

[System.NonSerialized]
public static int player_object_01_item_d = 1;
[System.NonSerialized]
public static int player_object_02_item_d = 1;
[System.NonSerialized]
public static int player_object_03_item_d = 1;
[System.NonSerialized]
public static int player_object_04_item_d = 1;
[System.NonSerialized]
public static int player_object_05_item_d = 1;
[System.NonSerialized]
public static int player_object_06_item_d = 1;
[System.NonSerialized]
public static int player_object_07_item_d = 1;
[System.NonSerialized]
public static int player_object_08_item_d = 1;
[System.NonSerialized]
public static int player_object_09_item_d = 1;
[System.NonSerialized]
public static int player_object_10_item_d = 1;

[System.NonSerialized]
public static int player_object_01_item_e = 1;
[System.NonSerialized]
public static int player_object_02_item_e = 1;
[System.NonSerialized]
public static int player_object_03_item_e = 1;
[System.NonSerialized]
public static int player_object_04_item_e = 1;
[System.NonSerialized]
public static int player_object_05_item_e = 1;
[System.NonSerialized]
public static int player_object_06_item_e = 1;
[System.NonSerialized]
public static int player_object_07_item_e = 1;
[System.NonSerialized]
public static int player_object_08_item_e = 1;
[System.NonSerialized]
public static int player_object_09_item_e = 1;
[System.NonSerialized]
public static int player_object_10_item_e = 1;

[System.NonSerialized]
public static int player_object_01_item_f = 1;
[System.NonSerialized]
public static int player_object_02_item_f = 1;
[System.NonSerialized]
public static int player_object_03_item_f = 1;
[System.NonSerialized]
public static int player_object_04_item_f = 1;
[System.NonSerialized]
public static int player_object_05_item_f = 1;
[System.NonSerialized]
public static int player_object_06_item_f = 1;
[System.NonSerialized]
public static int player_object_07_item_f = 1;
[System.NonSerialized]
public static int player_object_08_item_f = 1;
[System.NonSerialized]
public static int player_object_09_item_f = 1;
[System.NonSerialized]
public static int player_object_10_item_f = 1;

/// <summary>
/// Items g to m exist only for object 01, and GetInt restores all of them.
/// </summary>
[System.NonSerialized]
public static int player_object_01_item_g = 1;
[System.NonSerialized]
public static int player_object_01_item_h = 1;
[System.NonSerialized]
public static int player_object_01_item_i = 1;
[System.NonSerialized]
public static int player_object_01_item_j = 1;
[System.NonSerialized]
public static int player_object_01_item_k = 1;
[System.NonSerialized]
public static int player_object_01_item_l = 1;
[System.NonSerialized]
public static int player_object_01_item_m = 1;


/// <summary>
/// Forces 1280x800 fullscreen, keeps this object across scene loads, stops the screen
/// from sleeping, loads saved values, then opens MainMenu after 4 seconds.
/// </summary>
public virtual IEnumerator Start(){

Screen.SetResolution(1280, 800, true);
DontDestroyOnLoad(transform.gameObject);
Screen.sleepTimeout = SleepTimeout.NeverSleep;
// Values load before the four-second wait, so MainMenu opens with them already in place.
GetInt();

yield return new WaitForSeconds(4);
Application.LoadLevel("MainMenu");

}

 /// <summary>
 /// Copies saved values into the statics. PlayerPrefs.GetInt returns 0 for a missing key, so 0
 /// means not saved for level, played and player_object and is replaced with a default.
 /// </summary>
 public virtual void GetInt(){
    money = PlayerPrefs.GetInt("money");
    music = PlayerPrefs.GetInt("music");
    level = PlayerPrefs.GetInt("level");
 // A fresh install reads 0 here and starts at level 1.
 if(level == 0)
   level = 1;
   
   played = PlayerPrefs.GetInt("played");

// On a first run, money read above is 0, so it becomes 20000 and played is saved as 1.
if(played == 0){
  money = 20000;
  played = 1;
  PlayerPrefs.SetInt("played", played);

   }
   
   player_object = PlayerPrefs.GetInt("player_object");

   if(player_object == 0)
 player_object = 1;

   // Item values have no zero check, so a key that was never saved loads as 0 and replaces the
   // default of 1.
   player_object_01_item_a = PlayerPrefs.GetInt("player_object_01_item_a");
   player_object_01_item_b = PlayerPrefs.GetInt("player_object_01_item_b");
   player_object_01_item_c = PlayerPrefs.GetInt("player_object_01_item_c");
   player_object_01_item_d = PlayerPrefs.GetInt("player_object_01_item_d");
   player_object_01_item_e = PlayerPrefs.GetInt("player_object_01_item_e");
   player_object_01_item_f = PlayerPrefs.GetInt("player_object_01_item_f");
   player_object_01_item_g = PlayerPrefs.GetInt("player_object_01_item_g");
   player_object_01_item_h = PlayerPrefs.GetInt("player_object_01_item_h");
   player_object_01_item_i = PlayerPrefs.GetInt("player_object_01_item_i");
   player_object_01_item_j = PlayerPrefs.GetInt("player_object_01_item_j");
   player_object_01_item_k = PlayerPrefs.GetInt("player_object_01_item_k");
   player_object_01_item_l = PlayerPrefs.GetInt("player_object_01_item_l");
   player_object_01_item_m = PlayerPrefs.GetInt("player_object_01_item_m");
 
 } 

}
