using System;
using System.Collections.Generic;
using BFDX.IO.USB;

/// <summary>
/// One model of the catalogue: its USB identity, name, 8-character code, hardware branches and
/// function codes, and what its product selection offers.
/// </summary>
public sealed class DeviceEntry
{
    private DeviceInfo info;
    private string code;
    private Capability[] branches;
    private bool active;
    private DeviceFunctionBase[] functions;
    private bool recordOrBT;
    private bool updateFirmware;
    private bool armType;
    private bool recordEnabled;
    private bool btLabel;
    private bool selRecord;

    public DeviceEntry(DeviceInfo info, string productName, string code, string series, Capability[] branches, bool active,
        DeviceFunctionBase[] functions, string familyCode, DeviceEntry parent, SupportFlags support,
        bool recordOrBT, bool updateFirmware, bool armType, bool recordEnabled, bool btLabel)
    {
        this.info = info;
        ProductName = productName;
        this.code = code;
        this.branches = branches;
        this.active = active;
        this.functions = functions;
        this.recordOrBT = recordOrBT;
        this.updateFirmware = updateFirmware;
        this.armType = armType;
        this.recordEnabled = recordEnabled;
        this.btLabel = btLabel;
    }

    public string ProductName { get; private set; }

    /// <summary>
    /// The model chooses its functions in a recording group and a Bluetooth group.
    /// </summary>
    public bool RecordOrBT
    {
        get { return recordOrBT; }
    }

    public bool UpdateFrimwareVersion
    {
        get { return updateFirmware; }
    }

    /// <summary>
    /// The radio group chosen when the product code was last read.
    /// </summary>
    public bool IsSelRecord
    {
        set { selRecord = value; }
    }

    public DeviceInfo hoc()
    {
        return info;
    }

    public string GetCode()
    {
        return code;
    }

    public string GetProductCode()
    {
        return code;
    }

    /// <summary>
    /// A model with function codes carries them in the last two characters of its code, so any of
    /// them names the same model.
    /// </summary>
    public bool HasVersionSuffix()
    {
        return armType;
    }

    /// <summary>
    /// Offered in the product list.
    /// </summary>
    public bool IsActive()
    {
        return active;
    }

    /// <summary>
    /// The model has function codes to choose from.
    /// </summary>
    public bool CouldArmType()
    {
        return armType;
    }

    /// <summary>
    /// The second function box stands for Bluetooth rather than recording.
    /// </summary>
    public bool VHForsel()
    {
        return btLabel;
    }

    public bool recordEnable()
    {
        return recordEnabled;
    }

    public DeviceFunctionBase[] GetFunctions()
    {
        return functions;
    }

    public List<Capability> SelranchsList()
    {
        return new List<Capability>(branches);
    }

    /// <summary>
    /// The radio's hardware branch must be one of the model's, and its software version known.
    /// </summary>
    public bool IsCompatible(Capability hardware, Version software)
    {
        if (hardware == null || software == null)
        {
            return false;
        }
        return Array.Exists(branches, b => b.Description == hardware.Description);
    }
}
