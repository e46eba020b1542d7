using System;

/// <summary>
/// One operation-log record. Entries order by ID alone, so equal IDs compare as equal whatever
/// their content.
/// </summary>
public sealed class OperLogEntry : IComparable<OperLogEntry>
{
	private uint id;

	private string time;

	private LogOperType operType;

	private string operTypeText;

	private string operContent;

	private PowerData powerData;

	private int knobData;

	public uint ID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public string Time
	{
		get
		{
			return time;
		}
		set
		{
			time = value;
		}
	}

	public LogOperType LogOperType
	{
		get
		{
			return operType;
		}
		set
		{
			operType = value;
		}
	}

	public string LogOperTypeStr
	{
		get
		{
			return operTypeText;
		}
		set
		{
			operTypeText = value;
		}
	}

	public string LogOperContent
	{
		get
		{
			return operContent;
		}
		set
		{
			operContent = value;
		}
	}

	public PowerData PowerOperData
	{
		get
		{
			return powerData;
		}
		set
		{
			powerData = value;
		}
	}

	public int KnobOperData
	{
		get
		{
			return knobData;
		}
		set
		{
			knobData = value;
		}
	}

	public int CompareTo(OperLogEntry log)
	{
		return ID.CompareTo(log.ID);
	}
}
