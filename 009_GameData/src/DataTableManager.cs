using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;
using UnityEngine;

/// <summary>
/// Loads each config table once, on first use, from Resources/Config/&lt;table class name&gt;.xml, and gives the
/// word texts of the word table.
/// </summary>
public class DataTableManager : MonoBehaviour
{
    private const int WORD_COLUMN = 1;

    private Dictionary<Type, ConfigBase> _mConfigList = new Dictionary<Type, ConfigBase>();

    public T GetConfig<T>() where T : ConfigBase, new()
    {
        ConfigBase config;
        if (!_mConfigList.TryGetValue(typeof(T), out config))
        {
            config = new T();
            TextAsset asset = Resources.Load("Config/" + typeof(T).Name) as TextAsset;
            if (null == asset || !config.Load(ToSecurityElement(asset.text)))
                Debug.LogError("Config table " + typeof(T).Name + " could not be loaded");
            _mConfigList[typeof(T)] = config;
        }
        return (T)config;
    }

    public string GetWordText(int wordID)
    {
        return GetConfig<WordConfig>().GetWordByID(wordID, WORD_COLUMN);
    }

    public string GetWordText(string wordID)
    {
        return GetWordText(StrParser.ParseDecInt(wordID, -1));
    }

    /// <summary>
    /// Error codes (PacketErrorCode, 10000 up) have their texts in the word table under the code itself.
    /// </summary>
    public string GetErrorCodeText(int errorCode)
    {
        return GetWordText(errorCode);
    }

    // SecurityElement.FromString does not parse on .NET, so the tree is built from System.Xml.
    private static SecurityElement ToSecurityElement(string xml)
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(xml);
        return ToSecurityElement(document.DocumentElement);
    }

    private static SecurityElement ToSecurityElement(XmlElement xmlElement)
    {
        SecurityElement element = new SecurityElement(xmlElement.Name);
        foreach (XmlAttribute attribute in xmlElement.Attributes)
            element.AddAttribute(attribute.Name, SecurityElement.Escape(attribute.Value));
        foreach (XmlNode node in xmlElement.ChildNodes)
        {
            if (node is XmlElement)
                element.AddChild(ToSecurityElement((XmlElement)node));
            else if (node is XmlText)
                element.Text = SecurityElement.Escape(node.Value);
        }
        return element;
    }
}
