/*
 * Drains a fuel bar by shrinking its RectTransform y scale by 0.03 per second while play is
 * active, and clamps the scale to the range 0 to 1. When the scale reaches zero, it clears
 * can_play and spawns the score table prefab once, guarded by finished. Fuel_Add, when run as a
 * coroutine, adds 0.4 after half a second.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Fuel_Controller : MonoBehaviour
{
    public bool finished;
    public GameObject scoretable_restart;

    public void Start()
    {
    }

    public virtual void Update()
    {
        float newY;
        Vector3 scale;

        if (Controller.can_play)
        {
            // From full (1.0), the bar empties in about 1 / 0.03 = 33.3 seconds of play.
            newY = GetComponent<RectTransform>().localScale.y - 0.03f * Time.deltaTime;
            scale = GetComponent<RectTransform>().localScale;
            scale.y = newY;
            GetComponent<RectTransform>().localScale = scale;
        }

        // Clamping here keeps the scale from going negative, which would flip the bar.
        if (!(GetComponent<RectTransform>().localScale.y > 0))
        {
            scale = GetComponent<RectTransform>().localScale;
            scale.y = 0;
            GetComponent<RectTransform>().localScale = scale;

            // finished makes Finished run at most once, even if can_play becomes true again later.
            if (Controller.can_play && !finished)
            {
                Controller.can_play = false;
                finished = true;
                Finished();
            }
        }

        // Over-fill from Fuel_Add, such as 0.8 + 0.4 = 1.2, is cut back to 1 on the next frame.
        if (!(GetComponent<RectTransform>().localScale.y <= 1))
        {
            scale = GetComponent<RectTransform>().localScale;
            scale.y = 1;
            GetComponent<RectTransform>().localScale = scale;
        }
    }

    public virtual IEnumerator Fuel_Add()
    {
        float newY;
        Vector3 scale;

        yield return new WaitForSeconds(0.5f);
        newY = GetComponent<RectTransform>().localScale.y + 0.4f;
        scale = GetComponent<RectTransform>().localScale;
        scale.y = newY;
        GetComponent<RectTransform>().localScale = scale;
    }

    public virtual void Finished()
    {
        Instantiate(scoretable_restart);
    }

    public virtual void Main()
    {
    }
}
