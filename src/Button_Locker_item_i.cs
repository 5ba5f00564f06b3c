/*
 * Sells and hides the eight locker buttons. A coroutine reloads eight saved purchase flags into
 * static fields every second, and removes this button once the flag matching its object name
 * (locker_01 to locker_08) is 1. Unlock charges a fixed price, sets that flag, writes all eight
 * flags to PlayerPrefs and then removes the button. The static flags are shared by every instance,
 * so any button's reload refreshes them for all.
 */
using UnityEngine;
using System.Collections;

public class Button_Locker_item_i : MonoBehaviour 
{	
	private int locker_item_i = 1;
	[System.NonSerialized]
	public static int locker_item_i_01;
	[System.NonSerialized]
	public static int locker_item_i_02;
	[System.NonSerialized]
	public static int locker_item_i_03;
	[System.NonSerialized]
	public static int locker_item_i_04;
	[System.NonSerialized]
	public static int locker_item_i_05;
	[System.NonSerialized]
	public static int locker_item_i_06;
	[System.NonSerialized]
	public static int locker_item_i_07;
	[System.NonSerialized]
	public static int locker_item_i_08;
	
	private float price = 5000.0f;
	
	/// <summary>
	/// Loops for the object's whole life; a missing PlayerPrefs key reads as 0, so a slot counts as
	/// bought only once Unlock has stored 1.
	/// </summary>
	public IEnumerator Start () 
	{
		while(true)
		{
			locker_item_i_01 = PlayerPrefs.GetInt("locker_item_i_01");
			locker_item_i_02 = PlayerPrefs.GetInt("locker_item_i_02");
			locker_item_i_03 = PlayerPrefs.GetInt("locker_item_i_03");
			locker_item_i_04 = PlayerPrefs.GetInt("locker_item_i_04");
			locker_item_i_05 = PlayerPrefs.GetInt("locker_item_i_05");
			locker_item_i_06 = PlayerPrefs.GetInt("locker_item_i_06");
			locker_item_i_07 = PlayerPrefs.GetInt("locker_item_i_07");
			locker_item_i_08 = PlayerPrefs.GetInt("locker_item_i_08");
			
			// Each check pairs one object name with its own flag, so a button reacts only to its
			// own slot.
			if (transform.name == "locker_01")
			if (locker_item_i_01 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_02")
			if (locker_item_i_02 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_03")
			if (locker_item_i_03 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_04")
			if (locker_item_i_04 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_05")
			if (locker_item_i_05 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_06")
			if (locker_item_i_06 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_07")
			if (locker_item_i_07 == 1)
			Destroy(gameObject);
			
			if (transform.name == "locker_08")
			if (locker_item_i_08 == 1)
			Destroy(gameObject);
		
			// Checking again each second picks up flags written after this button was created.
			yield return new WaitForSeconds(1);
		}
	}
	
	public void Unlock ()
	{
		// Integer money is compared with the float price: 7200 money passes and leaves 2200, while
		// 4999 falls to the else branch.
		if (Controller.money >= price)
		{
			Controller.money = (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", Controller.money);
		
			GameObject.Find("Audio_Controller").SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);	
			
			if (transform.name == "locker_01")
			locker_item_i_01 = 1;
			
			if (transform.name == "locker_02")
			locker_item_i_02 = 1;
			
			if (transform.name == "locker_03")
			locker_item_i_03 = 1;
			
			if (transform.name == "locker_04")
			locker_item_i_04 = 1;
			
			if (transform.name == "locker_05")
			locker_item_i_05 = 1;
			
			if (transform.name == "locker_06")
			locker_item_i_06 = 1;
			
			if (transform.name == "locker_07")
			locker_item_i_07 = 1;
			
			if (transform.name == "locker_08")
			locker_item_i_08 = 1;

			// All eight flags are written back, not just this one; the other seven hold the values
			// last read by the polling loop or set by another Unlock.
			PlayerPrefs.SetInt("locker_item_i_01", locker_item_i_01);
			PlayerPrefs.SetInt("locker_item_i_02", locker_item_i_02);
			PlayerPrefs.SetInt("locker_item_i_03", locker_item_i_03);
			PlayerPrefs.SetInt("locker_item_i_04", locker_item_i_04);
			PlayerPrefs.SetInt("locker_item_i_05", locker_item_i_05);
			PlayerPrefs.SetInt("locker_item_i_06", locker_item_i_06);
			PlayerPrefs.SetInt("locker_item_i_07", locker_item_i_07);
			PlayerPrefs.SetInt("locker_item_i_08", locker_item_i_08);
			
			Destroy(gameObject);
		}
		else
		{
			// With too little money, a refusal sound plays and any object named Shop is sent a
			// Shop message.
			GameObject.Find("Audio_Controller").SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);			
			GameObject shop = GameObject.Find("Shop");
			if (shop != null) shop.SendMessage("Shop", SendMessageOptions.DontRequireReceiver);
		}
	}
}
