using System.Collections.Generic;

/// <summary>
/// The settings kinds a model has, as its creator sets them; any kind not given is off.
/// </summary>
internal sealed class SectionFeatures
{
    private readonly HashSet<SettingKind> features;

    public SectionFeatures(params SettingKind[] features)
    {
        this.features = new HashSet<SettingKind>(features);
    }

    /// <summary>
    /// Option passed to the general settings writer.
    /// </summary>
    public bool __nefc11c4c057844214e652a40()
    {
        return features.Contains(SettingKind.GeneralSettings);
    }

    /// <summary>
    /// Key list (on the model set, the basic keys; on the ARC and AES sets, those keys).
    /// </summary>
    public bool __n33496014041afcccd05bdf84()
    {
        return features.Contains(SettingKind.EncryptBase);
    }

    public bool __nf6291ce551d93669e72dd753()
    {
        return features.Contains(SettingKind.EncryptSettings);
    }

    public bool __n737284ebcb4f4476bf76ef10()
    {
        return features.Contains(SettingKind.MenuSettings);
    }

    public bool __na00aca936217dbefe97a538e()
    {
        return features.Contains(SettingKind.GPSSettings);
    }

    public bool __na7e11b51be66ea45b78c86dc()
    {
        return features.Contains(SettingKind.MDC);
    }

    public bool __n1d9fdceffe4c2af4803c8a4e()
    {
        return features.Contains(SettingKind.DigitalRedAlert);
    }

    public bool __nd9ee94a8133535742b1aae41()
    {
        return features.Contains(SettingKind.AnalogAddress);
    }

    public bool __n904bcf357f38cc1fef2381cd()
    {
        return features.Contains(SettingKind.DigitalAddress);
    }

    public bool __n918502c36425bf308e20ee6f()
    {
        return features.Contains(SettingKind.RoamSettings);
    }

    public bool __nde057ac6c7b56f42abf1ae2f()
    {
        return features.Contains(SettingKind.Roam);
    }

    public bool __n6f73065df92dcffe6037b8d1()
    {
        return features.Contains(SettingKind.TwoToneSystem);
    }

    public bool __nb1763ed32e2027405d09411e()
    {
        return features.Contains(SettingKind.TwoToneContact);
    }

    public bool __n0e886f28642259347eae77d5()
    {
        return features.Contains(SettingKind.TwoToneProperty);
    }

    public bool __n1a5450fe39557c663e39032d()
    {
        return features.Contains(SettingKind.FiveToneSignal);
    }

    public bool __na911b823693c1a729ca75bc7()
    {
        return features.Contains(SettingKind.FiveToneSequence);
    }

    public bool __n73ad490feb3ec3f1d04883a3()
    {
        return features.Contains(SettingKind.FiveToneEncode);
    }

    public bool __n5b3a2d7924d5d9486e377029()
    {
        return features.Contains(SettingKind.FiveToneDecode);
    }

    public bool __nb17095084149e46b7128f770()
    {
        return features.Contains(SettingKind.FiveToneAutoReply);
    }

    public bool __n19c0bf6fae125eef4facea10()
    {
        return features.Contains(SettingKind.FiveToneSystem);
    }

    public bool __nd6ff1f0ece1f9b9d5bcb3b65()
    {
        return features.Contains(SettingKind.FiveToneContact);
    }

    public bool __naaca9b48f6ab3b50c14ea530()
    {
        return features.Contains(SettingKind.FiveToneProperty);
    }

    public bool __n6ef1afec09946e508c627875()
    {
        return features.Contains(SettingKind.DtmfSignal);
    }

    public bool __n0194416f84eb814a6c5ddf60()
    {
        return features.Contains(SettingKind.DtmfEncode);
    }

    public bool __n39ee56716bf3303e427c9d87()
    {
        return features.Contains(SettingKind.DtmfDecode);
    }

    public bool __n83013a50c021793314d3a48f()
    {
        return features.Contains(SettingKind.DtmfAutoReply);
    }

    public bool __na508ecc1ec19dca2e05b5ee2()
    {
        return features.Contains(SettingKind.DtmfSystem);
    }

    public bool __n7de575793b890a683bc9356e()
    {
        return features.Contains(SettingKind.DtmfContact);
    }

    public bool __nc539ebd0dd5bad9018ab450a()
    {
        return features.Contains(SettingKind.DtmfProperty);
    }

    public bool __nccfa9c8eb32789e35f508ddf()
    {
        return features.Contains(SettingKind.Phone);
    }

    public bool __n3450d4034bcf773a1fb05282()
    {
        return features.Contains(SettingKind.Config);
    }

    public bool __n0ea1c2990214672878d4e213()
    {
        return features.Contains(SettingKind.RemoteShut);
    }

    public bool __n0f0937ec75099b64d8a12f64()
    {
        return features.Contains(SettingKind.EmergencyAlert);
    }

    public bool __n526299b912ca9785822409fb()
    {
        return features.Contains(SettingKind.AutoPosMonitor);
    }

    public bool __n391103d029435eaf43b79030()
    {
        return features.Contains(SettingKind.AreaMonitor);
    }

    public bool __n80861175bc5d6b9e3a5d41b4()
    {
        return features.Contains(SettingKind.SentryMonitor);
    }

    public bool __n5b6fb2639f7d360bcaead9f9()
    {
        return features.Contains(SettingKind.MoveMonitor);
    }

    public bool __ndb65f196d6c6a30694809047()
    {
        return features.Contains(SettingKind.Patrol);
    }

    public bool __ne67cc505c36262706352bb84()
    {
        return features.Contains(SettingKind.RFID);
    }
}
