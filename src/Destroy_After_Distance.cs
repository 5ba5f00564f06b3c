/*
 * Destroys its game object once it is farther than distance_to_destroy, 800 by default, from the
 * object named Player.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_After_Distance : MonoBehaviour {

public float distance;
public float distance_to_destroy;
public GameObject object_01;
public GameObject object_02;

public Destroy_After_Distance () {

distance_to_destroy = 800;

}

public virtual void Start(){

object_01 = gameObject;
object_02 = GameObject.Find("Player");

}

public virtual void Update(){

// The check uses the distance measured in the previous frame, so removal comes one frame after the
// limit is crossed.
if(distance > distance_to_destroy)
Destroy (gameObject);

  distance = Vector3.Distance(object_01.transform.position,object_02.transform.position);
}

}
