using System.Collections.Generic;
using System.Security;

/// <summary>
/// 新手引导配置: each Teach (by Key) is a list of steps, each step a list of views ("bubble" or
/// "talk") whose ChildName is a word id and whose Ctrol children name positions, objects or avatars.
/// </summary>
public class NewPalyerTeachConfig : ConfigBase
{
    protected Dictionary<string, TeachElement> _mTeachElementDic = new Dictionary<string, TeachElement>();

    public NewPalyerTeachConfig()
    {
    }

    /// <summary>
    /// Only an "Items" root is accepted: Teach Key=".." > Step > UIView ViewName=".." ChildName=".." > Ctrol Name="..".
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Teach")
                    continue;
                string key = StrParser.ParseStr(node.Attribute("Key"), string.Empty);
                _mTeachElementDic[key] = TeachElement.Load(node);
            }
        }
        return true;
    }

    /// <summary>
    /// teachElement is null whenever this returns false.
    /// </summary>
    public bool GetTeachElement(string key, out TeachElement teachElement)
    {
        return _mTeachElementDic.TryGetValue(key, out teachElement);
    }
}

public class TeachElement
{
    public List<StepElement> mStepElementList = new List<StepElement>();

    public static TeachElement Load(SecurityElement element)
    {
        TeachElement teachElement = new TeachElement();
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag == "Step")
                    teachElement.mStepElementList.Add(StepElement.Load(node));
            }
        }
        return teachElement;
    }
}

public class StepElement
{
    public List<UIViewElement> mUIViewElementList = new List<UIViewElement>();

    public static StepElement Load(SecurityElement element)
    {
        StepElement stepElement = new StepElement();
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag == "UIView")
                    stepElement.mUIViewElementList.Add(UIViewElement.Load(node));
            }
        }
        return stepElement;
    }
}

public class UIViewElement
{
    public string ViewName;
    public string ChildName;
    public List<string> mCtrolNameList = new List<string>();

    public static UIViewElement Load(SecurityElement element)
    {
        UIViewElement viewElement = new UIViewElement();
        viewElement.ViewName = StrParser.ParseStr(element.Attribute("ViewName"), string.Empty);
        viewElement.ChildName = StrParser.ParseStr(element.Attribute("ChildName"), string.Empty);
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag == "Ctrol")
                    viewElement.mCtrolNameList.Add(StrParser.ParseStr(node.Attribute("Name"), string.Empty));
            }
        }
        return viewElement;
    }
}
