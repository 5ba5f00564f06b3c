/*
 * Carries an inspector-set speed that defaults to 40; its Update body is empty.
 */
using UnityEngine;

[System.Serializable]
public class Camera_Point : MonoBehaviour {

    public float speed = 40;

    public void Update () {
    
    }
}
