using System.Collections.Generic;

/// <summary>
/// Orders models by product name, then by code.
/// </summary>
public sealed class DeviceOrderComparer : IComparer<DeviceEntry>
{
    public int Compare(DeviceEntry x, DeviceEntry y)
    {
        int result = string.CompareOrdinal(x.ProductName, y.ProductName);
        return result != 0 ? result : string.CompareOrdinal(x.GetCode(), y.GetCode());
    }
}
