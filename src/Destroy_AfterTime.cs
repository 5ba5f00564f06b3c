/*
 * Destroys its game object a set number of seconds after start, one second unless changed in the
 * Inspector.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Destroy_AfterTime : MonoBehaviour {

public float time;

public Destroy_AfterTime () {
time = 1;
}

public virtual IEnumerator Start(){

yield return new WaitForSeconds(time);
Destroy(gameObject);
 }
 
}
