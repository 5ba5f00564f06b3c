/*
 * Attachable Unity component with empty Start and Update bodies, so it runs no logic.
 */
using UnityEngine;

[System.Serializable]
public class Braking_Sound : MonoBehaviour {

    public void Start () {
    
    }

    public void Update () {

    }
}
