/*
 * A shield timer bar: its RectTransform height shrinks while play is allowed, and its parent is
 * destroyed 12 seconds after start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Shield_Controller : MonoBehaviour {

    public IEnumerator Start () {
        yield return new WaitForSeconds(12);
        Destroy(transform.parent.gameObject);
    }

    public void Update () {
        if (Controller.can_play == true) {
            Vector3 scale = GetComponent<RectTransform>().localScale;
            // The bar shrinks by 0.07 per second, so from a height scale of 1 it reaches 0.16
            // after 12 seconds of play.
            scale.y = GetComponent<RectTransform>().localScale.y - 0.07f * Time.deltaTime;
            GetComponent<RectTransform>().localScale = scale;
        }

        // Clamps the height at 0 so the bar never turns inside out.
        if (GetComponent<RectTransform>().localScale.y <= 0) {
            Vector3 scale = GetComponent<RectTransform>().localScale;
            scale.y = 0;
            GetComponent<RectTransform>().localScale = scale;
        }
    }
}
