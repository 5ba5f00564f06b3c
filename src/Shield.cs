/*
 * Holds a reference to a shield object; its Update body is empty, so it does no per-frame work.
 */
using UnityEngine;

[System.Serializable]
public class Shield : MonoBehaviour {

    public GameObject shield;

    public void Update () {

    }
}
