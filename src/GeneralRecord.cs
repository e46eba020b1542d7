/// <summary>
/// General settings: the state record plus the password, which an upload writes last.
/// </summary>
internal sealed class GeneralRecord : StateRecord
{
    private string password = string.Empty;

    /// <summary>
    /// The password.
    /// </summary>
    public string __nab5f45e956c988b48acdffa7()
    {
        return password;
    }
}
