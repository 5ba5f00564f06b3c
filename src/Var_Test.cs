/*
 * One second after start, applies three Inspector toggles: one erases all PlayerPrefs, and the
 * others add 60000 or 8800000 to the static money.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Var_Test : MonoBehaviour
{

public bool add_money_small;
public bool add_money_big;
public bool resert_vars;


 public virtual IEnumerator Start(){

yield return new WaitForSeconds(1);

// DeleteAll clears saved data but not statics already loaded. The money added here is not saved.
if(resert_vars == true)
 PlayerPrefs.DeleteAll();

 if(add_money_small == true)
 Controller.money += 60000;
 
  if(add_money_big == true)
 Controller.money += 8800000;
 }
 
}
