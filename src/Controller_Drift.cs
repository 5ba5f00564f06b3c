/*
 * Empty component whose only method, Main, has no body.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Controller_Drift : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
