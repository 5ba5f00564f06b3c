/*
 * Locks an item behind a price until the player buys it, using per-locker flags kept in
 * PlayerPrefs. Each locker object's name ("locker_01" to "locker_10") picks which of ten shared
 * static flags belongs to it. `Start` polls PlayerPrefs once a second and removes the locker once
 * its flag is 1. `Unlock` spends `Controller.money`, sets and saves the flag, and destroys the
 * locker. If the money is short, it plays a refusal sound and notifies the shop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Button_item_c_locker : MonoBehaviour
{
	private int locker_item_c;
	
	/// <summary>
	/// Private and not marked for serialization, so the constructor's 5000 is the price for every
	/// locker.
	/// </summary>
	private float price;
	
	public Button_item_c_locker()
	{
		locker_item_c = 1;
		price = 5000;
	}
	
	/// <summary>
	/// Static, so every locker instance shares and overwrites these ten flags.
	/// </summary>
	[System.NonSerialized]
	public static int locker_item_c_01;
	[System.NonSerialized]
	public static int locker_item_c_02;
	[System.NonSerialized]
	public static int locker_item_c_03;
	[System.NonSerialized]
	public static int locker_item_c_04;
	[System.NonSerialized]
	public static int locker_item_c_05;
	[System.NonSerialized]
	public static int locker_item_c_06;
	[System.NonSerialized]
	public static int locker_item_c_07;
	[System.NonSerialized]
	public static int locker_item_c_08;
	[System.NonSerialized]
	public static int locker_item_c_09;
	[System.NonSerialized]
	public static int locker_item_c_10;
	
	/// <summary>
	/// Coroutine that runs until the object is destroyed; destroying it also ends the loop.
	/// </summary>
	public virtual IEnumerator Start () {
		while(true)
		{
			// GetInt returns 0 for a missing key, so a locker with no saved flag stays locked.
			locker_item_c_01 = PlayerPrefs.GetInt("locker_item_c_01");
			locker_item_c_02 = PlayerPrefs.GetInt("locker_item_c_02");
			locker_item_c_03 = PlayerPrefs.GetInt("locker_item_c_03");
			locker_item_c_04 = PlayerPrefs.GetInt("locker_item_c_04");
			locker_item_c_05 = PlayerPrefs.GetInt("locker_item_c_05");
			locker_item_c_06 = PlayerPrefs.GetInt("locker_item_c_06");
			locker_item_c_07 = PlayerPrefs.GetInt("locker_item_c_07");
			locker_item_c_08 = PlayerPrefs.GetInt("locker_item_c_08");
			locker_item_c_09 = PlayerPrefs.GetInt("locker_item_c_09");
			locker_item_c_10 = PlayerPrefs.GetInt("locker_item_c_10");
			
			// The name must match exactly. An object with any other name is never removed here.
			if(transform.name == "locker_01" && locker_item_c_01 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_02" && locker_item_c_02 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_03" && locker_item_c_03 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_04" && locker_item_c_04 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_05" && locker_item_c_05 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_06" && locker_item_c_06 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_07" && locker_item_c_07 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_08" && locker_item_c_08 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_09" && locker_item_c_09 == 1)
				Destroy(gameObject);
			if(transform.name == "locker_10" && locker_item_c_10 == 1)
				Destroy(gameObject);
		
			// Waits one second between checks, so a flag saved elsewhere takes effect within about
			// a second.
			yield return new WaitForSeconds (1);
		}
	}
	
	public virtual void Unlock ()
	{
		// Example: with 7000 money the check passes and 2000 remains. With 4999 money it fails and
		// goes to the else branch.
		if(Controller.money >= price)
		{
			// `price` is a float, so the difference is cast back to int before storing.
			Controller.money = (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", Controller.money);
			
			GameObject.Find("Audio_Controller").SendMessage ("Audio_Money", SendMessageOptions.DontRequireReceiver);
			
			// Only a name from locker_01 to locker_10 records the purchase. The money is taken
			// before this check.
			if(transform.name == "locker_01")
				locker_item_c_01 = 1;
			if(transform.name == "locker_02")
				locker_item_c_02 = 1;
			if(transform.name == "locker_03")
				locker_item_c_03 = 1;
			if(transform.name == "locker_04")
				locker_item_c_04 = 1;
			if(transform.name == "locker_05")
				locker_item_c_05 = 1;
			if(transform.name == "locker_06")
				locker_item_c_06 = 1;
			if(transform.name == "locker_07")
				locker_item_c_07 = 1;
			if(transform.name == "locker_08")
				locker_item_c_08 = 1;
			if(transform.name == "locker_09")
				locker_item_c_09 = 1;
			if(transform.name == "locker_10")
				locker_item_c_10 = 1;
			
			// All ten flags are saved, so the keys read by `Start` stay in step with the statics.
			PlayerPrefs.SetInt("locker_item_c_01", locker_item_c_01);
			PlayerPrefs.SetInt("locker_item_c_02", locker_item_c_02);
			PlayerPrefs.SetInt("locker_item_c_03", locker_item_c_03);
			PlayerPrefs.SetInt("locker_item_c_04", locker_item_c_04);
			PlayerPrefs.SetInt("locker_item_c_05", locker_item_c_05);
			PlayerPrefs.SetInt("locker_item_c_06", locker_item_c_06);
			PlayerPrefs.SetInt("locker_item_c_07", locker_item_c_07);
			PlayerPrefs.SetInt("locker_item_c_08", locker_item_c_08);
			PlayerPrefs.SetInt("locker_item_c_09", locker_item_c_09);
			PlayerPrefs.SetInt("locker_item_c_10", locker_item_c_10);
			
			// Destroyed right after buying, without waiting for the next poll in `Start`.
			Destroy(gameObject);
		}
		else
		{
			// Audio_Controller must exist, or Find returns null and this throws; Shop is asked only if
			// it exists.
			GameObject.Find("Audio_Controller").SendMessage ("Audio_Cant", SendMessageOptions.DontRequireReceiver);		
			
			// The Shop message is sent only when an object named Shop exists.
			GameObject shop = GameObject.Find("Shop");
			if (shop != null) shop.SendMessage ("Shop", SendMessageOptions.DontRequireReceiver);
		}
	}
}
