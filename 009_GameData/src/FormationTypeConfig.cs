/*
 * Builds a two-level index of formation data from an "Items" element whose rows combine type-level
 * and degree-level columns. Load parses a row's type ID and degree and creates a
 * FormationTypeObject from the first row seen for that type. It then files a FormationDegreeObject
 * under the type for each degree not yet present. The nested classes' static Load methods each
 * read their own share of the same row.
 */
using System.Security;
using System.Collections.Generic;

public class FormationTypeConfig : ConfigBase
{
    /// <summary>
    /// Maps a type ID to its type object. Only the first row of a type supplies its name and
    /// description IDs.
    /// </summary>
    protected Dictionary<int, FormationTypeObject> _formationTypeObjectDict = new Dictionary<int, FormationTypeObject>();

    /// <summary>
    /// Holds the per-degree columns of a row. It is protected, so only this config and its
    /// subclasses can reach it.
    /// </summary>
    protected class FormationDegreeObject
    {
        private int _formationDegree;
        private int _maxFormationTypeLocationID;
        private int _formationStudyDegree;
        private int _formationUpgradeConsume;
        private int _tonLimit;
        private int _shipLimit;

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

        /// <summary>
        /// Reads only the degree columns from the row, with -1 as each ParseDecInt default. It
        /// reads Formation_Degree again, the same attribute the outer Load uses as the key.
        /// </summary>
        public static FormationDegreeObject Load(SecurityElement element)
        {
            FormationDegreeObject obj = new FormationDegreeObject();

            obj.FormationDegree = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Degree"), string.Empty), -1);
            obj.MaxFormationTypeLocationID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Max_Formation_Type_Location_ID"), string.Empty), -1);
            obj.FormationStudyDegree = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Study_Degree"), string.Empty), -1);
            obj.FormationUpgradeConsume = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Upgrade_Consume"), string.Empty), -1);
            obj.TonLimit = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Ton_Limit"), string.Empty), -1);
            obj.ShipLimit = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Ship_Limit"), string.Empty), -1);

            return obj;
        }
    }

    /// <summary>
    /// Holds the type-level columns plus the degrees filed under the type.
    /// </summary>
    protected class FormationTypeObject
    {
        private int _formationTypeID;
        private int _formationNameID;
        private int _formationDescID;
        /// <summary>
        /// Maps a degree to its column values and is filled by the outer Load. Its property setter
        /// can replace the whole dictionary.
        /// </summary>
        private Dictionary<int, FormationDegreeObject> _formationDegreeObjectDict = new Dictionary<int, FormationDegreeObject>();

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

        public Dictionary<int, FormationDegreeObject> FormationDegreeObjectDict
        {
            get
            {
                return _formationDegreeObjectDict;
            }
            set
            {
                _formationDegreeObjectDict = value;
            }
        }

        /// <summary>
        /// Reads only type, name and description. The degree dictionary starts empty.
        /// </summary>
        public static FormationTypeObject Load(SecurityElement element)
        {
            FormationTypeObject obj = new FormationTypeObject();

            obj.FormationTypeID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Type_ID"), string.Empty), -1);
            obj.FormationNameID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Name"), string.Empty), -1);
            obj.FormationDescID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Formation_Desc"), string.Empty), -1);

            return obj;
        }
    }

    public FormationTypeConfig()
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
                int formationDegree = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Formation_Degree"), string.Empty), -1);

                // This is the first row for the type, so the type object is built from it and its
                // degree is filed. The ContainsKey check on the new, empty dictionary always
                // passes.
                if (!_formationTypeObjectDict.ContainsKey(formationTypeID))
                {
                    FormationTypeObject formationTypeObject = FormationTypeObject.Load(childElement);

                    if (!formationTypeObject.FormationDegreeObjectDict.ContainsKey(formationDegree))
                    {
                        FormationDegreeObject formationDegreeObject = FormationDegreeObject.Load(childElement);
                        formationTypeObject.FormationDegreeObjectDict[formationDegree] = formationDegreeObject;
                    }

                    // The type object is stored only after its first degree is filed, so a type
                    // never enters the dictionary without at least one degree.
                    _formationTypeObjectDict[formationTypeID] = formationTypeObject;
                }
                else
                {
                    // Later rows reuse the stored type object, and their name and description
                    // columns are not read.
                    FormationTypeObject formationTypeObject = _formationTypeObjectDict[formationTypeID];
                    // A repeated type and degree keeps the first row. Rows (5, 1), (5, 2), (5, 1)
                    // leave type 5 with degrees 1 and 2, and the third row is ignored.
                    if (!formationTypeObject.FormationDegreeObjectDict.ContainsKey(formationDegree))
                    {
                        FormationDegreeObject formationDegreeObject = FormationDegreeObject.Load(childElement);
                        formationTypeObject.FormationDegreeObjectDict[formationDegree] = formationDegreeObject;
                    }
                }
            }
        }
        else
        {
            return false;
        }
        // Returns true once the root has children. Each row is filed under whatever ParseDecInt
        // returned for its IDs.
        return true;
    }
}
