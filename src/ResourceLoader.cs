using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

/// <summary>
/// Decrypts embedded text resources by integer id and caches the results; every entry point goes
/// through GetString, which holds the cache lock.
/// </summary>
internal static class ResourceLoader
{
	/// <summary>
	/// Bit flags recording who triggered the static constructor; Decrypt later tests OwnAssembly.
	/// </summary>
	[Flags]
	private enum CallerKinds
	{
		None = 0,
		NoCaller = 1,
		ForeignAssembly = 2,
		RuntimeHandle = 4,
		OwnAssembly = 16
	}

	/// <summary>
	/// Little-endian reader over the resource stream; its 4-byte buffer is reused by every read.
	/// </summary>
	private sealed class PackedStreamReader
	{
		private Stream stream;

		private byte[] buffer;

		public Stream GetStream()
		{
			return stream;
		}

		public short ReadShort()
		{
			Fill(2);
			// Little-endian: bytes 0x34, 0x12 give 0x1234.
			return (short)(buffer[0] | (buffer[1] << 8));
		}

		public int ReadInt32()
		{
			Fill(4);
			return buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24);
		}

		public PackedStreamReader(Stream a)
		{
			stream = a;
			buffer = new byte[4];
		}

		private void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}

		/// <summary>
		/// Reads exactly a bytes into the buffer or throws EndOfStreamException; a must not exceed
		/// 4.
		/// </summary>
		private void Fill(int a)
		{
			int num = 0;
			int num2 = 0;
			if (a == 1)
			{
				num2 = stream.ReadByte();
				if (num2 == -1)
				{
					ThrowEndOfStream();
				}
				buffer[0] = (byte)num2;
				return;
			}
			do
			{
				// Stream.Read may return fewer bytes than asked, so it loops until the count is
				// reached.
				num2 = stream.Read(buffer, num, a - num);
				if (num2 == 0)
				{
					ThrowEndOfStream();
				}
				num += num2;
			}
			while (num < a);
		}

		/// <summary>
		/// Nulls the field before closing, so a failing Close still leaves the reader released.
		/// </summary>
		public void Release()
		{
			Stream current = stream;
			stream = null;
			if (current != null)
			{
				current.Close();
			}
			buffer = null;
		}

		/// <summary>
		/// Unlike Fill, a short stream does not throw: the result is trimmed to the bytes actually
		/// read.
		/// </summary>
		public byte[] ReadBytes(int a)
		{
			if (a < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] result = new byte[a];
			int total = 0;
			do
			{
				int read = stream.Read(result, total, a);
				if (read == 0)
				{
					break;
				}
				total += read;
				a -= read;
			}
			while (a > 0);
			if (total != result.Length)
			{
				byte[] shortened = new byte[total];
				Buffer.BlockCopy(result, 0, shortened, 0, total);
				result = shortened;
			}
			return result;
		}
	}

	/// <summary>
	/// Open-addressing hash map from int to string with linear probing. The capacity is always a
	/// power of two, so key &amp; (length - 1) picks the home slot. A null Value marks an empty
	/// slot, so null values cannot be stored.
	/// </summary>
	internal sealed class IntStringMap
	{
		internal struct Slot
		{
			public int Key;

			public string Value;
		}

		private Slot[] slots;

		private int count;

		public int GetCount()
		{
			return count;
		}

		public IntStringMap()
		{
			slots = new Slot[16];
		}

		/// <summary>
		/// Rounds capacity up to a power of two of at least twice a, e.g. a = 20 gives 64. Overflow
		/// makes i non-positive, and the capacity falls back to 16.
		/// </summary>
		public IntStringMap(int a)
		{
			int i = 16;
			for (a <<= 1; i < a && i > 0; i <<= 1)
			{
			}
			if (i < 0)
			{
				i = 16;
			}
			slots = new Slot[i];
		}

		/// <summary>
		/// Doubles capacity and rehashes; if doubling overflows, the table stays as is.
		/// </summary>
		private void Grow()
		{
			Slot[] array = slots;
			int num = array.Length;
			int num2 = num * 2;
			if (num2 <= 0)
			{
				return;
			}
			Slot[] array2 = new Slot[num2];
			int num3 = 0;
			for (int i = 0; i < num; i++)
			{
				string value = array[i].Value;
				if (value != null)
				{
					int num4 = array[i].Key;
					// Keys are rehashed with the new mask, because the home slot depends on the
					// table length.
					int num5 = (num4 & (num2 - 1));
					while (true)
					{
						if (array2[num5].Value == null)
						{
							array2[num5].Value = value;
							array2[num5].Key = num4;
							num3++;
							break;
						}
						num5++;
						if (num5 >= num2)
						{
							num5 = 0;
						}
					}
				}
			}
			slots = array2;
			count = num3;
		}

		/// <summary>
		/// Stops at the first empty slot. This relies on the table never being full, which the
		/// half-load growth in Insert keeps true.
		/// </summary>
		public string Find(int a)
		{
			Slot[] array = slots;
			int num = array.Length;
			int num2 = (a & (num - 1));
			string result = null;
			while (true)
			{
				// A zero key also matches an empty slot, and then returns its null value.
				if (array[num2].Key == a)
				{
					result = array[num2].Value;
					break;
				}
				if (array[num2].Value == null)
				{
					break;
				}
				num2++;
				if (num2 >= num)
				{
					num2 = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// Overwrites the value when the key exists; otherwise fills the first empty slot on the
		/// probe path.
		/// </summary>
		public void Insert(int a, string value)
		{
			Slot[] array = slots;
			int num = array.Length;
			int num2 = num >> 1;
			int num3 = (a & (num - 1));
			while (true)
			{
				int num4 = array[num3].Key;
				bool flag = array[num3].Value == null;
				if (num4 == a || flag)
				{
					array[num3].Value = value;
					if (flag)
					{
						array[num3].Key = a;
						count++;
						// Growth happens once more than half the slots are used, which keeps probe
						// chains short and always leaves an empty slot.
						if (count > num2)
						{
							Grow();
						}
					}
					return;
				}
				num3++;
				if (num3 >= num)
				{
					num3 = 0;
				}
			}
		}
	}

	private static IntStringMap cache;

	private static int entropy;

	private static byte[] sharedKey;

	private static PackedStreamReader reader;

	private static byte[] publicKeyToken;

	private static int streamKey;

	private static CallerKinds callerKinds;

	private static int integrity;

	private static short keyLength;

	/// <summary>
	/// Records the kind of caller that ran the type initializer and folds it into entropy, which
	/// Decrypt later mixes into the stream key.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static ResourceLoader()
	{
		int seed = 2127707954;
		int mix = -40964214 + seed;
		cache = new IntStringMap(45292513 ^ seed ^ mix);
		StackFrame frame = new StackTrace(1, false).GetFrame(0);
		int value = (1473271352 + seed + mix) ^ (233688018 - seed - mix);
		MethodBase method = frame?.GetMethod();
		if (frame != null)
		{
			value ^= 394695186 + seed + mix;
		}
		Type declaringType = method?.DeclaringType;
		if (declaringType == typeof(RuntimeMethodHandle))
		{
			callerKinds |= CallerKinds.RuntimeHandle;
			value ^= (-45290663 ^ seed) + mix;
		}
		else if (declaringType == null)
		{
			callerKinds |= CallerKinds.NoCaller;
			value ^= 41001260 - seed + mix;
		}
		else if (declaringType.Assembly != typeof(ResourceLoader).Assembly)
		{
			callerKinds |= CallerKinds.ForeignAssembly;
			value ^= (-803505377 ^ seed) + mix;
		}
		else
		{
			callerKinds |= CallerKinds.OwnAssembly;
			value ^= 80539638 + seed + mix;
		}
		entropy = value + entropy;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string GetString(int a)
	{
		// All cache and reader state is shared static data, so lookup and decryption run entirely
		// under this one lock.
		IntStringMap map = cache;
		lock (map)
		{
			string result = cache.Find(a);
			if (result != null)
			{
				return result;
			}
			return Decrypt(a);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string Decrypt(int a)
	{
		int seed = 1007129865;
		int mix = -98178799 ^ seed;
		while (true)
		{
			int key;
			// First-call setup: opens the resource, reads the key header and derives streamKey.
			if (reader == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				integrity |= (37913507 - seed) ^ mix;
				StringBuilder nameBuilder = new StringBuilder();
				int part = seed + -1440479463 - mix;
				nameBuilder.Append((char)(part >> 16)).Append((char)part);
				part = (573567268 - seed) ^ mix;
				nameBuilder.Append((char)(part >> 16)).Append((char)part);
				part = (-634582765 ^ seed) - mix;
				nameBuilder.Append((char)(part >> 16)).Append((char)part);
				part = seed + 500895456 + mix;
				nameBuilder.Append((char)part).Append((char)(part >> 16));
				part = -635057904 ^ seed ^ mix;
				nameBuilder.Append((char)part).Append((char)(part >> 16));
				Stream resourceStream = executingAssembly.GetManifestResourceStream(nameBuilder.ToString());
				StackTrace trace = new StackTrace(2, false);
				integrity ^= (-1977941931 + seed - mix) | 2;
				StackFrame frame = trace.GetFrame(0);
				MethodBase method = frame?.GetMethod();
				integrity ^= (98177377 ^ seed) + mix;
				Type declaringType = method?.DeclaringType;
				if (frame == null)
				{
					integrity ^= (36223412 - seed) ^ mix;
				}
				bool suspicious = declaringType == typeof(RuntimeMethodHandle);
				integrity ^= -1977948241 + seed - mix;
				if (!suspicious)
				{
					suspicious = declaringType == null;
					if (suspicious)
					{
						integrity ^= (36223380 - seed) ^ mix;
					}
				}
				if (suspicious)
				{
					integrity ^= 32;
				}
				integrity ^= ((-98238345 ^ seed) - mix) | 1;
				reader = new PackedStreamReader(resourceStream);
				// A nonzero length means one shared key follows for all entries; zero means key
				// lengths come per entry or as a fixed keyLength.
				short sharedLength = (short)(reader.ReadShort() ^ (short)(seed - mix - 1977918470));
				if (sharedLength == 0)
				{
					keyLength = (short)(reader.ReadShort() ^ (short)((-98235088 ^ seed) - mix + 2));
				}
				else
				{
					sharedKey = reader.ReadBytes(sharedLength);
				}
				AssemblyName assemblyName;
				try
				{
					assemblyName = executingAssembly.GetName();
				}
				catch
				{
					assemblyName = new AssemblyName(executingAssembly.FullName);
				}
				publicKeyToken = assemblyName.GetPublicKeyToken();
				// An empty token is treated the same as no token, which skips the token XOR pass
				// below.
				if (publicKeyToken != null && publicKeyToken.Length == 0)
				{
					publicKeyToken = null;
				}
				key = entropy;
				// Entropy is consumed once so it cannot affect a second derivation.
				entropy = 0;
				long ticks = TickSource.gkd();
				key ^= (int)(uint)ticks;
				key ^= (551851676 - seed) ^ mix;
				key ^= seed + 474161635 + mix;
				int hash = key;
				int step = (seed ^ -98178684) - mix;
				ValueHolder holder = new ValueHolder((-36311331 + seed) | mix);
				holder.ftk = key;
				Cursor<int> cursor = ((Sequence<int>)holder).__n99b94a5971f21af3a72c27d5();
				try
				{
					while (((IIterator)cursor).__ne1cc4f65305c410ba1014485())
					{
						int next = cursor.__ne1cc4f65305c410ba1014485();
						hash ^= next - step;
						step -= (hash + 3) >> 8;
					}
				}
				finally
				{
					if (cursor != null)
					{
						cursor.__n010816db3d494b378d7f078e();
					}
				}
				int mixed = ((1703833836 ^ seed) + mix + hash) ^ (seed + -603297983 - mix);
				key ^= ((36710963 - seed) ^ mix) + (36311635 - seed - mix);
				int product = mixed * (1977953694 - seed + mix) % (-1950206724 + seed - mix);
				key ^= -(1003341663 ^ seed ^ mix) - 2;
				key = product + key;
				integrity = (integrity & (-2048583581 - seed + mix)) ^ ((-98237547 ^ seed) - mix);
				streamKey = key;
				if ((callerKinds & CallerKinds.OwnAssembly) == 0)
				{
					integrity = (98155179 ^ seed) + mix;
				}
			}
			else
			{
				key = streamKey;
			}
			if (integrity == -1977904439 + seed - mix)
			{
				return new string(new char[3]
				{
					(char)(seed ^ -98178743 ^ mix),
					'0',
					(char)(1977948489 - seed + mix)
				});
			}
			int position = a ^ (seed ^ -1196639927 ^ mix) ^ key;
			position ^= 466965651 + seed + mix;
			// The stream position is derived from the id and the key, so entries are reached by
			// seeking, not by scanning.
			reader.GetStream().Position = position;
			byte[] keyBytes;
			if (sharedKey != null)
			{
				keyBytes = sharedKey;
			}
			else
			{
				short length = (keyLength == -1) ? ((short)(reader.ReadShort() ^ (36300034 - seed - mix) ^ position)) : keyLength;
				if (length == 0)
				{
					keyBytes = null;
				}
				else
				{
					keyBytes = reader.ReadBytes(length);
					for (int i = 0; i != keyBytes.Length; i++)
					{
						keyBytes[i] ^= (byte)(streamKey >> ((i & 3) << 3));
					}
				}
			}
			int header = reader.ReadInt32() ^ position ^ (1 - (seed ^ -1438199358 ^ mix)) ^ key;
			// Redirect entry: the next 4 bytes hold another id in a shuffled byte order. A cached
			// hit returns it; otherwise the loop decrypts that id.
			if (header == ((seed + -36311331) | mix))
			{
				byte[] target = reader.ReadBytes(4);
				a = (-1312368561 - seed - mix) ^ key;
				a = (target[2] | (target[3] << 16) | (target[0] << 8) | (target[1] << 24)) ^ -a;
				string redirected = cache.Find(a);
				if (redirected != null)
				{
					return redirected;
				}
				continue;
			}
			bool ascii = (header & (500559583 + seed + mix)) != 0;
			bool compressed = (header & ((-1037430495 - seed) ^ mix)) != 0;
			bool noCache = (header & ((2049304849 ^ seed) - mix)) != 0;
			// The flag bits are masked off, and what remains is the payload byte count.
			header &= (-1915359522 + seed) ^ mix;
			byte[] data = reader.ReadBytes(header);
			// keyBytes must hold at least 3 bytes here; a null key (length 0) would throw.
			byte salt = keyBytes[1];
			int dataLength = data.Length;
			byte previous = (byte)((11 + dataLength) ^ (salt + 7));
			uint state = (keyBytes[0] | ((uint)keyBytes[2] << 8)) + ((uint)previous << 3);
			ushort bits = 0;
			// Each state step yields 16 bits, and each bit pair of bytes consumes one step. Every
			// byte also chains on the previous ciphertext byte, so entries must be decrypted from
			// their first byte.
			for (int j = 0; j < dataLength; j++)
			{
				if ((j & 1) == 0)
				{
					state = state * (uint)((seed ^ -98413284) - mix) + (uint)(seed + -33780318 + mix);
					bits = (ushort)(state >> 16);
				}
				byte low = (byte)bits;
				bits >>= 8;
				byte encrypted = data[j];
				data[j] = (byte)(encrypted ^ salt ^ (previous + 3) ^ low);
				previous = encrypted;
			}
			if ((publicKeyToken != null) != (integrity != 37919143 - seed - mix))
			{
				for (int k = 0; k < header; k++)
				{
					// The token is used cyclically over 8 bytes, each rotated left by 3 bits.
					byte tokenByte = publicKeyToken[k & 7];
					tokenByte = (byte)((tokenByte << 3) | (tokenByte >> 5));
					data[k] = (byte)(data[k] ^ tokenByte);
				}
			}
			int check = integrity - 12;
			byte[] plain;
			int plainLength;
			if (!compressed)
			{
				plain = data;
				plainLength = header;
			}
			else
			{
				// Compressed payloads start with a 4-byte plain length in a shuffled byte order;
				// the compressed stream begins at offset 4.
				plainLength = data[2] | (data[0] << 16) | (data[3] << 8) | (data[1] << 24);
				plain = new byte[plainLength];
				Decompress(data, 4, plain);
			}
			string result;
			if (ascii && check == (-96640661 ^ seed ^ mix))
			{
				char[] chars = new char[plainLength];
				for (int l = 0; l < plainLength; l++)
				{
					chars[l] = (char)plain[l];
				}
				result = new string(chars);
			}
			else
			{
				// The non-ASCII path reads UTF-16 little-endian.
				result = Encoding.Unicode.GetString(plain, 0, plain.Length);
			}
			check += (seed + -1977948274 - mix + (check & 3)) << 5;
			if (check != ((37910923 - seed) ^ mix))
			{
				int number = (a + header) ^ ((99375977 ^ seed) + mix) ^ (check & ((seed + -1977949172) ^ mix));
				StringBuilder format = new StringBuilder();
				format.Append((char)(byte)((98177353 ^ seed) + mix));
				result = number.ToString(format.ToString());
			}
			if (!noCache)
			{
				// Interning lets repeated lookups share one instance; noCache entries are
				// decrypted again on every call.
				result = string.Intern(result);
				cache.Insert(a, result);
			}
			return result;
		}
	}

	/// <summary>
	/// Decompresses an LZ-style stream from a, starting at offset as, until by is full. Each flag
	/// byte governs the next 8 tokens, low bit first. A set bit means a 2-byte back-reference:
	/// length = (b0 &gt;&gt; 2) + 3, giving 3..66, and distance is the low 10 bits. A distance
	/// reaching before the output start ends decoding early.
	/// </summary>
	private static void Decompress(byte[] a, int @as, byte[] by)
	{
		int num = 0;
		int num3 = 0;
		int num2 = 128;
		int num4 = by.Length;
		while (num < num4)
		{
			if ((num2 = num2 << 1) == 256)
			{
				num2 = 1;
				num3 = a[@as++];
			}
			if ((num3 & num2) != 0)
			{
				int i = (a[@as] >> 2) + 3;
				int num5 = ((a[@as] << 8) | a[@as + 1]) & 0x3FF;
				@as += 2;
				int num6 = num - num5;
				if (num6 < 0)
				{
					return;
				}
				// Copies byte by byte, so overlapping references (distance less than length)
				// repeat recent output.
				while ((i = i - 1) >= 0 && num < num4)
				{
					by[num++] = by[num6++];
				}
			}
			else
			{
				by[num++] = a[@as++];
			}
		}
	}
}
