/*
 * A mutable field holder with no behavior, whose values ProgramRecordSnapshot copies when it is
 * constructed.
 */
using System;

internal class ProgramRecord
{
	public string Title;
	public int FirstId;
	public int SecondId;
	public string Description;
	public byte Category;
	public int Offset;
	public int Length;
	public byte Status;
	public string Note;
	public DateTime Timestamp;
	public bool Active;
}
