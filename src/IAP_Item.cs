/*
 * Unlock_Item_01 adds 100000 money and saves it. LoadLevel waits one second and then opens the
 * Levels_A scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class IAP_Item : MonoBehaviour {

public virtual void Unlock_Item_01(){
	
Controller.money += 100000;
PlayerPrefs.SetInt("money", Controller.money);
	
}

public virtual IEnumerator LoadLevel(){

yield return new WaitForSeconds(1);

	Application.LoadLevel("Levels_A");
	
}

 }
