/*
 * Reads the skill table into a map from Skill_ID to a SkillObject holding the skill's text IDs,
 * icon, damage figures, power cost, effect IDs and effect fly speed. Load fills the map and
 * GetSkillObject only looks it up, so Load must run first.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// 技能配置: one SkillObject per Skill_ID.
/// </summary>
public class SkillConfig : ConfigBase
{
    /// <summary>
    /// The skill ID lives only as this key, because SkillObject has no field for it.
    /// </summary>
    protected Dictionary<int, SkillObject> _mSkillObjectDic = new Dictionary<int, SkillObject>();

    public SkillConfig()
    {
    }

    public class SkillObject
    {
        public int SkillType;
        public int SkillNameID;
        public int SkillDescID;
        public string SkillIconID;
        public int SkillLegendID;
        public string DamageRange;
        public int DamagePercent;
        public int SkillDamage;
        public int PowerUsed;
        public int SkillReleaseEffectID;
        public int SkillFlyEffectID;
        public int SkillHitEffectID;
        public int SkillWord;
        public float EffectFlySpeed;

        public static SkillObject Load(SecurityElement element)
        {
            // A missing Skill_Type defaults to 1 and Effect_Fly_Speed to 1.0, every other number
            // to 0 and the strings to empty. The three effect IDs go through the hex parser,
            // unlike the decimal fields around them, so their attributes are read as hexadecimal
            // text.
            return new SkillObject()
            {
                SkillType = StrParser.ParseDecInt(element.Attribute("Skill_Type"), 1),
                SkillNameID = StrParser.ParseDecInt(element.Attribute("Skill_Name"), 0),
                SkillDescID = StrParser.ParseDecInt(element.Attribute("Skill_Desc"), 0),
                SkillIconID = StrParser.ParseStr(element.Attribute("Skill_Icon"), string.Empty),
                SkillLegendID = StrParser.ParseDecInt(element.Attribute("Skill_Legend_ID"), 0),
                DamageRange = StrParser.ParseStr(element.Attribute("Damage_Range"), string.Empty),
                DamagePercent = StrParser.ParseDecInt(element.Attribute("Damage_Percent"), 0),
                SkillDamage = StrParser.ParseDecInt(element.Attribute("Skill_Damage"), 0),
                PowerUsed = StrParser.ParseDecInt(element.Attribute("Power_Used"), 0),
                SkillReleaseEffectID = StrParser.ParseHexInt(element.Attribute("Release_Effect_ID"), 0),
                SkillFlyEffectID = StrParser.ParseHexInt(element.Attribute("Fly_Effect_ID"), 0),
                SkillHitEffectID = StrParser.ParseHexInt(element.Attribute("Hit_Effect_ID"), 0),
                SkillWord = StrParser.ParseDecInt(element.Attribute("Skill_Word"), 0),
                EffectFlySpeed = StrParser.ParseFloat(element.Attribute("Effect_Fly_Speed"), 1.0f),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without a Skill_ID are skipped.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        // Any other root tag fails the load before the map is touched, so skills loaded earlier
        // stay.
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Item")
                    continue;
                // The ID is parsed here rather than in SkillObject.Load, and a missing ID or one
                // reading as -1 drops the row.
                int skillID = StrParser.ParseDecInt(node.Attribute("Skill_ID"), -1);
                if (skillID == -1)
                    continue;
                // A later row with the same Skill_ID replaces the earlier one.
                _mSkillObjectDic[skillID] = SkillObject.Load(node);
            }
        }
        return true;
    }

    /// <summary>
    /// skillObject is null whenever this returns false.
    /// </summary>
    public bool GetSkillObject(int skillID, out SkillObject skillObject)
    {
        return _mSkillObjectDic.TryGetValue(skillID, out skillObject);
    }
}
