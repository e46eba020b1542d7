/// <summary>
/// A function code that no catalogue entry knows; it switches no function on.
/// </summary>
public sealed class UnknownProtocolCode : DeviceFunctionBase
{
    public UnknownProtocolCode(byte[] code)
    {
        CodeNumber = code;
        Code = System.Text.Encoding.ASCII.GetString(code);
        Name = Code;
        Description = Code;
    }
}
