/*
 * After the race's 3.8 second start delay, allows play, resets the distance, score and turbo score
 * counters, and unpauses. Outside the main menu it also asks the HeyZap object to hide its banner,
 * then asks again one second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GamePlay_Controller : MonoBehaviour {

public bool mainmenu;

public virtual IEnumerator Start(){

yield return new WaitForSeconds(3.8f);

Controller.can_play = true;
Distance_Controller.distance = 0;
Score_Controller.score = 0;
Turbo_Score_Controller.turbo_score = 0;

if(mainmenu == false)
GameObject.Find("HeyZap").SendMessage("Banner_Hide", SendMessageOptions.DontRequireReceiver);

Controller.paused = false;
yield return new WaitForSeconds(1);
  if(mainmenu == false)
GameObject.Find("HeyZap").SendMessage("Banner_Hide", SendMessageOptions.DontRequireReceiver);

}
  
}
