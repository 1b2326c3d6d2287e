/*
 * Loads named tag points from a "TagPoints" XML element into a name-keyed table. Load passes each
 * child to LoadTagPointElement, and GetTagPointElement later retrieves an element by name.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;

public class TagPointElement
{
    public string _tagPointName;
    public string _effectName;
};

public class TagPointsConfig : ConfigBase
{
	private Dictionary<string, TagPointElement> _tagPointElementList = new Dictionary<string, TagPointElement>();
 
	public TagPointsConfig(){}
	
	public override bool Load( SecurityElement element )
	{
		if ( element.Tag != "TagPoints" ) {return false;}
        if (element.Children != null)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                TagPointElement tagPointElement = null;
                // Children whose tag is not "TagPoint" are skipped and do not fail the whole load.
                if (LoadTagPointElement(childElement, out tagPointElement) == true)
                {
                    // Each tag point needs a unique TagPointName, since Dictionary.Add throws on a
                    // null or repeated key. The table is never cleared, so loading the same data
                    // twice repeats keys.
                    _tagPointElementList.Add(tagPointElement._tagPointName, tagPointElement);
                }
            }
        }
        else
        {
            return false;
        }

        return true;
	}

    public bool GetTagPointElement(string tagPointName , out TagPointElement tagPointElement)
    {
        // On a miss, TryGetValue sets the out parameter to null and false is returned.
        if (_tagPointElementList.TryGetValue(tagPointName, out tagPointElement) == true)
        {
            return true;
        }

        return false;
    }
	
	 bool LoadTagPointElement(SecurityElement element, out TagPointElement tagPointElement)
	{
        // A missing attribute leaves the matching field null.
        tagPointElement = new TagPointElement();

        if (element.Tag != "TagPoint")
        {
            return false;
        }

        String tmp = element.Attribute("EffectName");
        if (tmp != null)
        {
            tagPointElement._effectName = StrParser.ParseStr(tmp, string.Empty);
        }

        tmp = element.Attribute("TagPointName");
        if (tmp != null)
        {
            tagPointElement._tagPointName = StrParser.ParseStr(tmp, string.Empty);
        }

        return true;
	}
}
