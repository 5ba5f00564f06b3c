/*
 * Pushes its parent sideways at 4 units per second while a vehicle-tagged collider stays inside
 * this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Vehicle_Detector : MonoBehaviour {

    /// <summary>
    /// right moves the parent toward negative x and left toward positive x; if both are set, the
    /// two moves cancel out.
    /// </summary>
    public bool right = false;
    public bool left = false;

    public void OnTriggerStay (Collider other) {

        if (other.transform.tag == "vehicle") {
            if (right == true) {
                Vector3 newPosition = transform.parent.transform.position;
                newPosition.x = transform.parent.transform.position.x - 4 * Time.deltaTime;
                transform.parent.transform.position = newPosition;
            }

            if (left == true) {
                Vector3 newPosition = transform.parent.transform.position;
                newPosition.x = transform.parent.transform.position.x + 4 * Time.deltaTime;
                transform.parent.transform.position = newPosition;
            }

        }
    }

}
