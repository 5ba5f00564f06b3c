/*
 * Grants a reward chosen by item 0.4 seconds after start: 50000 money, 100000 money, or all eight
 * player-object flags plus the b and c locker keys for objects 01 to 10. Each grant changes the
 * matching Controller statics where they exist and writes the values to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GPGS_Item : MonoBehaviour {

	/// <summary>
	/// Values 1 and 2 add money and value 3 sets the flags. Any other value grants nothing.
	/// </summary>
	public int item;
	
	public GPGS_Item(){
		
		item = 1;
	
	}
	
public virtual IEnumerator Start(){

yield return new WaitForSeconds(0.4f);
	
	if(item == 1){ 
	// Money is saved immediately, so the grant survives a restart without any later save.
	Controller.money += 50000;
	PlayerPrefs.SetInt("money", Controller.money);
	}
	
	if(item == 2){
	Controller.money += 100000;
	PlayerPrefs.SetInt("money", Controller.money);
	}
	
	if(item == 3){

	Controller.player_object_01 = 1;
	Controller.player_object_02 = 1;
	Controller.player_object_03 = 1;
	Controller.player_object_04 = 1;
	Controller.player_object_05 = 1;
	Controller.player_object_06 = 1;
	Controller.player_object_07 = 1;
	Controller.player_object_08 = 1;
	
	// These are saved as player_object_01 to _08. Controller.GetInt does not load these keys, so
	// for the current session only the statics set above carry them.
	PlayerPrefs.SetInt("player_object_01", Controller.player_object_01);
	PlayerPrefs.SetInt("player_object_02", Controller.player_object_02);
	PlayerPrefs.SetInt("player_object_03", Controller.player_object_03);
	PlayerPrefs.SetInt("player_object_04", Controller.player_object_04);
	PlayerPrefs.SetInt("player_object_05", Controller.player_object_05);
	PlayerPrefs.SetInt("player_object_06", Controller.player_object_06);
	PlayerPrefs.SetInt("player_object_07", Controller.player_object_07);
	PlayerPrefs.SetInt("player_object_08", Controller.player_object_08);
	
	// The locker keys are written to PlayerPrefs only, with no Controller field changed.
	PlayerPrefs.SetInt("locker_item_b_01", 1);
	PlayerPrefs.SetInt("locker_item_b_02", 1);
	PlayerPrefs.SetInt("locker_item_b_03", 1);
	PlayerPrefs.SetInt("locker_item_b_04", 1);
	PlayerPrefs.SetInt("locker_item_b_05", 1);
	PlayerPrefs.SetInt("locker_item_b_06", 1);
	PlayerPrefs.SetInt("locker_item_b_07", 1);
	PlayerPrefs.SetInt("locker_item_b_08", 1);
	PlayerPrefs.SetInt("locker_item_b_09", 1);
	PlayerPrefs.SetInt("locker_item_b_10", 1);
	
	PlayerPrefs.SetInt("locker_item_c_01", 1);
	PlayerPrefs.SetInt("locker_item_c_02", 1);
	PlayerPrefs.SetInt("locker_item_c_03", 1);
	PlayerPrefs.SetInt("locker_item_c_04", 1);
	PlayerPrefs.SetInt("locker_item_c_05", 1);
	PlayerPrefs.SetInt("locker_item_c_06", 1);
	PlayerPrefs.SetInt("locker_item_c_07", 1);
	PlayerPrefs.SetInt("locker_item_c_08", 1);
	PlayerPrefs.SetInt("locker_item_c_09", 1);
	PlayerPrefs.SetInt("locker_item_c_10", 1);
	
	}
	
	
	}
}
