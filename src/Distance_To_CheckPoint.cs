/*
 * Tracks the straight-line distance from Player to the object named CheckPoint and shows it as
 * metres text. Start waits 0.1 s before finding both objects by name. A loop then updates the
 * static distance and the text every 0.2 s for as long as this component lives.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[System.Serializable]
public class Distance_To_CheckPoint : MonoBehaviour
{
    public static float distance;
    public GameObject player;
    public static Transform checkpoint;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);
        player = GameObject.Find("Player");
        checkpoint = GameObject.Find("CheckPoint").transform;
        distance = Vector3.Distance(player.transform.position, checkpoint.transform.position);
        StartCoroutine(Check_Distance());
    }

    public virtual IEnumerator Check_Distance()
    {
        while (true)
        {
            // Polling every 0.2 s keeps the work lower than updating every frame. The f0 format
            // rounds, so 1234.6 shows as 1235m.
            yield return new WaitForSeconds(0.2f);
            distance = Vector3.Distance(player.transform.position, checkpoint.transform.position);
            // The text changes only here, so it stays unchanged until the first tick, even though
            // distance is already set in Start.
            GetComponent<Text>().text = RuntimeServices.op_Addition(distance.ToString("f0"), "m");
        }
    }

    public virtual void Main()
    {
    }
}
