/*
 * Reads a byte range from an embedded resource, XORs it with a seeded mask and returns it as
 * UTF-16 text, caching each result by a derived key. The key, start and length arrive XORed with
 * fixed values. The lock covers lookup, decoding and insertion as one step, so a key is never
 * added twice.
 */
namespace Org.Mentalis.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    internal static class ResourceDecoder
    {
        private static readonly object SyncRoot;
        private static Dictionary<int, string> Cache;

        static ResourceDecoder()
        {
            SyncRoot = new object();
        }

        internal static string DecodeResource(int Key, int Start, int Length)
        {
            lock (SyncRoot)
            {
                int id = Key ^ 420400180;
                if (Cache != null && Cache.ContainsKey(id))
                {
                    return Cache[id];
                }
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                byte[] buffer;
                using (Stream stream = executingAssembly.GetManifestResourceStream("6befca294f4f488f881d296fa26c9f00"))
                {
                    buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                }
                int offset = Start;
                // An 8-byte token folds into the offset as the XOR of its two 32-bit halves. A
                // missing or differently sized token uses a fixed value instead, so the offset
                // depends on how the assembly is signed.
                byte[] publicKeyToken = executingAssembly.GetName().GetPublicKeyToken();
                if ((publicKeyToken != null) && (publicKeyToken.Length == 8))
                {
                    int tokenLow = BitConverter.ToInt32(publicKeyToken, 0);
                    int tokenHigh = BitConverter.ToInt32(publicKeyToken, 4);
                    offset ^= tokenLow ^ tokenHigh;
                }
                else
                {
                    offset ^= 0x791204A6;
                }
                int length = Length ^ 0x5DC7AB7C;
                byte[] data = new byte[length];
                int index = 0;
                for (int i = offset; i < (offset + length); i++)
                {
                    data[index++] = buffer[i];
                }
                byte[] mask = new byte[length];
                // Seeding Random with the derived key gives the same mask every time for that key,
                // so the XOR restores the stored bytes.
                new Random(id).NextBytes(mask);
                for (int j = 0; j < length; j++)
                {
                    data[j] = (byte) (data[j] ^ mask[j]);
                }
                // UTF-16 uses two bytes per character, so a derived length of 10 gives 5
                // characters.
                string text = Encoding.Unicode.GetString(data);
                if (Cache == null)
                {
                    Cache = new Dictionary<int, string>();
                }
                Cache.Add(id, text);
                return text;
            }
        }
    }
}
