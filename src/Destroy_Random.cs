/*
 * On start, destroys its object in four cases out of nine, because Random.Range(1, 10) gives 1 to
 * 9 and values 1 to 4 pass.
 */
using UnityEngine;

[System.Serializable]
public class Destroy_Random : MonoBehaviour {

public virtual void Start(){

if(Random.Range(1, 10) < 5)
Destroy (gameObject);

}
 
}
