/*
 * Plays one of seven assigned sound clips through this object's AudioSource, with one public
 * method per clip, and keeps the object across scene loads so later scenes can still call it.
 */
using UnityEngine;

[System.Serializable]
public class Audio_Controller : MonoBehaviour{

public AudioClip click;
public AudioClip swipe;
public AudioClip money;
public AudioClip tune;
public AudioClip paint;
public AudioClip powerup;
public AudioClip cant;


public virtual void Start () {

DontDestroyOnLoad(transform.gameObject);

}

public virtual void Audio_Click(){

// PlayOneShot lets clips overlap rather than cutting off a sound already playing.
GetComponent<AudioSource>().PlayOneShot(click);

}

public virtual void Audio_Swipe(){

GetComponent<AudioSource>().PlayOneShot(swipe);

}

public virtual void Audio_Money(){

GetComponent<AudioSource>().PlayOneShot(money);

}

public virtual void Audio_Tune(){

GetComponent<AudioSource>().PlayOneShot(tune);

}

public virtual void Audio_Paint(){

GetComponent<AudioSource>().PlayOneShot(paint);

}

public virtual void Audio_PowerUp(){

GetComponent<AudioSource>().PlayOneShot(powerup);

}

public virtual void Audio_Cant(){

GetComponent<AudioSource>().PlayOneShot(cant);

}

}
