/*
 * Holds the HQ's list of recruitable generals; the getter returns the live list itself, not a
 * copy.
 */
using System.Collections.Generic;

/// <summary>
/// 大本营：当前海区可招募、召回的君主
/// </summary>
public class HQGeneralManager
{
    private List<HQGeneralData> _mHQRecruitGeneralDataList = new List<HQGeneralData>();

    public List<HQGeneralData> GetHQRecruitGeneralDataList()
    {
        return _mHQRecruitGeneralDataList;
    }
}
