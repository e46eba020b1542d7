using System;
using System.Collections.Generic;
using System.Text;
using ZalriVel.E2_CPS;

/// <summary>
/// Reads received settings items into their sections. Each reader stores a copy of the item, so
/// the caller may reuse its buffer, and returns false for a null or empty item. The index byte
/// is not needed to read an item.
/// </summary>
internal static class zj
{
    /// <summary>
    /// Reads the 16-byte version block: 8 ASCII bytes of model code, two 16-bit values at 8 and
    /// 10, and three version bytes at 12 to 14. False, with info null, for an unknown model.
    /// </summary>
    public static bool gdf(byte[] block, out DeviceInfo2 info, bool strict)
    {
        info = null;
        DeviceEntry entry = DeviceCatalog2.FindDevice(Encoding.ASCII.GetString(block, 0, 8), strict);
        if (entry == null)
        {
            return false;
        }
        info = new DeviceInfo2(entry);
        info.elv(new Capability(gr.bxd(block, 8), gr.bxd(block, 10)));
        info.elv(new Version(block[12], block[13], block[14]));
        return true;
    }

    /// <summary>
    /// A single-record section: the item becomes its record.
    /// </summary>
    public static bool gdf(byte index, byte[] item, RawRecord record)
    {
        if (item == null || item.Length == 0)
        {
            return false;
        }
        record.Store(item);
        return true;
    }

    /// <summary>
    /// A section that is a list of items (keys, zones, phones, area monitors, patrol points).
    /// </summary>
    public static bool gdf<T>(byte index, byte[] item, List<T> section) where T : RawRecord, new()
    {
        return Add(item, section);
    }

    public static bool gdf(byte index, byte[] item, StateRecord general, bool special)
    {
        return FieldCodec.Read(item, general);
    }

    public static bool gdf(byte index, byte[] item, TimingSettings scanSettings)
    {
        return FieldCodec.Read(item, scanSettings);
    }

    public static bool gdf(byte index, byte[] item, ConnectionSettings signal)
    {
        return FieldCodec.Read(item, signal);
    }

    public static bool gdf(byte index, byte[] item, RunOptions remoteShut)
    {
        return FieldCodec.Read(item, remoteShut);
    }

    /// <summary>
    /// A DTMF decode, added to the list under a free id.
    /// </summary>
    public static bool gdf(byte index, byte[] item, OperLogList decodes)
    {
        OperItem decode = new OperItem();
        return FieldCodec.Read(item, decode) && decodes.TryAdd(decode);
    }

    public static bool gdf(byte index, byte[] item, SignalTypes type, kp addresses)
    {
        return Add(item, type == SignalTypes.Analog ? addresses.hlb() : addresses.hld());
    }

    /// <summary>
    /// A channel of the last zone read. False when no zone has been read.
    /// </summary>
    public static bool gdg(byte index, byte[] item, acg zones)
    {
        if (zones.Count == 0)
        {
            return false;
        }
        return Add(item, zones[zones.Count - 1].huv());
    }

    /// <summary>
    /// An MDC entry.
    /// </summary>
    public static bool gdg(byte index, byte[] item, tz signaling)
    {
        return Add(item, signaling.hro());
    }

    /// <summary>
    /// A digital emergency alert entry.
    /// </summary>
    public static bool gdh(byte index, byte[] item, tz signaling)
    {
        return Add(item, signaling.hrq());
    }

    public static bool gdf(byte index, byte[] item, jj section)
    {
        return Add(item, section.hjv());
    }

    public static bool gdf(byte index, byte[] item, dh section)
    {
        return Add(item, section.hgs());
    }

    public static bool gdf(byte index, byte[] item, rs section)
    {
        return Add(item, section.hra());
    }

    public static bool gdf(byte index, byte[] item, vp section)
    {
        return Add(item, section.htt());
    }

    public static bool gdf(byte index, byte[] item, acd section)
    {
        return Add(item, section.hxa());
    }

    public static bool gdf(byte index, byte[] item, fq section)
    {
        return Add(item, section.hhd());
    }

    public static bool gdf(byte index, byte[] item, qb section)
    {
        return Add(item, section.hnc());
    }

    public static bool gdf(byte index, byte[] item, gf section)
    {
        return Add(item, section.hii());
    }

    public static bool gdf(byte index, byte[] item, ql section)
    {
        return Add(item, section.hnr());
    }

    public static bool gdf(byte index, byte[] item, jy section)
    {
        return Add(item, section.hkg());
    }

    public static bool gdf(byte index, byte[] item, xp section)
    {
        return Add(item, section.hvh());
    }

    public static bool gdf(byte index, byte[] item, xx section)
    {
        return Add(item, section.hvq());
    }

    public static bool gdf(byte index, byte[] item, bx section)
    {
        return Add(item, section.hfx());
    }

    public static bool gdf(byte index, byte[] item, acw section)
    {
        return Add(item, section.hzy());
    }

    public static bool gdf(byte index, byte[] item, acc section)
    {
        return Add(item, section.hwv());
    }

    public static bool gdf(byte index, byte[] item, bm section)
    {
        return Add(item, section.hfi());
    }

    public static bool gdf(byte index, byte[] item, qd section)
    {
        return Add(item, section.hni());
    }

    public static bool gdf(byte index, byte[] item, jl section)
    {
        return Add(item, section.hjx());
    }

    public static bool gdf(byte index, byte[] item, fs section)
    {
        return Add(item, section.hhi());
    }

    private static bool Add<T>(byte[] item, List<T> list) where T : RawRecord, new()
    {
        T record = new T();
        if (!gdf(0, item, record))
        {
            return false;
        }
        list.Add(record);
        return true;
    }
}
