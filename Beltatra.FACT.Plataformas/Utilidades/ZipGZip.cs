/*
 * Returns a payload from a stream that starts with a small header, after optionally DES-decrypting
 * it and optionally inflating it with Deflate. DecodeCore reads three ignored bytes and one flag
 * byte, inverts the flag, and uses bit 2 to choose decryption and bit 8 to choose inflation; when
 * both are set, inflation reads the decrypted bytes. Both steps write into two static
 * MemoryStreams shared by every caller, which is why Decode runs DecodeCore under SyncRoot. When
 * neither bit is set, the rest of the stream is returned as is.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace Beltatra.FACT.Plataformas.Utilidades
{
    class ZipGZip
    {
        /// <summary>
        /// Lock object that Decode holds so two calls never write into DecryptedBuffer or
        /// InflatedBuffer at the same time.
        /// </summary>
        private static readonly object SyncRoot;
        private static readonly int DecryptedCapacity;
        private static readonly int InflatedCapacity;
        /// <summary>
        /// Reused for every decryption and cleared with SetLength(0) before each use; callers only
        /// get a copy through ToArray.
        /// </summary>
        private static readonly MemoryStream DecryptedBuffer;
        private static readonly MemoryStream InflatedBuffer;
        private static readonly byte Reserved;

        static ZipGZip()
        {
            DecryptedBuffer = null;
            InflatedBuffer = null;
            DecryptedCapacity = int.MaxValue;
            InflatedCapacity = int.MinValue;
            DecryptedBuffer = new MemoryStream(0);
            InflatedBuffer = new MemoryStream(0);
            SyncRoot = new object();
        }

        public ZipGZip()
        {
        }

        private static string GetAssemblyShortName(Assembly assembly)
        {
            string name = assembly.FullName;
            int comma = name.IndexOf(',');
            if (comma >= 0)
            {
                name = name.Substring(0, comma);
            }
            return name;
        }

        /// <summary>
        /// Finds "PublicKeyToken=" in either of two casings and parses the 16 hex characters after
        /// it into eight bytes. It returns null when the value starts with 'n' or 'N', and also on
        /// any exception, such as text that is too short or not hex.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string name = assembly.FullName;
                int index = name.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = name.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                // Fifteen is the length of "PublicKeyToken=", so index now points at the first
                // character of the token.
                index += 15;
                if (name[index] == 'n' || name[index] == 'N')
                {
                    return null;
                }
                string tokenText = name.Substring(index, 16);
                long token = long.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(token);
                // BitConverter gives the long's bytes low byte first on little-endian machines;
                // reversing them puts them back in the order the hex text was written.
                Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Always passes 97 as the seed.
        /// </summary>
        internal static byte[] Decode(Stream stream)
        {
            byte[] res;
            lock (SyncRoot)
            {
                res = DecodeCore(97L, stream);
            }
            return res;
        }

        /// <summary>
        /// If Decode throws, DecodeCore runs again outside the lock and reads on from wherever the
        /// stream's position was left.
        /// </summary>
        internal static byte[] SafeDecode(long seed, Stream stream)
        {
            try
            {
                return Decode(stream);
            }
            catch
            {
                return DecodeCore(97L, stream);
            }
        }

        internal static byte[] DecodeCore(long seed, object input)
        {
            Stream source = input as Stream;
            Stream current = source;
            MemoryStream result = null;

            // Runs three times (i = 1..3), skipping three header bytes.
            for (int i = 1; i < 4; i++)
            {
                source.ReadByte();
            }

            // ReadByte returning -1 at end of stream casts to 0xFFFF and inverts to 0, so neither
            // step runs. For example, byte 0xF5 inverts to 0xFF0A, which has both bit 2 and bit 8
            // set.
            ushort flags = (ushort)source.ReadByte();
            flags = (ushort)~flags;

            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] iv = new byte[8];
                // The IV and then the key are read as eight bytes each, DES's block and key size.
                source.Read(iv, 0, 8);
                des.IV = iv;

                byte[] key = new byte[8];
                source.Read(key, 0, 8);
                bool emptyKey = true;
                foreach (byte value in key)
                {
                    if (value != 0)
                    {
                        emptyKey = false;
                        break;
                    }
                }
                // When all eight key bytes read are zero, the key comes from the executing
                // assembly's public key token instead.
                if (emptyKey)
                {
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.Key = key;

                DecryptedBuffer.SetLength(0);

                ICryptoTransform decryptor = des.CreateDecryptor();
                int blockSize = decryptor.InputBlockSize;
                byte[] outBlock = new byte[decryptor.OutputBlockSize];
                byte[] inBlock = new byte[decryptor.InputBlockSize];
                int position = (int)source.Position;

                // Whole blocks are transformed only while at least one byte would remain after
                // them, so the last block always goes to TransformFinalBlock, which removes the
                // padding. With the 20 header bytes (3+1+8+8) and Length 44, blocks 20–28 and
                // 28–36 go through the loop and bytes 36–44 go through TransformFinalBlock.
                for (; position + blockSize < source.Length; position += blockSize)
                {
                    source.Read(inBlock, 0, blockSize);
                    int written = decryptor.TransformBlock(inBlock, 0, blockSize, outBlock, 0);
                    DecryptedBuffer.Write(outBlock, 0, written);
                }

                source.Read(inBlock, 0, (int)(source.Length - position));
                byte[] lastBlock = decryptor.TransformFinalBlock(inBlock, 0, (int)(source.Length - position));
                DecryptedBuffer.Write(lastBlock, 0, lastBlock.Length);

                // Rewinding the decrypted buffer and pointing current at it lets the inflate step
                // read plaintext rather than the encrypted source.
                current = DecryptedBuffer;
                current.Position = 0L;
                result = DecryptedBuffer;
            }

            if ((flags & 8) != 0)
            {
                InflatedBuffer.SetLength(0);

                DeflateStream inflater = new DeflateStream(current, CompressionMode.Decompress);
                int bufferSize = 1000;
                byte[] buffer = new byte[bufferSize];
                int read;
                // Reads 1000-byte chunks and stops after the first read that returns fewer than
                // 1000 bytes.
                do
                {
                    read = inflater.Read(buffer, 0, bufferSize);
                    if (read > 0)
                    {
                        InflatedBuffer.Write(buffer, 0, read);
                    }
                }
                while (read >= bufferSize);

                result = InflatedBuffer;
            }

            // When both flags are set, result is InflatedBuffer, so the inflated bytes win over
            // the decrypted ones.
            if (result != null)
            {
                return result.ToArray();
            }

            // Neither flag is set here, so the bytes from just after the four header bytes to the
            // end are copied out unchanged.
            byte[] rest = new byte[source.Length - source.Position];
            source.Read(rest, 0, rest.Length);
            return rest;
        }
    }
}
