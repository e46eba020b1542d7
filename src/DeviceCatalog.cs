using System.Collections.Generic;

/// <summary>
/// The measuring standards a product list can be shown in, as key and text.
/// </summary>
public static class DeviceCatalog
{
    public static List<KeyValuePair<int, string>> StandardList
    {
        get
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(0, ResourceText.GetText(4611)));
            return list;
        }
    }
}
