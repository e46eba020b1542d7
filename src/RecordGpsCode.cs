#region


#endregion

/// <summary>
/// Model code with recording and GPS. Unlike GpsWorkAloneCode, it leaves the lone-worker flag
/// unset.
/// </summary>
public sealed class RecordGpsCode : DeviceFunctionBase
{
    public RecordGpsCode()
    {
        Name = ResourceLoader.GetString(-1516000502);
        CodeNumber = new byte[] {0x30, 0x33};
        // Keeps Code as the ASCII text of CodeNumber.
        Code = System.Text.Encoding.ASCII.GetString(CodeNumber);
        RecordFunction = true;
        GPSFunction = true;
        Description = string.Format(ResourceLoader.GetString(-1516000178), Name, ResourceText.GetText(4621));
    }
}
