/*
 * Drives the engine-sound pitch from the player's speed. Update turns the player's Rigidbody speed
 * into a gear, and the Gear_01 coroutine raises the AudioSource pitch each frame at a rate set by
 * that gear. Each upshift resets pitch to 1, so the sound climbs, drops and climbs again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Car_Sound_Engine : MonoBehaviour {

    public GameObject player;
    public float speed;

    /// <summary>
    /// 0 means stationary; this class only ever raises it, up to 3.
    /// </summary>
    public int gear = 0;

    /// <summary>
    /// The coroutine runs for as long as the object lives and steps once a frame.
    /// </summary>
    public void Start () {
        player = GameObject.Find("Player");
        StartCoroutine("Gear_01");
    }

	public IEnumerator Gear_01 () {
        while (true) {
            // The rates are per second: in gear 1 at 60 fps, pitch grows by 6/60 = 0.1 each frame,
            // and higher gears climb more slowly.
            if (gear == 1) {
                GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 6 * Time.deltaTime;
            }

            if (gear == 2) {
                GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 5 * Time.deltaTime;
            }

            if (gear == 3) {
                GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 4 * Time.deltaTime;
            }

            // Pitch is capped: once it passes 3 it is set back to 2.9, so in any gear it settles
            // just under 3.
            if (GetComponent<AudioSource>().pitch > 3) {
                GetComponent<AudioSource>().pitch = 2.9f;
            }

            yield return null;
        }
	}

    public void Update () {

        // Velocity in m/s times 3.6 gives km/h, so 20 m/s reads as 72.
        speed = player.GetComponent<Rigidbody>().velocity.magnitude * 3.6f;

        if (speed > 1) {
            if (gear == 0) {
                gear = 1;
            }
        }

        // The checks run in order, so a single frame at 90 km/h starting from gear 0 passes
        // through gears 1 and 2 to reach 3.
        if (speed > 40) {
            if (gear == 1) {
                gear = 2;
                GetComponent<AudioSource>().pitch = 1;
            }
        }

        if (speed > 80) {
            if (gear == 2) {
                gear = 3;
                GetComponent<AudioSource>().pitch = 1;
            }
        }
    }
}
