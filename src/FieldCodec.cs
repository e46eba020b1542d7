using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

/// <summary>
/// Reads and writes a typed record field by field: its private instance fields in declaration
/// order, base type first. int is 4 bytes, short 2, sbyte 1, bool 1 (0/1), and a string is a
/// 2-byte byte count followed by UTF-16LE bytes; all numbers little-endian.
/// </summary>
internal static class FieldCodec
{
    /// <summary>
    /// Fills the record from the bytes. False, with the record unchanged, when the bytes are null,
    /// empty or too short.
    /// </summary>
    public static bool Read(byte[] data, object record)
    {
        if (data == null || data.Length == 0)
        {
            return false;
        }

        List<FieldInfo> fields = Fields(record.GetType());
        object[] values = new object[fields.Count];
        using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
        {
            try
            {
                for (int index = 0; index < fields.Count; index++)
                {
                    values[index] = ReadValue(reader, fields[index].FieldType);
                }
            }
            catch (EndOfStreamException)
            {
                return false;
            }
        }

        for (int index = 0; index < fields.Count; index++)
        {
            fields[index].SetValue(record, values[index]);
        }
        return true;
    }

    /// <summary>
    /// The record's fields as bytes.
    /// </summary>
    public static byte[] Write(object record)
    {
        using (MemoryStream stream = new MemoryStream())
        using (BinaryWriter writer = new BinaryWriter(stream))
        {
            foreach (FieldInfo field in Fields(record.GetType()))
            {
                WriteValue(writer, field.FieldType, field.GetValue(record));
            }
            writer.Flush();
            return stream.ToArray();
        }
    }

    private static List<FieldInfo> Fields(Type type)
    {
        List<Type> chain = new List<Type>();
        for (Type current = type; current != typeof(object); current = current.BaseType)
        {
            chain.Insert(0, current);
        }

        List<FieldInfo> fields = new List<FieldInfo>();
        foreach (Type current in chain)
        {
            // Metadata tokens follow declaration order.
            fields.AddRange(current.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(field => field.IsPrivate)
                .OrderBy(field => field.MetadataToken));
        }
        return fields;
    }

    private static object ReadValue(BinaryReader reader, Type type)
    {
        if (type == typeof(int))
        {
            return reader.ReadInt32();
        }
        if (type == typeof(short))
        {
            return reader.ReadInt16();
        }
        if (type == typeof(sbyte))
        {
            return reader.ReadSByte();
        }
        if (type == typeof(bool))
        {
            return reader.ReadByte() != 0;
        }
        if (type == typeof(string))
        {
            int length = reader.ReadUInt16();
            byte[] bytes = reader.ReadBytes(length);
            if (bytes.Length != length)
            {
                throw new EndOfStreamException();
            }
            return Encoding.Unicode.GetString(bytes);
        }
        throw new NotSupportedException(type.FullName);
    }

    private static void WriteValue(BinaryWriter writer, Type type, object value)
    {
        if (type == typeof(int))
        {
            writer.Write((int)value);
        }
        else if (type == typeof(short))
        {
            writer.Write((short)value);
        }
        else if (type == typeof(sbyte))
        {
            writer.Write((sbyte)value);
        }
        else if (type == typeof(bool))
        {
            writer.Write((bool)value ? (byte)1 : (byte)0);
        }
        else if (type == typeof(string))
        {
            byte[] bytes = Encoding.Unicode.GetBytes((string)value ?? string.Empty);
            writer.Write((ushort)bytes.Length);
            writer.Write(bytes);
        }
        else
        {
            throw new NotSupportedException(type.FullName);
        }
    }
}
