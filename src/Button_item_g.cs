/*
 * Set takes item_g as the selection only for player object 1, yet always saves the current value
 * and plays a sound.
 */
using UnityEngine;
using UnityEngine.UI;
public class Button_item_g : MonoBehaviour
{
    public int item_g = 1;

    public void Set() 
    {



        if (Controller.player_object == 1) Controller.player_object_01_item_g = item_g;     
        PlayerPrefs.SetInt("player_object_01_item_g", Controller.player_object_01_item_g);

        GameObject.Find("Audio_Controller").SendMessage("Audio_Tune",SendMessageOptions.DontRequireReceiver);
    }
}
