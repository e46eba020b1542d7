using System;

/// <summary>
/// What a radio tells of itself: its catalogue entry, hardware branch, software version and, once
/// read, its identity.
/// </summary>
public sealed class DeviceInfo2
{
    private DeviceEntry entry;
    private string identity;
    private Capability hardware;
    private Version version;

    public DeviceInfo2(DeviceEntry entry)
    {
        this.entry = entry;
    }

    public DeviceEntry GetEntry()
    {
        return entry;
    }

    public Version GetVersion()
    {
        return version;
    }

    public PduType GetPduType()
    {
        return new PduType(entry.GetCode());
    }

    public PhotoInfo GetPhotoInfo()
    {
        return new PhotoInfo(hardware, version);
    }

    /// <summary>
    /// The identity text, empty until it is read.
    /// </summary>
    public string GetCupType()
    {
        return identity ?? string.Empty;
    }

    public void elv(string value)
    {
        identity = value;
    }

    public void elv(Capability value)
    {
        hardware = value;
    }

    public void elv(Version value)
    {
        version = value;
    }
}

/// <summary>
/// The model code a radio reports.
/// </summary>
public sealed class PduType
{
    private string code;

    public PduType(string code)
    {
        this.code = code;
    }

    public string GetPduSn()
    {
        return code;
    }
}

/// <summary>
/// The hardware branch and software version a radio reports.
/// </summary>
public sealed class PhotoInfo
{
    private Capability hardware;
    private Version software;

    public PhotoInfo(Capability hardware, Version software)
    {
        this.hardware = hardware;
        this.software = software;
    }

    public Capability GetHardwareVersion()
    {
        return hardware;
    }

    public Version GetSoftwareVersion()
    {
        return software;
    }

    public override string ToString()
    {
        return string.Format("{0} {1}", hardware == null ? string.Empty : hardware.Description, software);
    }
}
