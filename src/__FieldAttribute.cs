public enum FieldType
{
    VAR_INPUT,
    VAR_OUTPUT,
    VAR,
    VAR_FB_INSTANCE,
    VAR_CONSTANT
}

/// <summary>
/// Marks a field of a function block with its kind.
/// </summary>
public class __FieldAttribute : System.Attribute
{
    public __FieldAttribute(FieldType fieldType, int value, int size, int offset, bool retain)
    {
    }
}
