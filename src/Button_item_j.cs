/*
 * Set copies this button's item_j into Controller only when player_object is 1, but always saves
 * Controller's value and plays a sound.
 */
using UnityEngine;

public class Button_item_j : MonoBehaviour 
{	
	public int item_j = 1;
	
	public void Set () 
	{
		if (Controller.player_object == 1)
		Controller.player_object_01_item_j = item_j;
		
		PlayerPrefs.SetInt("player_object_01_item_j", Controller.player_object_01_item_j);
		
		GameObject.Find("Audio_Controller").SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);	
	}
}
