/*
 * Pairs a parent GameObject and an attached GameObject with a position, rotation and scale that
 * default to zero, identity and one.
 */
using UnityEngine;

public class AttachPointInfo
{
    public Vector3 MAttachPosition = Vector3.zero;
    public Quaternion MAttachRotation = Quaternion.identity;
    public Vector3 MAttachScale = Vector3.one;
    public GameObject MParentGameObject;
    public GameObject MAttachGameObject;
}
