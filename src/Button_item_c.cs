/*
 * Records which item choice, identified by the number in `button`, belongs to the player object
 * that `Controller.player_object` selects, and saves it. `Set` writes the value into the shared
 * static `Controller` slot for the selected player object (1 to 10), persists all ten slots to
 * PlayerPrefs, and then asks the audio object to play a tune.
 */
using UnityEngine;

[System.Serializable]
public class Button_item_c : MonoBehaviour
{
	
	/// <summary>
	/// Item number written into the selected slot. The constructor sets it to 1 as the default, and
	/// Unity may replace that with the value stored on the component.
	/// </summary>
	public int button;
	
	public Button_item_c()
	{
		button = 1;
	}
	
	public virtual void Set ()
	{
		// Only values 1 to 10 match a slot. For any other value no slot changes, but all ten slots
		// are still saved below.
		if(Controller.player_object == 1)
			Controller.player_object_01_item_c = button;
		
		if(Controller.player_object == 2)
			Controller.player_object_02_item_c = button;
		
		if(Controller.player_object == 3)
			Controller.player_object_03_item_c = button;
		
		if(Controller.player_object == 4)
			Controller.player_object_04_item_c = button;
		
		if(Controller.player_object == 5)
			Controller.player_object_05_item_c = button;
		
		if(Controller.player_object == 6)
			Controller.player_object_06_item_c = button;
		
		if(Controller.player_object == 7)
			Controller.player_object_07_item_c = button;
		
		if(Controller.player_object == 8)
			Controller.player_object_08_item_c = button;
		
		if(Controller.player_object == 9)
			Controller.player_object_09_item_c = button;
		
		if(Controller.player_object == 10)
			Controller.player_object_10_item_c = button;
		
		// All ten keys are rewritten each call, not just the changed one, so PlayerPrefs mirrors
		// the current `Controller` values.
		PlayerPrefs.SetInt("player_object_01_item_c", Controller.player_object_01_item_c);
		PlayerPrefs.SetInt("player_object_02_item_c", Controller.player_object_02_item_c);		
		PlayerPrefs.SetInt("player_object_03_item_c", Controller.player_object_03_item_c);		
		PlayerPrefs.SetInt("player_object_04_item_c", Controller.player_object_04_item_c);		
		PlayerPrefs.SetInt("player_object_05_item_c", Controller.player_object_05_item_c);		
		PlayerPrefs.SetInt("player_object_06_item_c", Controller.player_object_06_item_c);		
		PlayerPrefs.SetInt("player_object_07_item_c", Controller.player_object_07_item_c);		
		PlayerPrefs.SetInt("player_object_08_item_c", Controller.player_object_08_item_c);		
		PlayerPrefs.SetInt("player_object_09_item_c", Controller.player_object_09_item_c);		
		PlayerPrefs.SetInt("player_object_10_item_c", Controller.player_object_10_item_c);
		
		// If no object is named Audio_Controller, Find returns null and this call throws.
		GameObject.Find("Audio_Controller").SendMessage ("Audio_Tune", SendMessageOptions.DontRequireReceiver);	
	}
}
