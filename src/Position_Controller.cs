/*
 * Shows race position 1 or 2 by comparing the z of Player and Challenger each frame and swapping
 * the sprite. Both objects are found by name after a 0.02 s delay, and Update does nothing until
 * both are set.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Position_Controller : MonoBehaviour
{
    public static int position = 1;
    public GameObject player;
    public GameObject challenger;
    public Sprite position_01;
    public Sprite position_02;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.02f);
        player = GameObject.Find("Player");
        challenger = GameObject.Find("Challenger");
    }

    public virtual void Update()
    {
        if (player == null || challenger == null)
        {
            return;
        }

        // Ties count as first: equal z gives position 1, and only a strictly greater challenger z
        // gives position 2.
        if (!(player.transform.position.z < challenger.transform.position.z))
        {
            position = 1;
        }

        if (!(player.transform.position.z >= challenger.transform.position.z))
        {
            position = 2;
        }

        if (position == 1)
        {
            GetComponent<Image>().sprite = position_01;
        }

        if (position == 2)
        {
            GetComponent<Image>().sprite = position_02;
        }
    }

    public virtual void Main()
    {
    }
}
