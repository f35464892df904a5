/*
 * Copies a RawProgramRecord's fields and renders them as one line of values separated by "|".
 */
using System;

internal class ProgramRecordText
{
	private string title;

	private int firstId;

	private int secondId;

	private string description;

	private int code;

	private string label;

	private int offset;

	private int length;

	public ProgramRecordText(RawProgramRecord record)
	{
		this.title = record.Title;
		this.firstId = record.FirstId;
		this.secondId = record.SecondId;
		this.description = record.Description;
		this.code = record.Code;
		this.label = record.Label;
		this.offset = record.Offset;
		this.length = record.Length;
	}

	public string Describe()
	{
		// Pads the title on the left with '0' to at least six characters, upper-cases it and
		// stores the result back in the field. For example, "a1f" becomes "000A1F". A second call
		// leaves it unchanged.
		this.title = this.title.PadLeft(6, '0').ToUpper();
		string separator = "|";
		// string.Concat treats a null description or label as empty text.
		return string.Concat(new string[]
		{
			this.title,
			separator,
			this.firstId.ToString(),
			separator,
			this.secondId.ToString(),
			separator,
			this.description,
			separator,
			this.code.ToString(),
			separator,
			this.label,
			separator,
			this.offset.ToString(),
			separator,
			this.length.ToString()
		});
	}
}
