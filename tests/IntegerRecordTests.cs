/*
 * Tests IntegerRecord copying: CopyFrom takes the value and tag and returns itself, rejects
 * another kind without losing data, and Clone gives an independent copy.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class IntegerRecordTests
{
    [TestMethod]
    public void CopyFromTakesValueAndTag()
    {
        IntegerRecord source = new IntegerRecord();
        source.SetValue(7);
        source.SetTag("a");
        IntegerRecord record = new IntegerRecord();
        Assert.AreSame(record, record.CopyFrom(source));
        // OtherValue reports unnamed kind 1, so this must throw exactly
        // ArgumentOutOfRangeException; the later asserts show the earlier copy survives.
        Assert.ThrowsExactly<System.ArgumentOutOfRangeException>(() => record.CopyFrom(new OtherValue()));
        Assert.AreEqual(7, record.GetValue());
        Assert.AreEqual("a", record.GetTag());
    }

    [TestMethod]
    public void CloneIsSeparate()
    {
        IntegerRecord record = new IntegerRecord();
        record.SetValue(7);
        record.SetTag("a");
        IntegerRecord copy = (IntegerRecord)record.Clone();
        // Changing the original after cloning must not reach the copy.
        record.SetValue(8);
        Assert.AreEqual(7, copy.GetValue());
        Assert.AreEqual("a", copy.GetTag());
    }

    private sealed class OtherValue : UnsupportedValue
    {
        public override RecordKind Kind()
        {
            // 1 has no named member in RecordKind.
            return (RecordKind)1;
        }

        public override DataValue CopyFrom(DataValue value)
        {
            return this;
        }

        public override DataValue Clone()
        {
            return this;
        }
    }
}
