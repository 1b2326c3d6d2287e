using System;
using UnityEngine;

/// <summary>
/// A stamp coming down: the stamp sprite starts large and shrinks to its size over the time given,
/// then the completion is called.
/// </summary>
public class StampAni : MonoBehaviour
{
    private const float START_SCALE = 3f;

    public PackedSprite stampSprite;

    public void Stamp(float time, Action onComplete)
    {
        Vector3 scale = transform.localScale;
        transform.localScale = scale * START_SCALE;
        iTween.ScaleTo(gameObject, iTween.Hash("scale", scale, "time", time), null, () =>
        {
            if (null != onComplete)
                onComplete();
        });
    }

    /// <summary>
    /// Stamps the picture of sprite at the sprite's place.
    /// </summary>
    public void Stamp(PackedSprite sprite, float time, iTween.EventDelegate onComplete)
    {
        transform.parent = sprite.transform.parent;
        transform.localPosition = sprite.transform.localPosition;
        transform.localScale = sprite.transform.localScale;
        if (null != sprite.GetCurAnim())
            stampSprite.PlayAnim(sprite.GetCurAnim().name);
        Stamp(time, () =>
        {
            if (null != onComplete)
                onComplete();
        });
    }
}
