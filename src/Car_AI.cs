/*
 * Drives AI cars. A vehicle car moves at a fixed 20, while a challenger waits out a start delay
 * and then accelerates toward a cap that rises with Controller.level. Components flagged FR or FL
 * rotate the parent while touching a road trigger, and Crash makes a car slow to a stop. The
 * static can_run and challenger_speed_max are shared by every instance.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Car_AI : MonoBehaviour {

public bool FR;
public bool FL;
public bool center;
public float speed;
private float turn_speed;
public bool vehicle;
public bool crashed;
public bool challenger;
[System.NonSerialized]
public static bool can_run;
[System.NonSerialized]
public static float challenger_speed_max = 50;
public GameObject player;


public Car_AI () {
speed = 10;
turn_speed = 20;
 }

public virtual IEnumerator Start(){

player = GameObject.Find("Player");
crashed = false;

if(challenger == true)
can_run = false;

yield return new WaitForSeconds(3.8f);
can_run = true;

if(challenger == true){
speed = 0;

// The cap is 50 + 2 × level, so level 5 gives 60. A level outside 1 to 20 leaves the current value
// unchanged.
if(Controller.level == 1)
 challenger_speed_max = 52;
 
  if(Controller.level == 2)
 challenger_speed_max = 54;
 
  if(Controller.level == 3)
 challenger_speed_max = 56;
 
  if(Controller.level == 4)
 challenger_speed_max = 58;
 
   if(Controller.level == 5)
 challenger_speed_max = 60;
 
 if(Controller.level == 6)
 challenger_speed_max = 62;
 
  if(Controller.level == 7)
 challenger_speed_max = 64;
 
 if(Controller.level == 8)
 challenger_speed_max = 66;
 
  if(Controller.level == 9)
 challenger_speed_max = 68;
 
  if(Controller.level == 10)
 challenger_speed_max = 70;
 
  if(Controller.level == 11)
 challenger_speed_max = 72;
 
  if(Controller.level == 12)
 challenger_speed_max = 74;
 
 if(Controller.level == 13)
 challenger_speed_max = 76;
 
  if(Controller.level == 14)
 challenger_speed_max = 78;
 
 if(Controller.level == 15)
 challenger_speed_max = 80;
 
 if(Controller.level == 16)
 challenger_speed_max = 82;
 
  if(Controller.level == 17)
 challenger_speed_max = 84;
 
   if(Controller.level == 18)
 challenger_speed_max = 86;
 
   if(Controller.level == 19)
 challenger_speed_max = 88;
 
  if(Controller.level == 20)
 challenger_speed_max = 90;
 
}

}



public virtual void OnTriggerStay(Collider other){

if(other.transform.tag == "road"){
  if(FR == true){
    // Rotating the parent turns the whole car: FR at -20 degrees per second around y, FL at +20.
    float y = transform.parent.eulerAngles.y - turn_speed * Time.deltaTime;
    transform.parent.eulerAngles = new Vector3(transform.parent.eulerAngles.x, y,  transform.parent.eulerAngles.z);
  }
  
  if(FL == true){
    float y = transform.parent.eulerAngles.y + turn_speed * Time.deltaTime;
    transform.parent.eulerAngles = new Vector3(transform.parent.eulerAngles.x, y,  transform.parent.eulerAngles.z);
  }
  
  }
}

public virtual void Crash(){
 crashed = true;
 }

public virtual void Update () {


// A crashed car loses 20 speed per second, and the clamp below stops it at zero.
if(crashed == true && speed > 0)
 speed -= 20 * Time.deltaTime;
 
 if(speed < 0)
 speed = 0;

// Vehicle cars are reset to 20 every frame, so the crash slowdown above does not hold for them.
if(vehicle == true)
 speed = 20;


if(center == true){

  if(challenger == true && can_run == true){

  // Acceleration is 12 per second. Starting from 0, a cap of 60 is reached in 5 seconds.
  if(speed < challenger_speed_max && crashed == false)
    speed += 12 * Time.deltaTime;

    transform.Translate(0,0, speed * Time.deltaTime);
  }
   if(vehicle == true)
  transform.Translate(0,0, speed * Time.deltaTime);
   
 }
}

}
