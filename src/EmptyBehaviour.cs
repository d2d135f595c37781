/*
 * Defines a component whose Start, Update and Main methods do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class EmptyBehaviour : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
