/*
 * Makes this object trail the Player along z only, keeping its own x and y fixed.
 */
using UnityEngine;

[System.Serializable]
public class Follow : MonoBehaviour {

    public GameObject player;
    public float distance = 4;

    public float yVelocity = 0.30f;
    public float smoothTime = 0.30f;

    public void Start () {
        player = GameObject.Find("Player");
    }

    public void Update () {
        // Eases toward a point distance behind the player: with the player at z 100 and distance
        // 4, the target is 96. yVelocity is the smoothing speed carried over between frames.
        float newPosition = Mathf.SmoothDamp(transform.position.z, player.transform.position.z - distance, ref yVelocity, smoothTime);
        transform.position = new Vector3(transform.position.x,transform.position.y,newPosition);
    }
}
