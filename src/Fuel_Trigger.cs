/*
 * A moving fuel pickup. It slides along its local z at 40 units per second and despawns once it is
 * 40 units behind the Player. On Player contact it asks the Fuel_Bar object to add fuel, spawns an
 * effect and destroys its whole root object.
 */
using UnityEngine;

[System.Serializable]
public class Fuel_Trigger : MonoBehaviour {

    public GameObject effect_fuel;
    public GameObject fuel_controller;
    public GameObject player;

    private float speed = 40;

    public void Start () {
        fuel_controller = GameObject.Find("Fuel_Bar");
        player = GameObject.Find("Player");
    }

    public void OnTriggerEnter (Collider other) {
        if (other.transform.tag == "Player") {
            // DontRequireReceiver means nothing happens, and no error is logged, if Fuel_Bar has
            // no Fuel_Add handler.
            fuel_controller.SendMessage ("Fuel_Add", SendMessageOptions.DontRequireReceiver);
            Instantiate(effect_fuel);
            Destroy(transform.root.gameObject);
        }
    }

    public void Update () {
        transform.Translate (0, 0, speed * Time.deltaTime);

        if (transform.position.z < player.transform.position.z - 40) {
            Destroy(gameObject);
        }

    }
}
