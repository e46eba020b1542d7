/*
 * Two small value holders: TextOption stores one string and reports its option kind as
 * FlagValue.Text, and ConnectionSettings keeps five integer connection settings, each given a
 * default in its constructor and then read or replaced through plain get/set pairs with no checks.
 */
#region Using


#endregion

#region TextOption

/// <summary>
/// 文本类型选项
/// </summary>
internal sealed class TextOption : OptionBase
{
    /// <summary>
    /// Null until SetValue stores a value; GetValue returns whatever was stored, including null.
    /// </summary>
    private string Labformat;

    /// <summary>
    /// 获取文本值
    /// </summary>
    public string GetValue()
    {
        return Labformat;
    }

    /// <summary>
    /// 设置文本值
    /// </summary>
    public void SetValue( string value )
    {
        Labformat = value;
    }

    /// <summary>
    /// 选项类型
    /// </summary>
    public override FlagValue __nc4f6147f1aaeccc8d1113883()
    {
        // This override lets OptionBase callers tell that this option holds text.
        return FlagValue.Text;
    }

}
#endregion

/// <summary>
/// 通讯设置
/// </summary>
public sealed class ConnectionSettings
{
    private int ParenPRO;
    private int NameBR;
    private int AnyTest;
    private int PhaseER;
    private int virInters;
    #region 构造函数

    /// <summary>
    /// 构造函数
    /// </summary>
    public ConnectionSettings()
    {
        // Defaults are 5 retries, parallelism 1, priority 1, a 500 ms timeout and a 60 second
        // interval; the setters accept any int, including zero or negative values.
        SetMaxRetries( 5 );
        SetParallelism( 1 );
        SetPriority( 1 );
        SetTimeoutMs( 500 );
        SetIntervalSeconds( 60 );
    }
    #endregion

    #region //属性

    public int GetMaxRetries()
    {
        return ParenPRO;
    }

    public void SetMaxRetries( int value )
    {
        ParenPRO = value;
    }

    public int GetParallelism()
    {
        return NameBR;
    }

    public void SetParallelism( int value )
    {
        NameBR = value;
    }

    public int GetPriority()
    {
        return AnyTest;
    }

    public void SetPriority( int value )
    {
        AnyTest = value;
    }

    public int GetTimeoutMs()
    {
        return PhaseER;
    }

    public void SetTimeoutMs( int value )
    {
        PhaseER = value;
    }

    public int GetIntervalSeconds()
    {
        return virInters;
    }

    public void SetIntervalSeconds( int value )
    {
        virInters = value;
    }
    #endregion
}
