/*
 * Awards 100 points when a Player-tagged collider touches this coin while play is allowed, then
 * spawns a score effect and removes the coin so it cannot score twice.
 */
using UnityEngine;

[System.Serializable]
public class Coins_Trigger : MonoBehaviour {

    public GameObject effect_score;

    public void Start () {

    }

    public void OnTriggerEnter (Collider other) {

        if (Controller.can_play == true) {
            if (other.transform.tag == "Player") {
                Score_Controller.score = Score_Controller.score + 100;
                Instantiate(effect_score);
                Destroy(gameObject);
            }
        }
    }

    public void Update () {

    }
}
