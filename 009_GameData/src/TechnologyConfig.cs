/*
 * Loads technology rows into a flat list and looks them up by type and degree. The nested
 * TechnologyObject.Load builds one record from a node's attributes, and the outer Load calls it
 * for each child of an element tagged "Items", appending rows in document order. GetObject scans
 * that list linearly, so lookup cost grows with the row count. Where two rows share a type and
 * degree, the one appended first is returned.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;

public class TechnologyConfig : ConfigBase
{
    /// <summary>
    /// Plain property bag; every property passes straight through to its backing field with no
    /// validation.
    /// </summary>
    public class TechnologyObject
    {
        private int _technologyCategory;
        public int TechnologyCategory
        {
            get { return _technologyCategory; }
            set { _technologyCategory = value; }
        }
        private int _technologyTypeID;
        public int TechnologyTypeID
        {
            get { return _technologyTypeID; }
            set { _technologyTypeID = value; }
        }
        private int _technologyDegree;
        public int TechnologyDegree
        {
            get { return _technologyDegree; }
            set { _technologyDegree = value; }
        }
        private int _learnGeneralLevel;
        public int LearnGeneralLevel
        {
            get { return _learnGeneralLevel; }
            set { _learnGeneralLevel = value; }
        }
        private int _showTechnology;
        public int ShowTechnology
        {
            get { return _showTechnology; }
            set { _showTechnology = value; }
        }
        private int _technologyTypeName;
        public int TechnologyTypeName
        {
            get { return _technologyTypeName; }
            set { _technologyTypeName = value; }
        }
        private int _technologyDesc;
        public int TechnologyDesc
        {
            get { return _technologyDesc; }
            set { _technologyDesc = value; }
        }
        private string _technologyIcon;
        public string TechnologyIcon
        {
            get { return _technologyIcon; }
            set { _technologyIcon = value; }
        }
        private int _consumeStudyPoints;
        public int ConsumeStudyPoints
        {
            get { return _consumeStudyPoints; }
            set { _consumeStudyPoints = value; }
        }
        /// <summary>
        /// Static factory for one row element: numeric attributes pass -1 and the icon passes the
        /// empty string as defaults, and the row's own tag is not checked.
        /// </summary>
        public static TechnologyObject Load(SecurityElement element)
        {
            return new TechnologyObject()
            {
                TechnologyCategory = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Technology_Category"), string.Empty), -1),
                TechnologyTypeID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Technology_Type_ID"), string.Empty), -1),
                TechnologyDegree = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Technology_Degree"), string.Empty), -1),
                LearnGeneralLevel = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Learn_General_Level"), string.Empty), -1),
                ShowTechnology = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Show_Technology"), string.Empty), -1),
                TechnologyTypeName = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Technology_Type_Name"), string.Empty), -1),
                TechnologyDesc = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Technology_Desc"), string.Empty), -1),
                TechnologyIcon = StrParser.ParseStr(element.Attribute("Technology_Icon"), string.Empty),
                ConsumeStudyPoints = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Consume_Study_Points"), string.Empty), -1),

            };

        }
    }
    /// <summary>
    /// Kept in load order, which GetObject's first-match rule depends on; duplicate rows are
    /// appended, not merged, and nothing clears the list between Load calls.
    /// </summary>
    protected List<TechnologyObject> _techList = new List<TechnologyObject>();

    public TechnologyConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        // Any other root tag rejects the whole element before a single row is read, leaving the
        // list as it was.
        if (element.Tag != "Items")
            return false;

        // A root with a null Children returns false, while an empty child collection returns true
        // having added nothing.
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                TechnologyObject n = TechnologyObject.Load(node);
                _techList.Add(n);
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Matches on TechnologyTypeID and TechnologyDegree only, and TechnologyCategory plays no part.
    /// For example, with rows (type 3, degree 1) and (type 3, degree 2), typeId 3 with degree 2
    /// returns the second row.
    /// </summary>
    public bool GetObject(int typeId, int degree, out TechnologyObject outObj)
    {
        foreach (var item in _techList)
        {
            if (item.TechnologyTypeID == typeId && item.TechnologyDegree == degree)
            {
                outObj = item;
                return true;
            }
        }

        // outObj is null on a miss, so callers must check the return value before using it.
        outObj = null;
        return false;

    }

}
