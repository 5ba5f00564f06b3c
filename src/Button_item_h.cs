/*
 * Set records item_h for player object 1 only, then saves whatever selection is current and plays
 * a tune.
 */
using UnityEngine;
using UnityEngine.UI;
public class Button_item_h : MonoBehaviour
{
    public int item_h = 1;

    public void Set() 
    {
        if (Controller.player_object == 1) Controller.player_object_01_item_h = item_h;
        PlayerPrefs.SetInt("player_object_01_item_h", Controller.player_object_01_item_h);
        
        GameObject.Find("Audio_Controller").SendMessage("Audio_Tune",SendMessageOptions.DontRequireReceiver);
    }
}
