/*
 * Switches from the gameplay view to a second camera when the static change_camera flag is raised,
 * drops up to three random passenger prefabs at the Passenger_Creator position, and then restores
 * the gameplay camera and controls. Update polls the flag and clears it before starting the
 * coroutine, so each request runs the sequence once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Camera_Controller : MonoBehaviour {

[System.NonSerialized]
public static bool change_camera;
public GameObject camera_01;
public GameObject camera_02;
public GameObject controls;
public Transform[] passenger;
/// <summary>
/// Exclusive upper bound for the prefab index, so only the first passenger_qty entries of passenger
/// can be picked.
/// </summary>
public int passenger_qty = 1;
public GameObject player;
public GameObject passenger_creator;
[System.NonSerialized]
public static int camera_obj = 1;


public virtual void Start(){

camera_obj = 1;
change_camera = false;
player = GameObject.Find("Player");

camera_01.SetActive(true);
camera_02.SetActive(false);
controls.SetActive(true);
passenger_creator = GameObject.Find("Passenger_Creator");

}

public virtual void Update () {

if(change_camera == true){
  change_camera = false;
  StartCoroutine(Change_Camera());
 }
}

public virtual IEnumerator Change_Camera() {

camera_01.SetActive(false);
camera_02.SetActive(true);
controls.SetActive(false);
// Integer Random.Range excludes its max, so with passenger_qty 3 the index is 0, 1 or 2. Only x
// and z come from the spawner, and y keeps the prefab's own height.
Transform passenger_obj_01 = Instantiate(passenger[Random.Range(0, passenger_qty)]);
Vector3 position_01 = passenger_obj_01.transform.localPosition;
position_01.x = passenger_creator.transform.position.x;
position_01.z = passenger_creator.transform.position.z;
passenger_obj_01.transform.localPosition = position_01;
yield return new WaitForSeconds(0.2f);

// Random.Range(1, 10) yields 1 to 9 and values 1 to 5 pass, giving five chances in nine for each
// extra passenger.
if(Random.Range(1, 10) < 6){
Transform passenger_obj_02 = Instantiate(passenger[Random.Range(0, passenger_qty)]);
Vector3 position_02 = passenger_obj_02.transform.localPosition;
position_02.x = passenger_creator.transform.position.x;
position_02.z = passenger_creator.transform.position.z;
passenger_obj_02.transform.localPosition = position_02;
}

yield return new WaitForSeconds(0.2f);

if(Random.Range(1, 10) < 6){
Transform passenger_obj_03 = Instantiate(passenger[Random.Range(0, passenger_qty)]);
Vector3 position_03 = passenger_obj_03.transform.localPosition;
position_03.x = passenger_creator.transform.position.x;
position_03.z = passenger_creator.transform.position.z;
passenger_obj_03.transform.localPosition = position_03;
}

// The gameplay view returns about 2.4 seconds after the switch began.
yield return new WaitForSeconds(2);
camera_01.SetActive(true);
camera_02.SetActive(false);
controls.SetActive(true);

}

}
