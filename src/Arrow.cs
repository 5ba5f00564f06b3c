/*
 * Turns this object each frame to face the shared static target.
 */
using UnityEngine;

[System.Serializable]
public class Arrow : MonoBehaviour {

[System.NonSerialized]
public static Transform target;

public virtual void Update (){
transform.LookAt(target);
   
   }

}
