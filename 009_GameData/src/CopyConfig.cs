/*
 * Reads copy definitions from a "Copys" XML element into a dictionary keyed by copy ID. Each copy
 * carries scene names, a picture, a spawn position and a list of monster entries taken from its
 * "Monster" children. Load walks the "Copy" children and hands each one to LoadCopyElement, which
 * calls LoadMonsterElement for every "Monster" child. Entries that are rejected are skipped rather
 * than failing the whole load. GetCopyElement answers lookups once Load has filled the dictionary.
 */
using System.Security;
using System.Collections.Generic;
using UnityEngine;

public class CopyConfig : ConfigBase
{
    /// <summary>
    /// Keyed by the parsed Copy_ID, and a later Copy with the same ID replaces the earlier one. A
    /// Copy without a Copy_ID attribute keeps whatever _copyID a new CopyElement starts with.
    /// </summary>
    private Dictionary<int, CopyElement> _copyElementList = new Dictionary<int, CopyElement>();
	
    public CopyConfig()
    {
    }
	
	public override bool Load(SecurityElement element)
	{
        // Any other root tag rejects the whole element without touching the dictionary.
        if (element.Tag != "Copys")
        {
            return false;
        }

        if (null != element.Children)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                if (childElement.Tag == "Copy")
                {
                    CopyElement copyElement;
                    // A Copy that LoadCopyElement rejects, such as one with no child elements, is
                    // skipped while the rest still load.
                    if (false == LoadCopyElement(childElement, out copyElement))
                    {
                        continue;
                    }
                    _copyElementList[copyElement._copyID] = copyElement;
                }
            }
            // Returns true once children exist, even if none of them was a usable Copy. Only a
            // root with no children returns false.
            return true;
        }
        return false;
	}
	
    public bool GetCopyElement(int copyID, out CopyElement copyElement)
    {
        copyElement = null;
        // When the ID is absent, TryGetValue leaves copyElement null, so callers receive null
        // together with false.
        if (false == _copyElementList.TryGetValue(copyID, out copyElement))
        {
            return false;
        }
        return true;
    }
    
    private bool LoadCopyElement(SecurityElement element, out CopyElement copyElement)
    {
        // The element is created before the tag check, so the out parameter is non-null even on a
        // false return.
        copyElement = new CopyElement();

        if (element.Tag != "Copy")
        {
            return false;
        }

        string str;

        str = element.Attribute("Copy_ID");
        if (str != null)
        {
            // -1 is the default handed to ParseDecInt for this field.
            copyElement._copyID = StrParser.ParseDecInt(str, -1);
        }

        str = element.Attribute("Copy_Name");
        if (str != null)
        {
            copyElement._copyNameID = StrParser.ParseDecInt(str, -1);
        }

        str = element.Attribute("Copy_Map");
        if (str != null)
        {
            copyElement._copySceneName = str;
        }

        str = element.Attribute("Copy_Pic");
        if (str != null)
        {
            copyElement._copyPic = str;
        }

        str = element.Attribute("Battle_Map");
        if (str != null)
        {
            copyElement._battleSceneName = str;
        }

        str = element.Attribute("Birth_Pos");
        if (str != null)
        {
            copyElement._birthPosition = HelpUtil.GetSplitVector3(str);
        }

        str = element.Attribute("Chest_Points_File");
        if (str != null)
        {
            copyElement._chestPointsFile = str;
        }
        
        str = element.Attribute("EnterCameraTrack");
        if (str !=null )
        {
            copyElement._enterCameraTrack = str;
        }

        str = element.Attribute("Copy_Type");
        if (str != null)
        {
            // Unlike the other numeric fields, this uses int.Parse, which throws FormatException
            // on text that is not an integer. The exception propagates out of Load.
            copyElement._copyType = int.Parse(str);
        } 
        
        // A Copy with no child elements returns false, so Load drops it even though all its
        // attributes were already read.
        if (null == element.Children)
        {
            return false;
        }
        foreach (SecurityElement e in element.Children)
        {
            if (e.Tag == "Monster")
            {
                MonsterElement monsterElement;
                // Monsters that fail to load are skipped, and the rest are appended in document
                // order.
                if (false == LoadMonsterElement(e, out monsterElement))
                {
                    continue;
                }
                else
                {
                    copyElement._monsterElementList.Add(monsterElement);
                }
            }
        }
        return true;
    }

    private bool LoadMonsterElement(SecurityElement element, out MonsterElement monsterElement)
    {
        // As with copies, the object exists before the tag check. LoadCopyElement only calls this
        // for "Monster" tags, so on that path the check rejects nothing.
        monsterElement = new MonsterElement();

        if (element.Tag != "Monster")
        {
            return false;
        }
        
        string str;

        str = element.Attribute("NPC_Fleet_ID");
        if (str != null)
        {
            monsterElement._monsterFleetID = StrParser.ParseDecInt(str, -1);
        }
        
        str = element.Attribute("Mon_Model");
        if (str != null)
        {
            monsterElement._monsterModelName = StrParser.ParseStr(str, string.Empty);
        }
        
        str = element.Attribute("NPC_Fleet_Name");
        if (str != null)
        {
            monsterElement._monsterNameID = StrParser.ParseDecInt(str, -1);
        }
        
        str = element.Attribute("NPC1_Fleet_Con_ID");
        if (str != null)
        {
            monsterElement._monsterDialogID = StrParser.ParseDecInt(str, -1);
        }
                
        str = element.Attribute("Mon_Pos");
        if (str != null)
        {
            monsterElement._monsterPosition = HelpUtil.GetSplitVector3(str);
        }
        
        str = element.Attribute("Path_Points_File");
        if (str != null)
        {
            monsterElement._pathPointsFile = str;
        }

        str = element.Attribute("Detection_Range_Factor");
        if (str != null)
        {
            // Both range factors are given 1.0f as the ParseFloat default. They keep the
            // MonsterElement initial value when the attribute is absent.
            monsterElement._detectionRangeFactor = StrParser.ParseFloat(str, 1.0f);
        }

        str = element.Attribute("Battle_Range_Factor");
        if (str != null)
        {
            monsterElement._battleRangeFactor = StrParser.ParseFloat(str, 1.0f);
        }

        // Returns true whenever the tag matches. Individual attributes fall back to defaults
        // rather than rejecting the monster.
        return true;
    }
   
    //位置是格仔
    private void GetGridPosition(string val,out Vector3 position)
    {
        position = new Vector3();
     
        // Fewer than two parsed values makes posList[1] throw ArgumentOutOfRangeException.
        List<int> posList = StrParser.ParseDecIntList(val,-1);
        // y stays 0. The first value is scaled by 120 into x and the second by 60 into z, so
        // values 3 and 2 give (360, 0, 120).
        position.x = posList[0] * 120.0f;
        position.z = posList[1] * 60.0f;
    }
}
