/*
 * Walks this object toward the object named "Door" at 5 units per second, always facing it, and
 * removes it while it overlaps a Player-tagged collider.
 */
using UnityEngine;

[System.Serializable]
public class Passenger : MonoBehaviour {

    public Transform target;

    private float speed = 5f;

    public void Start () {    
        target = GameObject.Find("Door").transform;
    }

    public void OnTriggerStay (Collider other) {

       if (other.transform.tag == "Player") {
            Destroy(gameObject);
        }
    }

    public void Update () {
        transform.LookAt (target);
        float step = speed * Time.deltaTime;
        // MoveTowards stops at the target instead of overshooting it.
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
    }
}
