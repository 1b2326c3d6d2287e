using System.Collections.Generic;

using GameData;
using GameData.BattleGameData;

using UnityEngine;

/// <summary>
/// One cell of a side's battle grid in GUIBattleMain: its formation place, the warship on it and
/// that warship's battle state. It announces the warship's creation, attacks, hits and sinking
/// through WarshipPublisher.
/// </summary>
public class FightCellSlot : MonoBehaviour
{
	// Seconds a floating battle text stays over the cell.
	private const float FloatTextDuration = 1.0f;

	private static WarshipPublisher _mPublisher = new WarshipPublisher();

	public PackedSprite cellSprite;											//阵型格子
	public PackedSprite shipAvatar;											//战舰头像
	public SpriteText shipName;												//战舰名字
	public UIProgressBar lifeBar;											//血条

	[HideInInspector]
	public int numBeAttackedPerStep = 0;									//本步骤中还要受到的攻击数

	private WarshipData _mShipData;
	private WarshipProperty _mProperty = new WarshipProperty();
	private int _mMaxLife = 0;
	private bool _mIsDead = false;

	// The buffs set for a step act from the step after it.
	private List<BuffData> _mBuffDatas = new List<BuffData>();
	private List<BuffData> _mNextBuffDatas = null;
	private int _mNextBuffStep = -1;

	private List<GameObject> _mFloatObjs = new List<GameObject>();
	private List<float> _mFloatTimes = new List<float>();

	public WarshipData ShipData
	{
		get { return _mShipData; }
	}

	public WarshipProperty Property
	{
		get { return _mProperty; }
	}

	private void Awake()
	{
		if (null == GetComponent<Renderer>())
		{
			gameObject.AddComponent<MeshRenderer>();
		}
	}

	public void UpdateCellFmtData(FormationData fmtData, FormationData.SingleLocation fmtLoc)
	{
		cellSprite.Hide(!fmtLoc.canUse);
		cellSprite.PlayAnim(fmtLoc.isArrayEye ? "ArrayEye" : "Normal");
	}

	/// <summary>
	/// Puts the warship on the cell (after SyncPropComponent), or empties the cell for null.
	/// </summary>
	public void UpdateCellShipData(WarshipData wd)
	{
		_mShipData = wd;
		_mIsDead = false;
		if (null == wd)
		{
			shipAvatar.Hide(true);
			shipName.Text = string.Empty;
			lifeBar.Hide(true);
			return;
		}

		shipAvatar.Hide(false);
		shipAvatar.PlayAnim(wd.BasicData.Icon);
		shipName.Text = wd.GetDisplayName();
		lifeBar.Hide(false);
		UpdateLifeBar();
	}

	/// <summary>
	/// Takes the warship's battle state from the battle report. inverseSide is set when the viewer
	/// is not the attacker and the sides are swapped on screen.
	/// </summary>
	public void SyncPropComponent(Fleet fleet, WarshipData wd, bool isNpc, Ship ship, bool inverseSide)
	{
		_mProperty = new WarshipProperty();
		_mProperty.WarshipID = ship.ShipID;
		_mProperty.WarshipIcon = wd.BasicData.Icon;
		_mProperty.WarshipIsAttacker = fleet.IsAttacker != inverseSide;
		_mProperty.WarshipIsNpc = isNpc;
		_mProperty.WarshipCurrentLife = ship.InitialCurrentLife;
		_mProperty.WarshipCurrentPower = 0;
		_mProperty.CurrentFillSpeed = wd.PropertyData.FillSpeed;
		_mMaxLife = ship.MaxLife;

		numBeAttackedPerStep = 0;
		_mBuffDatas.Clear();
		_mNextBuffDatas = null;
		_mNextBuffStep = -1;

		_mPublisher.Notify(WarshipPublisher.EVENT_CREATE, this);
	}

	public void InverseAvatar()
	{
		Vector3 scale = shipAvatar.transform.localScale;
		scale.x = -scale.x;
		shipAvatar.transform.localScale = scale;
	}

	public void SetBufferStepInterval(List<BuffData> buffDatas, int step)
	{
		if (null != _mNextBuffDatas && step > _mNextBuffStep)
		{
			_mBuffDatas = _mNextBuffDatas;
		}
		_mNextBuffDatas = buffDatas;
		_mNextBuffStep = step;
	}

	/// <summary>
	/// Plays the skill on its targets, which GUIBattleMain finds by ship ID.
	/// </summary>
	public void Attack(SkillDataSlot skillData)
	{
		_mPublisher.Notify(WarshipPublisher.EVENT_ATTACK_START, this, skillData);

		GUIBattleMain battleMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBattleMain>();
		if (null == battleMain)
		{
			return;
		}

		if (!skillData.MSkillData.BasicData.SkillIsNormalAttack && null != battleMain.bloodControl)
		{
			AddFloatObj(battleMain.bloodControl.ShowSkillName(transform, skillData.MSkillData.BasicData.SkillName));
		}

		foreach (SkillDataSlot.AttackTargetData targetData in skillData._attackTargetDataList.Values)
		{
			FightCellSlot target = battleMain.GetFightCellSlot(targetData._targetID);
			if (null != target)
			{
				target.BeAttacked(skillData, targetData, battleMain.bloodControl);
			}
		}
	}

	private void BeAttacked(SkillDataSlot skillData, SkillDataSlot.AttackTargetData targetData, BattleBloodControl bloodControl)
	{
		if (numBeAttackedPerStep > 0)
		{
			--numBeAttackedPerStep;
		}

		_mPublisher.Notify(WarshipPublisher.EVENT_BE_ATTACKED, this, skillData);

		if (null != bloodControl)
		{
			foreach (GameObject obj in bloodControl.ShowDamage(transform, targetData._beAttackedDamage, (AttackedState)targetData._beAttackedState))
			{
				AddFloatObj(obj);
			}
		}

		// The warship sinks with the last hit it takes in the step where the report sinks it.
		if (!_mIsDead && 0 == numBeAttackedPerStep && targetData._moveState == (int)MoveState.SINK)
		{
			_mIsDead = true;
			_mProperty.WarshipCurrentLife = 0;
			UpdateLifeBar();
			shipAvatar.Hide(true);
			_mPublisher.Notify(WarshipPublisher.EVENT_DEATH, this);
		}
	}

	private void AddFloatObj(GameObject obj)
	{
		_mFloatObjs.Add(obj);
		_mFloatTimes.Add(FloatTextDuration);
	}

	private void UpdateLifeBar()
	{
		lifeBar.Value = _mMaxLife > 0 ? Mathf.Clamp01((float)_mProperty.WarshipCurrentLife / _mMaxLife) : 0.0f;
	}

	private void Update()
	{
		if (null != _mShipData && !_mIsDead)
		{
			UpdateLifeBar();
		}

		for (int i = _mFloatObjs.Count - 1; i >= 0; --i)
		{
			_mFloatTimes[i] -= Time.deltaTime;
			if (_mFloatTimes[i] <= 0.0f)
			{
				Destroy(_mFloatObjs[i]);
				_mFloatObjs.RemoveAt(i);
				_mFloatTimes.RemoveAt(i);
			}
		}
	}
}
