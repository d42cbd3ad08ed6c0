/*
 * Looks up strings by integer id, reading them from a manifest resource embedded in the executing
 * assembly and caching the results. LoadString holds a lock on the shared StringCache, returns a
 * cached string when one exists, and otherwise opens the resource through ResourceReader on first
 * use and reads a header that sets the key mode. It then seeks to a record derived from the id and
 * key, reads key bytes and a length word carrying flag bits, and decrypts the payload with
 * StreamCipher.Transform. The payload may then be XORed with the public key token, expanded by
 * Decompress and decoded as single-byte or UTF-16 text. The static constructor classifies the
 * calling stack frame into callerFlags and seed, and LoadString folds both into state and keyMask
 * on first use.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;


internal static partial class StringResources
{
    /// <summary>
    /// Minimal reader over a stream: fixed-size little-endian integer reads that throw at end of
    /// stream, and a byte-array read that does not.
    /// </summary>
    private sealed class ResourceReader
    {
        private Stream stream;
        private byte[] buffer;

        public ResourceReader(Stream input)
        {
            this.stream = input;
            // Four bytes is enough for the widest fixed read, ReadInt32.
            this.buffer = new byte[4];
        }

        public Stream BaseStream()
        {
            return this.stream;
        }

        /// <summary>
        /// Little-endian: the bytes 0x34 then 0x12 give 0x1234.
        /// </summary>
        public short ReadInt16()
        {
            this.FillBuffer(2);
            return (short)((int)(this.buffer[0] | this.buffer[1] << 8));
        }

        /// <summary>
        /// Little-endian like ReadInt16, so buffer[0] is the lowest byte and buffer[3] supplies the
        /// sign bit.
        /// </summary>
        public int ReadInt32()
        {
            this.FillBuffer(4);
            return ((int)this.buffer[0] | (int)this.buffer[1] << 8 | (int)this.buffer[2] << 16 | (int)this.buffer[3] << 24);
        }

        private void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Fills buffer[0..count) completely or throws EndOfStreamException; a single byte goes
        /// through ReadByte, where -1 marks the end.
        /// </summary>
        private void FillBuffer(int count)
        {
            int y = 0;
            if (count == 1)
            {
                int num = this.stream.ReadByte();
                if (num == -1)
                {
                    this.ThrowEndOfStream();
                }
                this.buffer[0] = (byte)num;
                return;
            }
            // Read may return fewer bytes than asked, so this loops until count bytes have
            // arrived, throwing as soon as a read returns 0.
            for (; ; )
            {
                int num = this.stream.Read(this.buffer, y, count - y);
                if (num == 0)
                {
                    this.ThrowEndOfStream();
                }
                if ((y += num) >= count)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// The field is cleared before the stream is closed, and the buffer is dropped too, so the
        /// reader cannot be used after this.
        /// </summary>
        public void Close()
        {
            Stream stream = this.stream;
            this.stream = null;
            if (stream != null)
            {
                stream.Close();
            }
            this.buffer = null;
        }

        /// <summary>
        /// Unlike the integer reads, a stream that ends early does not throw here; the loop stops
        /// on a zero-length read and a shorter array comes back.
        /// </summary>
        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            byte[] array = new byte[count];
            int num = 0;
            do
            {
                int num2 = this.stream.Read(array, num, count);
                if (num2 == 0)
                {
                    break;
                }
                num += num2;
                count -= num2;
            }
            while (count > 0);
            // The short read is copied into an exact-size array so callers can use Length as the
            // number of bytes actually read.
            if (num != array.Length)
            {
                byte[] array2 = new byte[num];
                Buffer.BlockCopy(array, 0, array2, 0, num);
                array = array2;
            }
            return array;
        }
    }

    /// <summary>
    /// Open-addressing hash table keyed only by an int, with linear probing and a power-of-two
    /// size, so hash &amp; (length - 1) gives the home slot; an empty slot is one whose Value is
    /// null.
    /// </summary>
    [DefaultMember("Item")]
    internal sealed class StringCache
    {
        internal struct CacheEntry
        {
            public int Hash;
            public string Value;
        }

        /// <summary>
        /// Size is the smallest power of two that is at least 16 and at least twice capacity; for
        /// example, capacity 20 becomes 40, and doubling from 16 gives 64.
        /// </summary>
        public StringCache(int capacity)
        {

            int i;

            i = 16;
            for (capacity <<= 1; i < capacity && i > 0; i <<= 1)
            {
            }
            // Doubling past 2^30 wraps to a negative number, which ends the loop; the table then
            // falls back to 16 slots.
            if (i < 0)
            {
                i = 16;
            }
            this.entries = new CacheEntry[i];
        }

        public StringCache()
        {
            this.entries = new CacheEntry[16];
        }

        public int GetCount()
        {

            return this.count;
        }

        /// <summary>
        /// Doubles the table and re-probes every stored entry into the new one, recounting them as
        /// it goes; if the doubled size overflows, the table is left as it is.
        /// </summary>
        private void Grow()
        {
            CacheEntry[] array = this.entries;
            int num = array.Length;
            int num2 = num * 2;
            if (num2 <= 0)
            {
                return;
            }
            CacheEntry[] array2 = new CacheEntry[num2];
            int num3 = 0;
            for (int i = 0; i < num; i++)
            {
                string value = array[i].Value;

                if (value != null)
                {
                    int num4 = array[i].Hash;
                    int num5 = num4 & num2 - 1;
                    for (; ; )
                    {
                        if (array2[num5].Value == null)
                        {
                            array2[num5].Value = value;
                            array2[num5].Hash = num4;
                            num3++;
                            break;
                        }
                        // Linear probing wraps from the last slot back to slot 0.
                        if ((num5 += 1) >= num2)
                        {
                            num5 = 0;
                        }
                    }
                }
            }
            this.entries = array2;
            this.count = num3;
        }

        /// <summary>
        /// Probes from the home slot until the hash matches or an empty slot is met, so a missing
        /// id returns null; the half-full limit kept by Insert guarantees an empty slot, so the
        /// loop ends.
        /// </summary>
        public string Find(int hash)
        {
            CacheEntry[] array = this.entries;
            int num = array.Length;
            int i = hash & num - 1;
            string result = null;
            for (; ; )
            {
                if (array[i].Hash == hash)
                {
                    result = array[i].Value;
                    break;
                }
                if (array[i].Value == null)
                {
                    break;
                }
                if ((i += 1) >= num)
                {
                    i = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Overwrites the value when the hash is already present; otherwise it claims the first
        /// empty slot on the probe path, and only that case raises count.
        /// </summary>
        public void Insert(int hash, string value)
        {
            CacheEntry[] array = this.entries;
            int num = array.Length;
            int num2 = num >> 1;
            int num3 = hash & num - 1;
            for (; ; )
            {
                int num4 = array[num3].Hash;
                bool flag = array[num3].Value == null;
                if (num4 == hash || flag)
                {
                    array[num3].Value = value;
                    if (flag)
                    {
                        array[num3].Hash = hash;
                        this.count++;
                        // Growing once count passes half the table keeps the load at or below one
                        // half; a 16-slot table grows on its 9th entry.
                        if (this.count > num2)
                        {
                            this.Grow();
                        }
                    }
                    break;
                }
                if ((num3 += 1) >= num)
                {
                    num3 = 0;
                }
            }
        }

        private StringCache.CacheEntry[] entries;


        private int count;
    }

    /// <summary>
    /// Created on the first cache miss and closed again once the cache reaches a set count.
    /// </summary>
    private static StringResources.ResourceReader reader;

    /// <summary>
    /// Accumulated from caller checks and constants; LoadString compares it to fixed values to
    /// decide whether to return a fixed string, apply the token XOR, choose the text form, and
    /// replace the text with a number.
    /// </summary>
    private static int state;

    /// <summary>
    /// When set, every record uses these key bytes as they are, with no per-record key and no
    /// keyMask XOR.
    /// </summary>
    private static byte[] sharedKey;

    /// <summary>
    /// Set by the static constructor and read only once by LoadString, which then resets it to 0.
    /// </summary>
    private static int seed;

    /// <summary>
    /// Fixed per-record key length; -1 means each record stores its own length just before its key.
    /// </summary>
    private static short keyLength;

    private static StringResources.StringCache cache;

    /// <summary>
    /// Null when the assembly name carries no token or an empty one.
    /// </summary>
    private static byte[] publicKeyToken;

    /// <summary>
    /// Derived once from seed; it is XORed into per-record key bytes and used in position and
    /// length decoding on later calls.
    /// </summary>
    private static int keyMask;

    private static StringResources.CallerFlags callerFlags;

    /// <summary>
    /// Frame 1 of the new stack trace is the method above this constructor on the stack; its
    /// declaring type decides which constant is mixed into seed and which flag is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StringResources()
    {
        Type type;
        MethodBase methodBase;

        int num = -1349513135;
        int num2;
        int num3 = num + 253207940;

        StringResources.cache = new StringResources.StringCache(1849149867 - num - num3);
        int num4 = 1;

        StackTrace stackTrace = new StackTrace();

        // Index 1 skips this constructor's own frame; num4 is then reduced to 0 and reused as an
        // addend in the branches below.
        StackFrame stackFrame = stackTrace.GetFrame(num4);
        num4--;

        num2 = ~-~-~-(-~~-~((1556137481 ^ num) + num3)) ^ ~-(-~~-(-~-~~(num + -60995680 - num3)));

        methodBase = ((stackFrame == null) ? null : stackFrame.GetMethod());
        if (stackFrame != null)
        {
            num2 ^= ~-~-~-(-~~-~(57825914 - num ^ num3));
        }

        // Four cases: a reflection invoke frame, no frame or no declaring type, a caller from
        // another assembly, or a caller from this assembly.
        type = ((methodBase == null) ? null : methodBase.DeclaringType);
        if (type == typeof(RuntimeMethodHandle))
        {
            StringResources.callerFlags |= CallerFlags.RuntimeInvoke;
            num2 ^= num + -1849148159 + num3 + num4;
        }
        else
        {
            if (type == null)
            {
                num2 ^= ~-(-~~-~-~-~(1849111916 - num - num3));
                StringResources.callerFlags |= CallerFlags.NoCaller;
            }
            else
            {
                if (type.Assembly != typeof(StringResources).Assembly)
                {
                    num2 ^= -436357397 + num ^ num3;
                    StringResources.callerFlags = (CallerFlags.ExternalCaller | StringResources.callerFlags);
                }
                else
                {
                    num2 ^= -~~-(-~~-~-~(1849124928 - num - num3)) - num4;
                    StringResources.callerFlags |= CallerFlags.InternalCaller;
                }
            }
        }
        // Added rather than assigned, so the contribution stays in seed until LoadString consumes
        // and clears it.
        StringResources.seed += num2;
    }

    /// <summary>
    /// LZ-style expander: each flag byte governs the next eight items, with a set bit meaning a
    /// back-reference and a clear bit a literal byte; it stops when destination is full.
    /// </summary>
    private static void Decompress(byte[] source, int offset, byte[] destination)
    {
        int num = 0;


        int num1 = 0;
        int num2 = 128;
        int num3 = destination.Length;
        while (num < num3)
        {
            // The mask starts at 128 so the first shift reaches 256, which forces a flag byte to
            // be read before the first item and again after every eighth.
            if ((num2 = num2 << 1) == 256)
            {
                num2 = 1;
                num1 = (int)source[offset++];
            }
            if ((num1 & num2) != 0)
            {
                // The top 6 bits of the first byte plus 3 give the copy length (3 to 66), and the
                // low 10 bits of the pair give the distance back; the bytes 0x08, 0x05 give length
                // 5 and distance 5.
                int num4 = ((int)source[offset] >> 2) + 3;
                int num5 = ((int)source[offset] << 8 | (int)source[offset + 1]) & 1023;
                offset += 2;
                int num6 = num - num5;
                // A distance reaching before the start of the output ends decoding early, leaving
                // the rest of destination zero.
                if (num6 < 0)
                {
                    return;
                }
                // Copies one byte at a time, so a distance shorter than the length repeats recent
                // output, for example a distance of 1 repeats one byte.
                while ((num4 = num4 - 1) >= 0 && num < num3)
                {
                    destination[num++] = destination[num6++];
                }
            }
            else
            {
                // Literal: one source byte is copied straight to the output.
                destination[num++] = source[offset++];
            }
        }
    }


    /// <summary>
    /// Returns the string for an id. Results are cached unless the record's flags say otherwise,
    /// and one lock covers the cache, the reader and the static key state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string LoadString(int num)
    {
        bool flag;

        string result;
        int num2 = -1113072870;
        AssemblyName assemblyName;
        int length;
        int frameIndex;


        StringBuilder stringBuilder;
        StackFrame stackFrame;

        bool flag2;
        short num5;
        MethodBase methodBase;
        byte b;
        char[] chars;
        bool flag3;
        Type type;
        byte[] decrypted;
        int key;
        int i;
        int j;
        int k;
        char[] array2;
        byte[] data;
        short num10;
        int bits;
        int num6 = -877456232 + num2;
        int num7;
        int num11;
        String text;
        Stream manifestResourceStream;
        int num8;
        bool flag4;
        int num9;
        StackTrace stackTrace;

        StringResources.StringCache obj;

        // The cache object is kept in obj so the finally block releases the same lock even when
        // returning from inside the try.
        Monitor.Enter(
            (obj = StringResources.cache));
        try
        {
            byte[] array5;
            Assembly assembly2;
            byte[] array6;


            for (; ; )

            {




                // Checked again on each pass, because a redirect record below replaces num and
                // restarts the loop.
                text = StringResources.cache.Find(num);
                if (text != null)
                {
                    return text;
                }




                // First-use setup: opens the resource, mixes caller checks into state, reads the
                // header and derives keyMask.
                if (StringResources.reader == null)
                {
                    assembly2 = System.Reflection.Assembly.GetExecutingAssembly();

                    StringResources.state |= 1189763146 - num2 ^ num6;


                    // The resource name is assembled from computed character codes, two per 32-bit
                    // value, rather than stored as a literal.
                    stringBuilder = new StringBuilder();
                    bits = (-340052829 + num2 - num6);
                    stringBuilder.Append((char)bits).Append((char)(bits >> 16));
                    bits = (351540385 ^ num2 ^ num6);
                    stringBuilder.Append((char)(bits >> 16)).Append((char)bits);
                    bits = (1728703181 - num2 - num6);
                    stringBuilder.Append((char)bits).Append((char)(bits >> 16));
                    bits = (-653765318 + num2 + num6);
                    stringBuilder.Append((char)(bits >> 16)).Append((char)bits);
                    bits = (888984748 ^ num2) - num6;
                    stringBuilder.Append((char)bits);

                    manifestResourceStream = assembly2.GetManifestResourceStream(stringBuilder.ToString());


                    frameIndex = 1;

                    stackTrace = new StackTrace();

                    StringResources.state ^= -877454374 + num2 ^ num6 | frameIndex;


                    // Frame 1 is LoadString's caller; as in the static constructor, its declaring
                    // type changes state.
                    stackFrame = stackTrace.GetFrame(frameIndex);


                    frameIndex--;

                    methodBase = stackFrame == null ? null : stackFrame.GetMethod();

                    StringResources.state ^= frameIndex + ((num2 ^ 889006888) - num6);

                    type = methodBase == null ? null : methodBase.DeclaringType;

                    if (stackFrame == null)
                    {
                        StringResources.state ^= 877675547 - num2 + num6;
                    }






                    flag3 = type == typeof(RuntimeMethodHandle);
                    StringResources.state ^= -877456392 + num2 ^ num6;
                    if (!flag3)
                    {

                        flag3 = type == null;
                        if (flag3)
                        {
                            StringResources.state ^= 1191584607 - num2 - num6;
                        }
                    }
                    if (flag3 == (stackTrace != null))
                    {

                        StringResources.state = 32 ^ StringResources.state;
                    }


                    StringResources.state ^= (-888999250 ^ num2) + num6 | 1 + frameIndex;


                    StringResources.reader = new StringResources.ResourceReader(manifestResourceStream);
                    // Header: a nonzero decoded count means that many shared key bytes follow;
                    // zero means the next short is keyLength.
                    num5 = (short)(StringResources.reader.ReadInt16() ^ (short)(-~-~~-(-~~-~(877460693 - num2 ^ num6))));
                    if (num5 == 0)
                    {
                        StringResources.keyLength = (short)(StringResources.reader.ReadInt16() ^ (short)(-~-~~-(-~~-~(num2 + -1191363801 + num6))));
                    }
                    else
                    {
                        StringResources.sharedKey = StringResources.reader.ReadBytes((int)num5);
                    }

                    assemblyName = new AssemblyName(assembly2.FullName);
                    StringResources.publicKeyToken = assemblyName.GetPublicKeyToken();
                    // An empty token is treated the same as no token, so the token XOR step sees
                    // only null or real bytes.
                    if (StringResources.publicKeyToken != null && StringResources.publicKeyToken.Length == 0)
                    {
                        StringResources.publicKeyToken = null;
                    }
                    // seed is cleared after use, so this value from the static constructor feeds
                    // keyMask only on this first setup.
                    key = StringResources.seed;
                    StringResources.seed = 0;

                    key ^= (num2 ^ 1424814287) - num6;
                    key ^= 930036430 - num2 + num6;
                    key ^= (885130238 ^ num2) - num6 + -~~-~-~-~(877455923 - num2 + num6);
                    key ^= -~-~~-(-~-~~(-1037545422 + num2 - num6));
                    StringResources.keyMask = key;
                    StringResources.state = StringResources.state & (990041306 ^ num2) + num6 ^ (1191366736 - num2 ^ num6);
                    // If none of the masked caller flags were set, state is forced to a fixed
                    // value, which later checks compare against.
                    if (((int)StringResources.callerFlags & -~~-~-~-~((-889009375 ^ num2) + num6)) == 0)
                    {
                        StringResources.state = 1191321378 - num2 ^ num6;
                    }
                }
                else
                {
                    key = StringResources.keyMask;
                }
                // In this state a fixed three-character string is returned without reading the
                // resource.
                if (StringResources.state == (num2 ^ -889034990) + num6)
                {
                    array2 = new char[3];
                    array2[0] = ((char)(1191365412 - num2 - num6));
                    array2[1] = '0';
                    array2[2] = ((char)(-877456176 + num2 ^ num6));
                    text = new string(array2);
                    return text;
                }
                // The record's stream position comes from the id mixed with key and constants, so
                // each id maps to its own offset.
                num7 = num ^ -13411076 - num2 - num6 ^ key;
                num7 ^= 1704095454 ^ num2 ^ num6;
                StringResources.reader.BaseStream().Position = (long)num7;
                // Key bytes come from the shared key if there is one, otherwise from the record
                // itself; a length of 0 passes a null key to the cipher.
                if (StringResources.sharedKey != null)
                {
                    array6 = StringResources.sharedKey;
                }
                else
                {
                    // With keyLength -1, the per-record key length is stored in the record,
                    // obscured with the position value.
                    if (StringResources.keyLength == -1)
                    {
                        num10 = (short)(StringResources.reader.ReadInt16() ^ 877461399 - num2 + num6 ^ num7);
                    }
                    else
                    {
                        num10 = StringResources.keyLength;
                    }
                    if (num10 == 0)
                    {
                        array6 = null;
                    }
                    else
                    {
                        array6 = StringResources.reader.ReadBytes((int)num10);
                        // Per-record key bytes are XORed with keyMask bytes in little-endian
                        // order, cycling every four: byte 0 uses bits 0-7, byte 3 uses bits 24-31,
                        // byte 4 uses bits 0-7 again.
                        for (i = 0; i != array6.Length; i++)
                        {
                            array6[i] ^= (byte)(StringResources.keyMask >> ((3 & i) << 3));
                        }
                    }
                }
                // The length word packs the payload length with flag bits; its decoding depends on
                // both the position and key.
                length = (StringResources.reader.ReadInt32() ^ num7 ^ -~-~-~-~~-~(-726398233 + num2 ^ num6) ^ key);
                // Any value other than this marker is a real record and ends the loop; the marker
                // means the record holds another id to follow.
                if (length != (877456230 - num2 | num6))
                {
                    break;
                }
                array5 = StringResources.reader.ReadBytes(4);
                num = -1644418173 + num2 + num6 ^ key;
                // The new id takes byte 2 as its lowest byte, then byte 0, byte 3 and byte 1. The
                // loop restarts with it, so the string ends up cached under the last id in the
                // chain.
                num = (array5[2] | array5[3] << 16 | array5[0] << 8 | array5[1] << 24) ^ -num;
            }
            // Three flag bits from the length word select single-byte text, compression and no
            // caching; masking them out leaves the byte count.
            flag4 = ((length & 1728236236 - num2 - num6) != 0);
            flag2 = ((length & (1962751144 ^ num2 ^ num6)) != 0);
            flag = (length & -1270027416 - num2 + num6) != 0;
            length &= -922929869 + num2 ^ num6;
            // Exactly length bytes are read and passed with the key bytes to
            // StreamCipher.Transform.
            decrypted = StreamCipher.Transform(array6, StringResources.reader.ReadBytes(length));
            // The token XOR runs when token presence and this state comparison disagree.
            if ((StringResources.publicKeyToken != null) != (StringResources.state != (1192973138 - num2 - num6)))
            {
                for (k = 0; k < length; k++)
                {
                    b = StringResources.publicKeyToken[k & 7];
                    // Each token byte, taken in a cycle of 8, is rotated left by 3 bits; 0x81
                    // becomes 0x0C.
                    b = (byte)(((int)b << 3 | (int)b >> 5));
                    decrypted[k] = (byte)((int)decrypted[k] ^ (int)b);
                }
            }
            num11 = StringResources.state - 12;


            if (!flag2)
            {
                data = decrypted;
                num9 = length;
            }
            else
            {
                // Compressed payloads start with a 4-byte size in the byte order 2, 3, 0, 1
                // (lowest to highest); Decompress reads from offset 4 onwards.
                num9 = (int)(decrypted[2] | decrypted[0] << 16 | decrypted[3] << 8 | decrypted[1] << 24);
                data = new byte[num9];
                StringResources.Decompress(decrypted, 4, data);
            }
            if (flag4 && num11 == num2 + -1189757522 + num6)
            {
                // Single-byte form: each byte becomes the char with the same code, 0 to 255; it is
                // used only when the flag is set and state passes the check.
                chars = new char[num9];
                for (j = 0; j < num9; j++)
                {
                    chars[j] = ((char)data[j]);
                }
                text = new string(chars);
            }
            else
            {
                // Otherwise the bytes are read as little-endian UTF-16.
                text = Encoding.Unicode.GetString(data, 0, data.Length);
            }
            num11 += (num2 ^ 889006891) - num6 + (num11 & 3) << 5;
            // Unless num11 ends at this value, the decoded text is dropped and replaced by a
            // number formatted with a one-character format string.
            if (num11 != num2 + -1189753394 + num6)
            {
                num8 = num + length ^ (1190953188 - num2 ^ num6) ^ num11 & (num2 ^ 889008037) - num6;
                stringBuilder = new StringBuilder();
                bits = num2 + -877456176 ^ num6;
                stringBuilder.Append((char)(byte)bits);
                text = num8.ToString(stringBuilder.ToString());
            }
            // Strings without the no-cache flag are interned and stored under the current num.
            if (!flag)
            {
                text = string.Intern(text);
                StringResources.cache.Insert(num, text);
                // When the cache reaches a set count, the reader is closed and the token and
                // shared key are released; a later miss goes through the first-use setup again.
                if (StringResources.cache.GetCount() == (-889009975 ^ num2) + num6)
                {
                    StringResources.reader.Close();
                    StringResources.reader = null;
                    StringResources.publicKeyToken = null;
                    StringResources.sharedKey = null;
                }
            }
            result = text;
        }
        finally
        {
            // Runs on every path, including the early returns, so the cache lock is never left
            // held.
            Monitor.Exit(obj);
        }
        return result;
    }
}
