using System.Collections.Generic;

/// <summary>
/// The function codes the models know. A code is two ASCII characters: '0' then GPS 1, recording
/// 2, man down 4 and lone worker 8 added together; Bluetooth makes the first character '2'.
/// </summary>
public static class FunctionCatalog
{
    public static readonly DeviceFunctionBase ProtocolA = Create("00", 4613, false, false, false, false, false);

    public static readonly DeviceFunctionBase ProtocolB = Create("01", 4614, false, true, false, false, false);

    public static readonly DeviceFunctionBase ProtocolC = Create("02", 4615, false, false, true, false, false);

    /// <summary>
    /// ProtocolC on a Bluetooth model, where Bluetooth takes the place of recording.
    /// </summary>
    public static readonly DeviceFunctionBase ProtocolCAlt = Create("20", 4622, true, false, false, false, false);

    public static readonly DeviceFunctionBase ProtocolD = Create("09", 4619, false, true, false, false, true);

    public static readonly DeviceFunctionBase ProtocolE = Create("04", 4616, false, false, false, true, false);

    public static readonly DeviceFunctionBase ProtocolF = new RecordGpsCode();

    /// <summary>
    /// ProtocolF on a Bluetooth model.
    /// </summary>
    public static readonly DeviceFunctionBase ProtocolFAlt = new DeviceProfile();

    public static readonly DeviceFunctionBase ProtocolJ = Create("08", 4617, false, false, false, false, true);

    public static readonly DeviceFunctionBase ProtocolK = new GpsWorkAloneCode();

    /// <summary>
    /// Picking it lets the user tick the function boxes by hand.
    /// </summary>
    public static readonly DeviceFunctionBase DefaultFunction = Create("--", 4620, false, false, false, false, false);

    public static IEnumerable<DeviceFunctionBase> AllProtocols
    {
        get { return new DeviceFunctionBase[] { ProtocolA, ProtocolB, ProtocolC, ProtocolCAlt, ProtocolD, ProtocolE, ProtocolF, ProtocolFAlt, ProtocolJ, ProtocolK }; }
    }

    /// <summary>
    /// The recording group of a model that has recording or Bluetooth.
    /// </summary>
    public static IEnumerable<DeviceFunctionBase> PrimaryFunctions
    {
        get { return new DeviceFunctionBase[] { ProtocolA, ProtocolB, ProtocolC, ProtocolF, ProtocolK }; }
    }

    /// <summary>
    /// The Bluetooth group of a model that has recording or Bluetooth.
    /// </summary>
    public static IEnumerable<DeviceFunctionBase> SecondaryFunctions
    {
        get { return new DeviceFunctionBase[] { ProtocolA, ProtocolB, ProtocolCAlt, ProtocolFAlt }; }
    }

    private static DeviceFunctionBase Create(string code, int text, bool bt, bool gps, bool record, bool upend, bool workAlone)
    {
        DeviceFunctionBase function = new DeviceFunctionBase();
        function.CodeNumber = System.Text.Encoding.ASCII.GetBytes(code);
        function.Code = code;
        function.Name = code;
        function.Description = ResourceText.GetText(text);
        function.BTFunction = bt;
        function.GPSFunction = gps;
        function.RecordFunction = record;
        function.UpendFunction = upend;
        function.WorkAloneFunction = workAlone;
        return function;
    }
}
