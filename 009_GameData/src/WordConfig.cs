using System.Collections;
using System.Collections.Generic;
using System.Security;

/// <summary>
/// The word table: each Item has an ID and its texts in the columns Word1, Word2 ...
/// </summary>
public class WordConfig : ConfigBase
{
    private Dictionary<int, SecurityElement> _mWordList = new Dictionary<int, SecurityElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
            return false;

        if (null != element.Children)
        {
            IEnumerator enumerator = element.Children.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SecurityElement childElement = (SecurityElement)enumerator.Current;
                if (childElement.Tag != "Item")
                    continue;
                int id = StrParser.ParseDecInt(childElement.Attribute("ID"), -1);
                if (id != -1)
                    _mWordList[id] = childElement;
            }
        }
        return true;
    }

    /// <summary>
    /// An unknown id or an empty column gives an empty string.
    /// </summary>
    public string GetWordByID(int wordID, int column)
    {
        SecurityElement element;
        if (!_mWordList.TryGetValue(wordID, out element))
            return string.Empty;
        return StrParser.ParseStr(element.Attribute("Word" + column), string.Empty);
    }
}
