/*
 * Builds a map from each child node's DialogID to its Chinese attribute text, read back whole
 * through GeTTaskDialogDic, which always returns true along with the live dictionary.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;


public class TaskDialogConfig : ConfigBase
{
    protected Dictionary<int, string> _mTaskDialogDic = new Dictionary<int, string>();

    public TaskDialogConfig()
		{
		}

    public override bool Load(SecurityElement element)
    {
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                int dialogId = StrParser.ParseDecInt(StrParser.ParseStr(node.Attribute("DialogID"), string.Empty), -1);
                string chinese = StrParser.ParseStr(node.Attribute("Chinese"), string.Empty);
                // A repeated DialogID overwrites the earlier text, so the last node with that ID
                // wins.
                _mTaskDialogDic[dialogId] = chinese;
            }
            return true;
        }
        return false;
    }


    public bool GeTTaskDialogDic(out Dictionary<int, string> mTaskDialogDic)
    {
        mTaskDialogDic = _mTaskDialogDic;
        return true;
    }

}
