/*
 * Reads the NPC fleet table from an XML element tree into an in-memory list of row objects. Load
 * expects a root tagged "Items" whose children are the rows. For each child, nine attributes are
 * parsed to integers and packed into an NPCFleetObject. That object is appended to the list held
 * by the config, which starts empty when the config is constructed.
 */
using System.Security;
using System;
using System.Collections.Generic;

public class NPCFleetConfig : ConfigBase {
	/// <summary>
	/// Holds every row parsed by Load, in the order the child elements appear. It is protected, so
	/// only this class and its subclasses can read the rows.
	/// </summary>
	protected List<NPCFleetObject>	_nPCFleetObjectList = new List<NPCFleetObject>();


	public NPCFleetConfig()
	{
	}
	
	/// <summary>
	/// Returns false without reading anything when the root tag is not exactly "Items" or the root
	/// has no children. Otherwise it returns true once every child has been turned into a row.
	/// </summary>
	public override bool Load( SecurityElement element )
    {
        if(element.Tag!="Items")
		{
			return false;
		}
		if(element.Children!=null)
        {
			// Every child is treated as a row whatever its own tag is. No row is skipped, and none
			// is checked for a repeated fleet ID.
			foreach(SecurityElement childElement in element.Children)
            {
				// Each attribute first goes through ParseStr with an empty-string fallback, then
				// through ParseDecInt with -1 as its fallback. So -1 stands for a field that was
				// not read as a decimal integer.
				int tmp_iNPCFleetId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_ID"),string.Empty),-1);
				int tmp_iAITacticsId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("AI_Tactics_ID"),string.Empty),-1);
				int tmp_iFormationTypeId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Type_ID"),string.Empty),-1);
				int tmp_iFormationDegree = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Degree"),string.Empty),-1);
				// The NPC_Fleet_Name attribute is parsed and kept as an integer ID, not as text.
				int tmp_iNPCFleetNameId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_Name"),string.Empty),-1);
				int tmp_iNPCFleetTon = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_Ton"),string.Empty),-1);
				int tmp_iNPCFleetSpeed = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_Speed"),string.Empty),-1);
				int tmp_iBasicExp = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Basic_Exp"),string.Empty),-1);
				int tmp_iBasicMoney = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Basic_Money"),string.Empty),-1);
				
				NPCFleetObject tmp_object = new NPCFleetObject(tmp_iNPCFleetId,tmp_iAITacticsId,tmp_iFormationTypeId,
					tmp_iFormationDegree,tmp_iNPCFleetNameId,tmp_iNPCFleetTon,tmp_iNPCFleetSpeed,tmp_iBasicExp,tmp_iBasicMoney);
				
				// Rows are only appended and never cleared, so calling Load a second time on the
				// same instance keeps the first call's rows as well.
				this._nPCFleetObjectList.Add(tmp_object);
            }
        }
        else
        {
        	return false;
        }
		return true;
    }

	//表的行对象类
    protected class NPCFleetObject
    {
        protected int	_nPCFleetId;
		protected int	_aiTacticsId;
		protected int	_formationTypeId;
		protected int	_formationDegree;
		protected int	_nPCFleetNameId;
		protected int	_nPCFleetTon;
		protected int	_nPCFleetSpeed;
		protected int	_basicExp;
		protected int	_basicMoney;

        /// <summary>
        /// Assigns through the public setters in the same order Load passes its values. All nine
        /// parameters are int, so swapping two arguments in Load would still compile and would
        /// silently store the wrong fields.
        /// </summary>
        public NPCFleetObject(int nPCFleetId, int aiTacticsId, int formationTypeId, 
                              int formationDegree, int nPCFleetNameId, int nPCFleetTon, 
                              int nPCFleetSpeed, int basicExp, int basicMoney)
        {
            this.NPCFleetId = nPCFleetId;
            this.AiTacticsId = aiTacticsId;
            this.FormationTypeId = formationTypeId;
            this.FormationDegree = formationDegree;
            this.NPCFleetNameId = nPCFleetNameId;
            this.NPCFleetTon = nPCFleetTon;
            this.NPCFleetSpeed = nPCFleetSpeed;
            this.BasicExp = basicExp;
            this.BasicMoney = basicMoney;
        }


        /// <summary>
        /// Each property is a plain get/set over its backing field with no range check, so -1
        /// fallbacks and any other values pass straight through.
        /// </summary>
        public int NPCFleetId {
            get {
                return this._nPCFleetId;
            }
            set {
                this._nPCFleetId = value;
            }
        }
        public int AiTacticsId {
            get {
                return this._aiTacticsId;
            }
            set {
                this._aiTacticsId = value;
            }
        }

        public int FormationTypeId {
            get {
                return this._formationTypeId;
            }
            set {
                this._formationTypeId = value;
            }
        }

        public int FormationDegree {
            get {
                return this._formationDegree;
            }
            set {
                this._formationDegree = value;
            }
        }
        public int NPCFleetNameId {
            get {
                return this._nPCFleetNameId;
            }
            set {
                this._nPCFleetNameId = value;
            }
        }
        public int NPCFleetTon {
            get {
                return this._nPCFleetTon;
            }
            set {
                this._nPCFleetTon = value;
            }
        }
        public int NPCFleetSpeed {
            get {
                return this._nPCFleetSpeed;
            }
            set {
                this._nPCFleetSpeed = value;
            }
        }
        public int BasicExp {
            get {
                return this._basicExp;
            }
            set {
                this._basicExp = value;
            }
        }
        public int BasicMoney {
            get {
                return this._basicMoney;
            }
            set {
                this._basicMoney = value;
            }
        }
    }
}
