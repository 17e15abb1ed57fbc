/*
 * Turns a resource stream into a byte array. It skips a three-byte header, then inverts the fourth
 * byte to get flags: bit 2 means DES-decrypt the rest, and bit 8 means inflate Deflate data,
 * applied after decryption when both are set. Decryption and inflation write into static
 * MemoryStreams shared by all calls; DecodeLocked holds SyncRoot around Decode so concurrent
 * callers do not interleave writes, and Load tries that path first. The result is a fresh array
 * copied from whichever buffer ran last, or the raw remaining bytes when no flag is set.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace StringStore
{
	internal class ResourceDecoder
	{
		/// <summary>
		/// Scratch buffer for decrypted bytes, reused by every call.
		/// </summary>
		private static readonly MemoryStream DecryptBuffer;

		/// <summary>
		/// Scratch buffer for inflated bytes, reused by every call.
		/// </summary>
		private static readonly MemoryStream InflateBuffer;

		private static readonly int DecryptCapacity;

		private static readonly int InflateCapacity;

		private static readonly object SyncRoot;

		private static readonly byte Reserved;

		static ResourceDecoder()
		{
			ResourceDecoder.DecryptBuffer = null;
			ResourceDecoder.InflateBuffer = null;
			ResourceDecoder.DecryptCapacity = 2147483647;
			ResourceDecoder.InflateCapacity = 8744640;
			ResourceDecoder.DecryptBuffer = new MemoryStream(0);
			ResourceDecoder.InflateBuffer = new MemoryStream(0);
			ResourceDecoder.SyncRoot = new object();
		}

		public ResourceDecoder()
		{
		}

		private static string GetSimpleName(Assembly assembly)
		{
			string end = assembly.FullName;
			int length = end.IndexOf(',');
			if (length >= 0)
			{
				end = end.Substring(0, length);
			}
			return end;
		}

		/// <summary>
		/// Takes the 16 hex digits after the token label in the full name, parses them as a long
		/// and reverses BitConverter's bytes, so on a little-endian machine the array follows the
		/// text order (hex "0123456789abcdef" gives 01 23 45 ... ef). Returns null when there is no
		/// label, when the token is "null", or when any step throws.
		/// </summary>
		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			byte[] numArray;
			try
			{
				string fullName = assembly.FullName;
				int num = fullName.IndexOf("PublicKeyToken=");
				if (num < 0)
				{
					num = fullName.IndexOf("publickeytoken=");
				}
				if (num < 0)
				{
					numArray = null;
				}
				else
				{
					num = num + 15;
					// Unsigned assemblies show "PublicKeyToken=null"; a leading n or N means there
					// is no token.
					if ((fullName[num] == 'n' ? false : fullName[num] != 'N'))
					{
						string str = fullName.Substring(num, 16);
						long num1 = long.Parse(str, NumberStyles.HexNumber);
						byte[] bytes = BitConverter.GetBytes(num1);
						Array.Reverse(bytes);
						numArray = bytes;
						return numArray;
					}
					else
					{
						numArray = null;
					}
				}
			}
			catch
			{
			}
			return null;
		}

		internal static byte[] DecodeLocked(Stream stream)
		{
			byte[] numArray;
			lock (ResourceDecoder.SyncRoot)
			{
				numArray = ResourceDecoder.Decode(97L, stream);
			}
			return numArray;
		}

		/// <summary>
		/// Tries the locked decode; on any exception it calls Decode once more directly.
		/// </summary>
		internal static byte[] Load(long seed, Stream stream)
		{
			byte[] numArray;
			try
			{
				numArray = ResourceDecoder.DecodeLocked(stream);
			}
			catch
			{
				numArray = ResourceDecoder.Decode(97L, stream);
			}
			return numArray;
		}

		internal static byte[] Decode(long seed, object source)
		{
			Stream stream = source as Stream;
			Stream stream1 = stream;
			MemoryStream memoryStream = null;
			// The loop runs for i = 1, 2, 3 and skips three header bytes. The fourth byte is
			// inverted to get the flags: 0xF5 becomes 0xFF0A, so bits 2 and 8 are both set. At end
			// of stream, ReadByte's -1 casts to 0xFFFF and inverts to 0, which means no flags.
			for (int i = 1; i < 4; i++)
			{
				stream.ReadByte();
			}
			int num = (ushort)stream.ReadByte();
			num = (ushort)~num;
			if ((num & 2) != 0)
			{
				// The next 8 bytes are the IV and the 8 after them are the key. The provider keeps
				// its default mode and padding, and TransformFinalBlock strips that padding.
				DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
				byte[] numArray = new byte[8];
				stream.Read(numArray, 0, 8);
				dESCryptoServiceProvider.IV = numArray;
				byte[] numArray1 = new byte[8];
				stream.Read(numArray1, 0, 8);
				bool flag = true;
				byte[] numArray2 = numArray1;
				for (int j = 0; j < (int)numArray2.Length; j++)
				{
					if (numArray2[j] != 0)
					{
						flag = false;
						break;
					}
				}
				// An all-zero key field is replaced by the executing assembly's public key token.
				if (flag)
				{
					numArray1 = ResourceDecoder.GetPublicKeyToken(Assembly.GetExecutingAssembly());
				}
				dESCryptoServiceProvider.Key = numArray1;
				if (ResourceDecoder.DecryptBuffer == null)
				{
					if (ResourceDecoder.DecryptCapacity != 2147483647)
					{
						ResourceDecoder.DecryptBuffer.Capacity = ResourceDecoder.DecryptCapacity;
					}
					else
					{
						ResourceDecoder.DecryptBuffer.Capacity = (int)stream.Length;
					}
				}
				// Rewinding makes this call write its output from offset 0 of the shared buffer.
				ResourceDecoder.DecryptBuffer.Position = 0;
				ICryptoTransform cryptoTransform = dESCryptoServiceProvider.CreateDecryptor();
				int inputBlockSize = cryptoTransform.InputBlockSize;
				byte[] numArray3 = new byte[cryptoTransform.OutputBlockSize];
				byte[] numArray4 = new byte[cryptoTransform.InputBlockSize];
				// Whole blocks are transformed only while more than one block remains, leaving the
				// last block for TransformFinalBlock. With 8-byte blocks, position 20 and length
				// 60, the loop runs at 20, 28, 36 and 44; at 52, 52 + 8 is not below 60, so the
				// final 8 bytes go to TransformFinalBlock.
				int position = (int)stream.Position;
				while (position + inputBlockSize < stream.Length)
				{
					stream.Read(numArray4, 0, inputBlockSize);
					int num1 = cryptoTransform.TransformBlock(numArray4, 0, inputBlockSize, numArray3, 0);
					ResourceDecoder.DecryptBuffer.Write(numArray3, 0, num1);
					position += inputBlockSize;
				}
				stream.Read(numArray4, 0, (int)(stream.Length - (long)position));
				byte[] numArray5 = cryptoTransform.TransformFinalBlock(numArray4, 0, (int)(stream.Length - (long)position));
				ResourceDecoder.DecryptBuffer.Write(numArray5, 0, (int)numArray5.Length);
				// The decrypted buffer becomes the input of the inflate step.
				stream1 = ResourceDecoder.DecryptBuffer;
				stream1.Position = 0;
				memoryStream = ResourceDecoder.DecryptBuffer;
			}
			if ((num & 8) != 0)
			{
				if (ResourceDecoder.InflateBuffer == null)
				{
					if (ResourceDecoder.InflateCapacity != -2147483648)
					{
						ResourceDecoder.InflateBuffer.Capacity = ResourceDecoder.InflateCapacity;
					}
					else
					{
						ResourceDecoder.InflateBuffer.Capacity = (int)stream1.Length * 2;
					}
				}
				ResourceDecoder.InflateBuffer.Position = 0;
				// stream1 is either the decrypted buffer or, when bit 2 is clear, the source
				// stream positioned just after the header.
				DeflateStream deflateStream = new DeflateStream(stream1, CompressionMode.Decompress);
				int num2 = 1000;
				byte[] numArray6 = new byte[num2];
				int num3;
				do
				{
					num3 = deflateStream.Read(numArray6, 0, num2);
					if (num3 > 0)
					{
						ResourceDecoder.InflateBuffer.Write(numArray6, 0, num3);
					}
				}
				while (num3 >= num2);
				memoryStream = ResourceDecoder.InflateBuffer;
			}
			if (memoryStream != null)
			{
				// ToArray copies the buffer up to its length, so the caller does not share the
				// static buffer.
				return memoryStream.ToArray();
			}
			// With no flags set, the bytes after the header are returned unchanged.
			byte[] position1 = new byte[stream.Length - stream.Position];
			stream.Read(position1, 0, (int)position1.Length);
			return position1;
		}
	}
}
