/*
 * Draws the floating header over a player's warship in the dock: rank icon and wing background,
 * camp icon, name with degree, and VIP digits. UpdatePlayerInfo fills it from one dock entry.
 * LayoutPosition pins it to a world point, which Update re-projects every frame so the header
 * follows the camera.
 */
using UnityEngine;
using rennotia;

public class PlayerDockHeader : MonoBehaviour
{
    public PackedSprite[] VIPNumber;
    public Transform VIPBg;
    public PackedSprite PlayerCamp;
    public SpriteText PlayerName;
    public PackedSprite[] RankLevel;
    public PackedSprite RankBg;
    static readonly string[] RankBackground = new string[] 
    {
        "Wings_Iron",
        "Wings_Bronze",
        "Wings_Silver",
        "Wings_Gold",
        "Wings_Diamond",
    };

    private Vector3 mWarshipPos;

    public void UpdatePlayerInfo(rennotia.Player_Dock_Res.Player_Dock_Info info)
    {
        GUIMain.SetRankIconImpl(info.roleRank, RankLevel[0], RankLevel[1], RankLevel[2]);

        // Every three ranks move up one wing background, clamped to the last entry: rank 7 gives
        // index 2, "Wings_Silver", and rank 20 gives 6, clamped to 4.
        int rankBgIdx = info.roleRank / 3;
        if (rankBgIdx < 0)
        {
            rankBgIdx = 0;
        }
        if (rankBgIdx >= RankBackground.Length - 1)
        {
            rankBgIdx = RankBackground.Length - 1;
        }
        RankBg.PlayAnim(RankBackground[rankBgIdx]);

        GUIMain.SetCampIcon((CampType)info.campId, PlayerCamp);

        PlayerName.Text = info.admiralName + "(" + info.admiralDegree + Globals.Instance.MDataTableManager.GetWordText(21200015) + ")";

        // VIP 0 to 9 uses the first digit alone; larger values show "1" and then the last digit,
        // so 12 shows 1 and 2.
        if (info.vipDegree <= 9)
        {
            VIPNumber[1].Hide(true);
            VIPNumber[0].PlayAnim("Red" + info.vipDegree);
        }
        else
        {
            VIPNumber[0].PlayAnim("Red1");
            VIPNumber[1].PlayAnim("Red" + info.vipDegree % 10);
        }
    }

    public void LayoutPosition(Vector3 worldPos)
    {
        mWarshipPos = worldPos;
        Vector3 pos = GUIManager.WorldToGUIPoint(worldPos);
        // Depth is fixed at 500 whatever the projection returns.
        pos.z = 500;
        transform.localPosition = pos;
    }

    private void Update()
    {
        LayoutPosition(mWarshipPos);
    }

}
