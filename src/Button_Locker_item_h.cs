/*
 * Sells one locked item for a price of 5000 and takes its lock button away once it is paid for.
 * Which of eight static flags the button owns depends on its GameObject name, locker_01 to
 * locker_08. All instances share these flags, and PlayerPrefs persists them under keys named like
 * the fields. Start checks the stored keys every second and destroys the button when its flag
 * reads 1. Unlock pays from Controller.money, records and saves the flag, and destroys the button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Button_Locker_item_h : MonoBehaviour
{
    int locker_item_h = 1;
    /// <summary>
    /// A value of 1 marks the item bought; 0, the GetInt result for a missing key, leaves it
    /// locked.
    /// </summary>
    public static int locker_item_h_01;
    public static int locker_item_h_02;
    public static int locker_item_h_03;
    public static int locker_item_h_04;
    public static int locker_item_h_05;
    public static int locker_item_h_06;
    public static int locker_item_h_07;
    public static int locker_item_h_08;
    float price = 5000;
    

    IEnumerator Start () 
    {

        // Polls once a second, so a flag stored by another instance still removes this button
        // shortly after.
        while (true)
        {
            locker_item_h_01 =  PlayerPrefs.GetInt ("locker_item_h_01");
            locker_item_h_02 =  PlayerPrefs.GetInt ("locker_item_h_02");
            locker_item_h_03 =  PlayerPrefs.GetInt ("locker_item_h_03");
            locker_item_h_04 =  PlayerPrefs.GetInt ("locker_item_h_04");
            locker_item_h_05 =  PlayerPrefs.GetInt ("locker_item_h_05");
            locker_item_h_06 =  PlayerPrefs.GetInt ("locker_item_h_06");
            locker_item_h_07 =  PlayerPrefs.GetInt ("locker_item_h_07");
            locker_item_h_08 =  PlayerPrefs.GetInt ("locker_item_h_08");
            
            // At most one of these lines can match, chosen by this object's name.
            if (transform.name == "locker_01" && locker_item_h_01 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_02" && locker_item_h_02 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_03" && locker_item_h_03 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_04" && locker_item_h_04 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_05" && locker_item_h_05 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_06" && locker_item_h_06 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_07" && locker_item_h_07 == 1) Destroy(this.gameObject);
            if (transform.name == "locker_08" && locker_item_h_08 == 1) Destroy(this.gameObject);

            yield return new WaitForSeconds(1);
        }

    }


    public void Unlock() 
    {

        // An exact balance of 5000 passes. Example: 6000 leaves 1000 after the int cast.
        if (Controller.money >=price)
        {
            Controller.money = (int)(Controller.money - price);
        
            PlayerPrefs.SetInt ("money", Controller.money);

            // A scene object called Audio_Controller must exist.
            GameObject.Find("Audio_Controller").SendMessage("Audio_Money",SendMessageOptions.DontRequireReceiver);

            if (transform.name == "locker_01") locker_item_h_01 = 1;
            if (transform.name == "locker_02") locker_item_h_02 = 1;
            if (transform.name == "locker_03") locker_item_h_03 = 1;
            if (transform.name == "locker_04") locker_item_h_04 = 1;
            if (transform.name == "locker_05") locker_item_h_05 = 1;
            if (transform.name == "locker_06") locker_item_h_06 = 1;
            if (transform.name == "locker_07") locker_item_h_07 = 1;
            if (transform.name == "locker_08") locker_item_h_08 = 1;

            // All eight keys are saved, and the seven not just set keep the values the Start loop
            // loaded.
            PlayerPrefs.SetInt ("locker_item_h_01", locker_item_h_01);
            PlayerPrefs.SetInt ("locker_item_h_02", locker_item_h_02);
            PlayerPrefs.SetInt ("locker_item_h_03", locker_item_h_03);
            PlayerPrefs.SetInt ("locker_item_h_04", locker_item_h_04);
            PlayerPrefs.SetInt ("locker_item_h_05", locker_item_h_05);
            PlayerPrefs.SetInt ("locker_item_h_06", locker_item_h_06);
            PlayerPrefs.SetInt ("locker_item_h_07", locker_item_h_07);
            PlayerPrefs.SetInt ("locker_item_h_08", locker_item_h_08);

            // Destroys the button straight away instead of on the next one-second check.
            Destroy(this.gameObject);

           

        }
         else 
        {
            // When the money falls short, a refusal sound plays and a Shop message goes to the
            // Shop object if it exists.
            GameObject.Find("Audio_Controller").SendMessage("Audio_Cant",SendMessageOptions.DontRequireReceiver);
            GameObject shop = GameObject.Find("Shop");
            if (shop != null) shop.SendMessage("Shop",SendMessageOptions.DontRequireReceiver);
        }


    }


}
