/*
 * Slides this object sideways into one of four lanes chosen by the static position. It eases x
 * toward the matching inspector value and leaves y and z unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Player_Position : MonoBehaviour {
    /// <summary>
    /// Static, so any script can switch lanes; values outside 1 to 4 leave x where it is.
    /// </summary>
    public static int position = 2;

    public float position_01;
    public float position_02;
    public float position_03;
    public float position_04;

    /// <summary>
    /// yVelocity is SmoothDamp's running velocity, shared by all four lanes, so a lane change
    /// mid-slide keeps the current sideways speed. smoothTime is roughly the number of seconds
    /// needed to reach the lane.
    /// </summary>
    public float yVelocity = 0.30f;
    public float smoothTime = 0.30f;

    public void Update () {

        if (position == 1) {

            float newPosition = Mathf.SmoothDamp(transform.position.x, position_01, ref yVelocity, smoothTime);
            transform.position = new Vector3(newPosition,transform.position.y,transform.position.z);

        }

        if (position == 2) {

            float newPosition = Mathf.SmoothDamp(transform.position.x, position_02, ref yVelocity, smoothTime);
            transform.position = new Vector3(newPosition,transform.position.y,transform.position.z);

        }

        if (position == 3) {

            float newPosition = Mathf.SmoothDamp(transform.position.x, position_03, ref yVelocity, smoothTime);
            transform.position = new Vector3(newPosition,transform.position.y,transform.position.z);

        }

        if (position == 4) {

            float newPosition = Mathf.SmoothDamp(transform.position.x, position_04, ref yVelocity, smoothTime);
            transform.position = new Vector3(newPosition,transform.position.y,transform.position.z);

        }
    }
}
