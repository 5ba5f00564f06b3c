/*
 * Spins the object around one Euler angle picked by the angle string "X", "Y" or "Z", at
 * rotationSpeed degrees per second, 160 by default.
 */
using UnityEngine;

[System.Serializable]
public class RotateObjects : MonoBehaviour{

public string angle;
public int rotationSpeed;

public RotateObjects () {
rotationSpeed = 160;
}

public virtual void Update () {

// The match is exact, so any other string, including lowercase, leaves the object still. At 60
// fps, Y gains about 2.7 degrees per frame.
if(angle == "X"){
    float x = transform.eulerAngles.x + rotationSpeed * Time.deltaTime;
    transform.eulerAngles = new Vector3(x,transform.eulerAngles.y ,  transform.eulerAngles.z);
   
}

if(angle == "Y"){
    float y = transform.eulerAngles.y + rotationSpeed * Time.deltaTime;
    transform.eulerAngles = new Vector3(transform.eulerAngles.x,y,  transform.eulerAngles.z);
   
}

if(angle == "Z"){
    float z = transform.eulerAngles.z + rotationSpeed * Time.deltaTime;
    transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, z);
   
}
   
}
}
