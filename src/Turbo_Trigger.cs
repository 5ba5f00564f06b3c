/*
 * On contact with the player's collider, spawns the turbo effect and removes this pickup.
 */
using UnityEngine;

[System.Serializable]
public class Turbo_Trigger : MonoBehaviour {

    public GameObject effect_turbo;

    public void OnTriggerEnter (Collider other) {

        if (other.transform.tag == "player_collider") {
            Instantiate(effect_turbo);
            Destroy(gameObject);
        }
    }

}
