#region


#endregion

/// <summary>
/// Model code with GPS, recording and lone-worker functions all enabled.
/// </summary>
public sealed class GpsWorkAloneCode : DeviceFunctionBase
{
    public GpsWorkAloneCode()
    {
        Name = ResourceLoader.GetString(-1516000186);
        CodeNumber = new byte[] {0x30, 0x3B};
        // Code is the ASCII text of CodeNumber, so the two always match.
        Code = System.Text.Encoding.ASCII.GetString(CodeNumber);
        GPSFunction = true;
        RecordFunction = true;
        WorkAloneFunction = true;
        Description = string.Format(ResourceLoader.GetString(-1516000178), Name, ResourceText.GetText(4618));
    }
}
