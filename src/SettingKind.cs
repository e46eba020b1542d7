/// <summary>
/// Kind of a settings frame, the byte at offset 4.
/// </summary>
internal enum SettingKind : byte
{
    Password,
    RemotoControl,
    OptionSettings,
    Network,
    USBSwitch,
    SelpKey,
    IdentityInfo,
    GeneralSettings,
    ButtonSettings,
    ShortMessage,
    EncryptSettings,
    EncryptBase,
    EncryptARC,
    EncryptAES,
    MenuSettings,
    GPSSettings,
    SignalingSystem,
    MDC,
    DigitalRedAlert,
    AnalogAddress,
    DigitalAddress,
    RxGroup,
    Zone,
    Channel,
    ScanSettings,
    Scan,
    RoamSettings,
    Roam,
    TwoToneSystem,
    TwoToneContact,
    TwoToneProperty,
    FiveToneSignal,
    FiveToneSequence,
    FiveToneEncode,
    FiveToneDecode,
    FiveToneAutoReply,
    FiveToneSystem,
    FiveToneContact,
    FiveToneProperty,
    DtmfSignal,
    DtmfEncode,
    DtmfDecode,
    DtmfAutoReply,
    DtmfSystem,
    DtmfContact,
    DtmfProperty,
    Phone,
    Config,
    RemoteShut,
    EmergencyAlert,
    AutoPosMonitor,
    AreaMonitor,
    SentryMonitor,
    MoveMonitor,
    Patrol,
    RFID
}

/// <summary>
/// Address list an address item belongs to.
/// </summary>
internal enum SignalTypes
{
    Analog,
    Digital
}
