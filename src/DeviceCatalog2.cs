using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BFDX.IO.USB;

/// <summary>
/// Static catalogue of the supported models. Every entry is built once in the static constructor,
/// and the getters hand out those same instances. Compatibility checks compare entries with Equals
/// against these instances, so a model must be looked up here rather than rebuilt elsewhere.
/// </summary>
public static class DeviceCatalog2
{
    #region 型号对象
    /// <summary>
    /// The only collection searched by FindDevice, SortedDevices and SortedActiveDevices. An entry
    /// that is built but not placed in this array is reachable only through its getter and is never
    /// found from a code string.
    /// </summary>
    static DeviceEntry[] devices;
    static DeviceEntry genericDevice;
    static DeviceEntry extendedDevice;
    static DeviceEntry legacyDevice;
    static DeviceEntry modernDevice;
    static DeviceEntry baseDevice;
    static DeviceEntry advancedDevice;
    static DeviceEntry proDevice;
    static DeviceEntry miniDevice;
    static DeviceEntry classicDevice;
    static DeviceEntry plusDevice;
    static DeviceEntry standardDevice;
    static DeviceEntry seriesADevice;
    static DeviceEntry seriesBDevice;
    static DeviceEntry seriesCDevice;
    static DeviceEntry liteDevice;
    static DeviceEntry ecoDevice;
    static DeviceEntry microDevice;
    static DeviceEntry nanoDevice;
    static DeviceEntry microDeviceAlt;
    static DeviceEntry omniDevice;
    static DeviceEntry maxDevice;
    static DeviceEntry secureDevice;
    static DeviceEntry secureProDevice;
    static DeviceEntry referenceDevice;
    static DeviceEntry remoteDevice;
    static DeviceEntry wirelessDevice;
    static DeviceEntry wirelessProDevice;
    static DeviceEntry legacyBridgeDevice;
    static DeviceEntry bridgeDevice;
    static DeviceEntry bridgePlusDevice;
    static DeviceEntry bridgeMaxDevice;
    static DeviceEntry gatewayDevice;
    static DeviceEntry probeDevice;
    static DeviceEntry probeProDevice;
    static DeviceEntry probeMaxDevice;
    static DeviceEntry baseProtocolDevice;
    static DeviceEntry controllerDevice;
    static DeviceEntry controllerPlusDevice;
    static DeviceEntry sensorDevice;
    static DeviceEntry sensorPlusDevice;
    static DeviceEntry sensorProDevice;
    static DeviceEntry sensorMaxDevice;
    static DeviceEntry sensorEcoDevice;
    static DeviceEntry gatewayProDevice;
    static DeviceEntry storageDevice;
    static DeviceEntry fallbackDeviceA;
    static DeviceEntry fallbackDeviceB;
    #endregion

    #region 机种
    /// <summary>
    /// Entries are built in dependency order. A variant that names a parent entry, such as
    /// genericDevice, baseDevice, miniDevice or baseProtocolDevice, must be created after that
    /// parent. Otherwise the constructor receives the field's current value, null, and keeps it.
    /// </summary>
    static DeviceCatalog2()
    {
        // Group head for the generic family. It passes string.Empty for the family code and null
        // for the parent; the variants below pass this entry's first string and this entry
        // instead.
        genericDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999514), ResourceLoader.GetString(-1515999497), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        // Variant of genericDevice. The family code argument repeats the head's first string, so
        // the variant and its head share the same family code.
        extendedDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999514), ResourceLoader.GetString(-1515999603), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999514), genericDevice, SupportFlags.All, false, true, false, false, false);

        legacyDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999514), ResourceLoader.GetString(-1515999586), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999514), genericDevice, SupportFlags.Basic, false, true, false, false, false);

        modernDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999514), ResourceLoader.GetString(-1515999569), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999514), genericDevice, SupportFlags.All, false, true, true, true, true);

        baseDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999568), ResourceLoader.GetString(-1515999679), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetHugeDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        advancedDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999568), ResourceLoader.GetString(-1515999641), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetHugeDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999568), baseDevice, SupportFlags.Basic, false, true, false, false, false);

        proDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999568), ResourceLoader.GetString(-1515999640), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetHugeDialog(), DialogSizes.GetBigDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999568), baseDevice, SupportFlags.All, false, true, true, true, true);

        miniDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999623), ResourceLoader.GetString(-1515999734), ResourceLoader.GetString(-1515999717),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        classicDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999623), ResourceLoader.GetString(-1515999712), ResourceLoader.GetString(-1515999717),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999623), null, SupportFlags.Basic, false, true, false, false, false);

        plusDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999623), ResourceLoader.GetString(-1515999695), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999623), miniDevice, SupportFlags.All, false, true, true, true, true);

        standardDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999294), ResourceLoader.GetString(-1515999277), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetWideDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetTallDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, baseDevice, SupportFlags.All, false, true, false, false, false);

        seriesADevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999294), ResourceLoader.GetString(-1515999255), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetWideDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999294), baseDevice, SupportFlags.Basic, false, true, false, false, false);

        seriesBDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999294), ResourceLoader.GetString(-1515999238), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetWideDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetTallDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999294), baseDevice, SupportFlags.All, false, true, true, true, true);

        // This entry and the next two pass null instead of a function list, so callers reading the
        // functions of these entries must handle null.
        seriesCDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999349), ResourceLoader.GetString(-1515999334), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false, null, string.Empty, null, SupportFlags.All, false, true, true, false, false);

        liteDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999317), ResourceLoader.GetString(-1515999302), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false, null, string.Empty, null, SupportFlags.All, false, true, true, false, false);

        ecoDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999413), ResourceLoader.GetString(-1515999398), ResourceLoader.GetString(-1515999260),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false, null, string.Empty, null, SupportFlags.All, false, true, true, false, false);

        omniDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999381), ResourceLoader.GetString(-1515999366), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, true, false, false);

        microDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999477), ResourceLoader.GetString(-1515999461), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, true, false, false);

        nanoDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999477), ResourceLoader.GetString(-1515999444), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999477), null, SupportFlags.Basic, false, true, false, false, false);

        microDeviceAlt = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1515999477), ResourceLoader.GetString(-1515999427), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1515999477), null, SupportFlags.All, false, true, false, true, false);

        // Must run here, before the bridge and gateway entries. Those entries pass
        // baseProtocolDevice as their parent, which would still be null if this call moved below
        // them.
        InitializeProtocolDevices();

        storageDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001074), ResourceLoader.GetString(-1516001071), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetHugeDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, baseDevice, SupportFlags.All, false, true, true, true, false);

        maxDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001054), ResourceLoader.GetString(-1516001026), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog(), DialogSizes.GetTallDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516001054), null, SupportFlags.All, false, true, true, true, true);

        secureDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001137), ResourceLoader.GetString(-1516001136), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, baseDevice, SupportFlags.All, false, true, false, false, false);

        referenceDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001119), ResourceLoader.GetString(-1516001103), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, baseDevice, SupportFlags.All, false, true, false, false, false);

        secureProDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001137), ResourceLoader.GetString(-1516001214), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516001137), baseDevice, SupportFlags.All, false, true, true, true, false);

        remoteDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001197), ResourceLoader.GetString(-1516001181), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, genericDevice, SupportFlags.All, false, true, true, false, false);

        wirelessDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001164), ResourceLoader.GetString(-1516001279), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, genericDevice, SupportFlags.All, false, true, true, true, true);

        wirelessProDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001262), ResourceLoader.GetString(-1516001247), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, genericDevice, SupportFlags.All, false, true, true, false, false);

        // Unlike the other bridge-type entries, this one keeps the common function set, minus
        // ProtocolC, rather than the Alt set.
        legacyBridgeDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516001230), ResourceLoader.GetString(-1516000831), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetIconSize(), DialogSizes.GetLargeDialog() },
            false,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, baseProtocolDevice, SupportFlags.All, false, true, true, false, false);

        // The bridge and gateway entries use the Alt protocol variants and flip the first two
        // trailing flags to true and false. Every other entry uses false and true.
        bridgeDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000814), ResourceLoader.GetString(-1516000798), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolFAlt, FunctionCatalog.ProtocolCAlt, FunctionCatalog.ProtocolE, FunctionCatalog.ProtocolJ },
            string.Empty, baseProtocolDevice, SupportFlags.All, true, false, false, false, false);

        bridgePlusDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000814), ResourceLoader.GetString(-1516000781), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolFAlt, FunctionCatalog.ProtocolCAlt, FunctionCatalog.ProtocolE, FunctionCatalog.ProtocolJ },
            ResourceLoader.GetString(-1516000814), baseProtocolDevice, SupportFlags.Basic, true, false, false, false, false);

        bridgeMaxDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000814), ResourceLoader.GetString(-1516000892), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolFAlt, FunctionCatalog.ProtocolCAlt, FunctionCatalog.ProtocolE, FunctionCatalog.ProtocolJ },
            ResourceLoader.GetString(-1516000814), baseProtocolDevice, SupportFlags.All, true, false, true, true, false);

        gatewayDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000875), ResourceLoader.GetString(-1516000872), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            false,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolFAlt, FunctionCatalog.ProtocolCAlt, FunctionCatalog.ProtocolE, FunctionCatalog.ProtocolJ },
            string.Empty, baseProtocolDevice, SupportFlags.All, true, false, true, true, false);

        gatewayProDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000855), ResourceLoader.GetString(-1516000957), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolFAlt, FunctionCatalog.ProtocolCAlt, FunctionCatalog.ProtocolE, FunctionCatalog.ProtocolJ },
            ResourceLoader.GetString(-1516000855), baseProtocolDevice, SupportFlags.All, true, false, true, true, false);

        // Every entry built above takes part in code lookup and in the sorted lists.
        devices = new DeviceEntry[] { genericDevice, extendedDevice, legacyDevice, modernDevice, baseDevice, advancedDevice, proDevice,
            miniDevice, classicDevice, plusDevice, standardDevice, seriesADevice, seriesBDevice, seriesCDevice, liteDevice, ecoDevice,
            omniDevice, microDevice, nanoDevice, microDeviceAlt, probeDevice, probeProDevice, probeMaxDevice, baseProtocolDevice,
            controllerDevice, controllerPlusDevice, sensorDevice, sensorPlusDevice, storageDevice, maxDevice, secureDevice,
            referenceDevice, secureProDevice, remoteDevice, wirelessDevice, wirelessProDevice, legacyBridgeDevice, bridgeDevice,
            bridgePlusDevice, bridgeMaxDevice, gatewayDevice, gatewayProDevice };
    }

    /// <summary>
    /// 初始化协议相关机种
    /// </summary>
    private static void InitializeProtocolDevices()
    {
        probeDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000574), ResourceLoader.GetString(-1516000546), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        probeProDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000574), ResourceLoader.GetString(-1516000529), ResourceLoader.GetString(-1515999496),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516000574), null, SupportFlags.Basic, false, true, false, false, false);

        probeMaxDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000574), ResourceLoader.GetString(-1516000528), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516000574), null, SupportFlags.All, false, true, true, true, true);

        baseProtocolDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000639), ResourceLoader.GetString(-1516000611), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        controllerDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000639), ResourceLoader.GetString(-1516000594), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516000639), null, SupportFlags.Basic, false, true, false, false, false);

        controllerPlusDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000577), ResourceLoader.GetString(-1516000691), ResourceLoader.GetString(-1515999662),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516000577), null, SupportFlags.All, false, true, true, true, true);

        sensorDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000674), ResourceLoader.GetString(-1516000662), ResourceLoader.GetString(-1515999717),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetSmallDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            string.Empty, null, SupportFlags.All, false, true, false, false, false);

        sensorPlusDevice = new DeviceEntry(CreateDeviceInfo(), ResourceLoader.GetString(-1516000674), ResourceLoader.GetString(-1516000645), ResourceLoader.GetString(-1515999717),
            new Capability[] { DialogSizes.GetLargeDialog(), DialogSizes.GetCompactDialog(), DialogSizes.GetIconSize(), DialogSizes.GetSettingsDialog() },
            true,
            new DeviceFunctionBase[] { FunctionCatalog.ProtocolA, FunctionCatalog.ProtocolB, FunctionCatalog.ProtocolC, FunctionCatalog.ProtocolD, FunctionCatalog.ProtocolF, FunctionCatalog.ProtocolK },
            ResourceLoader.GetString(-1516000674), null, SupportFlags.All, false, true, true, true, true);
    }
    #endregion

    #region 型号列表
    /// <summary>
    /// 获取支持的型号列表
    /// </summary>
    /// <returns></returns>
    public static DeviceEntry[] SortedDevices()
    {
        // Sorts the shared static array in place and returns it. Every caller gets the same array
        // instance, so changing its contents changes the catalogue for everyone.
        Array.Sort(devices, new DeviceOrderComparer());
        return devices;
    }

    /// <summary>
    /// 获取启用的型号列表
    /// </summary>
    /// <returns></returns>
    public static DeviceEntry[] SortedActiveDevices()
    {
        // Filters into a new list, so the shared array is neither reordered nor modified. An empty
        // result gives a zero-length array, not null.
        List<DeviceEntry> active = new List<DeviceEntry>();
        foreach (DeviceEntry entry in devices)
        {
            if (entry.IsActive())
            {
                active.Add(entry);
            }
        }
        DeviceEntry[] result = active.ToArray();
        // Sorts only the copy; the order of the shared array is left as it was.
        Array.Sort(result, new DeviceOrderComparer());
        return result;
    }
    #endregion

    #region 型号获取
    public static DeviceEntry GetGenericDevice()
    {
        return genericDevice;
    }

    public static DeviceEntry GetExtendedDevice()
    {
        return extendedDevice;
    }

    public static DeviceEntry GetLegacyDevice()
    {
        return legacyDevice;
    }

    public static DeviceEntry GetModernDevice()
    {
        return modernDevice;
    }

    public static DeviceEntry GetBaseDevice()
    {
        return baseDevice;
    }

    public static DeviceEntry GetAdvancedDevice()
    {
        return advancedDevice;
    }

    public static DeviceEntry GetProDevice()
    {
        return proDevice;
    }

    public static DeviceEntry GetMiniDevice()
    {
        return miniDevice;
    }

    public static DeviceEntry GetClassicDevice()
    {
        return classicDevice;
    }

    public static DeviceEntry GetPlusDevice()
    {
        return plusDevice;
    }

    public static DeviceEntry GetStandardDevice()
    {
        return standardDevice;
    }

    public static DeviceEntry GetSeriesADevice()
    {
        return seriesADevice;
    }

    public static DeviceEntry GetSeriesBDevice()
    {
        return seriesBDevice;
    }

    public static DeviceEntry GetSeriesCDevice()
    {
        return seriesCDevice;
    }

    public static DeviceEntry GetLiteDevice()
    {
        return liteDevice;
    }

    public static DeviceEntry GetEcoDevice()
    {
        return ecoDevice;
    }

    public static DeviceEntry GetOmniDevice()
    {
        return omniDevice;
    }

    public static DeviceEntry GetMicroDevice()
    {
        return microDevice;
    }

    public static DeviceEntry GetNanoDevice()
    {
        return nanoDevice;
    }

    public static DeviceEntry GetMicroDeviceAlt()
    {
        return microDeviceAlt;
    }

    public static DeviceEntry GetStorageDevice()
    {
        return storageDevice;
    }

    public static DeviceEntry GetMaxDevice()
    {
        return maxDevice;
    }

    public static DeviceEntry GetSecureDevice()
    {
        return secureDevice;
    }

    public static DeviceEntry GetSecureProDevice()
    {
        return secureProDevice;
    }

    public static DeviceEntry GetReferenceDevice()
    {
        return referenceDevice;
    }

    public static DeviceEntry GetRemoteDevice()
    {
        return remoteDevice;
    }

    public static DeviceEntry GetWirelessDevice()
    {
        return wirelessDevice;
    }

    public static DeviceEntry GetWirelessProDevice()
    {
        return wirelessProDevice;
    }

    public static DeviceEntry GetBridgeDevice()
    {
        return bridgeDevice;
    }

    public static DeviceEntry GetBridgePlusDevice()
    {
        return bridgePlusDevice;
    }

    public static DeviceEntry GetBridgeMaxDevice()
    {
        return bridgeMaxDevice;
    }

    public static DeviceEntry GetGatewayDevice()
    {
        return gatewayDevice;
    }

    public static DeviceEntry GetProbeDevice()
    {
        return probeDevice;
    }

    public static DeviceEntry GetProbeProDevice()
    {
        return probeProDevice;
    }

    public static DeviceEntry GetProbeMaxDevice()
    {
        return probeMaxDevice;
    }

    public static DeviceEntry GetBaseProtocolDevice()
    {
        return baseProtocolDevice;
    }

    public static DeviceEntry GetControllerDevice()
    {
        return controllerDevice;
    }

    public static DeviceEntry GetControllerPlusDevice()
    {
        return controllerPlusDevice;
    }

    public static DeviceEntry GetSensorDevice()
    {
        return sensorDevice;
    }

    public static DeviceEntry GetSensorPlusDevice()
    {
        return sensorPlusDevice;
    }

    public static DeviceEntry GetSensorProDevice()
    {
        return sensorProDevice;
    }

    public static DeviceEntry GetSensorMaxDevice()
    {
        return sensorMaxDevice;
    }

    public static DeviceEntry GetSensorEcoDevice()
    {
        return sensorEcoDevice;
    }

    public static DeviceEntry GetGatewayProDevice()
    {
        return gatewayProDevice;
    }

    public static DeviceEntry GetLegacyBridgeDevice()
    {
        return legacyBridgeDevice;
    }

    public static DeviceEntry GetFallbackDeviceA()
    {
        return fallbackDeviceA;
    }

    public static DeviceEntry GetFallbackDeviceB()
    {
        return fallbackDeviceB;
    }
    #endregion

    #region 对象

    #region USB下载通讯参数
    /// <summary>
    /// 获取通用设备信息
    /// </summary>
    /// <returns></returns>
    public static DeviceInfo CreateDeviceInfo()
    {
        // Builds a fresh DeviceInfo on each call, so every entry owns its own instance, even
        // though all entries carry the same class GUID, interface GUID and device ID. new Guid
        // throws FormatException if the loaded text is not a valid GUID.
        Guid classGuid = new Guid(ResourceLoader.GetString(-1516000940));
        Guid interfaceClassGuid = new Guid(ResourceLoader.GetString(-1516001017));
        DeviceInfo rs = new DeviceInfo();
        rs.ClassGuid = classGuid;
        rs.InterfaceClassGuid = interfaceClassGuid;
        rs.DeviceID = ResourceLoader.GetString(-1516000982);

        return rs;
    }
    #endregion

    /// <summary>
    /// 获取型号信息
    /// </summary>
    /// <param name="code"></param>
    /// <param name="strict"></param>
    /// <returns></returns>
    internal static DeviceEntry FindDevice(string code, bool strict)
    {
        // The model part is the code with its trailing version digits removed. The code must be
        // non-null and at least Constants.VersionCodeLength long, otherwise Substring throws.
        string model = code.Substring(0, code.Length - Constants.VersionCodeLength);
        // In non-strict mode, a code whose model part matches referenceDevice resolves to
        // secureDevice. This check runs before the list, so it wins over any list entry with the
        // same prefix.
        if (!strict)
        {
            string reference = referenceDevice.GetCode().Substring(0, referenceDevice.GetCode().Length - Constants.VersionCodeLength);
            if (model.Equals(reference))
            {
                return secureDevice;
            }
        }

        foreach (DeviceEntry entry in devices)
        {
            // Entries with a version suffix match on the model part only, so any version of that
            // model resolves to the entry. Other entries need the full code, version included.
            if (entry.HasVersionSuffix())
            {
                string id = entry.GetCode().Substring(0, entry.GetCode().Length - Constants.VersionCodeLength);
                if (model == id)
                {
                    // The first match in array order wins. Because SortedDevices reorders the
                    // array in place, the order can depend on whether it has been called.
                    return entry;
                }
            }
            else
            {
                if (code == entry.GetCode())
                {
                    return entry;
                }
            }
        }

        // No match returns null. Callers that dereference the result, such as
        // RequiresExtendedCheck, throw on unknown codes.
        return null;
    }

    /// <summary>
    /// 判断型号是否存在
    /// </summary>
    /// <param name="code"></param>
    /// <param name="strict"></param>
    /// <returns></returns>
    internal static bool ContainsDevice(string code, bool strict)
    {
        // True exactly when FindDevice resolves the code under the same strict setting. In
        // non-strict mode, the reference-model redirect also counts as found.
        DeviceEntry entry = FindDevice(code, strict);
        if (entry != null)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断型号是否属于同一系列
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    internal static bool IsSameDeviceFamily(string code)
    {
        // Family membership is decided by the first six characters only. Codes shorter than six
        // characters throw ArgumentOutOfRangeException.
        string prefix = code.Substring(0, 6);
        string familyPrefix = wirelessDevice.GetCode().Substring(0, 6);
        return prefix.Equals(familyPrefix);
    }
    #endregion

    #region 组合判断
    /// <summary>
    /// 升级源机种和升级目标机种组合，是否可用升级功能
    /// </summary>
    /// <param name="source"></param>
    /// <param name="target"></param>
    /// <returns>可升级返回true，不可升级返回false</returns>
    internal static bool AreCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        // Each group test is checked in turn, and the first true result ends the evaluation. The
        // final clause makes any source and target with identical full codes compatible, whatever
        // their group or version.
        return IsGenericGroupCompatible(source, target) ||
            IsBaseGroupCompatible(source, target) ||
            IsMiniGroupCompatible(source, target) ||
            IsProbeGroupCompatible(source, target) ||
            IsBaseProtocolGroupCompatible(source, target) ||
            IsSensorGroupCompatible(source, target) ||
            IsStandardGroupCompatible(source, target) ||
            IsSecureGroupCompatible(source, target) ||
            IsBridgeGroupCompatible(source, target) ||
            IsMicroGroupCompatible(source, target) ||
            source.GetEntry().GetCode() == target.GetEntry().GetCode();
    }

    /// <summary>
    /// Forward means the family head upgrading into a variant. Here the head's own firmware version
    /// must pass IsSupportedVersion.
    /// </summary>
    private static bool IsGenericGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        // lowerThreshold is always false here. The minimum used therefore depends only on the
        // source entry's UpdateFrimwareVersion flag.
        bool forward = source.GetEntry().Equals(GetGenericDevice()) && IsSupportedVersion(source.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) &&
            (target.GetEntry().Equals(GetExtendedDevice()) ||
             target.GetEntry().Equals(GetLegacyDevice()) ||
             target.GetEntry().Equals(GetModernDevice())
            );
        // Backward covers a variant upgrading into the head or into another variant. Variants may
        // move freely among themselves without any version check.
        bool backward =
            (source.GetEntry().Equals(GetExtendedDevice()) ||
             source.GetEntry().Equals(GetLegacyDevice()) ||
             source.GetEntry().Equals(GetModernDevice())
            ) &&
            (
             target.GetEntry().Equals(GetGenericDevice()) && IsSupportedVersion(target.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) ||
             target.GetEntry().Equals(GetExtendedDevice()) ||
             target.GetEntry().Equals(GetLegacyDevice()) ||
             target.GetEntry().Equals(GetModernDevice())
            );
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same head, variant and version rules as the generic group, applied to the base family.
    /// </summary>
    private static bool IsBaseGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetBaseDevice()) && IsSupportedVersion(source.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) &&
            (target.GetEntry().Equals(GetAdvancedDevice()) ||
             target.GetEntry().Equals(GetProDevice())
            );
        bool backward =
            (source.GetEntry().Equals(GetAdvancedDevice()) ||
             source.GetEntry().Equals(GetProDevice())
            ) &&
            (
             target.GetEntry().Equals(GetBaseDevice()) && IsSupportedVersion(target.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) ||
             target.GetEntry().Equals(GetAdvancedDevice()) ||
             target.GetEntry().Equals(GetProDevice())
            );
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same head, variant and version rules as the generic group, applied to the mini family.
    /// </summary>
    private static bool IsMiniGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetMiniDevice()) && IsSupportedVersion(source.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) &&
            (target.GetEntry().Equals(GetClassicDevice()) ||
             target.GetEntry().Equals(GetPlusDevice())
            );
        bool backward =
            (source.GetEntry().Equals(GetClassicDevice()) ||
             source.GetEntry().Equals(GetPlusDevice())
            ) &&
            (
             target.GetEntry().Equals(GetMiniDevice()) && IsSupportedVersion(target.GetVersion(), false, source.GetEntry().UpdateFrimwareVersion) ||
             target.GetEntry().Equals(GetClassicDevice()) ||
             target.GetEntry().Equals(GetPlusDevice())
            );
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// No version check in this group. Moving between the Pro and Max entries is allowed only
    /// through the final same-code clause in AreCompatible.
    /// </summary>
    private static bool IsProbeGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetProbeDevice()) && (target.GetEntry().Equals(GetProbeProDevice()) || target.GetEntry().Equals(GetProbeMaxDevice()));
        bool backward = (source.GetEntry().Equals(GetProbeProDevice()) || source.GetEntry().Equals(GetProbeMaxDevice())) && target.GetEntry().Equals(GetProbeDevice());
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// No version check in this group. Both controller entries may move into each other as well as
    /// back to the head.
    /// </summary>
    private static bool IsBaseProtocolGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetBaseProtocolDevice()) && (target.GetEntry().Equals(GetControllerDevice()) || target.GetEntry().Equals(GetControllerPlusDevice()));
        bool backward = (source.GetEntry().Equals(GetControllerDevice()) || source.GetEntry().Equals(GetControllerPlusDevice()))
                        && (target.GetEntry().Equals(GetBaseProtocolDevice()) || target.GetEntry().Equals(GetControllerDevice()) || target.GetEntry().Equals(GetControllerPlusDevice()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only the plus entry may target itself or the head; the head may only go forward to the plus
    /// entry.
    /// </summary>
    private static bool IsSensorGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetSensorDevice()) && target.GetEntry().Equals(GetSensorPlusDevice());
        bool backward = source.GetEntry().Equals(GetSensorPlusDevice()) && (target.GetEntry().Equals(GetSensorDevice()) || target.GetEntry().Equals(GetSensorPlusDevice()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// No version check in this group. Either series entry may target the standard head or the
    /// other series entry.
    /// </summary>
    private static bool IsStandardGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetStandardDevice()) && (target.GetEntry().Equals(GetSeriesADevice()) || target.GetEntry().Equals(GetSeriesBDevice()));
        bool backward = (source.GetEntry().Equals(GetSeriesADevice()) || source.GetEntry().Equals(GetSeriesBDevice()))
                        && (target.GetEntry().Equals(GetStandardDevice()) || target.GetEntry().Equals(GetSeriesADevice()) || target.GetEntry().Equals(GetSeriesBDevice()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Two-member group with no version check. The pro entry may also target itself.
    /// </summary>
    private static bool IsSecureGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetSecureDevice()) && target.GetEntry().Equals(GetSecureProDevice());
        bool backward = source.GetEntry().Equals(GetSecureProDevice()) && (target.GetEntry().Equals(GetSecureDevice()) || target.GetEntry().Equals(GetSecureProDevice()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// No version check in this group. Both variants may target the head or each other.
    /// </summary>
    private static bool IsBridgeGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetBridgeDevice()) && (target.GetEntry().Equals(GetBridgePlusDevice()) || target.GetEntry().Equals(GetBridgeMaxDevice()));
        bool backward = (source.GetEntry().Equals(GetBridgePlusDevice()) || source.GetEntry().Equals(GetBridgeMaxDevice()))
                        && (target.GetEntry().Equals(GetBridgeDevice()) || target.GetEntry().Equals(GetBridgePlusDevice()) || target.GetEntry().Equals(GetBridgeMaxDevice()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// No version check in this group. Both variants may target the head or each other.
    /// </summary>
    private static bool IsMicroGroupCompatible(DeviceInfo2 source, DeviceInfo2 target)
    {
        bool forward = source.GetEntry().Equals(GetMicroDevice()) && (target.GetEntry().Equals(GetNanoDevice()) || target.GetEntry().Equals(GetMicroDeviceAlt()));
        bool backward = (source.GetEntry().Equals(GetNanoDevice()) || source.GetEntry().Equals(GetMicroDeviceAlt()))
                        && (target.GetEntry().Equals(GetMicroDevice()) || target.GetEntry().Equals(GetNanoDevice()) || target.GetEntry().Equals(GetMicroDeviceAlt()));
        if (forward || backward)
        {
            return true;
        }
        return false;
    }
    #endregion

    #region 版本号
    /// <summary>
    /// 平台目标机种，是否可用即时升级功能
    /// 可升级返回true，不可升级返回false
    /// </summary>
    /// <param name="version"></param>
    /// <param name="lowerThreshold"></param>
    /// <param name="updateFirmware"></param>
    /// <returns></returns>
    internal static bool IsSupportedVersion(System.Version version, bool lowerThreshold, bool updateFirmware)
    {
        // A missing version is never supported.
        if (version == null)
            return false;

        System.Version minimum;

        // updateFirmware takes precedence: when it is true, lowerThreshold is ignored. Of the
        // three minimums, only one is ever used per call.
        if (updateFirmware)
        {
            minimum = new System.Version(ResourceLoader.GetString(-1516000756));
        }
        else if (lowerThreshold)
        {
            minimum = new System.Version(ResourceLoader.GetString(-1516000738));
        }
        else
        {
            minimum = new System.Version(ResourceLoader.GetString(-1516000734));
        }

        // Two exact versions are accepted even if they are below the chosen minimum. A version
        // with a different number of components never equals them, because System.Version compares
        // unset parts as -1.
        System.Version first = new System.Version(ResourceLoader.GetString(-1516000714));
        System.Version second = new System.Version(ResourceLoader.GetString(-1516000710));

        // For example, if the minimum were 2.0, then 2.0 and 3.1 pass, while 1.9 passes only if it
        // equals one of the two exact versions.
        return ((version >= minimum) || (version == first) || (version == second));
    }

    /// <summary>
    /// 判断平台目标机种，是否可用即时升级功能
    /// </summary>
    internal static bool IsKnownVersion(System.Version version)
    {
        if (version == null)
            return false;

        // Uses the same minimum as the updateFirmware path of IsSupportedVersion, and the same two
        // exact versions in swapped order. The result matches IsSupportedVersion(version, x, true)
        // for any x.
        System.Version minimum = new System.Version(ResourceLoader.GetString(-1516000756));
        System.Version first = new System.Version(ResourceLoader.GetString(-1516000710));
        System.Version second = new System.Version(ResourceLoader.GetString(-1516000714));

        return ((version == first) || (version == second) || (version >= minimum));
    }
    #endregion

    #region 机种
    /// <summary>
    /// 获取机种信息
    /// </summary>
    /// <param name="code"></param>
    /// <param name="alternate"></param>
    /// <returns></returns>
    internal static DeviceFunctionBase ResolveProtocolCode(string code, bool alternate)
    {
        // The protocol is identified by the last Constants.VersionCodeLength characters of the
        // code. Shorter codes throw.
        string suffix = code.Substring(code.Length - Constants.VersionCodeLength, Constants.VersionCodeLength);
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(suffix);

        // ProtocolC and ProtocolF are tested before the general list, so the alternate flag can
        // pick their Alt variants. Every other protocol ignores alternate.
        if (bytes.SequenceEqual(FunctionCatalog.ProtocolC.CodeNumber))
        {
            if (alternate)
            {
                return FunctionCatalog.ProtocolCAlt;
            }
            return FunctionCatalog.ProtocolC;
        }
        if (bytes.SequenceEqual(FunctionCatalog.ProtocolF.CodeNumber))
        {
            if (alternate)
            {
                return FunctionCatalog.ProtocolFAlt;
            }
            return FunctionCatalog.ProtocolF;
        }

        // The first protocol in AllProtocols order that matches is returned.
        foreach (DeviceFunctionBase function in FunctionCatalog.AllProtocols)
        {
            if (bytes.SequenceEqual(function.CodeNumber))
            {
                return function;
            }
        }

        // Unmatched suffixes never yield null. A new UnknownProtocolCode is created on each call,
        // so two results for the same unknown suffix are separate instances.
        return CreateUnknownProtocol(suffix);
    }

    /// <summary>
    /// 获取未知机种信息
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private static DeviceFunctionBase CreateUnknownProtocol(string id)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(id);

        DeviceFunctionBase result = new UnknownProtocolCode(bytes);

        return result;
    }
    #endregion

    #region 功能标志
    /// <summary>
    /// Byte 7 of the code is read as an ASCII digit, and its value minus '0' (0x30) is tested as a
    /// bit mask. For example, '5' gives 5, so bits 1 and 4 are set and bits 2 and 8 are not. Codes
    /// shorter than 8 bytes throw IndexOutOfRangeException.
    /// </summary>
    internal static bool HasFlagBitOne(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);

        {
            int flags = bytes[7] - 0x30;
            if ((flags & 0x01) == 0x01)
                return true;
        }

        return false;
    }

    internal static bool HasFlagBitTwo(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);

        {
            int flags = bytes[7] - 0x30;
            if ((flags & 0x02) == 0x02)
                return true;
        }

        return false;
    }

    /// <summary>
    /// With digits 0 to 9, bit 8 is set only for '8' and '9'.
    /// </summary>
    internal static bool HasFlagBitEight(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);

        {
            int flags = bytes[7] - 0x30;
            if ((flags & 0x08) == 0x08)
                return true;
        }

        return false;
    }

    internal static bool HasFlagBitFour(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);

        {
            int flags = bytes[7] - 0x30;
            if ((flags & 0x04) == 0x04)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Same digit-as-mask rule as the byte-7 checks, but on byte 6. The code must be at least 7
    /// bytes long.
    /// </summary>
    internal static bool HasSixthByteFlagTwo(string code)
    {
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(code);

        {
            int flags = bytes[6] - 0x30;
            if ((flags & 0x02) == 0x02)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Resolves the code in non-strict mode. A code that matches no entry gives null, and the
    /// Equals call then throws NullReferenceException.
    /// </summary>
    internal static bool RequiresExtendedCheck(string code)
    {
        DeviceEntry entry = FindDevice(code, false);
        // The bridge family reads bit 2 of byte 7; every other model reads bit 2 of byte 6.
        if (entry.Equals(GetBridgeDevice()) || entry.Equals(GetBridgePlusDevice()) || entry.Equals(GetBridgeMaxDevice()))
        {
            return HasFlagBitTwo(code);
        }
        // The gateway entry always needs the extended check, whatever flags its code carries.
        if (entry.Equals(GetGatewayDevice()))
        {
            return true;
        }
        return HasSixthByteFlagTwo(code);
    }

    /// <summary>
    /// Compares full codes, version part included, so another version of the storage or gateway
    /// model does not count as special.
    /// </summary>
    internal static bool IsSpecialDevice(string code)
    {
        if (code.Equals(GetStorageDevice().GetCode()))
        {
            return true;
        }
        else if (code.Equals(GetGatewayDevice().GetCode()))
        {
            return true;
        }

        return false;
    }
    #endregion

    #region 型号
    /// <summary>
    /// 获取机种名称
    /// </summary>
    /// <param name="code"></param>
    /// <param name="alternate"></param>
    /// <returns></returns>
    internal static string GetDeviceLabel(string code, bool alternate)
    {
        // Default label for any protocol not named below, including ProtocolF and unknown
        // suffixes.
        string label = ResourceLoader.GetString(-1516000308);

        // The alternate flag is passed through, so the label follows the same C and F variant
        // choice as ResolveProtocolCode. Matching below is by Code rather than by instance.
        DeviceFunctionBase function = ResolveProtocolCode(code, alternate);

        if (function.Code == FunctionCatalog.ProtocolA.Code)
        {
            label = ResourceText.GetText(4613);
        }
        else if (function.Code == FunctionCatalog.ProtocolB.Code)
        {
            label = ResourceText.GetText(4614);
        }
        else if (function.Code == FunctionCatalog.ProtocolC.Code)
        {
            label = ResourceText.GetText(4615);
        }
        else if (function.Code == FunctionCatalog.ProtocolD.Code)
        {
            label = ResourceText.GetText(4619);
        }
        else if (function.Code == FunctionCatalog.ProtocolK.Code)
        {
            label = ResourceText.GetText(4618);
        }

        return label;
    }
    #endregion
}
