#region


#endregion

/// <summary>
/// Base set of rule flags. Every IsRuleNN defaults to false and a subclass overrides the ones that
/// apply. IsAlwaysAccepted is the only flag that defaults to true.
/// </summary>
public class FlagChecker
{
    /// <summary>
    /// True if any of rules 33 to 39 holds. The || operator stops at the first true result, so
    /// later overrides are not called once an earlier rule matches.
    /// </summary>
    public bool MatchAnyRule()
    {
        return (IsRule33() || IsRule34() || IsRule35() || IsRule36() || IsRule37() || IsRule38() ||
                IsRule39());
    }

    /// <summary>
    /// Forwards IsRule45 unchanged; overriding IsRule45 changes this result.
    /// </summary>
    public bool ReadRuleResult()
    {
        return IsRule45();
    }

    /// <summary>
    /// True if any of rules 42, 43 or 44 holds, checked in that order.
    /// </summary>
    public bool CheckRuleSequence()
    {
        return (IsRule42() || IsRule43() || IsRule44());
    }

    /// <summary>
    /// Virtual, unlike the other combined checks, so a subclass may replace the whole chain instead
    /// of single rules 48 to 55.
    /// </summary>
    public virtual bool EvaluateRuleChain()
    {
        return (IsRule48() || IsRule49() || IsRule50() ||
                IsRule51() || IsRule52() || IsRule53() ||
                IsRule54() || IsRule55());
    }

    public virtual bool IsRule01()
    {
        return false;
    }

    public virtual bool IsRule02()
    {
        return false;
    }

    public virtual bool IsRule03()
    {
        return false;
    }

    public virtual bool IsRule04()
    {
        return false;
    }

    public virtual bool IsRule05()
    {
        return false;
    }

    public virtual bool IsRule06()
    {
        return false;
    }

    public virtual bool IsRule07()
    {
        return false;
    }

    public virtual bool IsRule08()
    {
        return false;
    }

    public virtual bool IsRule09()
    {
        return false;
    }

    public virtual bool IsRule10()
    {
        return false;
    }

    public virtual bool IsRule11()
    {
        return false;
    }

    public virtual bool IsRule12()
    {
        return false;
    }

    public virtual bool IsRule13()
    {
        return false;
    }

    public virtual bool IsRule14()
    {
        return false;
    }

    public virtual bool IsRule15()
    {
        return false;
    }

    public virtual bool IsRule16()
    {
        return false;
    }

    public virtual bool IsRule17()
    {
        return false;
    }

    public virtual bool IsRule18()
    {
        return false;
    }

    public virtual bool IsRule19()
    {
        return false;
    }

    public virtual bool IsRule20()
    {
        return false;
    }

    public virtual bool IsRule21()
    {
        return false;
    }

    public virtual bool IsRule22()
    {
        return false;
    }

    public virtual bool IsRule23()
    {
        return false;
    }

    public virtual bool IsRule24()
    {
        return false;
    }

    public virtual bool IsRule25()
    {
        return false;
    }

    public virtual bool IsRule26()
    {
        return false;
    }

    public virtual bool IsRule27()
    {
        return false;
    }

    public virtual bool IsRule28()
    {
        return false;
    }

    public virtual bool IsRule29()
    {
        return false;
    }

    public virtual bool IsRule30()
    {
        return false;
    }

    public virtual bool IsRule31()
    {
        return false;
    }

    /// <summary>
    /// Defaults to true, so a subclass must override it to refuse.
    /// </summary>
    public virtual bool IsAlwaysAccepted()
    {
        return true;
    }

    public virtual bool IsRule33()
    {
        return false;
    }

    public virtual bool IsRule34()
    {
        return false;
    }

    public virtual bool IsRule35()
    {
        return false;
    }

    public virtual bool IsRule36()
    {
        return false;
    }

    public virtual bool IsRule37()
    {
        return false;
    }

    public virtual bool IsRule38()
    {
        return false;
    }

    public virtual bool IsRule39()
    {
        return false;
    }

    public virtual bool IsRule40()
    {
        return false;
    }

    public virtual bool IsRule41()
    {
        return false;
    }

    public virtual bool IsRule42()
    {
        return false;
    }

    public virtual bool IsRule43()
    {
        return false;
    }

    public virtual bool IsRule44()
    {
        return false;
    }

    public virtual bool IsRule45()
    {
        return false;
    }

    /// <summary>
    /// True if rule 46 or rule 47 holds. Rule 47 is not called when rule 46 is true.
    /// </summary>
    public bool CheckRuleFallback()
    {
        return (IsRule46() || IsRule47());
    }

    public virtual bool IsRule46()
    {
        return false;
    }

    public virtual bool IsRule47()
    {
        return false;
    }

    public virtual bool IsRule48()
    {
        return false;
    }

    public virtual bool IsRule49()
    {
        return false;
    }

    public virtual bool IsRule50()
    {
        return false;
    }

    public virtual bool IsRule51()
    {
        return false;
    }

    public virtual bool IsRule52()
    {
        return false;
    }

    public virtual bool IsRule53()
    {
        return false;
    }

    public virtual bool IsRule54()
    {
        return false;
    }

    public virtual bool IsRule55()
    {
        return false;
    }
}
