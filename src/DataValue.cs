/// <summary>
/// Abstract value that holds an arbitrary tag object and declares its kind, copy-from and clone
/// operations.
/// </summary>
internal abstract class DataValue
{
    private object tag;

    public object GetTag()
    {
        return this.tag;
    }

    public void SetTag(object tag)
    {
        this.tag = tag;
    }

    public abstract RecordKind Kind();

    public abstract DataValue CopyFrom(DataValue value);

    public abstract DataValue Clone();
}
