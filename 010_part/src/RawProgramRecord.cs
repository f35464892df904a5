/// <summary>
/// Unformatted record fields, rendered by ProgramRecordText.
/// </summary>
internal class RawProgramRecord
{
	public string Title;
	public int FirstId;
	public int SecondId;
	public string Description;
	public int Code;
	public string Label;
	public int Offset;
	public int Length;
}
