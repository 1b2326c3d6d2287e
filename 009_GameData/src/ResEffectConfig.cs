/*
 * Loads particle and sound settings for effects from an Effects XML element and answers lookups by
 * effect ID. Load turns each child of the root into an EffectObject, which in turn builds optional
 * fire, fly and hit phase objects, each holding one particle asset from a Pfx child and a list of
 * sounds from Sfx children. All loaded effects share _effectObjectDict; the Get methods only read
 * it, so they return false until Load has filled it. Each getter sets its out values to defaults
 * first and returns true only when both the ID and the requested phase exist.
 */
using System;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 特效资源配置	(参考ResEffectConfig.xml)
/// </summary>
public class ResEffectConfig : ConfigBase
{
	/// <summary>
	/// Holds the particle asset path read from a Pfx element's Asset attribute.
	/// </summary>
	protected class PfxObject
	{
		public PfxObject()
		{
		}

		public string PfxAsset
		{
			get { return _pfxAsset; }
			set { _pfxAsset = value; }
		}

		public static PfxObject Load(SecurityElement element)
		{
			PfxObject pfxObject = new PfxObject
			{
				PfxAsset = StrParser.ParseStr(element.Attribute("Asset"), string.Empty),
			};

			return pfxObject;	
		}

		protected string		_pfxAsset;	
	}
	/// <summary>
	/// Holds one sound ID from an Sfx element's SoundID attribute, parsed with ParseHexInt and -1
	/// as the second argument.
	/// </summary>
	protected class SfxObject
	{
		public SfxObject()
		{
		}

		public int SoundID
		{
			get { return _soundID; }
			set { _soundID = value; }
		}

		public static SfxObject Load(SecurityElement element)
		{
			SfxObject sfxObject = new SfxObject
			{
				SoundID = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("SoundID"), string.Empty), -1),
			};

			return sfxObject;	
		}

		protected int			_soundID;	// 音效ID
	}

	/// <summary>
	/// The sound list starts empty rather than null, so Load can append to it and the getters can
	/// test Count without a null check.
	/// </summary>
	protected class FireEffectObject
	{
		public FireEffectObject()
		{
		}

		public Vector3 Bone
		{
			get { return _bone; }
			set { _bone = value; }
		}
		public bool BoneFollow
		{
			get { return _boneFollow; }
			set { _boneFollow = value; }
		}
		public Vector3 Offset
		{
			get { return _offset; }
			set { _offset = value; }
		}

		public PfxObject PfxObject
		{
			get { return _pfxObject; }
			set { _pfxObject = value; }
		}
		public List<SfxObject> SfxObjectList
		{
			get { return _sfxObjectList; }
			set { _sfxObjectList = value; }
		}

		/// <summary>
		/// Children are read in document order: each Pfx child replaces the previously stored
		/// particle, so only the last one survives, while every Sfx child is appended in order.
		/// Other child tags are ignored.
		/// </summary>
		public static FireEffectObject Load(SecurityElement element)
		{
			FireEffectObject fireObject = new FireEffectObject();

			fireObject.Bone = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("Bone"), string.Empty));
			fireObject.BoneFollow = StrParser.ParseBool(StrParser.ParseStr(element.Attribute("BoneFollow"), string.Empty), false);
			fireObject.Offset = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("Offset"), string.Empty));

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					if (childElement.Tag == "Pfx")
					{
						PfxObject pfxElement = PfxObject.Load(childElement);
						fireObject.PfxObject = pfxElement;
					}
					else if (childElement.Tag == "Sfx")
					{
						SfxObject sfxElement = SfxObject.Load(childElement);
						fireObject.SfxObjectList.Add(sfxElement);
					}
				}
			}
			return fireObject;
		}

		protected Vector3				_bone;			// 绑点
		protected bool					_boneFollow;	// 绑点跟随	
		protected Vector3				_offset;		// 偏移
		protected PfxObject				_pfxObject;		// 特效
		protected List<SfxObject>		_sfxObjectList = new List<SfxObject>();		// 音效
	}
	protected class FlyEffectObject
	{
		public FlyEffectObject()
		{
		}

		public Vector3 FromBone
		{
			get { return _fromBone; }
			set { _fromBone = value; }
		}
		public Vector3 EndBone
		{
			get { return _endBone; }
			set { _endBone = value; }
		}
		public Vector3 FromOffset
		{
			get { return _fromOffset; }
			set { _fromOffset = value; }
		}
		public Vector3 EndOffset
		{
			get { return _endOffset; }
			set { _endOffset = value; }
		}
		public PfxObject PfxObject
		{
			get { return _pfxObject; }
			set { _pfxObject = value; }
		}
		public List<SfxObject> SfxObjectList
		{
			get { return _sfxObjectList; }
			set { _sfxObjectList = value; }
		}

		/// <summary>
		/// Same child handling as FireEffectObject.Load, but with separate start and end anchors
		/// and offsets instead of one anchor and a follow flag.
		/// </summary>
		public static FlyEffectObject Load(SecurityElement element)
		{
			FlyEffectObject flyObject = new FlyEffectObject();
			flyObject.FromBone = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("FromBone"), string.Empty));
			flyObject.EndBone = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("EndBone"), string.Empty));
			flyObject.FromOffset = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("FromOffset"), string.Empty));
			flyObject.EndOffset = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("EndOffset"), string.Empty));

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					if (childElement.Tag == "Pfx")
					{
						PfxObject pfxElement = PfxObject.Load(childElement);
						flyObject.PfxObject = pfxElement;
					}
					else if (childElement.Tag == "Sfx")
					{
						SfxObject sfxElement = SfxObject.Load(childElement);
						flyObject.SfxObjectList.Add(sfxElement);
					}
				}
			}
			return flyObject;
		}

		protected Vector3				_fromBone;				// 起点绑点
		protected Vector3				_endBone;				// 终点绑点
		protected Vector3				_fromOffset;			// 起点偏移
		protected Vector3				_endOffset;				// 终点偏移
		protected PfxObject				_pfxObject;				// 特效
		protected List<SfxObject>		_sfxObjectList = new List<SfxObject>();		// 音效
	}
	protected class HitEffectObject
	{
		public HitEffectObject()
		{
		}

		public Vector3 Bone
		{
			get { return _bone; }
			set { _bone = value; }
		}
		public bool BoneFollow
		{
			get { return _boneFollow; }
			set { _boneFollow = value; }
		}
		public Vector3 Offset
		{
			get { return _offset; }
			set { _offset = value; }
		}

		public PfxObject PfxObject
		{
			get { return _pfxObject; }
			set { _pfxObject = value; }
		}
		public List<SfxObject> SfxObjectList
		{
			get { return _sfxObjectList; }
			set { _sfxObjectList = value; }
		}

		/// <summary>
		/// Parses the same attributes and children as FireEffectObject.Load, into a separate type.
		/// </summary>
		public static HitEffectObject Load(SecurityElement element)
		{
			HitEffectObject hitObject = new HitEffectObject();

			hitObject.Bone = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("Bone"), string.Empty));
			hitObject.BoneFollow = StrParser.ParseBool(StrParser.ParseStr(element.Attribute("BoneFollow"), string.Empty), false);
			hitObject.Offset = StrParser.ParseVec3(StrParser.ParseStr(element.Attribute("Offset"), string.Empty));

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					if (childElement.Tag == "Pfx")
					{
						PfxObject pfxElement = PfxObject.Load(childElement);
						hitObject.PfxObject = pfxElement;
					}
					else if (childElement.Tag == "Sfx")
					{
						SfxObject sfxElement = SfxObject.Load(childElement);
						hitObject.SfxObjectList.Add(sfxElement);
					}
				}
			}
			return hitObject;
		}

		protected Vector3				_bone;				// 绑点
		protected bool					_boneFollow;		// 绑点紧随
		protected Vector3				_offset;			// 绑点偏移
		protected PfxObject				_pfxObject;			// 特效
		protected List<SfxObject>		_sfxObjectList = new List<SfxObject>();		// 音效
	}

	/// <summary>
	/// One effect entry: its ID, key frame and action IDs, and at most one object per phase; a
	/// phase with no matching child stays null.
	/// </summary>
	protected class EffectObject
	{
		public EffectObject()
		{
		}

		public int EffectID
		{
			get { return _effectID; }
			set { _effectID = value; }
		}
		public int KeyFrameID
		{
			get { return _keyFrameID; }
			set { _keyFrameID = value; }
		}
		public int ActionID
		{
			get { return _actionID; }
			set { _actionID = value; }
		}

		public FireEffectObject FireEffectObject
		{
			get { return _fireEffectObject; }
			set { _fireEffectObject = value; }
		}
		public FlyEffectObject FlyEffectObject
		{
			get { return _flyEffectObject; }
			set { _flyEffectObject = value; }
		}
		public HitEffectObject HitEffectObject
		{
			get { return _hitEffectObject; }
			set { _hitEffectObject = value; }
		}

		public static EffectObject Load(SecurityElement element)
		{
			EffectObject effectObject = new EffectObject();
			// ID and ActionID are parsed with ParseHexInt but KeyFrameID with ParseDecInt, so the
			// effect key and action ID use a different parser from the key frame. ActionID skips
			// the ParseStr wrapper and passes 0 as the fallback argument instead of the -1 used
			// for the other two.
			effectObject.EffectID = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("ID"), string.Empty), -1);
			effectObject.KeyFrameID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("KeyFrameID"), string.Empty), -1);
			effectObject.ActionID = StrParser.ParseHexInt( element.Attribute("ActionID"), 0);

			// An effect with no children keeps null Fire, Fly and Hit objects; the per-phase
			// getters below return false for them.
			if (null == element.Children)
				return effectObject;

			// If a phase tag appears twice, the later child replaces the earlier phase object;
			// unknown tags are ignored.
			foreach (SecurityElement childElement in element.Children)
			{
				if (childElement.Tag == "FireEffect")
				{
					FireEffectObject fireObject = FireEffectObject.Load(childElement);
					effectObject.FireEffectObject = fireObject;
				}
				else if (childElement.Tag == "FlyEffect")
				{
					FlyEffectObject flyObject = FlyEffectObject.Load(childElement);
					effectObject.FlyEffectObject = flyObject;
				}
				else if (childElement.Tag == "HitEffect")
				{
					HitEffectObject hitObject = HitEffectObject.Load(childElement);
					effectObject.HitEffectObject = hitObject;
				}
			}

			return effectObject;
		}

		protected int					_effectID;				//	特效逻辑ID
		protected int					_keyFrameID;			//	关键帧ID
		protected int					_actionID;				// 动作ID
		protected FireEffectObject		_fireEffectObject;		// 开火时
		protected FlyEffectObject		_flyEffectObject;		// 飞行时
		protected HitEffectObject		_hitEffectObject;		// 击中时
	}

	protected Dictionary<int, EffectObject> _effectObjectDict = new Dictionary<int, EffectObject>();

	public ResEffectConfig()
	{
	}
	/// <summary>
	/// Every child of Effects is loaded as an effect regardless of its tag. Returns false when the
	/// root tag is wrong or the root has no children.
	/// </summary>
	public override bool Load(SecurityElement element)
	{
		{
			if (element.Tag != "Effects")
				return false;

			if (null != element.Children)
			{
				IEnumerator enumerator = element.Children.GetEnumerator();
				while (enumerator.MoveNext())
				{
					System.Security.SecurityElement childElement = (System.Security.SecurityElement)enumerator.Current;
					EffectObject effectObject = EffectObject.Load(childElement);

					// Duplicate IDs keep the first entry: with two children both carrying ID 5,
					// the second is parsed but discarded.
					if (false == _effectObjectDict.ContainsKey(effectObject.EffectID))
						_effectObjectDict[effectObject.EffectID] = effectObject;
				}
				
				return true;
			}

			return false;
		}
	}

	// 读取特效对象
	public bool GetEffectByID(int effectID, out int keyFrameID, out int actionID,
							out int pfxCount, out int sfxCount)
	{
		keyFrameID = 0;
		actionID = 0;
		pfxCount = 0;
		sfxCount = 0;

		// An unknown ID leaves all four outputs at 0.
		if (false == _effectObjectDict.ContainsKey(effectID))
			return false;

		// Only the key frame and action IDs are copied from the entry.
		EffectObject effectObject = (EffectObject)_effectObjectDict[effectID];
		keyFrameID = effectObject.KeyFrameID;
		actionID = effectObject.ActionID;



		return true;
	}

	// 读取开火特效
	public bool GetFireEffectByID(int effectID, out Vector3 bone, out bool boneFollow, out Vector3 offset,
							out string pfxAssetFile, out int soundID)
	{
		// Defaults use Defines.INVISIBLE_POSITION for vectors and 0 for the sound; these values
		// remain in place when the ID, the phase or a part of it is not found.
		bone = Defines.INVISIBLE_POSITION;
		boneFollow = false;
		offset = Defines.INVISIBLE_POSITION;
		pfxAssetFile = string.Empty;
		soundID = 0;

		if (false == _effectObjectDict.ContainsKey(effectID))
			return false;

		// An ID with no fire phase also returns false, leaving the defaults set above even though
		// the effect exists.
		FireEffectObject fireObject = _effectObjectDict[effectID].FireEffectObject;
		if (null == fireObject)
			return false;
		bone = fireObject.Bone;
		boneFollow = fireObject.BoneFollow;
		offset = fireObject.Offset;
		// A fire phase without a Pfx child still returns true, with an empty asset path.
		if (null != fireObject.PfxObject)
			pfxAssetFile = fireObject.PfxObject.PfxAsset;
		// Only the first Sfx sound is returned, if there is one.
		if (fireObject.SfxObjectList.Count > 0)
			soundID = fireObject.SfxObjectList[0].SoundID;

		return true;
	}

	// 读取飞行特效
	public bool GetFlyEffectByID(int effectID, out Vector3 fromBone, out Vector3 endBone, out Vector3 fromOffset,
							out Vector3 endOffset, out string pfxAssetFile, out int soundID)
	{
		fromBone = Defines.INVISIBLE_POSITION;
		endBone = Defines.INVISIBLE_POSITION;
		fromOffset = Defines.INVISIBLE_POSITION;
		endOffset = Defines.INVISIBLE_POSITION;
		pfxAssetFile = string.Empty;
		soundID = 0;

		if (false == _effectObjectDict.ContainsKey(effectID))
			return false;

		// Returns false when the effect has no FlyEffect child; the four vectors then stay at
		// Defines.INVISIBLE_POSITION.
		FlyEffectObject flyObject = _effectObjectDict[effectID].FlyEffectObject;
		if (null == flyObject)
			return false;
		fromBone = flyObject.FromBone;
		endBone = flyObject.EndBone;
		fromOffset = flyObject.FromOffset;
		endOffset = flyObject.EndOffset;
		// Without a Pfx child the call still succeeds with pfxAssetFile empty.
		if (null != flyObject.PfxObject)
			pfxAssetFile = flyObject.PfxObject.PfxAsset;
		// Only the first Sfx sound is returned, if there is one.
		if (flyObject.SfxObjectList.Count > 0)
			soundID = flyObject.SfxObjectList[0].SoundID;

		return true;
	}

	// 读取击中特效
	public bool GetHitEffectByID(int effectID, out Vector3 bone, out bool boneFollow, out Vector3 offset,
							out string pfxAssetFile, out int soundID)
	{
		bone = Defines.INVISIBLE_POSITION;
		boneFollow = false;
		offset = Defines.INVISIBLE_POSITION;
		pfxAssetFile = string.Empty;
		soundID = 0;

		if (false == _effectObjectDict.ContainsKey(effectID))
			return false;

		// Same checks in the same order as the fire getter: an unknown ID, then a missing
		// HitEffect child, each return false with the defaults in place.
		HitEffectObject hitObject = _effectObjectDict[effectID].HitEffectObject;
		if (null == hitObject)
			return false;
		bone = hitObject.Bone;
		boneFollow = hitObject.BoneFollow;
		offset = hitObject.Offset;
		// soundID stays 0 when the phase has no Sfx children, which callers cannot tell apart from
		// a loaded sound whose ID is 0.
		if (null != hitObject.PfxObject)
			pfxAssetFile = hitObject.PfxObject.PfxAsset;
		// Only the first Sfx sound is returned, if there is one.
		if (hitObject.SfxObjectList.Count > 0)
			soundID = hitObject.SfxObjectList[0].SoundID;

		return true;
	}
}
