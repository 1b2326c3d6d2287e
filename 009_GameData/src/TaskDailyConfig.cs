/*
 * Parses each child node into a TaskDailyObject and stores it by Task_Daily_ID, so that the whole
 * table can be read back through GeTaskDailyObjectList. Numeric attributes use -1 as the
 * ParseDecInt default, and Task_Icon stays text.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;


public class TaskDailyConfig : ConfigBase
{
    /// <summary>
    /// Filled only by Load and never cleared, so rows from earlier Load calls stay unless a later
    /// row has the same Task_Daily_ID.
    /// </summary>
    protected Dictionary<int, TaskDailyObject> _mTaskDailyObjectDic = new Dictionary<int, TaskDailyObject>();

    public TaskDailyConfig()
		{
		}
    public class TaskDailyObject
    {
        public int Task_Daily_ID;
        public int Name;
        public int Des;
        public string Task_Icon;
        public int Task_Type;
        public int Task_Num;
        public int Reward_Money_Base;
        public int Reward_Exp_Base;
        public int Reward_Oil;
        public int Consume_Ingot;
        public int Task_Weights;
        public int Task_Order_By;
        /// <summary>
        /// Stored as the parsed integer only; Load keeps every row whatever this value is, so any
        /// filtering by it is left to readers of the dictionary.
        /// </summary>
        public int Is_Valid;
    }

    public override bool Load(SecurityElement element)
    {
        // False only when Children is null; an element whose child collection exists but is empty
        // still returns true.
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {

                TaskDailyObject temp = new TaskDailyObject();
                temp.Task_Daily_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Daily_ID"), string.Empty), -1);
                temp.Name = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Name"), string.Empty), -1);
                temp.Des = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Des"), string.Empty), -1);
                temp.Task_Icon = StrParser.ParseStr(node.Attribute("Task_Icon"), string.Empty);
                temp.Task_Type = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Type"), string.Empty), -1);
                temp.Task_Num = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Num"), string.Empty), -1);
                temp.Reward_Money_Base = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Money_Base"), string.Empty), -1);
                temp.Reward_Exp_Base = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Exp_Base"), string.Empty), -1);
                temp.Reward_Oil = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Oil"), string.Empty), -1);
                temp.Consume_Ingot = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Consume_Ingot"), string.Empty), -1);
                temp.Task_Weights = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Weights"), string.Empty), -1);
                temp.Task_Order_By = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Order_By"), string.Empty), -1);
                temp.Is_Valid = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Is_Valid"), string.Empty), -1);
                // A repeated Task_Daily_ID overwrites the earlier row, so the last node with that
                // ID wins.
                _mTaskDailyObjectDic[temp.Task_Daily_ID] = temp;

            }
            return true;
        }
        return false;
    }


    /// <summary>
    /// Always true; returns the same dictionary instance the config keeps filling, not a snapshot.
    /// </summary>
    public bool GeTaskDailyObjectList(out Dictionary<int, TaskDailyObject> mTaskDailyObjectDic)
    {
        mTaskDailyObjectDic = _mTaskDailyObjectDic;
        return true;
    }

}
