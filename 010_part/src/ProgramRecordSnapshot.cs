/*
 * Copies every field of a ProgramRecord when it is built, so later assignments to that record's
 * fields do not reach the snapshot. Title, FirstId, Category, Timestamp and Active have read-write
 * properties. The other copied fields have no accessor in this class.
 */
using System;

internal class ProgramRecordSnapshot
{
	private string title;

	private int firstId;

	private int secondId;

	private string description;

	private byte category;

	private int offset;

	private int length;

	private byte status;

	private string note;

	private DateTime timestamp;

	private bool active;

	public ProgramRecordSnapshot(ProgramRecord record)
	{
		// The record must be non-null, because each field is read from it directly.
		this.title = record.Title;
		this.firstId = record.FirstId;
		this.secondId = record.SecondId;
		this.description = record.Description;
		this.category = record.Category;
		this.offset = record.Offset;
		this.length = record.Length;
		this.status = record.Status;
		this.note = record.Note;
		this.timestamp = record.Timestamp;
		this.active = record.Active;
	}

	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	public int FirstId
	{
		get
		{
			return this.firstId;
		}
		set
		{
			this.firstId = value;
		}
	}

	public byte Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}

	public DateTime Timestamp
	{
		get
		{
			return this.timestamp;
		}
		set
		{
			this.timestamp = value;
		}
	}

	public bool Active
	{
		get
		{
			return this.active;
		}
		set
		{
			this.active = value;
		}
	}
}
