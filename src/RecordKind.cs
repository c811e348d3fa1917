/// <summary>
/// Kinds a value reports through Kind; Integer is the only named member.
/// </summary>
internal enum RecordKind
{
    Integer
}
