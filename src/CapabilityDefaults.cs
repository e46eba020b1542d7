/*
 * Base capability class whose five virtual checks all return false, so a derived class turns an
 * option on only by overriding its method.
 */
#region Using


#endregion

#region CapabilityDefaults
/// <summary>
/// 功能可用性基类，默认均不可用
/// </summary>
public class CapabilityDefaults
{

    public virtual bool IsOptionOneAvailable()
    {
        return false;
    }

    public virtual bool IsOptionTwoAvailable()
    {
        return false;
    }

    public virtual bool IsOptionThreeAvailable()
    {
        return false;
    }

    public virtual bool IsOptionFourAvailable()
    {
        return false;
    }

    public virtual bool IsOptionFiveAvailable()
    {
        return false;
    }
}
#endregion
