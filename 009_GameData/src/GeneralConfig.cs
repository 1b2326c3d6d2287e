/*
 * Loads general definitions from the rows of an "Items" element into a public dictionary keyed by
 * general ID, with one GeneralObject per row. Load reads each integer column through ParseStr and
 * then ParseDecInt with 0 as the default. The avatar and nationality are read as strings that
 * default to empty. GetConfigElement then looks a general up by ID.
 */
using System.Security;
using System.Collections.Generic;

public class GeneralConfig : ConfigBase
{
    /// <summary>
    /// Public, so code outside this class can read or change entries directly. A later row with the
    /// same General_ID replaces the earlier one.
    /// </summary>
    public Dictionary<int, GeneralObject> _dictGeneralObject = new Dictionary<int, GeneralObject>();

    /// <summary>
    /// One general's row. Every member is a read-write property over a private field, filled by
    /// Load.
    /// </summary>
    public class GeneralObject
    {
        private int _generalID;
        private int _generalName;
        private int _generalSex;
        private string _generalAvatar;
        private int _generalBiography;
        private int _generalChivalrous;
        private int _generalCommand;
        private int _generalIntelligence;
        private int _generalLevel;
        private int _generalType;
        private int mGeneralCountry;
       
        public int GeneralID
        {
            get
            {
                return _generalID;
            }
            set
            {
                _generalID = value;
            }
        }

        /// <summary>
        /// Holds an integer read from the General_Name column, not text.
        /// </summary>
        public int Name
        {

            get
            {
                return _generalName;
            }
            set
            {
                _generalName = value;
            }
        }

        public int GeneralSex
        {
            get
            {
                return _generalSex;
            }
            set
            {
                _generalSex = value;
            }
        }

        public string GeneralAvatar
        {
            get
            {
                return _generalAvatar;
            }
            set
            {
                _generalAvatar = value;
            }
        }

        public int GeneralBiography
        {
            get
            {
                return _generalBiography;
            }
            set
            {
                _generalBiography = value;
            }
        }

        public int GeneralChivalrous
        {
            get
            {
                return _generalChivalrous;
            }
            set
            {
                _generalChivalrous = value;
            }
        }

        public int Command
        {
            get
            {
                return _generalCommand;
            }
            set
            {
                _generalCommand = value;
            }
        }

        public int Intelligence
        {
            get
            {
                return _generalIntelligence;
            }
            set
            {
                _generalIntelligence = value;
            }
        }

        public int Level
        {
            get
            {
                return _generalLevel;
            }
            set
            {
                _generalLevel = value;
            }
        }

        public int GeneralType
        {
            get
            {
                return _generalType;
            }
            set
            {
                _generalType = value;
            }
        }


        /// <summary>
        /// Holds the integer from the Country_Name_ID column.
        /// </summary>
        public int Country
        {
            get
            {
                return mGeneralCountry;
            }
            set
            {
                mGeneralCountry = value;
            }
        }

        /// <summary>
        /// A string column, unlike Country, which is an integer.
        /// </summary>
        private string mNationality;

        public string Nationality
        {
            get
            {
                return mNationality;
            }
            set
            {
                mNationality = value;
            }
        }
        
    }

    public GeneralConfig()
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
            // Child tags are not checked, so every child becomes a general.
            foreach (SecurityElement childElement in element.Children)
            {
                GeneralObject obj = new GeneralObject();

                // All integer columns share this pattern: a missing attribute becomes an empty
                // string via ParseStr, and ParseDecInt is given 0 as its default.
                obj.GeneralID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_ID"), string.Empty), 0);
                obj.Name = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Name"), string.Empty), 0);
                obj.GeneralSex = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Sex"), string.Empty), 0);
                // String columns take ParseStr's empty-string default when the attribute is
                // absent.
                obj.GeneralAvatar = StrParser.ParseStr(childElement.Attribute("General_Avatar"), string.Empty);
                obj.GeneralBiography = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Biography"), string.Empty), 0);
                obj.GeneralChivalrous = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Chivalrous"), string.Empty), 0);
                obj.Command = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Command"), string.Empty), 0);
                obj.Intelligence = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Intelligence"), string.Empty), 0);
                obj.Level = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Level"), string.Empty), 0);
                obj.GeneralType = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("General_Type"), string.Empty), 0);
                obj.Country = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Country_Name_ID"), string.Empty), 0);
                obj.Nationality = StrParser.ParseStr(childElement.Attribute("Nationality"), string.Empty);
                // Uses indexer assignment rather than Add, so duplicate IDs overwrite the earlier
                // entry instead of throwing.
                _dictGeneralObject[obj.GeneralID] = obj;
            }
        }
        else
        {
            return false;
        }
        // True means only that the root had children.
        return true;
    }

    public GeneralObject GetConfigElement(int generalID)
    {
        GeneralObject openElement = null;
        // For an unknown ID, TryGetValue leaves openElement null, so callers must check the result
        // before use.
        _dictGeneralObject.TryGetValue(generalID, out openElement);
        return openElement;
    }
}
