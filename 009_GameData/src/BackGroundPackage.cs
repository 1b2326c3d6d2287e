/*
 * Lays out a nine-piece frame (centre, four corners, four edges) from child sprites so it fills a
 * width by height box centred on this object. Because of ExecuteInEditMode, Awake also runs in the
 * editor. Init must run before AdjustSize because AdjustSize uses the sprites Init finds by child
 * name.
 */
using UnityEngine;
[ExecuteInEditMode]
public class BackGroundPackage : MonoBehaviour
{
    private PackedSprite _mBackGround;
    private PackedSprite _mLeftTop;
    private PackedSprite _mLeftBottom;
    private PackedSprite _mRightTop;
    private PackedSprite _mRightBottom;
    private PackedSprite _mTopBorder;
    private PackedSprite _mBottomBorder;
    private PackedSprite _mLeftBorder;
    private PackedSprite _mRightBorder;

    public float width = 100;
    public float height = 100;
    public Vector2 borderSize = new Vector2(32,32);
    void Awake()
    {
        Init();
        AdjustSize();
    }
    /// <summary>
    /// Throws if any of the nine named children or its PackedSprite is missing.
    /// </summary>
    public void Init()
    {
        _mBackGround = transform.FindChild("UIBackground").GetComponent<PackedSprite>();
        _mLeftTop = transform.FindChild("UILeftTop").GetComponent<PackedSprite>();
        _mLeftBottom = transform.FindChild("UILeftBottom").GetComponent<PackedSprite>();
        _mRightTop = transform.FindChild("UIRightTop").GetComponent<PackedSprite>();
        _mRightBottom = transform.FindChild("UIRightBottom").GetComponent<PackedSprite>();
        _mTopBorder = transform.FindChild("UITopBorder").GetComponent<PackedSprite>();
        _mBottomBorder = transform.FindChild("UIBottomBorder").GetComponent<PackedSprite>();
        _mLeftBorder = transform.FindChild("UILeftBorder").GetComponent<PackedSprite>();
        _mRightBorder = transform.FindChild("UIRightBorder").GetComponent<PackedSprite>();
    }

    /// <summary>
    /// Example with width 100, height 100 and border 32: the centre is 36 by 36, and each corner is
    /// 33 by 33 with its centre at (±34, ±34).
    /// </summary>
    public void AdjustSize()
    {
        // No clamping is done, so w and h are negative when width or height is below twice the
        // border.
        float w = width - 2 * borderSize.x;
        float h = height - 2 * borderSize.y;
        _mBackGround.SetSize(w,h);
        _mBackGround.transform.localPosition = Vector3.zero;

        //corners
        w = borderSize.x;
        h = borderSize.y;
        // The extra unit makes a 33-wide corner centred at 34 span 17.5 to 50.5, half a unit past
        // the outer edge and half a unit into the centre piece.
        _mLeftTop.SetSize(w+1, h+1);
        _mLeftTop.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), 0.5f * (height - borderSize.y), 0);
        _mLeftBottom.SetSize(w+1, h+1);
        _mLeftBottom.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), -0.5f * (height - borderSize.y), 0);
        _mRightTop.SetSize(w+1, h+1);
        _mRightTop.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), 0.5f * (height - borderSize.y), 0);
        _mRightBottom.SetSize(w+1, h+1);
        _mRightBottom.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), -0.5f * (height - borderSize.y), 0);

        //borders
        w = width - 2 * borderSize.x;
        h = borderSize.y;
        _mTopBorder.SetSize(w, h+1);
        _mTopBorder.transform.localPosition = new Vector3(0, 0.5f * (height - borderSize.y), 0);
        _mBottomBorder.SetSize(w, h+1);
        _mBottomBorder.transform.localPosition = new Vector3(0, -0.5f * (height - borderSize.y), 0);

        // Left and right edges match the centre's height and sit at the corners' x position.
        w = borderSize.x;
        h = height - 2 * borderSize.y;
        _mLeftBorder.SetSize(w+1, h);
        _mLeftBorder.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), 0, 0);
        _mRightBorder.SetSize(w+1, h);
        _mRightBorder.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), 0, 0);

    }
}
