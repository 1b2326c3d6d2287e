/*
 * Loads warship mesh, material and animation data from a Warships XML element and answers lookups
 * by warship ID. Load builds one WarshipObject per Warship child; that object collects Model
 * children, each with materials and their textures, and Action children, each with groups of key
 * frames keyed by key frame ID. All warships sit in _warshipObjectDict, which the three getters
 * read after Load. At every keyed level the first entry with a given ID is kept and later
 * duplicates are dropped.
 */
using System;
using System.Security;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战船资源配置	(参考ResWarshipConfig.xml)
/// </summary>
public class ResWarshipConfig : ConfigBase
{
	protected class TextureObject
	{
		public TextureObject()
		{
		}

		public string Asset
		{
			get { return _asset; }
			set { _asset = value; }
		}

		public static TextureObject Load(SecurityElement element)
		{
			TextureObject textureObject = new TextureObject
			{
				Asset = StrParser.ParseStr(element.Attribute("Asset"), string.Empty),
			};

			return textureObject;	
		}

		protected string				_asset;	
	}
	protected class MaterialObject
	{
		public MaterialObject()
		{
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public string BaseTextureAsset
		{
			get { return _baseTextureAsset; }
			set { _baseTextureAsset = value; }
		}
		public List<TextureObject> TextureObjectList
		{
			get { return _textureObjectList; }
			set { _textureObjectList = value; }
		}

		/// <summary>
		/// Every child of a material element becomes a TextureObject whatever its tag, appended in
		/// document order; BaseTextureAsset is kept apart from that list.
		/// </summary>
		public static MaterialObject Load(SecurityElement element)
		{
			MaterialObject materialObject = new MaterialObject();
			materialObject.Name = StrParser.ParseStr(element.Attribute("Name"), string.Empty);
			materialObject.BaseTextureAsset = StrParser.ParseStr(element.Attribute("BaseTextureAsset"), string.Empty);

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					TextureObject textureElement = TextureObject.Load(childElement);
					materialObject.TextureObjectList.Add(textureElement);
				}
			}
		
			return materialObject;	
		}

		protected string						_name;				// 材质名字
		protected string						_baseTextureAsset;	// 基础贴图
		protected List<TextureObject>			_textureObjectList	= new List<TextureObject>();	// 贴图列表
	}

	protected class ModelObject
	{
		public ModelObject()
		{
		}

		public string MeshAsset
		{
			get { return _meshAsset; }
			set { _meshAsset = value; }
		}
		public List<MaterialObject> MaterialObjectList
		{
			get { return _materialObjectList; }
			set { _materialObjectList = value; }
		}

		/// <summary>
		/// Every child of a model element is loaded as a material, in document order, without
		/// checking its tag.
		/// </summary>
		public static ModelObject Load(SecurityElement element)
		{
			ModelObject modelObject = new ModelObject();
			modelObject.MeshAsset = StrParser.ParseStr(element.Attribute("MeshAsset"), string.Empty);

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					MaterialObject materialObject = MaterialObject.Load(childElement);
					modelObject.MaterialObjectList.Add(materialObject);
				}
			}

			return modelObject;	
		}

		protected string						_meshAsset;			// 模型mesh
		protected List<MaterialObject>			_materialObjectList = new List<MaterialObject>();	// 材质列表
	}

	protected class KeyFrameObject
	{
		public KeyFrameObject()
		{
		}

		public int KeyFrameID
		{
			get { return _keyFrameID; }
			set { _keyFrameID = value; }
		}
		public int FireFrame
		{
			get { return _fireFrame; }
			set { _fireFrame = value; }
		}

		public static KeyFrameObject Load(SecurityElement element)
		{
			KeyFrameObject keyFrameObject = new KeyFrameObject()
			{
				KeyFrameID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("ID"), string.Empty), -1),
				FireFrame = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("FireFrame"), string.Empty), -1),
			};

			return keyFrameObject;	
		}

		protected int							_keyFrameID;		// 关键帧ID
		protected int							_fireFrame;			// 开火帧
	}

	protected class KeyFramesObject
	{
		public KeyFramesObject()
		{
		}

		public Dictionary<int, KeyFrameObject> KeyFrameObjectDict
		{
			get { return _keyFrameObjectDict; }
			set { _keyFrameObjectDict = value; }
		}

		/// <summary>
		/// Each child becomes a KeyFrameObject without a tag check; if two share an ID, for example
		/// two with ID 2, only the first is stored.
		/// </summary>
		public static KeyFramesObject Load(SecurityElement element)
		{
			KeyFramesObject keyFramesObject = new KeyFramesObject();
			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					KeyFrameObject keyFrameObject = KeyFrameObject.Load(childElement);
					if (false == keyFramesObject.KeyFrameObjectDict.ContainsKey(keyFrameObject.KeyFrameID))
						keyFramesObject.KeyFrameObjectDict[keyFrameObject.KeyFrameID] = keyFrameObject;
				}
			}
			return keyFramesObject;	
		}

		protected Dictionary<int, KeyFrameObject>	_keyFrameObjectDict = new Dictionary<int, KeyFrameObject>();	// 关键帧信息
	}

	protected class ActionObject
	{
		public ActionObject()
		{
		}

		public int ActionID
		{
			get { return _actionID; }
			set { _actionID = value; }
		}
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public float Speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		public List<KeyFramesObject> KeyFramesObjectList
		{
			get { return _keyFramesObjectList; }
			set { _keyFramesObjectList = value; }
		}

		/// <summary>
		/// ID goes through ParseHexInt while Speed uses ParseFloat with -1.0f as the fallback
		/// argument. Every child becomes one KeyFrames group, kept in document order, which matters
		/// because GetFireFrameByID reads only the first group.
		/// </summary>
		public static ActionObject Load(SecurityElement element)
		{
			ActionObject actionObject = new ActionObject();
			actionObject.ActionID = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("ID"), string.Empty), -1);
			actionObject.Name = StrParser.ParseStr(element.Attribute("Name"), string.Empty);
			actionObject.Speed = StrParser.ParseFloat(StrParser.ParseStr(element.Attribute("Speed"), string.Empty), -1.0f);

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					KeyFramesObject keyFramesObject = KeyFramesObject.Load(childElement);
					actionObject.KeyFramesObjectList.Add(keyFramesObject);
				}
			}

			return actionObject;	
		}

		protected int							_actionID;			// ID
		protected string						_name;				// 动作名字
		protected float							_speed;				// 播放速度
		protected List<KeyFramesObject>			_keyFramesObjectList = new List<KeyFramesObject>();	//关键帧
	}

	/// <summary>
	/// One warship: a list of models in document order and a dictionary of actions keyed by action
	/// ID.
	/// </summary>
	protected class WarshipObject
	{
		public WarshipObject()
		{
		}

		public int WarshipID
		{
			get { return _warshipID; }
			set { _warshipID = value; }
		}
		public List<ModelObject> ModelObjectList
		{
			get { return _modelObjectList; }
			set { _modelObjectList = value; }
		}

		public Dictionary<int, ActionObject> ActionObjectDict
		{
			get { return _actionObjectDict; }
			set { _actionObjectDict = value; }
		}

		/// <summary>
		/// Model children are all kept in order, whereas an Action whose ID is already present is
		/// parsed and then dropped; other tags are ignored.
		/// </summary>
		public static WarshipObject Load(SecurityElement element)
		{
			WarshipObject warshipObject = new WarshipObject();
			warshipObject.WarshipID = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("ID"), string.Empty), -1);

			if (null != element.Children)
			{
				foreach (SecurityElement childElement in element.Children)
				{
					if (childElement.Tag == "Model")
					{
						ModelObject modelObject = ModelObject.Load(childElement);
						warshipObject.ModelObjectList.Add(modelObject);
					}
					else if (childElement.Tag == "Action")
					{
						ActionObject actionObject = ActionObject.Load(childElement);
						if (!warshipObject.ActionObjectDict.ContainsKey(actionObject.ActionID))
							warshipObject.ActionObjectDict[actionObject.ActionID] = actionObject;
					}
				}
			}

			return warshipObject;	
		}

		protected int							_warshipID;			// ID
		protected List<ModelObject>				_modelObjectList = new List<ModelObject>();		// 战船模型
		protected Dictionary<int, ActionObject>	_actionObjectDict = new Dictionary<int, ActionObject>();	// 动作信息
	}

	protected Dictionary<int, WarshipObject> _warshipObjectDict = new Dictionary<int, WarshipObject>();

	public ResWarshipConfig()
	{
	}
	/// <summary>
	/// Only Warship children are loaded; other tags are skipped. Returns false when the root tag is
	/// not Warships or the root has no children.
	/// </summary>
	public override bool Load(SecurityElement element)
	{
		{
			if (element.Tag != "Warships")
				return false;

			if (null != element.Children)
			{
				foreach(SecurityElement childElement in element.Children)
				{
					if (childElement.Tag == "Warship")
					{
						WarshipObject warshipObject = WarshipObject.Load(childElement);
						// First occurrence wins: a second Warship with the same ID is parsed in
						// full and then discarded.
						if (false == _warshipObjectDict.ContainsKey(warshipObject.WarshipID))
							_warshipObjectDict[warshipObject.WarshipID] = warshipObject;	
					}
				}

				return true;
			}

			return false;
		}
	}

	// 战船资源
	public bool GetWarshipAsset(int warshipResourceID, out string warshipAssetFile)
	{
		warshipAssetFile = string.Empty;

		if (false == _warshipObjectDict.ContainsKey(warshipResourceID))
			return false;

		// Only the first Model's mesh is returned. The warship must have at least one Model child:
		// with an empty list, index 0 throws ArgumentOutOfRangeException rather than returning
		// false.
		warshipAssetFile = (_warshipObjectDict[warshipResourceID] as WarshipObject).ModelObjectList[0].MeshAsset;
		
		return true;
	}

	// 动作属性
	public bool GetActionAttribute(int warshipID, int actionID, out string name, out float speed)
	{
		name = string.Empty;
		// On failure speed is 0.0f, not the -1.0f passed when parsing, so the return value rather
		// than speed tells a miss from a loaded action.
		speed = 0.0f;

		// Fails when either the warship ID or the action ID is unknown; they are keys in two
		// separate dictionaries.
		if (!_warshipObjectDict.ContainsKey(warshipID))
			return false;

		WarshipObject warshipObject = (WarshipObject)_warshipObjectDict[warshipID];
		if (!warshipObject.ActionObjectDict.ContainsKey(actionID))
			return false;

		ActionObject actionObject = (ActionObject)warshipObject.ActionObjectDict[actionID];
		name = actionObject.Name;
		speed = actionObject.Speed;

		return true;
	}

	// 开火帧
	public bool GetFireFrameByID(int warshipID, int actionID, int keyFrameID, out int fireFrame)
	{
		fireFrame = 0;

		// Three lookups must all succeed, warship, then action, then key frame in the first group;
		// otherwise fireFrame stays 0 and the result is false.
		if (!_warshipObjectDict.ContainsKey(warshipID))
			return false;

		WarshipObject warshipObject = (WarshipObject)_warshipObjectDict[warshipID];
		if (warshipObject.ActionObjectDict.ContainsKey(actionID))
		{
			ActionObject actionObject = (ActionObject)warshipObject.ActionObjectDict[actionID];
			// Only the first KeyFrames group of the action is searched; an action with no
			// groups has no fire frame.
			if (actionObject.KeyFramesObjectList.Count > 0 && actionObject.KeyFramesObjectList[0].KeyFrameObjectDict.ContainsKey(keyFrameID))
			{
				fireFrame = actionObject.KeyFramesObjectList[0].KeyFrameObjectDict[keyFrameID].FireFrame;
				return true;
			}
		}

		return false;
	}
}
