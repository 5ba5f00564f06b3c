/*
 * Empty component whose only method, Main, has no body.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Button_Turbo : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
