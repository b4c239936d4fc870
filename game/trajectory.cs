/*
 * Orbits this object around center about axis while keeping it near radius from center. Start
 * snaps it onto that radius; each Update turns it rotationSpeed degrees per second, then eases it
 * back toward radius at radiusSpeed units per second.
 */
using System;
using UnityEngine;

[Serializable]
public partial class trajectory : MonoBehaviour
{
    public Transform center;
    public Vector3 axis;
    public float radius;
    public float radiusSpeed;
    public float rotationSpeed;
    public trajectory()
    {
        axis = Vector3.up;
        radius = 2f;
        radiusSpeed = 0.5f;
        rotationSpeed = 80f;
    }
    public virtual void Start() => transform.position = (transform.position - center.position).normalized * radius + center.position;
    public virtual void Update()
    {
        transform.RotateAround(center.position, axis, rotationSpeed * Time.deltaTime);
        // Keeps the current direction from center but rescales its length to radius.
        var desiredPosition = (transform.position - center.position).normalized * radius + center.position;
        transform.position = Vector3.MoveTowards(transform.position, desiredPosition, Time.deltaTime * radiusSpeed);
    }
    public virtual void Main() { }
}
