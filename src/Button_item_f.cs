/*
 * When Controller.player_object is 1, Set stores item_f as the selection, then always saves the
 * current selection and plays a sound.
 */
using UnityEngine;
using UnityEngine.UI;
public class Button_item_f : MonoBehaviour
{
    public int item_f = 1;

    public void Set() 
    {
        if (Controller.player_object == 1) Controller.player_object_01_item_f = item_f;
        PlayerPrefs.SetInt("player_object_01_item_f", Controller.player_object_01_item_f);
        GameObject.Find("Audio_Controller").SendMessage("Audio_Tune",SendMessageOptions.DontRequireReceiver);
    }
}
