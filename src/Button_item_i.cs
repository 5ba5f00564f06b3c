/*
 * Set copies this button's item_i into Controller only when player_object is 1, but always saves
 * Controller's value and plays a sound.
 */
using UnityEngine;

public class Button_item_i : MonoBehaviour 
{	
	public int item_i = 1;
	
	public void Set () 
	{
		if (Controller.player_object == 1)
		Controller.player_object_01_item_i = item_i;
		
		PlayerPrefs.SetInt("player_object_01_item_i", Controller.player_object_01_item_i);
		
		GameObject.Find("Audio_Controller").SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);	
	}
}
