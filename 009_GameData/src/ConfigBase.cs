using System.Security;

/// <summary>
/// Base of the config tables: DataTableManager hands Load the root element of the table's XML file.
/// </summary>
public class ConfigBase
{
    public virtual bool Load(SecurityElement element)
    {
        return false;
    }
}
