/// <summary>
/// The settings sections of one radio, as read from it or to be written to it, with the
/// identity of the radio and the configuration they belong to.
/// </summary>
internal class ConfigContainer
{
    private readonly DeviceInfo2 identity;
    private readonly DeviceConfig config;
    private GeneralRecord general = new GeneralRecord();
    private cy buttons = new cy();
    private kp addresses = new kp();
    private jj messages = new jj();
    private ju encryption = new ju();
    private fw baseKeys = new fw(SettingKind.EncryptBase);
    private fw arcKeys = new fw(SettingKind.EncryptARC);
    private fw aesKeys = new fw(SettingKind.EncryptAES);
    private uz menu = new uz();
    private uv gps = new uv();
    private tz signaling = new tz();
    private dh rxGroups = new dh();
    private acg zones = new acg();
    private TimingSettings scanSettings = new TimingSettings();
    private rs scans = new rs();
    private zd roamSettings = new zd();
    private vp roams = new vp();
    private acd twoToneSystems = new acd();
    private fq twoToneContacts = new fq();
    private qb twoToneProperties = new qb();
    private ConnectionSettings fiveToneSignal = new ConnectionSettings();
    private gf fiveToneSequences = new gf();
    private ql fiveToneEncodes = new ql();
    private jy fiveToneDecodes = new jy();
    private xp fiveToneReplies = new xp();
    private xx fiveToneSystems = new xx();
    private bx fiveToneContacts = new bx();
    private acw fiveToneProperties = new acw();
    private jp dtmfSignal = new jp();
    private acc dtmfEncodes = new acc();
    private OperLogList dtmfDecodes;
    private bm dtmfReplies = new bm();
    private qd dtmfSystems = new qd();
    private jl dtmfContacts = new jl();
    private fs dtmfProperties = new fs();
    private kw phones = new kw();
    private ExtraSections extras = new ExtraSections();

    /// <summary>
    /// Sections only, with no identity or configuration.
    /// </summary>
    protected ConfigContainer()
    {
    }

    public ConfigContainer(DeviceInfo2 identity, DeviceConfig config)
    {
        this.identity = identity;
        this.config = config;
    }

    /// <summary>
    /// Identity of the radio.
    /// </summary>
    public DeviceInfo2 __nfe7929eb2273da8026ff605c()
    {
        return identity;
    }

    /// <summary>
    /// The configuration these sections belong to.
    /// </summary>
    public DeviceConfig __ncc598fca0f456d3da917752f()
    {
        return config;
    }

    /// <summary>
    /// General settings.
    /// </summary>
    public GeneralRecord __nc21c8ba641eab9ec790a9f67()
    {
        return general;
    }

    /// <summary>
    /// Button settings.
    /// </summary>
    public cy GetButtons()
    {
        return buttons;
    }

    /// <summary>
    /// Analog and digital addresses.
    /// </summary>
    public kp GetAddresses()
    {
        return addresses;
    }

    /// <summary>
    /// Short messages.
    /// </summary>
    public jj __n5cb87cdb64a85cc03aa06365()
    {
        return messages;
    }

    /// <summary>
    /// Encryption settings.
    /// </summary>
    public ju __n58e349b376de202c1d2fff8f()
    {
        return encryption;
    }

    /// <summary>
    /// Basic keys.
    /// </summary>
    public fw __n25f59df38ff51a09b0047730()
    {
        return baseKeys;
    }

    /// <summary>
    /// ARC keys.
    /// </summary>
    public fw __n9baccce676556e49aa99b3fe()
    {
        return arcKeys;
    }

    /// <summary>
    /// AES keys.
    /// </summary>
    public fw __ncd9e794111d0854a26aa515c()
    {
        return aesKeys;
    }

    /// <summary>
    /// Menu settings.
    /// </summary>
    public uz __nbd5195dbd2bcdfd24719f770()
    {
        return menu;
    }

    /// <summary>
    /// GPS settings.
    /// </summary>
    public uv __n0ff67540acff964708b0bb85()
    {
        return gps;
    }

    /// <summary>
    /// Signalling system.
    /// </summary>
    public tz __nb9a5e0ead8b169324d834fd9()
    {
        return signaling;
    }

    /// <summary>
    /// Receive groups.
    /// </summary>
    public dh __n27bae65eff27e1587a4f1ace()
    {
        return rxGroups;
    }

    /// <summary>
    /// Zones and their channels.
    /// </summary>
    public acg __n4ad754b27a9ec94d2d8e7b4c()
    {
        return zones;
    }

    /// <summary>
    /// Scan settings.
    /// </summary>
    public TimingSettings __nddf8bfa28f752ce9f6afa34e()
    {
        return scanSettings;
    }

    /// <summary>
    /// Scan lists.
    /// </summary>
    public rs __nfb586d15dde87cf17a8a87c0()
    {
        return scans;
    }

    /// <summary>
    /// Roam settings.
    /// </summary>
    public zd __n45261190f43acacac6659ecf()
    {
        return roamSettings;
    }

    /// <summary>
    /// Roam list.
    /// </summary>
    public vp __ncdaff261cae025710fd38b23()
    {
        return roams;
    }

    /// <summary>
    /// Two-tone systems.
    /// </summary>
    public acd __n507db4b2771da48a69f6b1e3()
    {
        return twoToneSystems;
    }

    /// <summary>
    /// Two-tone contacts.
    /// </summary>
    public fq __n4d86daa4bd0e37ca25a3beb0()
    {
        return twoToneContacts;
    }

    /// <summary>
    /// Two-tone properties.
    /// </summary>
    public qb __n4aaf5516489cdd3090831611()
    {
        return twoToneProperties;
    }

    /// <summary>
    /// Five-tone signal settings.
    /// </summary>
    public ConnectionSettings __n07a08a30cc73379e1825faa1()
    {
        return fiveToneSignal;
    }

    /// <summary>
    /// Five-tone sequences.
    /// </summary>
    public gf __n89f0701745d2e0bb3cd22f6a()
    {
        return fiveToneSequences;
    }

    /// <summary>
    /// Five-tone encodes.
    /// </summary>
    public ql __n7c78b4bd42e2342c0be4a274()
    {
        return fiveToneEncodes;
    }

    /// <summary>
    /// Five-tone decodes.
    /// </summary>
    public jy __n73b303b004a12aed41a0ba58()
    {
        return fiveToneDecodes;
    }

    /// <summary>
    /// Five-tone auto replies.
    /// </summary>
    public xp __n26575c3af39c97957503eaed()
    {
        return fiveToneReplies;
    }

    /// <summary>
    /// Five-tone systems.
    /// </summary>
    public xx __n53d6865fb4a49304a7c111fc()
    {
        return fiveToneSystems;
    }

    /// <summary>
    /// Five-tone contacts.
    /// </summary>
    public bx __nc9b8d82e197d34de43a06307()
    {
        return fiveToneContacts;
    }

    /// <summary>
    /// Five-tone properties.
    /// </summary>
    public acw __neb0948da4d68d7bd0952b4c1()
    {
        return fiveToneProperties;
    }

    /// <summary>
    /// DTMF signal settings.
    /// </summary>
    public jp __n6bef5634ff66e90a308775c5()
    {
        return dtmfSignal;
    }

    /// <summary>
    /// DTMF encodes.
    /// </summary>
    public acc __n6cd37e01b96597b0ff90966c()
    {
        return dtmfEncodes;
    }

    /// <summary>
    /// DTMF decodes, made on first use.
    /// </summary>
    public OperLogList __n3a6aa0ddcf7a4c0c9ce649c0()
    {
        if (dtmfDecodes == null)
        {
            dtmfDecodes = new OperLogList(ResourceText.GetText(8245), 16);
        }
        return dtmfDecodes;
    }

    /// <summary>
    /// DTMF auto replies.
    /// </summary>
    public bm __n3073a33b7e0df70449b34d00()
    {
        return dtmfReplies;
    }

    /// <summary>
    /// DTMF systems.
    /// </summary>
    public qd __nc82a1eb75e2e130f9c72d1cf()
    {
        return dtmfSystems;
    }

    /// <summary>
    /// DTMF contacts.
    /// </summary>
    public jl __nd0d5294077cdfec51f164a3b()
    {
        return dtmfContacts;
    }

    /// <summary>
    /// DTMF properties.
    /// </summary>
    public fs __nc0c6006569ee05ce29ec15b7()
    {
        return dtmfProperties;
    }

    /// <summary>
    /// Phone entries.
    /// </summary>
    public kw __nd77c0bc495649c867b31a52f()
    {
        return phones;
    }

    /// <summary>
    /// The later sections (config, remote shut, monitors, patrol, RFID).
    /// </summary>
    public ExtraSections __ne2261bd85569fe2ef39f2275()
    {
        return extras;
    }

    /// <summary>
    /// Takes over every section of the source, by reference.
    /// </summary>
    protected void TakeSections(ConfigContainer source)
    {
        general = source.general;
        buttons = source.buttons;
        addresses = source.addresses;
        messages = source.messages;
        encryption = source.encryption;
        baseKeys = source.baseKeys;
        arcKeys = source.arcKeys;
        aesKeys = source.aesKeys;
        menu = source.menu;
        gps = source.gps;
        signaling = source.signaling;
        rxGroups = source.rxGroups;
        zones = source.zones;
        scanSettings = source.scanSettings;
        scans = source.scans;
        roamSettings = source.roamSettings;
        roams = source.roams;
        twoToneSystems = source.twoToneSystems;
        twoToneContacts = source.twoToneContacts;
        twoToneProperties = source.twoToneProperties;
        fiveToneSignal = source.fiveToneSignal;
        fiveToneSequences = source.fiveToneSequences;
        fiveToneEncodes = source.fiveToneEncodes;
        fiveToneDecodes = source.fiveToneDecodes;
        fiveToneReplies = source.fiveToneReplies;
        fiveToneSystems = source.fiveToneSystems;
        fiveToneContacts = source.fiveToneContacts;
        fiveToneProperties = source.fiveToneProperties;
        dtmfSignal = source.dtmfSignal;
        dtmfEncodes = source.dtmfEncodes;
        dtmfDecodes = source.dtmfDecodes;
        dtmfReplies = source.dtmfReplies;
        dtmfSystems = source.dtmfSystems;
        dtmfContacts = source.dtmfContacts;
        dtmfProperties = source.dtmfProperties;
        phones = source.phones;
        extras = source.extras;
    }
}
