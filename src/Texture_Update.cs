/*
 * Gives this renderer one of five textures, picked at random when it starts.
 */
using UnityEngine;

[System.Serializable]
public class Texture_Update : MonoBehaviour {

    public Texture item_c_01;
    public Texture item_c_02;
    public Texture item_c_03;
    public Texture item_c_04;
    public Texture item_c_05;

    private int material_number;

    public int random_texture = 1;

    public void Start () {

        // Integer Random.Range excludes 6, so each of the five textures has an equal chance.
        random_texture = Random.Range(1,6);

        if (random_texture == 1) {
            // Renderer.material makes a per-renderer copy of the material, so other objects
            // sharing the original keep their texture.
            GetComponent<Renderer>().material.mainTexture = item_c_01;
        }

        if (random_texture == 2) {
            GetComponent<Renderer>().material.mainTexture = item_c_02;
        }

        if (random_texture == 3) {
            GetComponent<Renderer>().material.mainTexture = item_c_03;
        }

        if (random_texture == 4) {
            GetComponent<Renderer>().material.mainTexture = item_c_04;
        }

        if (random_texture == 5) {
            GetComponent<Renderer>().material.mainTexture = item_c_05;
        }
    } 
}
