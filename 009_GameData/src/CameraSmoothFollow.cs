/*
 * Each LateUpdate moves the main camera to trail targetTransform. Height and yaw are eased toward
 * the target's values, with damping scaled by frame time. The camera is then placed distance units
 * behind the target along the eased yaw and aimed at the target. It returns early while
 * isUseCoroutine is set, the component is disabled, or no target is set.
 */
using UnityEngine;

/// <summary>
/// 平滑跟随摄像机
/// </summary>
public class CameraSmoothFollow:CameraBehaviour
{
    //===============================
    /// <summary>
    /// Fields
    /// </summary>
    //===============================

    private Transform targetTransform;

    private float distance = 10f;
    private float height = 5f;
    private float heightDamping = 2f;
    private float rotationDamping = 5f;

    //===============================
    /// <summary>
    /// Public methods
    /// </summary>
    //===============================
    
    public override void LateUpdate()
    {
        if (isUseCoroutine == true)
            return;
        
        if (enabled == false)
            return;

        if (null == targetTransform)
            return;

        //计算高度
        float _wantedHeight = targetTransform.position.y + height;
        float _currentHeight = Camera.main.transform.position.y;
        // The lerp factor is heightDamping times deltaTime, e.g. 2 * 0.016 = 0.032, so each frame
        // closes about 3% of the gap; Mathf.Lerp clamps factors above 1.
        _currentHeight = Mathf.Lerp(_currentHeight, _wantedHeight, heightDamping * Time.deltaTime);

        //计算旋转角
        float _wantedRotationAngle = targetTransform.eulerAngles.y;
        float _currentRotationAngle = Camera.main.transform.eulerAngles.y;
        // LerpAngle takes the shortest way around 360, so easing from 350 to 10 degrees passes
        // through 0 rather than back through 180.
        _currentRotationAngle = Mathf.LerpAngle(_currentRotationAngle, _wantedRotationAngle, rotationDamping * Time.deltaTime);
        Quaternion _currentRotation = Quaternion.Euler(0, _currentRotationAngle, 0);

        //最终的Transform
        Camera.main.transform.position = targetTransform.position;
        // Backs off distance units opposite the eased forward direction, putting the camera behind
        // the target.
        Camera.main.transform.position -= _currentRotation * Vector3.forward * distance;
        // Replaces only y with the eased height, keeping x and z from the offset.
        Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, _currentHeight, Camera.main.transform.position.z);
        Camera.main.transform.LookAt(targetTransform);
    }
}
