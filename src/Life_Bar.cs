/*
 * Sets this bar's width from the shared Challenger.life, mapping 3, 2, 1 and 0 to x scales of 1,
 * 0.6, 0.2 and 0.02.
 */
using UnityEngine;

[System.Serializable]
public class Life_Bar : MonoBehaviour {

    public void Update () {

        // Any other value, such as the default of 10 before a challenger starts, leaves the scale
        // as it is.
        if (Challenger.life == 3) {
            Vector3 scale = transform.localScale;
            scale.x = 1;
            transform.localScale = scale;
        }

        if (Challenger.life == 2) {
            Vector3 scale = transform.localScale;
            scale.x = 0.6f;
            transform.localScale = scale;
        }

        if (Challenger.life == 1) {
            Vector3 scale = transform.localScale;
            scale.x = 0.2f;
            transform.localScale = scale;
        }

        if (Challenger.life == 0) {
            Vector3 scale = transform.localScale;
            scale.x = 0.02f;
            transform.localScale = scale;
        }
    }
}
