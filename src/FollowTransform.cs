/*
 * Each frame, moves this object onto targetTransform's position and, when faceForward is set,
 * copies its forward direction as well. The own transform is cached once in Start, and
 * targetTransform must be assigned before Update runs.
 */
using System;
using UnityEngine;
[Serializable]
public class FollowTransform : MonoBehaviour
{
    public Transform targetTransform;

    public bool faceForward;

    private Transform thisTransform;

    public virtual void Start()
    {
        this.thisTransform = this.transform;
    }

    public virtual void Update()
    {
        this.thisTransform.position = this.targetTransform.position;
        if (this.faceForward)
        {
            this.thisTransform.forward = this.targetTransform.forward;
        }
    }
}
