/// <summary>
/// Abstract subclass of the base value that adds no members of its own.
/// </summary>
internal abstract class UnsupportedValue : DataValue
{
}
