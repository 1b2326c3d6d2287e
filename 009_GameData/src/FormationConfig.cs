/*
 * Loads formation rows, one per formation type and degree, from an "Items" element and keeps them
 * in two forms: a flat list in document order and a dictionary grouping rows by formation type ID.
 * Load builds each FormationObject from the row's attributes, appends it to the list, then passes
 * it to InsertFormationObject to file it under its type. GetFormationObject uses the grouped
 * dictionary to pick the row for a given type and degree.
 */
using System.Security;
using System.Collections.Generic;

public class FormationConfig : ConfigBase
{
    /// <summary>
    /// Public, and holds every row, including rows that share a type and degree.
    /// </summary>
    public List<FormationObject> _listFormationObject = new List<FormationObject>();
    /// <summary>
    /// Maps a type ID to that type's rows in load order. Each list is created on first use by
    /// InsertFormationObject.
    /// </summary>
    private Dictionary<int, List<FormationObject>> formationObjectList = new Dictionary<int, List<FormationObject>>();

    /// <summary>
    /// One row of the table. The public _formationTypeID, _formationNameID and _formationDescID
    /// fields can be written directly or through their properties with the same effect.
    /// </summary>
    public class FormationObject
    {
        public int _formationTypeID;
        public int _formationNameID;
        public int _formationDescID;
        private int _formationDegree;
        private int _maxFormationTypeLocationID;
        private int _formationStudyDegree;
        private int _formationUpgradeConsume;
        private int _tonLimit;
        private int _shipLimit;
        private int _bufferID;
        private string _icon;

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

        public int FormationDegree
        {
            get
            {
                return _formationDegree;
            }
            set
            {
                _formationDegree = value;
            }
        }

        public int FormationNameID
        {
            get
            {
                return _formationNameID;
            }
            set
            {
                _formationNameID = value;
            }
        }

        public int FormationDescID
        {
            get
            {
                return _formationDescID;
            }
            set
            {
                _formationDescID = value;
            }
        }

        public int MaxFormationTypeLocationID
        {
            get
            {
                return _maxFormationTypeLocationID;
            }
            set
            {
                _maxFormationTypeLocationID = value;
            }
        }

        public int FormationStudyDegree
        {
            get
            {
                return _formationStudyDegree;
            }
            set
            {
                _formationStudyDegree = value;
            }
        }

        public int FormationUpgradeConsume
        {
            get
            {
                return _formationUpgradeConsume;
            }
            set
            {
                _formationUpgradeConsume = value;
            }
        }

        public int TonLimit
        {
            get
            {
                return _tonLimit;
            }
            set
            {
                _tonLimit = value;
            }
        }

        public int ShipLimit
        {
            get
            {
                return _shipLimit;
            }
            set
            {
                _shipLimit = value;
            }
        }

        public int BufferID
        {
            get
            {
                return _bufferID;
            }
            set
            {
                _bufferID = value;
            }
        }

        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }
    }

    public FormationConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        // Child tags are not checked below, so every child of the root becomes a row.
        if (element.Tag != "Items")
        {
            return false;
        }
        if (null != element.Children)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                FormationObject formationObject = new FormationObject();

                // Each numeric column goes through ParseStr with an empty-string default and then
                // ParseDecInt with -1 as its default.
                formationObject.FormationTypeID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Type_ID"), string.Empty), -1);
                formationObject.FormationDegree = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Degree"), string.Empty), -1);
                formationObject.FormationNameID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Name"), string.Empty), -1);
                formationObject.FormationDescID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Desc"), string.Empty), -1);
                formationObject.MaxFormationTypeLocationID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Max_Formation_Type_Location_ID"), string.Empty), -1);
                formationObject.FormationStudyDegree = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Study_Degree"), string.Empty), -1);
                formationObject.FormationUpgradeConsume = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Upgrade_Consume"), string.Empty), -1);
                formationObject.TonLimit = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Ton_Limit"), string.Empty), -1);
                formationObject.ShipLimit = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Ship_Limit"), string.Empty), -1);
                formationObject.BufferID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Buffer_ID"), string.Empty), -1);
                // Read raw, so Icon is null when the row has no Formation_Icon attribute.
                formationObject.Icon = childElement.Attribute("Formation_Icon");

                _listFormationObject.Add(formationObject);

                // The list and the dictionary hold the same instance, so changes made through one
                // are visible through the other.
                InsertFormationObject(formationObject);
            }
                
        }
        else
        {
            return false;
        }
        // True means only that the root had children. Rows are not validated.
        return true;
    }

    /// <summary>
    /// Looks up the rows for type id and returns the first whose degree equals level. For rows
    /// (type 3, degree 1) and (3, 2), GetFormationObject(3, 2) returns the second. Returns null
    /// when the type is unknown or has no such degree.
    /// </summary>
    public FormationObject GetFormationObject(int id, int level)
    {
        List<FormationObject> formationObjects = null;
        if (formationObjectList.TryGetValue(id, out formationObjects))
        {
            foreach (FormationObject formationObject in formationObjects)
            {
                if (formationObject.FormationDegree == level)
                {
                    return formationObject;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Appends to the type's existing list, or creates a list holding just this row when the type
    /// is new.
    /// </summary>
    private void InsertFormationObject(FormationObject obj)
    {
        List<FormationObject> formationObjects = null;
        if (formationObjectList.TryGetValue(obj.FormationTypeID, out formationObjects))
        {
            formationObjects.Add(obj);
        }
        else
        {
            formationObjects = new List<FormationObject>();
            formationObjects.Add(obj);
            formationObjectList.Add(obj.FormationTypeID, formationObjects);
        }
    }
}
