/*
 * A road obstacle that can drive along its local z at 20 units per second. Start can centre it,
 * then after one second it turns moving blocks left of x -1 around so they travel the other way.
 * Any trigger contact plays its animation and sound and destroys it 0.6 seconds later. It also
 * despawns once 40 units behind the Player.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RoadBlock_01 : MonoBehaviour {

    public GameObject player;
    public bool move = true;
    public bool center;
    public GameObject roadblock;

    public IEnumerator Start () {
        if (center == true) {
            Vector3 newPosition = transform.position;
            newPosition.x = 0;
            transform.position = newPosition;
        }
  
        // The player is found before the first yield, so it is already set when Update first uses
        // it.
        player = GameObject.Find("Player");

        yield return new WaitForSeconds(1);

        if (move == true) {
            if (transform.position.x < -1) {
                Quaternion newRotation = transform.rotation;
                // Translate moves in local space, so this half turn reverses the block's world
                // direction of travel.
                newRotation = newRotation * Quaternion.Euler(0, 180, 0);
                transform.rotation = newRotation;
            }
        }

        yield break;
    }

    /// <summary>
    /// Any collider entering the trigger starts this, not just the player.
    /// </summary>
    public IEnumerator OnTriggerEnter (Collider other) {

        roadblock.GetComponent<Animation>().Play();
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.6f);
        Destroy(gameObject);
    }

    public void Update () {
        if (move == true) {
            transform.Translate (0,0,20 * Time.deltaTime);
        }

        if (transform.position.z < player.transform.position.z - 40) {
            Destroy(gameObject);
        }

    }
}
