/*
 * Destroys its object once it lies more than distance units, 80 by default, behind Player along z.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_After_Surpass : MonoBehaviour {

public float distance;
public GameObject player;

public Destroy_After_Surpass () {

distance = 80;

}

public virtual void Start(){

player = GameObject.Find("Player");
 
}

public virtual void Update(){

// With Player at z 500, the object is removed when its z drops below 420.
if(transform.position.z < player.transform.position.z - distance)
Destroy(gameObject);

}

}
