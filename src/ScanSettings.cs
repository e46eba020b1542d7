using System.Collections.Generic;

/// <summary>
/// 扫描参数
/// </summary>
public sealed class ScanSettings
{
    /// <summary>
    /// 最小电平
    /// </summary>
    private int _minLevel;

    /// <summary>
    /// 最大电平
    /// </summary>
    private int _maxLevel;

    /// <summary>
    /// 偏移值
    /// </summary>
    private int _offset;

    /// <summary>
    /// 步长
    /// </summary>
    private int _step;

    /// <summary>
    /// 构造函数
    /// </summary>
    public ScanSettings()
    {
        // The default level range is 0 to 255. Offset and step start at 0.
        this.SetMinLevel(0);
        this.SetMaxLevel(255);
    }

    /// <summary>
    /// 最小电平
    /// </summary>
    /// <returns>获取当前的值</returns>
    public int GetMinLevel()
    {
        return this._minLevel;
    }

    /// <summary>
    /// 最小电平
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetMinLevel(int value)
    {
        this._minLevel = value;
    }

    /// <summary>
    /// 最大电平
    /// </summary>
    /// <returns>获取当前的值</returns>
    public int GetMaxLevel()
    {
        return this._maxLevel;
    }

    /// <summary>
    /// 最大电平
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetMaxLevel(int value)
    {
        this._maxLevel = value;
    }

    /// <summary>
    /// 偏移值
    /// </summary>
    /// <returns>获取当前的值</returns>
    public int GetOffset()
    {
        return this._offset;
    }

    /// <summary>
    /// 偏移值
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetOffset(int value)
    {
        this._offset = value;
    }

    /// <summary>
    /// 步长
    /// </summary>
    /// <returns>获取当前的值</returns>
    public int GetStep()
    {
        return this._step;
    }

    /// <summary>
    /// 步长
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetStep(int value)
    {
        this._step = value;
    }

    /// <summary>
    /// 代码与文本描述的对照表
    /// </summary>
    /// <returns>集合对象</returns>
    public static List<KeyValuePair<int, string>> BuildCodeLabels()
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        // The codes are not contiguous: 2 and 6 have no entry. Text ids follow code plus 6458
        // except for code 7. Callers must look labels up by key, not by list index.
        list.Add(new KeyValuePair<int, string>(0, ResourceText.GetText(6458)));
        list.Add(new KeyValuePair<int, string>(1, ResourceText.GetText(6459)));
        list.Add(new KeyValuePair<int, string>(3, ResourceText.GetText(6461)));
        list.Add(new KeyValuePair<int, string>(4, ResourceText.GetText(6462)));
        list.Add(new KeyValuePair<int, string>(5, ResourceText.GetText(6463)));
        list.Add(new KeyValuePair<int, string>(7, ResourceText.GetText(6479)));
        return list;
    }

    /// <summary>
    /// 名称列表
    /// </summary>
    /// <returns>集合对象</returns>
    public static List<string> BuildNameList()
    {
        // The order is fixed. Callers that bind by index depend on the first entry coming first.
        List<string> list = new List<string>();
        list.Add(ResourceText.GetText(1824));
        list.Add(ResourceText.GetText(6532));
        return list;
    }
}
