/*
 * Sets up the shared static state of the partial Util class, once and before any Util member is
 * first used: a newline string, a time-seeded random generator and four string tables.
 */
using Beltatra.Commons.Convertidores;

using System;
using System.Security.Cryptography;
using Beltatra.Commons.VO;
using static System.Math;

namespace Beltatra.Commons.Tools
{
	public static partial class Util
	{
		static Util()
		{
			nl = Environment.NewLine;
			// The cast keeps only the low 32 bits of the tick count, so the seed may be negative
			// and changes with start time.
			rdn = new Random((int)DateTime.Now.Ticks);

			español1 = new string[]
					{
					"ç", "ü", "é", "â", "ä", "à", "å", "ç", "ê", "ë", "è", "ï", "î", "ì", "Ä", "Å",
					"É", "æ", "Æ","ô", "ö", "ò", "û", "ù", "ÿ", "Ö", "Ü", "ø", "£", "Ø", "×", "ƒ",
					"á", "í", "ó", "ú", "ñ", "Ñ", "ê", "ë", "Ú", "í", "Á", "Ã", "Ë"
					};

			español2 = new string[]
					{
					"ú", "ù", "ê", "ë", "è", "Ã", "ã", "ê", "Ä", "è", "ô", "ö", "â", "ä","é",
					"\"", "“", "ä", "ä", "ä", "\x09", "¬", "∼", "|", "|", "∼", "∼", "¬", "\r\n", "∼", "¬", "∼", "¬", "∼", "∼"
					};

			UTF8Errors = new string[]
					{
					"Ã¡","Ã©","Ã­","Ãº","Ã±","Ã´","Ã£","Ã§","Ã","Ã‰","Ã“","Ãš","Ã‘","Ãœ",
					"ÃŠ","Ãƒ","Ã¢","Ãœ","Ã€","Â¿","Â¡","Â°","Âº","Âª","ÃŒ","Ãˆ","Ã‚","Ãƒ",
					"Ã‡","Ã","Ã‰","Ã","ÃÂ®","Ã‹","Ã‚","Ã","Ã€","Ã ","Ãì","Ã","Ã’","Ãù"
					};

			// Holds 42 entries, the same count as UTF8Errors, so one index addresses both tables.
			UTF8Ok = new string[]
					{
					"á","é","í","ú","ñ","ô","ã","ç","Á","É","Ó","Ú","Ñ","Ü",
					"Ê","Ã","â","Ü","À","¿","¡","°","º","ª","Ì","È","Â","Ã",
					"Ç","Í","É","Á","Í","ë","Â","Ì","Á","ì","Ì","Ò","Ç","ù"
					};
		}
	}
}
