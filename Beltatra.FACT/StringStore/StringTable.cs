/*
 * Decodes a table of strings once, in the static constructor, from a manifest resource through
 * ResourceDecoder. Get then reads a length-prefixed UTF-16 string at a given offset in that table.
 */
using System;
using System.IO;
using System.Reflection;

namespace StringStore
{
	internal class StringTable
	{
		internal static readonly byte[] Data;

		internal readonly int Reserved;

		static StringTable()
		{
			if (Data == null)
			{
				// The resource name is stored as Base64 text and turned back into a UTF-8 name
				// before the lookup.
				string str = "U2VuZGluZ0JheVNhYVMk";
				byte[] bytes = Convert.FromBase64String(str);
				str = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
				Data = ResourceDecoder.Load(97L, manifestResourceStream);
			}
		}

		public StringTable()
		{
		}

		/// <summary>
		/// Prefix format: a top bit of 0 gives a 1-byte length; a top bit of 1 and next bit of 0
		/// gives a 14-bit length over 2 bytes; top bits of 11 give a 30-bit length over 4 bytes.
		/// The length counts bytes. Example: 0x81 0x04 gives 0x100 | 0x04 = 260 bytes, which is 130
		/// characters.
		/// </summary>
		internal static string Get(int offset)
		{
			int seek = 0;
			if ((Data[offset] & 128) == 0)
			{
				seek = Data[offset];
				offset++;
			}
			else if ((Data[offset] & 64) == 0)
			{
				seek = (Data[offset] & -129) << 8;
				seek = seek | Data[offset + 1];
				offset += 2;
			}
			else
			{
				seek = (Data[offset] & -193) << 24;
				seek = seek | Data[offset + 1] << 16;
				seek = seek | Data[offset + 2] << 8;
				seek = seek | Data[offset + 3];
				offset += 4;
			}
			// A zero length yields an empty string.
			if (seek < 1)
			{
				return string.Empty;
			}
			string str = System.Text.Encoding.Unicode.GetString(Data, offset, seek);
			// Interning makes repeated calls with the same text return one shared string instance.
			return string.Intern(str);
		}
	}
}
