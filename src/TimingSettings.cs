/// <summary>
/// 通信时间参数
/// </summary>
public sealed class TimingSettings
{
    /// <summary>
    /// 超时时间
    /// </summary>
    private int _timeout;

    /// <summary>
    /// 是否启用
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// 构造函数
    /// </summary>
    public TimingSettings()
    {
        // Defaults are a timeout of 4000 with timing enabled. The value is stored as given, with
        // no range check.
        this.SetTimeout(4000);
        this.SetEnabled(true);
    }

    /// <summary>
    /// 超时时间
    /// </summary>
    /// <returns>获取当前的值</returns>
    public int GetTimeout()
    {
        return this._timeout;
    }

    /// <summary>
    /// 超时时间
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetTimeout(int value)
    {
        this._timeout = value;
    }

    /// <summary>
    /// 是否启用
    /// </summary>
    /// <returns>获取当前的值</returns>
    public bool IsEnabled()
    {
        return this._enabled;
    }

    /// <summary>
    /// 是否启用
    /// </summary>
    /// <param name="value">设置参数</param>
    public void SetEnabled(bool value)
    {
        this._enabled = value;
    }
}
