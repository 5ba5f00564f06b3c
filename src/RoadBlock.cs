/*
 * Unity component with no members, so attaching it adds no data or behaviour.
 */
using UnityEngine;

[System.Serializable]
public class RoadBlock : MonoBehaviour {

}
