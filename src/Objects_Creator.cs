/*
 * Spawns random objects ahead of the player as it moves. Each frame the spawner is kept
 * distance_from_player ahead of the player on z. Whenever it has moved more than
 * distance_to_create since the last spawn, it creates one randomly chosen prefab 20 units behind
 * itself at its current x. It then jumps sideways to one of six preset x lanes for the next spawn.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Objects_Creator : MonoBehaviour
{
    public GameObject[] @object;
    public int object_qty = 1;
    public int position = 1;
    public float position_01;
    public float position_02;
    public float position_03;
    public float position_04;
    public float position_05;
    public float position_06;
    public GameObject player;
    public float distance_to_create = 10f;
    public float distance_actual;
    public float distance_created;
    public float distance_from_player = 200f;

    public virtual void Start()
    {
        player = GameObject.Find("Player");
        distance_actual = transform.position.z;
        // Starting distance_created at the current z means the first spawn waits until the spawner
        // has moved past distance_to_create.
        distance_created = distance_actual;
    }

    public virtual void Update()
    {
        float z;
        Vector3 pos;
        z = player.transform.position.z + distance_from_player;
        pos = transform.position;
        pos.z = z;
        transform.position = pos;
        distance_actual = transform.position.z;

        // With distance_to_create set to 10 and the last spawn at z 200, a spawner at 210.5
        // triggers a spawn. distance_created is set to the current z rather than increased by 10,
        // so gaps between spawns never drop below 10.
        if (!(distance_actual <= distance_created + distance_to_create))
        {
            distance_created = distance_actual;
            Create();
        }
    }

    public virtual void Create()
    {
        GameObject objct_instant;
        float x;
        float z;
        Vector3 pos;

        // Range with int arguments excludes the maximum, so only the first object_qty prefabs can
        // be chosen. object_qty must therefore not exceed the array length.
        objct_instant = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
        x = transform.position.x;
        pos = objct_instant.transform.position;
        pos.x = x;
        objct_instant.transform.position = pos;
        z = transform.position.z - 20;
        pos = objct_instant.transform.position;
        pos.z = z;
        objct_instant.transform.position = pos;
        // Range(1, 7) returns a value from 1 to 6, one for each lane field below. The new x
        // applies only to the next spawn.
        position = UnityEngine.Random.Range(1, 7);

        if (position == 1)
        {
            pos = transform.position;
            pos.x = position_01;
            transform.position = pos;
        }

        if (position == 2)
        {
            pos = transform.position;
            pos.x = position_02;
            transform.position = pos;
        }

        if (position == 3)
        {
            pos = transform.position;
            pos.x = position_03;
            transform.position = pos;
        }

        if (position == 4)
        {
            pos = transform.position;
            pos.x = position_04;
            transform.position = pos;
        }

        if (position == 5)
        {
            pos = transform.position;
            pos.x = position_05;
            transform.position = pos;
        }

        if (position == 6)
        {
            pos = transform.position;
            pos.x = position_06;
            transform.position = pos;
        }
    }

    public virtual void Main()
    {
    }
}
