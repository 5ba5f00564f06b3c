/*
 * Controls a road vehicle that is either placed traffic or, with challenger set, the opponent.
 * Start sets the shared life counter and drops non-challengers into one of four lanes. Update
 * keeps the car upright until it crashes and spins it while a crash flag is set. A hit from the
 * player's collider when life is below 1 starts Crash, which notifies the root object and stops
 * the spin after a second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Challenger : MonoBehaviour {

    public GameObject player;
    public Transform target;

    public int position = 1;

    public float position_01;
    public float position_02;
    public float position_03;
    public float position_04;

    public bool challenger;

    public bool crashed;
    public bool crashed_left;
    public bool crashed_right;

    public GameObject scoretable_next;

    /// <summary>
    /// Static, so it is shared by every Challenger and read by Life_Bar; any challenger's Start
    /// resets it to 3 for all of them.
    /// </summary>
    public static int life = 10;

    public void Start () {

        if (challenger == true) {
            life = 3;
        }

        if (challenger == true) {
            transform.name = "Challenger";
        }

        crashed_left = false;
        crashed_right = false;
        crashed = false;

        player = GameObject.Find("Player");

        // Integer Random.Range excludes the upper bound, giving a lane from 1 to 4.
        position = Random.Range(1,5);

        if (challenger == false) {
            if (position == 1) {
                Vector3 newPosition = transform.localPosition;
                newPosition.x = position_01;
                transform.localPosition = newPosition;
            }
            if (position == 2) {
                Vector3 newPosition = transform.localPosition;
                newPosition.x = position_02;
                transform.localPosition = newPosition;
            }
            if (position == 3) {
                Vector3 newPosition = transform.localPosition;
                newPosition.x = position_03;
                transform.localPosition = newPosition;
            }
            if (position == 4) {
                Vector3 newPosition = transform.localPosition;
                newPosition.x = position_04;
                transform.localPosition = newPosition;
            }
        }
    }

    public void Update () {

        // Sets the raw quaternion y and z components to zero each frame, not Euler angles; once
        // crashed is true, this step stops.
        if (crashed != true) {
            Quaternion rotation = transform.localRotation;
            rotation.y = 0;
            transform.localRotation = rotation;
            rotation = transform.localRotation;
            rotation.z = 0;
            transform.localRotation = rotation;
        }

        // Spins the car at 40 degrees per second around world y: the left flag turns it positive,
        // the right flag negative.
        if (crashed_left == true) {
            Vector3 angles = transform.eulerAngles;
            angles.y = transform.eulerAngles.y + 40 * Time.deltaTime;
            transform.eulerAngles = angles;
        }

        if (crashed_right == true) {
            Vector3 angles = transform.eulerAngles;
            angles.y = transform.eulerAngles.y - 40 * Time.deltaTime;
            transform.eulerAngles = angles;
        }
    }


    public void OnCollisionEnter (Collision other) {

        if (challenger == true) {
            if (other.gameObject.tag == "player_collider") {
                if (crashed != true) {
                    // Contact alone does not crash the car; life must already be below 1, and the
                    // crashed check stops Crash from starting twice.
                    if (life < 1) {
                        crashed = true;
                        crashed_right = true;
                        StartCoroutine("Crash");
                    }
                }
            }
        }
    }

    public IEnumerator Crash () {

        // DontRequireReceiver keeps SendMessage from logging an error when nothing on the root
        // handles Crash.
        transform.root.SendMessage ("Crash", SendMessageOptions.DontRequireReceiver);

        yield return new WaitForSeconds(1);

        // The spin ends after one second, but crashed stays true, so Update no longer straightens
        // the rotation.
        crashed_right = false;
        crashed_left = false;

    }
}
