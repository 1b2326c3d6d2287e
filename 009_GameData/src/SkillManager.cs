///=====================================================
/// 技能管理器, 负责技能的分配和释放
///=====================================================
using UnityEngine;
using System.Collections.Generic;

public class SkillManager : MonoBehaviour
{
	public List<Skill> _skillList;

	private void Awake()
	{
		_skillList = new List<Skill>( );
	}
	
	private void Start()
	{		
	}

	private void OnDestroy()
	{
		Cleanup();
	}

	/// <summary>
	/// Cleanup runs on both disable and destroy, so tracked skills are released and the list is
	/// emptied whichever callback fires first.
	/// </summary>
	private void OnDisable()
	{
		Cleanup();
	}

	private void Update()
	{
		// Finished skills are collected first and removed after the loop, because removing from
		// _skillList while enumerating it would throw.
		List<Skill> deleteList = new List<Skill>( );
		foreach( Skill skill in _skillList )
		{
			skill.Update();
			if( skill._mSkillIsEnd )
			{
				deleteList.Add( skill );
			}
		}
		foreach (Skill delItem in deleteList )
		{
			RemoveSkill( delItem );
		}
		deleteList.Clear( );
	}

	public void Cleanup()
	{
		foreach( Skill skill in _skillList )
		{
			skill.Release( );
		}
		_skillList.Clear( );
	}

    public Skill CreateSkill(SkillDataSlot skillData, WarshipL skillUser)
    {
		Skill newSkill = null;

		ESkillType skillType = skillData.MSkillData.BasicData.SkillType;
		// All three NIVOSE types build a NiVose that gets the user; any other type gets a plain
		// Skill without it.
		switch ( skillType )
		{
		case ESkillType.SINGLE_NIVOSE:
			newSkill = new NiVose( skillData, skillUser );
			break;
		case ESkillType.GROUP_NIVOSE:
			newSkill = new NiVose( skillData, skillUser );
			break;
		case ESkillType.GROUP_REPAIR_NIVOSE:
			newSkill = new NiVose( skillData, skillUser );
			break;
		default:
			newSkill = new Skill( skillData );
			break;
		}

		// Once initialized and tracked, Update drives the skill each frame until _mSkillIsEnd,
		// then releases and drops it.
		newSkill.Initialize( );
		_skillList.Add( newSkill );

        return newSkill;
    }

	public void RemoveSkill( Skill skill )
	{
		skill.Release( );
		_skillList.Remove( skill );
	}
};
