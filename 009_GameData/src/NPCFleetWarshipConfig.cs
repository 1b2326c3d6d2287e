/*
 * Reads the NPC fleet warship table into a list of row objects, where each row holds a fleet ID, a
 * formation location number and a warship ID. Load checks that the root is tagged "Items" and
 * turns every child into an NPCFleetWarshipObject built from three integer attributes.
 */
using System.Security;
using System;
using System.Collections.Generic;

public class NPCFleetWarshipConfig : ConfigBase {
	/// <summary>
	/// Keeps rows in the order the child elements appear. Load appends to it and never clears it,
	/// so repeated loads accumulate rows.
	/// </summary>
	protected List<NPCFleetWarshipObject>	_nPCFleetWarshipObjectList = new List<NPCFleetWarshipObject>();


	public NPCFleetWarshipConfig()
	{
	}
	
	/// <summary>
	/// Returns false for a root tag other than "Items" or for a root with no children, and true
	/// once every child has been stored.
	/// </summary>
	public override bool Load( SecurityElement element )
    {
        if(element.Tag!="Items")
		{
			return false;
		}
		if(element.Children!=null)
        {
			foreach(SecurityElement childElement in element.Children)
            {
				int tmp_iNPCFleetId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_ID"),string.Empty),-1);
				// The attribute name is matched exactly as spelled here. If it does not parse, the
				// value falls back to the -1 passed to ParseDecInt.
				int tmp_iNPCFormationLocationNo = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Formation_Laction_No"),string.Empty),-1);
				int tmp_iNPCWarshipId = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_WarShip_ID"),string.Empty),-1);
				
				NPCFleetWarshipObject tmp_object = new NPCFleetWarshipObject(tmp_iNPCFleetId,tmp_iNPCFormationLocationNo,tmp_iNPCWarshipId);
				this._nPCFleetWarshipObjectList.Add(tmp_object);
            }
        }
        else
        {
        	return false;
        }
		return true;
    }

	//表的行对象类
    protected class NPCFleetWarshipObject
    {
        protected int	_nPCFleetId;
		protected int	_nPCFormationLocationNo;
		protected int	_nPCWarshipId;

        /// <summary>
        /// The parameter order matches the Load call. All three are int, so a swapped pair would
        /// compile without error.
        /// </summary>
        public NPCFleetWarshipObject(int nPCFleetId, int nPCFormationLocationNo, int nPCWarshipId)
        {
            this.NPCFleetId = nPCFleetId;
            this.NPCFormationLocationNo = nPCFormationLocationNo;
            this.NPCWarshipId = nPCWarshipId;
        }


        /// <summary>
        /// Plain accessors with no validation.
        /// </summary>
        public int NPCFleetId {
            get {
                return this._nPCFleetId;
            }
            set {
                this._nPCFleetId = value;
            }
        }
        public int NPCFormationLocationNo {
            get {
                return this._nPCFormationLocationNo;
            }
            set {
                this._nPCFormationLocationNo = value;
            }
        }
        public int NPCWarshipId {
            get {
                return this._nPCWarshipId;
            }
            set {
                this._nPCWarshipId = value;
            }
        }
    }
}
