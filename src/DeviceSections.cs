/// <summary>
/// The configuration's own sections, with the index byte of each settings kind and the features
/// of the model.
/// </summary>
internal sealed class rr : ConfigContainer
{
    private readonly byte[] indexes;
    private readonly SectionFeatures features;
    private readonly SectionFeatures arcKeys;
    private readonly SectionFeatures aesKeys;
    private readonly bq usbSwitch = new bq();

    /// <param name="indexes">Index byte of each settings kind, by SettingKind value.</param>
    /// <param name="features">Features of the model.</param>
    /// <param name="arcKeys">Features of the ARC key list.</param>
    /// <param name="aesKeys">Features of the AES key list.</param>
    public rr(byte[] indexes, SectionFeatures features, SectionFeatures arcKeys, SectionFeatures aesKeys)
    {
        this.indexes = indexes;
        this.features = features;
        this.arcKeys = arcKeys;
        this.aesKeys = aesKeys;
    }

    /// <summary>
    /// Features of the model.
    /// </summary>
    public SectionFeatures __n3faa0d971ccc254af913e567()
    {
        return features;
    }

    /// <summary>
    /// Features of the ARC key list.
    /// </summary>
    public SectionFeatures __na1381f5a490edaa9e984d255()
    {
        return arcKeys;
    }

    /// <summary>
    /// Features of the AES key list.
    /// </summary>
    public SectionFeatures __nb0835bdb5d62af3dbe79f3fa()
    {
        return aesKeys;
    }

    /// <summary>
    /// USB switch settings.
    /// </summary>
    public bq __n9f7ed626258e4d36e867cf49()
    {
        return usbSwitch;
    }

    /// <summary>
    /// Takes over the sections read into the container. False for no container.
    /// </summary>
    public bool __nc21c8ba641eab9ec790a9f67(ConfigContainer container)
    {
        if (container == null)
        {
            return false;
        }
        TakeSections(container);
        return true;
    }

    private byte Index(SettingKind kind)
    {
        return indexes[(int)kind];
    }

    public byte __n499fd7696176693326d5d0a4()
    {
        return Index(SettingKind.GeneralSettings);
    }

    public byte __n4ae2c4c90f96722fd1e42a2f()
    {
        return Index(SettingKind.ButtonSettings);
    }

    public byte __n958dc18e78a5cb6311dea444()
    {
        return Index(SettingKind.ShortMessage);
    }

    public byte __naebd64a3822c0966acc27301()
    {
        return Index(SettingKind.EncryptSettings);
    }

    public byte __nf5219ad633252da91a772595()
    {
        return Index(SettingKind.EncryptBase);
    }

    public byte __n50a9a36ee2de3fa0ae1d75b1()
    {
        return Index(SettingKind.EncryptARC);
    }

    public byte __n4a077af4cbb609206dd5f72b()
    {
        return Index(SettingKind.EncryptAES);
    }

    public byte __n182aadbb20c225ec0518a178()
    {
        return Index(SettingKind.MenuSettings);
    }

    public byte __n5cf675a641b92de28c1c4bed()
    {
        return Index(SettingKind.GPSSettings);
    }

    public byte __n219bd96586da837ea969dc2f()
    {
        return Index(SettingKind.SignalingSystem);
    }

    public byte __n24565baced75d2e0ba8bbd55()
    {
        return Index(SettingKind.MDC);
    }

    public byte __n2ed8367f34fd28a2f968f039()
    {
        return Index(SettingKind.DigitalRedAlert);
    }

    public byte __ne1d5e40dff247d787fba2a69()
    {
        return Index(SettingKind.AnalogAddress);
    }

    public byte __n3f83a66e323b317002d1901c()
    {
        return Index(SettingKind.DigitalAddress);
    }

    public byte __n7500491016e3abf9d57db41f()
    {
        return Index(SettingKind.RxGroup);
    }

    public byte __nac90b06ca92008e91003a52f()
    {
        return Index(SettingKind.Zone);
    }

    public byte __n4dff6ef882d29e0a8e4603f3()
    {
        return Index(SettingKind.Channel);
    }

    public byte __n900823690282eab37941314c()
    {
        return Index(SettingKind.ScanSettings);
    }

    public byte __nc125fff1d81d9cc9a09419bc()
    {
        return Index(SettingKind.Scan);
    }

    public byte __nfc1fb785c7050fc63430c7f8()
    {
        return Index(SettingKind.RoamSettings);
    }

    public byte __n6bfb52a59f886fb0fe2b278d()
    {
        return Index(SettingKind.Roam);
    }

    public byte __n55374f51ce97f594408287bb()
    {
        return Index(SettingKind.TwoToneSystem);
    }

    public byte __n94622917c8b26a84ae376a74()
    {
        return Index(SettingKind.TwoToneContact);
    }

    public byte __nb6943d82ac903681a2bf16e9()
    {
        return Index(SettingKind.TwoToneProperty);
    }

    public byte __nc9e6ca389fa333f4e6191a85()
    {
        return Index(SettingKind.FiveToneSignal);
    }

    public byte __nc8264123356235e58ee7b526()
    {
        return Index(SettingKind.FiveToneSequence);
    }

    public byte __n126c2a29c460d0e12d272a06()
    {
        return Index(SettingKind.FiveToneEncode);
    }

    public byte __nb9a07ec397b959248ac0e101()
    {
        return Index(SettingKind.FiveToneDecode);
    }

    public byte __n819fe5b209bb818a20eab520()
    {
        return Index(SettingKind.FiveToneAutoReply);
    }

    public byte __ne9c4084fcd2feadb2f8981a0()
    {
        return Index(SettingKind.FiveToneSystem);
    }

    public byte __n823bcdc23f2d6801e6c48821()
    {
        return Index(SettingKind.FiveToneContact);
    }

    public byte __n1e7162777c576545a02414a1()
    {
        return Index(SettingKind.FiveToneProperty);
    }

    public byte __n00e0db272ba0d5e87b44cd1f()
    {
        return Index(SettingKind.DtmfSignal);
    }

    public byte __n4aac4f1e67a25b6552abf29c()
    {
        return Index(SettingKind.DtmfEncode);
    }

    public byte __n1cafd61344cd8a7c7142321e()
    {
        return Index(SettingKind.DtmfDecode);
    }

    public byte __nb9703cf248930288c349aa01()
    {
        return Index(SettingKind.DtmfAutoReply);
    }

    public byte __nd90a6aa2b05d7c478e7c7f72()
    {
        return Index(SettingKind.DtmfSystem);
    }

    public byte __n55541277e5d221d2728839b1()
    {
        return Index(SettingKind.DtmfContact);
    }

    public byte __n8e3ec73778cb97b7b7d25c24()
    {
        return Index(SettingKind.DtmfProperty);
    }

    public byte __neb16c2cc63152dd6c728ea5b()
    {
        return Index(SettingKind.Phone);
    }

    public byte __n714449b7c8ba804582bfd184()
    {
        return Index(SettingKind.Config);
    }

    public byte __n912263f7d738a0afa4a1c811()
    {
        return Index(SettingKind.RemoteShut);
    }

    public byte __n95a8dd94588e7330c1e6030f()
    {
        return Index(SettingKind.EmergencyAlert);
    }

    public byte __ncfedd5dc62fd417f270aa584()
    {
        return Index(SettingKind.AutoPosMonitor);
    }

    public byte __n72b68dfa13797a885ae3e992()
    {
        return Index(SettingKind.AreaMonitor);
    }

    public byte __nb9dd0dc0179b6d8eccc68c47()
    {
        return Index(SettingKind.SentryMonitor);
    }

    public byte __n09d88d428c21e7d38d4ed227()
    {
        return Index(SettingKind.MoveMonitor);
    }

    public byte __nf6d7b9700c49fa09e712092b()
    {
        return Index(SettingKind.Patrol);
    }

    public byte __n23683c97f6ccedc3a56c9e61()
    {
        return Index(SettingKind.RFID);
    }
}
