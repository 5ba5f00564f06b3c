/*
 * On start, places a time-checkpoint set at this object's position only while the shared timer is
 * below 30; at 30 or above nothing spawns.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class CheckPoint_Time_Creator : MonoBehaviour
{
    public void Start()
    {
        GameObject set;

        if (!(Timer_Controller.time >= 30))
        {
            set = Instantiate(checkpoint_time_set);
            set.transform.position = transform.position;
        }
    }

    public GameObject checkpoint_time_set;

    public virtual void Main()
    {
    }
}
