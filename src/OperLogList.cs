using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Item list capped at maxCount. Each added item gets a free id and a display name built from id +
/// 1 with the given number format.
/// </summary>
public sealed class OperLogList : CollectionBase
{
	private string format;

	private int maxCount;

	public OperLogList(string strFormat, int iMaxCount)
	{
		format = strFormat;
		maxCount = iMaxCount;
		// Clearing at construction ensures the list starts empty.
		base.InnerList.Clear();
	}

	public bool CanAdd()
	{
		return base.InnerList != null && base.InnerList.Count < maxCount;
	}

	/// <summary>
	/// Returns false when full or on any exception, which is swallowed.
	/// </summary>
	public bool TryAdd(OperItem item)
	{
		try
		{
			if (CanAdd())
			{
				int num = item.eng();
				// On an id clash, the lowest unused id in 0..maxCount-1 is taken. CanAdd
				// guarantees that one exists only if existing ids fall in that range.
				if (ContainsId(num))
				{
					for (num = 0; num < maxCount; num++)
					{
						if (!ContainsId(num))
						{
							break;
						}
					}
				}
				item.eng(num);
				// Names are 1-based: id 0 with format "D2" gives "01".
				item.eng((num + 1).ToString(format));
				base.InnerList.Add(item);
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public bool Scan(string strName)
	{
		foreach (OperItem inner in base.InnerList)
		{
		}
		return false;
	}

	public bool ContainsId(int iID)
	{
		foreach (OperItem inner in base.InnerList)
		{
			if (inner.eng().Equals(iID))
			{
				return true;
			}
		}
		return false;
	}

	public OperItem FindByName(string strName)
	{
		foreach (OperItem inner in base.InnerList)
		{
			if (inner.hsc().Equals(strName))
			{
				return inner;
			}
		}
		return null;
	}

	public OperItem FindById(int iID)
	{
		foreach (OperItem inner in base.InnerList)
		{
			if (inner.eng().Equals(iID))
			{
				return inner;
			}
		}
		return null;
	}

	public List<OperItem> GetItems()
	{
		List<OperItem> list = new List<OperItem>();
		foreach (OperItem inner in base.InnerList)
		{
			list.Add(inner);
		}
		return list;
	}

	public List<KeyValuePair<int, string>> GetOptionList()
	{
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		// The first option always uses key 255 (byte.MaxValue) and resource text 1824, before the
		// items.
		list.Add(new KeyValuePair<int, string>(byte.MaxValue, ResourceText.GetText(1824)));
		foreach (OperItem inner in base.InnerList)
		{
			KeyValuePair<int, string> item = new KeyValuePair<int, string>(inner.eng(), inner.hsc());
			list.Add(item);
		}
		return list;
	}

	public void Sort()
	{
		if (Count > 1)
		{
			// Sorting relies on the items' own comparison; fewer than two items need no sort.
			base.InnerList.Sort();
		}
	}

	public void Remove(OperItem item)
	{
		base.InnerList.Remove(item);
	}
}
