/*
 * Attachable Unity component whose Update body is empty, so it does nothing each frame.
 */
using UnityEngine;

[System.Serializable]
public class Brake_Light : MonoBehaviour {

    public void Update () {

    }
}
