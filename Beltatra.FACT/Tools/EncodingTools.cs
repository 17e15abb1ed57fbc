/*
 * Guesses a text file's encoding. A byte order mark decides first; otherwise the whole file is
 * decoded strictly as UTF-8, then as ISO-8859-1, then as UTF-7. The first encoding that reads the
 * file without error is returned, or null if none does.
 */
using System;
using System.Text;
using System.IO;

namespace Beltatra.FACT.Tools
{
    public class EncodingTools
    {
        public EncodingTools()
        {
            
        }
        public static Encoding GetEncoding(string filename)
        {
            Encoding ret = GetEncodingByBOM(filename);
            if (ret != null) return ret;

            ret = GetEncodingByParsing(filename, Encoding.UTF8);
            if (ret != null) return ret;

            ret = GetEncodingByParsing(filename, Encoding.GetEncoding("ISO-8859-1"));
            if (ret != null) return ret;

            ret = GetEncodingByParsing(filename, Encoding.UTF7);
            if (ret != null) return ret;
            
            return null;
        }
        private static Encoding GetEncodingByBOM(string filename)
        {
            // Only the first four bytes are read. Exceptions from opening the file are not caught
            // here, so they reach the caller of GetEncoding.
            byte[] bom = new byte[4];
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                file.Read(bom, 0, 4);
            }

            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; 
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; 
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32; 
            return null;    // no BOM found
        }
        private static Encoding GetEncodingByParsing(string filename, Encoding encoding)
        {
            // Exception fallbacks make any invalid byte sequence throw instead of being replaced,
            // so reading the whole file works as a validity test.
            var encodingVerifier = Encoding.GetEncoding(encoding.BodyName, new EncoderExceptionFallback(), new DecoderExceptionFallback());

            try
            {
                // A byte order mark in the stream can switch the reader's encoding, and
                // CurrentEncoding then reports that encoding.
                using (var textReader = new StreamReader(filename, encodingVerifier, detectEncodingFromByteOrderMarks: true))
                {
                    while (!textReader.EndOfStream)
                    {
                        textReader.ReadLine();
                    }
                    return textReader.CurrentEncoding;
                }
            }
            catch (Exception) { }

            // Any failure, whether decoding or I/O, ends here as null, so the caller goes on to
            // the next candidate.
            return null;    // Failed to decode the file using the BOM/UT8.  
        }
    }
}
