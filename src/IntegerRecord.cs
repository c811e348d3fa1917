/// <summary>
/// Holds one int plus a tag; CopyFrom overwrites this record from another integer record and
/// returns it, while Clone returns a new record with the same int and tag.
/// </summary>
internal sealed class IntegerRecord : UnsupportedValue
{
    private int value;

    public IntegerRecord()
    {
    }

    public int GetValue()
    {
        return this.value;
    }

    public void SetValue(int value)
    {
        this.value = value;
    }

    public override RecordKind Kind()
    {
        return RecordKind.Integer;
    }

    public override DataValue CopyFrom(DataValue value)
    {
        switch (value.Kind())
        {
            case RecordKind.Integer:
                this.SetValue(((IntegerRecord)value).GetValue());
                break;
            default:
                // A source of any other kind throws before the tag line runs, so a failed copy
                // leaves this record unchanged.
                throw new System.ArgumentOutOfRangeException();
        }
        this.SetTag(value.GetTag());
        return this;
    }

    public override DataValue Clone()
    {
        IntegerRecord copy = new IntegerRecord();
        copy.SetValue(this.value);
        copy.SetTag(this.GetTag());
        return copy;
    }
}
