/*
 * Turns a configuration element's child nodes into TaskObject records and keeps them in a
 * dictionary keyed by Task_ID, which callers then read whole through GeTaskObjectList. Load must
 * run before the getter returns anything useful, since the dictionary starts empty and only Load
 * fills it. Every integer attribute goes through StrParser.ParseStr with an empty-string default
 * and then StrParser.ParseDecInt with -1 as its default, while the text attributes stop after
 * ParseStr. The same dictionary instance lives for the object's lifetime, so repeated Load calls
 * add to or overwrite earlier entries rather than replacing the table.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;


public class TaskConfig : ConfigBase
{
    /// <summary>
    /// Written only by Load and handed out as this same instance by GeTaskObjectList; the key is
    /// each record's Task_ID, so one record is kept per distinct ID.
    /// </summary>
    protected Dictionary<int, TaskObject> _mTaskObjectDic = new Dictionary<int, TaskObject>();

    public TaskConfig()
		{
		}
    /// <summary>
    /// One task row read from a single child node; each field holds the attribute of the same name,
    /// parsed with -1 as the integer default and the empty string as the text default.
    /// </summary>
    public class TaskObject
    {
        public int Task_ID;
        public int Sea_ID;
        public int Task_Category;
        public int Task_Type;
        public int Accept_NPC_ID;
        public int Submit_NPC_ID;
        public int Name;
        public int Camp_Require;
        public int Level_Require;
        public int Before_Task_ID;
        public int Reward_Money;
        public int Reward_Exp;
        public int Reward_Feat;
        public int Reward_Technology;
        public int Reward_Contribution;
        public int Reward_Item_1_ID;
        public int Reward_Item_1_Num;
        public int Reward_Item_2_ID;
        public int Reward_Item_2_Num;
        public int Kill_NPC_ID;
        public int Kill_NPC_Num;
        public int Pass_Copy_ID;
        public int Arrival_Location_ID;
        public int Our_NPC_Fleet_ID;
        public int Enemy_NPC_Fleet_ID;
        /// <summary>
        /// Four stage groups follow, in the order Before, Middle, Accomplish and Complete, each
        /// made of a Warn string plus integer Note and TalkID, and Load parses them in that same
        /// order.
        /// </summary>
        public string Before_Task_Warn;
        public int Before_Task_Note;
        public int Before_Task_TalkID;
        public string Middle_Task_Warn;
        public int Middle_Task_Note;
        public int Middle_Task_TalkID;
        public string Accomplish_Task_Warn;
        public int Accomplish_Task_Note;
        public int Accomplish_Task_TalkID;
        public string Complete_Task_Warn;
        public int Complete_Task_Note;
        public int Complete_Task_TalkID;
        public int TargetID;
        public int Task_Note;
        /// <summary>
        /// Kept as raw text from the attribute; it is never converted to a date type.
        /// </summary>
        public string Date;
        public int Before_Task_SeaID;
        public int Accomplish_Task_SeaID;
        public int Complete_Task_SeaID;

    }

    /// <summary>
    /// Returns false and leaves the dictionary untouched when Children is null; otherwise parses
    /// every child without checking its tag and returns true.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {

                // A fresh TaskObject per node, so each dictionary value is a distinct instance and
                // a later node never alters an earlier record.
                TaskObject temp = new TaskObject();
                // Task_ID becomes the dictionary key below; if ParseDecInt yields its -1 default
                // for several nodes, they all land on key -1 and only the last of them is kept.
                temp.Task_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_ID"), string.Empty), -1);
                temp.Sea_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Sea_ID"), string.Empty), -1);
                temp.Task_Category = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Category"), string.Empty), -1);
                temp.Task_Type = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Type"), string.Empty), -1);
                temp.Accept_NPC_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Accept_NPC_ID"), string.Empty), -1);
                temp.Submit_NPC_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Submit_NPC_ID"), string.Empty), -1);
                temp.Name = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Name"), string.Empty), -1);
                temp.Camp_Require = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Camp_Require"), string.Empty), -1);
                temp.Level_Require = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Level_Require"), string.Empty), -1);
                temp.Before_Task_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Before_Task_ID"), string.Empty), -1);
                temp.Reward_Money = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Money"), string.Empty), -1);
                temp.Reward_Exp = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Exp"), string.Empty), -1);
                temp.Reward_Feat = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Feat"), string.Empty), -1);
                temp.Reward_Technology = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Technology"), string.Empty), -1);
                temp.Reward_Contribution = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Contribution"), string.Empty), -1);
                temp.Reward_Item_1_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Item_1_ID"), string.Empty), -1);
                temp.Reward_Item_1_Num = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Item_1_Num"), string.Empty), -1);
                temp.Reward_Item_2_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Item_2_ID"), string.Empty), -1);
                temp.Reward_Item_2_Num = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Reward_Item_2_Num"), string.Empty), -1);
                temp.Kill_NPC_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Kill_NPC_ID"), string.Empty), -1);
                temp.Kill_NPC_Num = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Kill_NPC_Num"), string.Empty), -1);
                temp.Pass_Copy_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Pass_Copy_ID"), string.Empty), -1);
                temp.Arrival_Location_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Arrival_Location_ID"), string.Empty), -1);
                temp.Our_NPC_Fleet_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Our_NPC_Fleet_ID"), string.Empty), -1);
                temp.Enemy_NPC_Fleet_ID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Enemy_NPC_Fleet_ID"), string.Empty), -1);
                // Warn attributes are stored as text, so only ParseStr is applied and no integer
                // conversion or -1 default takes part.
                temp.Before_Task_Warn = StrParser.ParseStr(node.Attribute("Before_Task_Warn"), string.Empty);
                temp.Before_Task_Note = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Before_Task_Note"), string.Empty), -1);
                temp.Before_Task_TalkID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Before_Task_TalkID"), string.Empty), -1);
                temp.Middle_Task_Warn = StrParser.ParseStr(node.Attribute("Middle_Task_Warn"), string.Empty);
                temp.Middle_Task_Note = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Middle_Task_Note"), string.Empty), -1);
                temp.Middle_Task_TalkID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Middle_Task_TalkID"), string.Empty), -1);
                temp.Accomplish_Task_Warn = StrParser.ParseStr(node.Attribute("Accomplish_Task_Warn"), string.Empty);
                temp.Accomplish_Task_Note = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Accomplish_Task_Note"), string.Empty), -1);
                temp.Accomplish_Task_TalkID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Accomplish_Task_TalkID"), string.Empty), -1);
                temp.Complete_Task_Warn = StrParser.ParseStr(node.Attribute("Complete_Task_Warn"), string.Empty);
                temp.Complete_Task_Note = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Complete_Task_Note"), string.Empty), -1);
                temp.Complete_Task_TalkID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Complete_Task_TalkID"), string.Empty), -1);
                temp.TargetID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("TargetID"), string.Empty), -1);
                temp.Task_Note = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Task_Note"), string.Empty), -1);
                temp.Date = StrParser.ParseStr(node.Attribute("Date"), string.Empty);
                temp.Before_Task_SeaID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Before_Task_SeaID"), string.Empty), -1);
                temp.Accomplish_Task_SeaID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Accomplish_Task_SeaID"), string.Empty), -1);
                temp.Complete_Task_SeaID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Complete_Task_SeaID"), string.Empty), -1);
                // Indexer assignment rather than Add, so a repeated Task_ID replaces the earlier
                // record without throwing. For example, two nodes with Task_ID 5 leave only the
                // second in the dictionary.
                _mTaskObjectDic[temp.Task_ID] = temp;

            }
            // Also returned when Children is an empty collection and nothing was added.
            return true;
        }
        return false;
    }


    /// <summary>
    /// Always returns true and gives out the live dictionary, not a copy: changes a caller makes
    /// are seen here, and a later Load changes what the caller already holds.
    /// </summary>
    public bool GeTaskObjectList(out Dictionary<int, TaskObject> mTaskObjectDic)
    {
        mTaskObjectDic = _mTaskObjectDic;
        return true;
    }

}
