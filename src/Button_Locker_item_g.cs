/*
 * Sells one locked item for 5000 money and removes its lock button once bought. The GameObject
 * name, locker_01 to locker_08, selects which of eight static flags this button owns. The flags
 * are shared by every instance and persisted in PlayerPrefs under matching keys. Start polls those
 * keys each second and destroys the button when its flag is 1. Unlock spends Controller.money,
 * sets and saves the flag, then destroys the button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Button_Locker_item_g : MonoBehaviour
{
    int locker_item_g = 1;
    /// <summary>
    /// 1 means bought, while 0, which GetInt returns for an absent key, means locked.
    /// </summary>
    public static int locker_item_g_01;
    public static int locker_item_g_02;
    public static int locker_item_g_03;
    public static int locker_item_g_04;
    public static int locker_item_g_05;
    public static int locker_item_g_06;
    public static int locker_item_g_07;
    public static int locker_item_g_08;
    float price = 5000;
    

    IEnumerator Start () 
    {

        // Re-reads every second, so a flag saved elsewhere removes this button within a second.
        while (true)
        {
            locker_item_g_01 =  PlayerPrefs.GetInt ("locker_item_g_01");
            locker_item_g_02 =  PlayerPrefs.GetInt ("locker_item_g_02");
            locker_item_g_03 =  PlayerPrefs.GetInt ("locker_item_g_03");
            locker_item_g_04 =  PlayerPrefs.GetInt ("locker_item_g_04");
            locker_item_g_05 =  PlayerPrefs.GetInt ("locker_item_g_05");
            locker_item_g_06 =  PlayerPrefs.GetInt ("locker_item_g_06");
            locker_item_g_07 =  PlayerPrefs.GetInt ("locker_item_g_07");
            locker_item_g_08 =  PlayerPrefs.GetInt ("locker_item_g_08");
            
            // Only the line matching this object's name can fire; any other name never matches.
            if (transform.name == "locker_01" && locker_item_g_01 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_02" && locker_item_g_02 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_03" && locker_item_g_03 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_04" && locker_item_g_04 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_05" && locker_item_g_05 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_06" && locker_item_g_06 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_07" && locker_item_g_07 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_08" && locker_item_g_08 == 1) Destroy(this.gameObject);

            yield return new WaitForSeconds(1);
        }

    }


    public void Unlock() 
    {

        // Exactly 5000 is enough. Example: money 7200 becomes 2200 after the cast back to int.
        if (Controller.money >=price)
        {
            Controller.money = (int)(Controller.money - price);
        
            PlayerPrefs.SetInt ("money", Controller.money);

            // Needs a scene object named Audio_Controller.
            GameObject.Find("Audio_Controller").SendMessage("Audio_Money",SendMessageOptions.DontRequireReceiver);

            if (transform.name == "locker_01") locker_item_g_01 = 1;
            if (transform.name == "locker_02") locker_item_g_02 = 1;
            if (transform.name == "locker_03") locker_item_g_03 = 1;
            if (transform.name == "locker_04") locker_item_g_04 = 1;
            if (transform.name == "locker_05") locker_item_g_05 = 1;
            if (transform.name == "locker_06") locker_item_g_06 = 1;
            if (transform.name == "locker_07") locker_item_g_07 = 1;
            if (transform.name == "locker_08") locker_item_g_08 = 1;

            // The other seven keys are rewritten with the values the Start loop last loaded.
            PlayerPrefs.SetInt ("locker_item_g_01", locker_item_g_01);
            PlayerPrefs.SetInt ("locker_item_g_02", locker_item_g_02);
            PlayerPrefs.SetInt ("locker_item_g_03", locker_item_g_03);
            PlayerPrefs.SetInt ("locker_item_g_04", locker_item_g_04);
            PlayerPrefs.SetInt ("locker_item_g_05", locker_item_g_05);
            PlayerPrefs.SetInt ("locker_item_g_06", locker_item_g_06);
            PlayerPrefs.SetInt ("locker_item_g_07", locker_item_g_07);
            PlayerPrefs.SetInt ("locker_item_g_08", locker_item_g_08);

            // Removes the button now rather than at the next poll.
            Destroy(this.gameObject);

           

        }
         else 
        {
            // Too little money: plays a refusal sound and sends Shop to the Shop object if one is
            // present.
            GameObject.Find("Audio_Controller").SendMessage("Audio_Cant",SendMessageOptions.DontRequireReceiver);
            GameObject shop = GameObject.Find("Shop");
            if (shop != null) shop.SendMessage("Shop",SendMessageOptions.DontRequireReceiver);
        }


    }


}
