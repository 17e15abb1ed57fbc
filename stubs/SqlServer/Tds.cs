// Stands in for Microsoft SQL Server: the TDS 7.4 packets and tokens that System.Data.SqlClient
// sends and reads (packet framing, token writer, parameter reader, column types).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Beltatra.Stubs.SqlServer
{
    #region Paquetes
    /// <summary>One TDS message: its packet type, the status of its first packet and its payload.</summary>
    public class MensajeTds
    {
        public byte Tipo;
        public byte Estado;
        public byte[] Datos;
    }

    public static class PaquetesTds
    {
        public const byte SqlBatch = 1, Rpc = 3, Respuesta = 4, Atencion = 6, Transaccion = 14, Login7 = 16, PreLogin = 18;

        /// <summary>Reads packets until the one marked end-of-message; null when the client has gone.</summary>
        public static MensajeTds Leer(Stream s)
        {
            var datos = new MemoryStream();
            var cabecera = new byte[8];
            MensajeTds mensaje = null;
            while (true)
            {
                if (!LeerExacto(s, cabecera, 8)) return null;
                int longitud = (cabecera[2] << 8) | cabecera[3];
                var cuerpo = new byte[longitud - 8];
                if (!LeerExacto(s, cuerpo, cuerpo.Length)) return null;
                if (mensaje == null) mensaje = new MensajeTds { Tipo = cabecera[0], Estado = cabecera[1] };
                datos.Write(cuerpo, 0, cuerpo.Length);
                if ((cabecera[1] & 0x01) != 0) break;
            }
            mensaje.Datos = datos.ToArray();
            return mensaje;
        }

        private static bool LeerExacto(Stream s, byte[] b, int n)
        {
            int leido = 0;
            while (leido < n)
            {
                int r = s.Read(b, leido, n - leido);
                if (r <= 0) return false;
                leido += r;
            }
            return true;
        }

        /// <summary>Sends a payload cut into packets of the negotiated size.</summary>
        public static void Enviar(Stream s, byte tipo, byte[] datos, int tamanoPaquete)
        {
            int maximo = tamanoPaquete - 8, posicion = 0;
            byte numero = 1;
            do
            {
                int n = Math.Min(maximo, datos.Length - posicion);
                bool ultimo = posicion + n >= datos.Length;
                var paquete = new byte[n + 8];
                paquete[0] = tipo;
                paquete[1] = (byte)(ultimo ? 1 : 0);
                paquete[2] = (byte)((n + 8) >> 8);
                paquete[3] = (byte)(n + 8);
                // Bytes 4 and 5 of every packet carry one fixed value for every session in this
                // stub, whereas SQL Server puts the session's own SPID there.
                paquete[5] = 51;
                paquete[6] = numero++;
                Buffer.BlockCopy(datos, posicion, paquete, 8, n);
                s.Write(paquete, 0, paquete.Length);
                posicion += n;
            } while (posicion < datos.Length);
            s.Flush();
        }
    }
    #endregion

    #region Tipos de columna
    public enum TipoSql { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, DateTime, NVarChar, VarBinary }

    /// <summary>A SQL Server column type as declared (for example "decimal(18,2)" or "nvarchar(50)").</summary>
    public class TipoColumna
    {
        public TipoSql Tipo;
        public byte Precision = 18, Escala;
        public bool Largo;   // nvarchar/varbinary sent as (max)

        /// <summary>
        /// In this stub money and smallmoney become decimal(19,4) and decimal(10,4), date,
        /// datetime2 and smalldatetime become datetime, and xml and uniqueidentifier become
        /// nvarchar. SQL Server describes each column with its own type. An unknown type name gives
        /// null.
        /// </summary>
        public static TipoColumna DesdeDeclarado(string declarado)
        {
            if (string.IsNullOrWhiteSpace(declarado)) return null;
            string t = declarado.Replace("\"", "").Replace("[", "").Replace("]", "").Trim().ToLowerInvariant();
            string nombre = t, argumentos = "";
            int p = t.IndexOf('(');
            if (p >= 0) { nombre = t.Substring(0, p).Trim(); argumentos = t.Substring(p + 1).TrimEnd(')', ' '); }
            var r = new TipoColumna();
            switch (nombre)
            {
                case "int": case "integer": r.Tipo = TipoSql.Int; break;
                case "bigint": r.Tipo = TipoSql.BigInt; break;
                case "smallint": r.Tipo = TipoSql.SmallInt; break;
                case "tinyint": r.Tipo = TipoSql.TinyInt; break;
                case "bit": r.Tipo = TipoSql.Bit; break;
                case "money": r.Tipo = TipoSql.Decimal; r.Precision = 19; r.Escala = 4; break;
                case "smallmoney": r.Tipo = TipoSql.Decimal; r.Precision = 10; r.Escala = 4; break;
                case "decimal": case "numeric":
                    r.Tipo = TipoSql.Decimal;
                    var partes = argumentos.Split(',');
                    if (argumentos.Length > 0 && byte.TryParse(partes[0].Trim(), out byte pr)) r.Precision = Math.Min(pr, (byte)38);
                    if (partes.Length > 1 && byte.TryParse(partes[1].Trim(), out byte es)) r.Escala = es;
                    break;
                case "float": case "double": r.Tipo = TipoSql.Float; break;
                case "real": r.Tipo = TipoSql.Real; break;
                case "date": case "datetime": case "datetime2": case "smalldatetime": r.Tipo = TipoSql.DateTime; break;
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                case "xml": case "uniqueidentifier": case "sysname":
                    r.Tipo = TipoSql.NVarChar;
                    r.Largo = nombre == "text" || nombre == "ntext" || nombre == "xml" || argumentos == "-1" || argumentos == "max"
                              || (int.TryParse(argumentos, out int n) && n > 4000);
                    break;
                case "binary": case "varbinary": case "image": case "blob": case "timestamp": case "rowversion":
                    r.Tipo = TipoSql.VarBinary;
                    r.Largo = nombre == "image" || nombre == "blob" || argumentos == "-1" || argumentos == "max";
                    break;
                default: return null;
            }
            return r;
        }
    }
    #endregion

    #region Escritor de tokens
    /// <summary>Builds the payload of a tabular response (token stream).</summary>
    public class EscritorTds
    {
        public const ushort DoneFinal = 0x00, DoneMas = 0x01, DoneError = 0x02, DoneCuenta = 0x10, DoneAtencion = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        public static readonly byte[] Intercalacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General CI_AS

        private readonly MemoryStream m = new MemoryStream();
        public byte[] Bytes() { return m.ToArray(); }
        public long Longitud { get { return m.Length; } }

        public void B(byte b) { m.WriteByte(b); }
        public void U16(int v) { m.WriteByte((byte)v); m.WriteByte((byte)(v >> 8)); }
        public void I32(int v) { m.Write(BitConverter.GetBytes(v), 0, 4); }
        public void I64(long v) { m.Write(BitConverter.GetBytes(v), 0, 8); }
        public void Raw(byte[] b) { m.Write(b, 0, b.Length); }
        public void BVarChar(string s) { s = s ?? ""; B((byte)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body is preceded by a 2-byte length.</summary>
        private void ConLongitud(byte token, Action<EscritorTds> cuerpo)
        {
            var e = new EscritorTds();
            cuerpo(e);
            var b = e.Bytes();
            B(token); U16(b.Length); Raw(b);
        }

        public void Done(byte token, ushort estado, ushort comando, long filas)
        {
            B(token); U16(estado); U16(comando); I64(filas);
        }

        public void CambioEntorno(byte tipo, string nuevo, string anterior)
        {
            ConLongitud(0xE3, e => { e.B(tipo); e.BVarChar(nuevo); e.BVarChar(anterior); });
        }

        public void CambioEntornoBytes(byte tipo, byte[] nuevo, byte[] anterior)
        {
            ConLongitud(0xE3, e => { e.B(tipo); e.B((byte)nuevo.Length); e.Raw(nuevo); e.B((byte)anterior.Length); e.Raw(anterior); });
        }

        public void Mensaje(bool error, int numero, byte clase, string texto, string servidor)
        {
            ConLongitud(error ? (byte)0xAA : (byte)0xAB, e =>
            {
                // The state and line number are always 1 and the procedure name is empty in this
                // stub, whereas SQL Server reports the actual ones.
                e.I32(numero); e.B(1); e.B(clase); e.UsVarChar(texto); e.BVarChar(servidor); e.BVarChar(""); e.I32(1);
            });
        }

        public void LoginAck(string programa)
        {
            ConLongitud(0xAD, e =>
            {
                e.B(1); e.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); e.BVarChar(programa); e.Raw(new byte[] { 15, 0, 0x07, 0xD0 });
            });
        }

        public void EstadoRetorno(int valor) { B(0x79); I32(valor); }

        public void MetadatosColumnas(IList<string> nombres, IList<TipoColumna> tipos)
        {
            B(0x81); U16(nombres.Count);
            for (int i = 0; i < nombres.Count; i++)
            {
                var t = tipos[i];
                // Every column is flagged nullable with user type 0, even one declared NOT NULL,
                // whereas SQL Server reports each column's real nullability.
                I32(0); U16(0x0001);   // user type, flags: nullable
                switch (t.Tipo)
                {
                    case TipoSql.Int: B(0x26); B(4); break;
                    case TipoSql.BigInt: B(0x26); B(8); break;
                    case TipoSql.SmallInt: B(0x26); B(2); break;
                    case TipoSql.TinyInt: B(0x26); B(1); break;
                    case TipoSql.Bit: B(0x68); B(1); break;
                    // Decimal columns always announce 17 bytes in this stub, whereas SQL Server
                    // sizes them by precision as 5, 9, 13 or 17 bytes.
                    case TipoSql.Decimal: B(0x6A); B(17); B(t.Precision); B(t.Escala); break;
                    case TipoSql.Float: B(0x6D); B(8); break;
                    case TipoSql.Real: B(0x6D); B(4); break;
                    case TipoSql.DateTime: B(0x6F); B(8); break;
                    // Text and binary columns that are not (max) always announce 8000 bytes, and
                    // text always gets this one fixed collation. SQL Server sends the declared
                    // length and the column's own collation.
                    case TipoSql.NVarChar: B(0xE7); U16(t.Largo ? 0xFFFF : 8000); Raw(Intercalacion); break;
                    case TipoSql.VarBinary: B(0xA5); U16(t.Largo ? 0xFFFF : 8000); break;
                }
                BVarChar(nombres[i]);
            }
        }

        /// <summary>Writes one ROW token; the values are already converted by Valores.ATipo.</summary>
        public void Fila(IList<object> valores, IList<TipoColumna> tipos)
        {
            B(0xD1);
            for (int i = 0; i < tipos.Count; i++)
            {
                var t = tipos[i];
                object v = valores[i];
                bool nulo = v == null;
                switch (t.Tipo)
                {
                    case TipoSql.Int: if (nulo) B(0); else { B(4); I32((int)v); } break;
                    case TipoSql.BigInt: if (nulo) B(0); else { B(8); I64((long)v); } break;
                    case TipoSql.SmallInt: if (nulo) B(0); else { B(2); U16((short)v); } break;
                    case TipoSql.TinyInt: if (nulo) B(0); else { B(1); B((byte)v); } break;
                    case TipoSql.Bit: if (nulo) B(0); else { B(1); B((bool)v ? (byte)1 : (byte)0); } break;
                    case TipoSql.Float: if (nulo) B(0); else { B(8); Raw(BitConverter.GetBytes((double)v)); } break;
                    case TipoSql.Real: if (nulo) B(0); else { B(4); Raw(BitConverter.GetBytes((float)v)); } break;
                    case TipoSql.Decimal:
                        if (nulo) { B(0); break; }
                        {
                            decimal d = (decimal)v;
                            B(17); B(d < 0 ? (byte)0 : (byte)1);
                            decimal entero = Math.Abs(d);
                            for (int k = 0; k < t.Escala; k++) entero *= 10;
                            int[] bits = decimal.GetBits(decimal.Truncate(entero));
                            I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        }
                        break;
                    case TipoSql.DateTime:
                        if (nulo) { B(0); break; }
                        {
                            var f = (DateTime)v;
                            B(8);
                            I32((int)(f.Date - new DateTime(1900, 1, 1)).TotalDays);
                            I32((int)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3));
                        }
                        break;
                    case TipoSql.NVarChar:
                    case TipoSql.VarBinary:
                        byte[] b = nulo ? null : (v as byte[] ?? Encoding.Unicode.GetBytes((string)v));
                        if (t.Largo)
                        {
                            if (b == null) { I64(-1); break; }
                            I64(b.Length);
                            if (b.Length > 0) { I32(b.Length); Raw(b); }
                            I32(0);
                        }
                        else if (b == null) U16(0xFFFF);
                        else { U16(b.Length); Raw(b); }
                        break;
                }
            }
        }
    }
    #endregion

    #region Lector
    /// <summary>Reads the little-endian fields of a request payload.</summary>
    public class LectorTds
    {
        public readonly byte[] D;
        public int P;
        public LectorTds(byte[] datos, int posicion = 0) { D = datos; P = posicion; }
        public bool Fin { get { return P >= D.Length; } }
        public byte B() { return D[P++]; }
        public int U16() { int v = D[P] | (D[P + 1] << 8); P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(D, P, b, 0, n); P += n; return b; }
        public string Ucs2(int caracteres) { string s = Encoding.Unicode.GetString(D, P, caracteres * 2); P += caracteres * 2; return s; }

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there (0 if none).</summary>
        public long SaltarCabeceras()
        {
            int total = BitConverter.ToInt32(D, P), fin = P + total, q = P + 4;
            long descriptor = 0;
            while (q < fin)
            {
                int largo = BitConverter.ToInt32(D, q);
                if (BitConverter.ToUInt16(D, q + 4) == 2) descriptor = BitConverter.ToInt64(D, q + 6);
                q += largo;
            }
            P = fin;
            return descriptor;
        }

        /// <summary>Reads the TYPE_INFO and value of an RPC parameter as a .NET value (null for NULL).</summary>
        public object ValorParametro(out string declarado)
        {
            byte tipo = B();
            declarado = null;
            switch (tipo)
            {
                case 0x30: return B();
                case 0x32: return B() != 0;
                case 0x34: return (short)U16();
                case 0x38: return I32();
                case 0x7F: return I64();
                case 0x3E: { var v = BitConverter.ToDouble(D, P); P += 8; return v; }
                case 0x3B: { var v = BitConverter.ToSingle(D, P); P += 4; return (double)v; }
                case 0x3D: return FechaDesde(I32(), I32());
                case 0x1F: return null;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        B();
                        int n = B();
                        if (n == 0) return null;
                        var b = Bytes(n);
                        if (tipo == 0x68) return b[0] != 0;
                        if (tipo == 0x24) return new Guid(b).ToString().ToUpperInvariant();
                        if (tipo == 0x6F) return n == 8 ? FechaDesde(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4))
                                                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                        if (tipo == 0x6D) return n == 8 ? BitConverter.ToDouble(b, 0) : (double)BitConverter.ToSingle(b, 0);
                        if (tipo == 0x6E) return (n == 8 ? ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) : BitConverter.ToInt32(b, 0)) / 10000m;
                        return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                    }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        B(); byte precision = B(), escala = B();
                        declarado = "decimal(" + precision + "," + escala + ")";
                        int n = B();
                        if (n == 0) return null;
                        bool positivo = B() == 1;
                        var m = new int[4];
                        for (int i = 0; i < (n - 1) / 4; i++) m[i] = I32();
                        return new decimal(m[0], m[1], m[2], !positivo, escala);
                    }
                case 0x28: { int n = B(); if (n == 0) return null; var b = Bytes(3); return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte escala = B();
                        int n = B();
                        if (n == 0) return null;
                        var b = Bytes(n);
                        int largoHora = escala <= 2 ? 3 : escala <= 4 ? 4 : 5;
                        long hora = 0;
                        for (int i = largoHora - 1; i >= 0; i--) hora = hora * 256 + b[i];
                        var t = TimeSpan.FromTicks(hora * (long)Math.Pow(10, 7 - escala));
                        if (tipo == 0x29) return t.ToString();
                        // For datetimeoffset the offset bytes after the date are ignored, so the
                        // value loses its offset, which SQL Server keeps.
                        int d = b[largoHora] | b[largoHora + 1] << 8 | b[largoHora + 2] << 16;
                        return new DateTime(1, 1, 1).AddDays(d).Add(t);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int maximo = U16();
                        bool texto = tipo == 0xE7 || tipo == 0xEF || tipo == 0xA7 || tipo == 0xAF;
                        bool unicode = tipo == 0xE7 || tipo == 0xEF;
                        // The collation in TYPE_INFO is skipped, so varchar and text values are
                        // always decoded as Latin-1, whereas SQL Server uses the collation the
                        // client sent.
                        if (texto) P += 5;
                        byte[] b;
                        if (maximo == 0xFFFF) b = LeerPlp();
                        else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                        if (b == null) return null;
                        if (!texto) return b;
                        return unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        I32();
                        if (tipo != 0x22) P += 5;
                        int n = I32();
                        if (n == -1) return null;
                        var b = Bytes(n);
                        if (tipo == 0x22) return b;
                        return tipo == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                default:
                    throw new NotSupportedException("Tipo de parámetro TDS no admitido: 0x" + tipo.ToString("X2"));
            }
        }

        private byte[] LeerPlp()
        {
            long total = I64();
            if (total == -1) return null;
            var m = new MemoryStream();
            while (true)
            {
                int n = I32();
                if (n == 0) break;
                m.Write(D, P, n); P += n;
            }
            return m.ToArray();
        }

        private static DateTime FechaDesde(int dias, int tercios)
        {
            return new DateTime(1900, 1, 1).AddDays(dias).AddMilliseconds(Math.Round(tercios / 0.3));
        }
    }
    #endregion
}
