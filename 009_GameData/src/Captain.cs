/// <summary>
/// Declares an empty class with no fields, properties or methods of its own.
/// </summary>
public class Captain
{
}
