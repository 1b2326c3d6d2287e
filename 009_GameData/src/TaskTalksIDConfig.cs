/*
 * Reads talk entries in which each child node carries a TalkID plus up to ten numbered slots of
 * Type, Icon and Dialog attributes. For each TalkID it stores the list of slots whose dialog ID is
 * positive, in slot order.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;


public class TaskTalksIDConfig : ConfigBase
{
    protected Dictionary<int, List<TaskTalksIDObject>> _mTaskTalksIDDic = new Dictionary<int, List<TaskTalksIDObject>>();

    public TaskTalksIDConfig()
		{
		}
    public class TaskTalksIDObject
    {
        public int Type;
        public string Icon;
        public int DialogID;
    }

    public override bool Load(SecurityElement element)
    {
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                int talkId = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("TalkID"), string.Empty), -1);
                List<TaskTalksIDObject> lst = new List<TaskTalksIDObject>();
                // All of slots 1 through 10 are checked, and a gap does not stop the scan. For
                // example, Dialog1 = 12, Dialog2 = 0 and Dialog3 = 7 yield two entries, slot 1 and
                // then slot 3.
                for (int i = 1; i < 11; ++i)
                {
                    TaskTalksIDObject temp = new TaskTalksIDObject();
                    temp.Type = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Type" + i), string.Empty), -1);
                    temp.Icon = StrParser.ParseStr(node.Attribute("Icon" + i), string.Empty);
                    temp.DialogID = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("Dialog" + i), string.Empty), -1);
                    // Any DialogID of 0 or below, including the -1 default, drops the whole slot
                    // along with its Type and Icon.
                    if (temp.DialogID > 0)
                    {
                        lst.Add(temp);
                    }
                }
                // Stored even when the list is empty; a repeated TalkID replaces the earlier list.
                _mTaskTalksIDDic[talkId] = lst;
            }
            return true;
        }
        return false;
    }


    public bool GeTTaskDialogDic(out Dictionary<int, List<TaskTalksIDObject>> mTaskTalksIDDic)
    {
        mTaskTalksIDDic = _mTaskTalksIDDic;
        return true;
    }

}
