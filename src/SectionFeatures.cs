using System.Collections.Generic;

/// <summary>
/// A feature a model may have; each gates one step of UsbDriver.UploadAllSettings.
/// </summary>
internal enum SectionFeature
{
    GeneralOption,
    Keys,
    Encryption,
    Menu,
    Gps,
    Mdc,
    DigitalRedAlert,
    AnalogAddress,
    DigitalAddress,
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
    Rfid
}

/// <summary>
/// The features a model has, as its creator sets them; any feature not given is off.
/// </summary>
internal sealed class SectionFeatures
{
    private readonly HashSet<SectionFeature> features;

    public SectionFeatures(params SectionFeature[] features)
    {
        this.features = new HashSet<SectionFeature>(features);
    }

    /// <summary>
    /// Option passed to the general settings writer.
    /// </summary>
    public bool __nefc11c4c057844214e652a40()
    {
        return features.Contains(SectionFeature.GeneralOption);
    }

    /// <summary>
    /// Key list (on the model set, the basic keys; on the ARC and AES sets, those keys).
    /// </summary>
    public bool __n33496014041afcccd05bdf84()
    {
        return features.Contains(SectionFeature.Keys);
    }

    public bool __nf6291ce551d93669e72dd753()
    {
        return features.Contains(SectionFeature.Encryption);
    }

    public bool __n737284ebcb4f4476bf76ef10()
    {
        return features.Contains(SectionFeature.Menu);
    }

    public bool __na00aca936217dbefe97a538e()
    {
        return features.Contains(SectionFeature.Gps);
    }

    public bool __na7e11b51be66ea45b78c86dc()
    {
        return features.Contains(SectionFeature.Mdc);
    }

    public bool __n1d9fdceffe4c2af4803c8a4e()
    {
        return features.Contains(SectionFeature.DigitalRedAlert);
    }

    public bool __nd9ee94a8133535742b1aae41()
    {
        return features.Contains(SectionFeature.AnalogAddress);
    }

    public bool __n904bcf357f38cc1fef2381cd()
    {
        return features.Contains(SectionFeature.DigitalAddress);
    }

    public bool __n918502c36425bf308e20ee6f()
    {
        return features.Contains(SectionFeature.RoamSettings);
    }

    public bool __nde057ac6c7b56f42abf1ae2f()
    {
        return features.Contains(SectionFeature.Roam);
    }

    public bool __n6f73065df92dcffe6037b8d1()
    {
        return features.Contains(SectionFeature.TwoToneSystem);
    }

    public bool __nb1763ed32e2027405d09411e()
    {
        return features.Contains(SectionFeature.TwoToneContact);
    }

    public bool __n0e886f28642259347eae77d5()
    {
        return features.Contains(SectionFeature.TwoToneProperty);
    }

    public bool __n1a5450fe39557c663e39032d()
    {
        return features.Contains(SectionFeature.FiveToneSignal);
    }

    public bool __na911b823693c1a729ca75bc7()
    {
        return features.Contains(SectionFeature.FiveToneSequence);
    }

    public bool __n73ad490feb3ec3f1d04883a3()
    {
        return features.Contains(SectionFeature.FiveToneEncode);
    }

    public bool __n5b3a2d7924d5d9486e377029()
    {
        return features.Contains(SectionFeature.FiveToneDecode);
    }

    public bool __nb17095084149e46b7128f770()
    {
        return features.Contains(SectionFeature.FiveToneAutoReply);
    }

    public bool __n19c0bf6fae125eef4facea10()
    {
        return features.Contains(SectionFeature.FiveToneSystem);
    }

    public bool __nd6ff1f0ece1f9b9d5bcb3b65()
    {
        return features.Contains(SectionFeature.FiveToneContact);
    }

    public bool __naaca9b48f6ab3b50c14ea530()
    {
        return features.Contains(SectionFeature.FiveToneProperty);
    }

    public bool __n6ef1afec09946e508c627875()
    {
        return features.Contains(SectionFeature.DtmfSignal);
    }

    public bool __n0194416f84eb814a6c5ddf60()
    {
        return features.Contains(SectionFeature.DtmfEncode);
    }

    public bool __n39ee56716bf3303e427c9d87()
    {
        return features.Contains(SectionFeature.DtmfDecode);
    }

    public bool __n83013a50c021793314d3a48f()
    {
        return features.Contains(SectionFeature.DtmfAutoReply);
    }

    public bool __na508ecc1ec19dca2e05b5ee2()
    {
        return features.Contains(SectionFeature.DtmfSystem);
    }

    public bool __n7de575793b890a683bc9356e()
    {
        return features.Contains(SectionFeature.DtmfContact);
    }

    public bool __nc539ebd0dd5bad9018ab450a()
    {
        return features.Contains(SectionFeature.DtmfProperty);
    }

    public bool __nccfa9c8eb32789e35f508ddf()
    {
        return features.Contains(SectionFeature.Phone);
    }

    public bool __n3450d4034bcf773a1fb05282()
    {
        return features.Contains(SectionFeature.Config);
    }

    public bool __n0ea1c2990214672878d4e213()
    {
        return features.Contains(SectionFeature.RemoteShut);
    }

    public bool __n0f0937ec75099b64d8a12f64()
    {
        return features.Contains(SectionFeature.EmergencyAlert);
    }

    public bool __n526299b912ca9785822409fb()
    {
        return features.Contains(SectionFeature.AutoPosMonitor);
    }

    public bool __n391103d029435eaf43b79030()
    {
        return features.Contains(SectionFeature.AreaMonitor);
    }

    public bool __n80861175bc5d6b9e3a5d41b4()
    {
        return features.Contains(SectionFeature.SentryMonitor);
    }

    public bool __n5b6fb2639f7d360bcaead9f9()
    {
        return features.Contains(SectionFeature.MoveMonitor);
    }

    public bool __ndb65f196d6c6a30694809047()
    {
        return features.Contains(SectionFeature.Patrol);
    }

    public bool __ne67cc505c36262706352bb84()
    {
        return features.Contains(SectionFeature.Rfid);
    }
}
