/*
 * Each frame copies targetTransform's position onto this object, and its forward direction too
 * when faceForward is set; Start caches the object's own Transform for this.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FollowTransform : MonoBehaviour
{
    public Transform targetTransform;
    public bool faceForward;
    private Transform thisTransform;

    public virtual void Start()
    {
        thisTransform = transform;
    }

    public virtual void Update()
    {
        // targetTransform must be assigned, or this throws every frame.
        thisTransform.position = targetTransform.position;
        if (faceForward) { thisTransform.forward = targetTransform.forward; }
    }
}
