/*
 * Maps each formation type ID to a name ID read from the rows of an "Items" element.
 */
using System.Security;
using System.Collections.Generic;

public class FormationTypeNameConfig : ConfigBase
{
    protected Dictionary<int, int> _formationTypeNameDic = new Dictionary<int, int>();

    public FormationTypeNameConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
        {
            return false;
        }
        if (null != element.Children)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                int formationTypeID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Type_ID"), string.Empty), -1);
                int _formationTypeName = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Type_Name"), string.Empty), -1);

                // Dictionary.Add throws ArgumentException when a type ID repeats, so a duplicate
                // row stops Load at that point with the earlier rows already added.
                _formationTypeNameDic.Add(formationTypeID, _formationTypeName);
            }
        }
        else
        {
            return false;
        }
        return true;
    }
}
