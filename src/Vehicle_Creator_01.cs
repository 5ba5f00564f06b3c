/*
 * After 0.1 s, spawns two vehicles at this spot, each picked at random from the first object_qty
 * prefabs, with the second turned to face the opposite way. created is set to true once the pair
 * exists.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
[System.Serializable]
public class Vehicle_Creator_01 : MonoBehaviour
{
    public IEnumerator Start()
    {
        GameObject vehicle_obj;
        GameObject vehicle_obj_02;
        Quaternion rotation;

        created = false;
        yield return new WaitForSeconds(0.1f);
        created = false;

        if (!created)
        {
            created = true;
            vehicle_obj = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
            vehicle_obj.transform.position = transform.position;
            // Each pick is independent, so both vehicles can be the same prefab.
            vehicle_obj_02 = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
            vehicle_obj_02.transform.position = transform.position;
            rotation = vehicle_obj_02.transform.rotation;
            // Turned 180 degrees about y, so the second vehicle faces the other way.
            rotation = rotation * Quaternion.Euler(0, 180, 0);
            vehicle_obj_02.transform.rotation = rotation;
        }
    }

    public bool created;
    public GameObject[] @object;
    public int object_qty = 1;
    public int way = 1;

    public virtual void Main()
    {
    }
}
