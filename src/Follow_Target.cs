/*
 * Each frame copies the target's world position and rotation onto this object, so it moves rigidly
 * with the target.
 */
using UnityEngine;

[System.Serializable]
public class Follow_Target : MonoBehaviour {

public GameObject target;


public virtual void Start(){
	
}

public virtual void Update () {
	transform.position = target.transform.position;
	transform.rotation = target.transform.rotation;
}


}
