/*
 * Loads formation slot positions from an "Items" element, each row giving a formation type, a slot
 * ID and integer X and Y coordinates. Rows are kept in a flat list. InsertFormationLocationObject
 * also groups them by formation type, so GetFormationLocationObject can return all slots of one
 * type at once.
 */
using System.Security;
using System.Collections.Generic;

public class FormationLocationConfig : ConfigBase
{
    public List<FormationLocationObject> _listFormationLocationObject = new List<FormationLocationObject>();
    /// <summary>
    /// Public and mutable. Each value list holds that type's slots in document order.
    /// </summary>
    public Dictionary<int, List<FormationLocationObject>> formationLocationObjectList = new Dictionary<int, List<FormationLocationObject>>();

    public class FormationLocationObject
    {
        private int _formationTypeID;
        private int _formationLocationID;
        private int _locationX;
        private int _locationY;

        public int FormationTypeID
        {
            get
            {
                return _formationTypeID;
            }
            set
            {
                _formationTypeID = value;
            }
        }

        public int FormationLocationID
        {
            get
            {
                return _formationLocationID;
            }
            set
            {
                _formationLocationID = value;
            }
        }

        public int LocationX
        {
            get
            {
                return _locationX;
            }
            set
            {
                _locationX = value;
            }
        }

        public int LocationY
        {
            get
            {
                return _locationY;
            }
            set
            {
                _locationY = value;
            }
        }
    }

    public FormationLocationConfig()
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
                FormationLocationObject obj = new FormationLocationObject();

                // Each column goes through ParseStr with an empty default and then ParseDecInt
                // with -1 as its default. Child tags are not checked.
                obj.FormationTypeID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Type_ID"), string.Empty), -1);
                obj.FormationLocationID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Location_ID"), string.Empty), -1);
                obj.LocationX = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Location_X"), string.Empty), -1);
                obj.LocationY = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Location_Y"), string.Empty), -1);

                _listFormationLocationObject.Add(obj);

                InsertFormationLocationObject(obj);
            }
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so callers that add or remove entries change the
    /// configuration. Returns null when the type has no rows.
    /// </summary>
    public List<FormationLocationObject> GetFormationLocationObject(int id)
    {
        List<FormationLocationObject> locationObjects = null;
        if (formationLocationObjectList.TryGetValue(id, out locationObjects))
        {
            return locationObjects;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The first row of a type creates its list, and later rows of that type are appended,
    /// preserving load order.
    /// </summary>
    private void InsertFormationLocationObject(FormationLocationObject obj)
    {
        List<FormationLocationObject> locationObjects = null;
        if (formationLocationObjectList.TryGetValue(obj.FormationTypeID, out locationObjects))
        {
            locationObjects.Add(obj);
        }
        else
        {
            locationObjects = new List<FormationLocationObject>();
            locationObjects.Add(obj);
            formationLocationObjectList.Add(obj.FormationTypeID, locationObjects);
        }
    }
}
