/*
 * Spins this object in place about the world axes, in degrees per second: on all three axes
 * automatically, or from the Horizontal and Vertical input axes in manual mode.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class rotater : MonoBehaviour
{
    public float xSpeed;
    public float ySpeed;
    public float zSpeed;
    public bool manual;

    public rotater()
    {
        xSpeed = 1;
        ySpeed = 1;
        zSpeed = 1;
    }

    public virtual void Update()
    {
        if (!manual)
        {
            // ySpeed drives the turn about the x axis and xSpeed the turn about the y axis. At the
            // default speed of 1 the object turns one degree per second on each axis. Manual mode
            // ignores zSpeed.
            transform.RotateAround(transform.position, Vector3.right, ySpeed * Time.deltaTime);
            transform.RotateAround(transform.position, Vector3.up, xSpeed * Time.deltaTime);
            transform.RotateAround(transform.position, Vector3.forward, zSpeed * Time.deltaTime);
        }
        else
        {
            if (Input.GetAxis("Horizontal") != 0)
                transform.RotateAround(transform.position, Vector3.up, Input.GetAxis("Horizontal") * xSpeed * Time.deltaTime);
            if (Input.GetAxis("Vertical") != 0)
                transform.RotateAround(transform.position, Vector3.right, Input.GetAxis("Vertical") * ySpeed * Time.deltaTime);
        }
    }
}
