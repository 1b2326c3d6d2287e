/*
 * Skill data types. SkillBasicData copies one skill's config entry, found by logic ID, and marks
 * whether the skill is a normal attack. SkillData wraps it with an ID given at construction, and
 * SkillTakeData records an attacker, a primary target and per-target hit results. Set the logic ID
 * before calling FillDataFromConfig; if the ID is not in the table, every field stays unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillBasicData
{
	//技能逻辑ID
	public int SkillLogicID;
	//技能类型
	public ESkillType SkillType;
	//技能名称ID
	public int SkillNameID;
	//技能描述ID
	public int SkillDescID;
	//技能名称
	public string SkillName;
	//技能描述
	public string SkillDesc;
	//技能图标
	public string SkillIcon;
	//技能动作特效ID
	public int SkillLegendID;
    //范围
    public string SkillDamageRange;
	//伤害系数
	public int SkillDamagePercent;
	//伤害
	public int SkillDamage;
	//能量消耗
	public int SkillPowerUsed;
	//技能释放特效ID
	public int SkillReleaseEffectID;
	//技能飞行特效ID
	public int SkillFlyEffectID;
	//技能击中特效ID
	public int SkillHitEffectID;
	//飘字ID
	public int SkillWord;
	//特效飞行速度
	public float EffectFlySpeed;

    /// <summary>
    /// 是否是普通攻击
    /// </summary>
    public bool SkillIsNormalAttack = true;
	
	public void FillDataFromConfig()
	{		
		SkillConfig skillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SkillConfig>();
		SkillConfig.SkillObject skillObject = null;
        bool isGetSkillObject = skillConfig.GetSkillObject(SkillLogicID,out skillObject);
		// Returning early keeps SkillIsNormalAttack at its initial true even though the ID has no
		// config entry.
		if(false == isGetSkillObject)
		{
			return;
		}

        // True only when the ID equals one of the three NormaAttackDefine IDs. For example,
        // 1301998000 gives true and any other configured ID gives false.
        if (SkillLogicID == NormaAttackDefine.NORMAL_AIRCRAFT_CARRIER ||
            SkillLogicID == NormaAttackDefine.NORMAL_UNDER_WATER_CRAFT ||
            SkillLogicID == NormaAttackDefine.NORMAL_CANNON_CRAFT)
        {
            SkillIsNormalAttack = true;
        }
        else
        {
            SkillIsNormalAttack = false;
        }

		SkillType = (ESkillType)skillObject.SkillType;
        SkillNameID = skillObject.SkillNameID;
        SkillDescID = skillObject.SkillDescID;
        // Display texts come from the word table through the name and description IDs just copied,
        // so the IDs must be assigned first.
        SkillName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(SkillNameID);
        SkillDesc = Singleton<Globals>.Instance.MDataTableManager.GetWordText(SkillDescID);
        SkillIcon = skillObject.SkillIconID;
		SkillLegendID = skillObject.SkillLegendID;
		SkillDamageRange = skillObject.DamageRange;
		SkillDamagePercent = skillObject.DamagePercent;
		SkillDamage = skillObject.SkillDamage;
		SkillPowerUsed = skillObject.PowerUsed;
		SkillReleaseEffectID = skillObject.SkillReleaseEffectID;
		SkillFlyEffectID = skillObject.SkillFlyEffectID;
		SkillHitEffectID = skillObject.SkillHitEffectID;
		EffectFlySpeed = skillObject.EffectFlySpeed;
		SkillWord = skillObject.SkillWord;
	}
}

public class SkillTakeData
{
	//技能攻击者ID
	public int SkillAttackerID;//ShipId 或 PNCID
	//攻击状态，用以和目标同步(移动,停止)	
	public int SkillAttackerState;
	//主目标
	public int SkillPrimaryTargetID;//ShipId 或 PNCID
	//目标列表
	public Dictionary<int, SkillTargetData> MSkillTargetDataList = new Dictionary<int, SkillTargetData>();
	
	public class SkillTargetData
	{
		//技能目标ID
		public int TargetID;
		//目标移动状态
		public int TargetMoveState;
		//目标状态
		public int TargetBeAttackedState;
		//目标扣血
		public int TargetBeAttackedDamage;	
		//是否是主目标
		public bool IsPrimaryTarget;
	}	
}

public class SkillMotionTrackData
{
}

public class SkillData
{
	//技能基础数据
	public SkillBasicData BasicData = new SkillBasicData();
		
	public SkillData()
	{
		// A default-built SkillData carries logic ID -1 until a real ID is assigned.
		BasicData.SkillLogicID = -1;
	}

	public SkillData(int logicID)
	{
		BasicData.SkillLogicID = logicID;
	}
	
	/// <summary>
	/// Delegates to BasicData, so the logic ID from construction, or one set later, selects the
	/// config entry.
	/// </summary>
	public void FillDataFromConfig()
	{
		BasicData.FillDataFromConfig();
	}
}
