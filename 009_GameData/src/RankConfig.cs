/*
 * Reads rank entries from an Items XML element into a dictionary keyed by rank level, and looks
 * them up by that level. Load walks the Item children, LoadRankElement fills one RankElement per
 * child from its attributes, and GetRankElement reads the shared _mRankElementList that Load
 * writes, so lookups only find entries after Load has run.
 */
using System;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 军阶配置
/// </summary>
public class RankConfig : ConfigBase
{
    public RankConfig()
	{
	}

	/// <summary>
	/// Returns false when the root tag is not Items or when the root has no children, so an empty
	/// Items element counts as a failed load; children with other tags are skipped.
	/// </summary>
	public override bool Load(SecurityElement element)
	{
		{
			if (element.Tag != "Items")
				return false;

			if (null != element.Children)
			{
				IEnumerator enumerator = element.Children.GetEnumerator();
				while (enumerator.MoveNext())
				{
					System.Security.SecurityElement childElement = (System.Security.SecurityElement)enumerator.Current;

					if (childElement.Tag == "Item")
					{
                        // 加载
                        RankElement rankElement = null;
                        // LoadRankElement returns true on every path shown, so each Item child
                        // reaches the dictionary. The indexer assignment overwrites: if two Items
                        // both have Role_Rank 3, the later one replaces the earlier.
                        if (false == LoadRankElement(childElement, out rankElement))
						{
							continue;
						}

                        // 添加到军阶列表中
                        _mRankElementList[rankElement.RankLevel] = rankElement;
					}
				}
				
				return true;
			}

			return false;
		}
	}

    public RankElement GetRankElement(int rankLevel)
	{
		RankElement rankElement = null;
		// TryGetValue leaves rankElement null when the level is absent, so callers get null rather
		// than an exception.
		_mRankElementList.TryGetValue(rankLevel, out rankElement);
		return rankElement;
	}

    /// <summary>
    /// Every attribute is optional: a missing one leaves its field at the default of a new
    /// RankElement, 0 for the int fields and null for the icon strings, so an Item without
    /// Role_Rank is stored under level 0.
    /// </summary>
    private bool LoadRankElement(SecurityElement element, out RankElement rankElement)
	{
	    rankElement = new RankElement();
	    
	    string szAttribute = string.Empty;

	    // role_Rank
	    szAttribute = element.Attribute("Role_Rank");
	    if (null != szAttribute)
	    {
	        rankElement.RankLevel = StrParser.ParseDecInt(szAttribute, -1);
	    }

	    // Rank_Name
	    szAttribute = element.Attribute("Rank_Name");
	    if (null != szAttribute)
	    {
	        rankElement.RankNameID = StrParser.ParseDecInt(szAttribute, -1);
	    }

		// Skill_ID
		szAttribute = element.Attribute("Skill_ID");
		if (null != szAttribute)
		{
			rankElement.RankSkillLogicID = StrParser.ParseDecInt(szAttribute, -1);
		}
		// Skill_Bak1
		szAttribute = element.Attribute("Skill_Bak1");
		if (null != szAttribute)
		{
			rankElement.RankSkill_bak_1st = StrParser.ParseDecInt(szAttribute, -1);
		}
		// Skill_Bak2
		szAttribute = element.Attribute("Skill_Bak2");
		if (null != szAttribute)
		{
			rankElement.RankSkill_bak_2st = StrParser.ParseDecInt(szAttribute, -1);
		}

	    // First_RankIcon
	    szAttribute = element.Attribute("First_RankIcon");
	    if (null != szAttribute)
	    {
	        rankElement.RankIcon1 = szAttribute;
	    }

	    // Second_RankIcon
	    szAttribute = element.Attribute("Second_RankIcon");
	    if (null != szAttribute)
	    {
	        rankElement.RankIcon2 = szAttribute;
	    }

	    // Third_RankIcon
	    szAttribute = element.Attribute("Third_RankIcon");
	    if (null != szAttribute)
	    {
	        rankElement.RankIcon3 = szAttribute;
	    }
		 
		 // 侠义值
		szAttribute = element.Attribute("Chivalrous_Value");
		if (null != szAttribute)
		{
			 rankElement.ChivalrousVal = StrParser.ParseDecInt(szAttribute, -1);
		}

		// 统帅值
		szAttribute = element.Attribute("Command_Value");
		if (null != szAttribute)
		{
			 rankElement.CommandVal = StrParser.ParseDecInt(szAttribute, -1);
		}

		// 智力值
		szAttribute = element.Attribute("Intelligence_Value");
		if (null != szAttribute)
		{
			 rankElement.IntelligenceVal = StrParser.ParseDecInt(szAttribute, -1);
		}

		// 生命值
		szAttribute = element.Attribute("Life_Value");
		if (null != szAttribute)
		{
			 rankElement.LifeVal = StrParser.ParseDecInt(szAttribute, -1);
		}
	    return true;
	}

    /// <summary>
    /// Plain data for one Item row; RankLevel also serves as its key in _mRankElementList.
    /// </summary>
    public class RankElement
    {
        public int RankLevel;
		public int RankNameID;        // 军阶名
		public int RankSkillLogicID;        // 军阶技能ID
		public int RankSkill_bak_1st;       // 备用技能ID 1
		public int RankSkill_bak_2st;       // 备用技能ID 2
		public string RankIcon1;             // 授衔1的图标
		public string RankIcon2;             // 授衔2的图标
		public string RankIcon3;             // 授衔3的图标
		public int ChivalrousVal;  // 侠义
        public int CommandVal;   // 统帅
        public int IntelligenceVal;   // 智力
		public int LifeVal;     // 生命
	}

    /// <summary>
    /// Public and written by Load through the indexer, so it holds at most one element per rank
    /// level.
    /// </summary>
    public Dictionary<int, RankElement> _mRankElementList = new Dictionary<int, RankElement>();
}
