/*
 * Decides the race result at the finish checkpoint. Start resets the shared
 * Position_Controller.position to 1, and a challenger passing through sets it to 2. When the
 * player arrives while play is allowed and the parent sits at z 4000 or beyond, play stops. A
 * next-level scoreboard is spawned if the player arrived first, otherwise a restart scoreboard.
 */
using UnityEngine;

[System.Serializable]
public class CheckPoint_Final : MonoBehaviour {

    public GameObject scoretable_next;
    public GameObject scoretable_restart;

    public GameObject obj;

    public void Start () {
        Position_Controller.position = 1;

        // obj is shown only on a checkpoint whose parent is placed at z 4000 or beyond.
        if (transform.parent.transform.position.z < 4000) {
            obj.SetActive(false);
        }
        if (transform.parent.transform.position.z >= 4000) {
            obj.SetActive(true);
        }
    }

    public void OnTriggerEnter (Collider other) {

        if (other.transform.tag == "challenger") {
            Position_Controller.position = 2;
        }

        if (other.transform.tag == "player_collider" && Controller.can_play == true) {
            if (transform.parent.transform.position.z >= 4000) {
                // Clearing can_play first stops a second player contact from spawning another
                // scoreboard.
                Controller.can_play = false;
                if (Position_Controller.position == 1) {
                    // The level goes up by one and is saved under the "level" PlayerPrefs key.
                    Controller.level = Controller.level + 1;
                    PlayerPrefs.SetInt ("level", Controller.level);
                    Instantiate(scoretable_next);
                } else {
                    Instantiate(scoretable_restart);
                }

                print(Position_Controller.position.ToString());
            }
        }
    }


}
