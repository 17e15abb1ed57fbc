/*
 * Reads a semicolon-separated route file into agency and town records and passes them to
 * PlataformaCanBLL.ActualizarCanalizacionesFACT, and picks which bridge-label layout to draw. The
 * field count of each line chooses the path: 9 or 10 fields hand the whole file to the older
 * readers, 15 fields are parsed here, and any other count stops with an error. The shared
 * ProgresoVO is advanced while lines are read and checked for cancellation after each new line.
 */
using DevExpress.XtraPrinting.BarCode;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        public override ResultVO CanalizacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo, string _HashArchivo)
        {
            // Holds the upper-cased agency codes already added, so each agency is built only once.
            List<string> arjConAgencia = new List<string>();
            List<AgenciaRutaVO> arjAgencia = new List<AgenciaRutaVO>();
            List<PoblacionRutaVO> arjPoblacion = new List<PoblacionRutaVO>();
            List<CallejeroRutaVO> arjCallejero = new List<CallejeroRutaVO>();

            int cont = 0;
            p.Contador = 0;
            p.Maximo = _archivo.Length;
            // Used as a set of lines already seen; its values are never read.
            Dictionary<string, string> lineas = new Dictionary<string, string>();
            foreach (string _Fila in _archivo)
            {
                // Collapses doubled pipes in the field text; this does not change how many fields
                // the split on ';' yields.
                string Fila = _Fila.Replace("||", "|");
                cont++;
                string[] TokensDatos = Fila.Split(';');
                // The check runs on every line, so a 9- or 10-field line anywhere re-reads the
                // full file through the older reader and discards what this loop has gathered so
                // far.
                if (TokensDatos.Length == 9)
                {
                    return CanalizacionesActualizarPorFicheroViejo9(_RutaCodigo, p, _archivo, _HashArchivo);
                }
                else if (TokensDatos.Length == 10)
                {
                    return CanalizacionesActualizarPorFicheroViejo10(_RutaCodigo, p, _archivo, _HashArchivo);
                }
                else if (TokensDatos.Length != 15)
                {
                    return new ResultVO(false, string.Format("Formato de fichero incorrecto en la línea... [{0}]{1}", cont, Fila), 0);
                }

                // A 15-field line has at least 14 characters, so Substring(5) cannot run past the
                // end; lines that differ only in their first five characters count as duplicates
                // and are skipped.
                string key = _Fila.Substring(5);
                if (!lineas.ContainsKey(key))
                {
                    lineas.Add(key, "");
                    string IsoPaisOD = TokensDatos[1];
                    string CodigoPostalOD = TokensDatos[3];
                    string PoblacionNombreOD = TokensDatos[4];
                    string AgenciaCodigo = TokensDatos[5];
                    string TelefonoFijo = TokensDatos[6];
                    string AgenciaNombre = TokensDatos[7];
                    string Telefono = TokensDatos[8];
                    string PoblacionAux10OD = TokensDatos[9];
                    string CodigoDestino = TokensDatos[11];
                    string ZonaReparto = TokensDatos[12];
                    string KM = TokensDatos[13];
                    decimal Km = new UbConvert().ADecimalIC(KM, "");

                    AgenciaCodigo = AgenciaCodigo.ToUpperInvariant();

                    // A non-empty lookup result replaces the file's country code, and the two
                    // codes checked below are then mapped to single-letter codes.
                    string iso2 = PaisesBLL.BuscarIso3PorIso2(IsoPaisOD);
                    if (!string.IsNullOrEmpty(iso2)) IsoPaisOD = iso2;

                    if (IsoPaisOD == "ITA")
                        IsoPaisOD = "I";
                    if (IsoPaisOD == "RFR")
                        IsoPaisOD = "F";

                    // The first line seen for an agency code supplies its name, phones and
                    // country; later lines with that code add only towns.
                    if (!arjConAgencia.Contains(AgenciaCodigo)) //AGENCIA
                    {
                        AgenciaRutaVO a = new AgenciaRutaVO();
                        a.Codigo = AgenciaCodigo;
                        a.Nombre = AgenciaNombre;
                        a.RazonSocial = "";
                        a.Direccion = "";
                        a.Poblacion = "";
                        a.CodigoPostal = "";
                        a.CIF = "";
                        // Joins both phone fields with a dash, while Encaminamiento keeps only
                        // field 6.
                        a.Telefono = TelefonoFijo + "-" + Telefono;
                        a.Fax = "";
                        a.Email = "";
                        a.PaisCodigo = IsoPaisOD;

                        a.Encaminamiento = TelefonoFijo;
                        a.PlataformaCodigo = PlataformaEn.Dynamic;
                        a.Activo = true;
                        a.Manual = false;
                        a.RutaCodigo = _RutaCodigo;
                        arjAgencia.Add(a);
                        arjConAgencia.Add(AgenciaCodigo);
                    }
                    if (cont % 100 == 0)
                    {
                        p.Mensaje = "Preparando AGENCIA... " + PoblacionNombreOD.ToUpperInvariant();
                        p.Contador = cont;
                    }

                    // Every new line adds one town, even when its agency already exists.
                    PoblacionRutaVO po = new PoblacionRutaVO(); //POBLACION
                    po.PoblacionNombre = PoblacionNombreOD;
                    po.CodigoPostal = CodigoPostalOD;
                    po.AgenciaCodigo = AgenciaCodigo;
                    po.Kilometros = Km;
                    po.KM0 = true;
                    po.PaisCodigo = IsoPaisOD;

                    // Pads to three characters with leading zeros, e.g. "7" becomes "007"; longer
                    // values stay as they are.
                    po.Aux10 = PoblacionAux10OD.PadLeft(3, '0');
                    po.ZonaReparto = ZonaReparto.PadLeft(3, '0');
                    po.CodigoDestino = CodigoDestino.PadLeft(3, '0');


                    po.Activo = true;
                    po.Manual = false;
                    po.RutaCodigo = _RutaCodigo;
                    arjPoblacion.Add(po);

                    //Comprobar si han cancelado
                    if (p.EsCancelar)
                    {
                        // Returns before anything is saved, so a cancelled run stores none of the
                        // collected records.
                        return new ResultVO(false, "Proceso cancelado por el usuario.", 0);
                    }
                }
            }


            // The street list is always passed empty by this format.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, arjAgencia, arjPoblacion, arjCallejero, _HashArchivo, true);

        }
        public override ResultVO<SkiaSharp.SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // The destination agency phone chooses the layout: ending in "75" uses the Sending
            // format, anything else the Dynamic format.
            if (_a.AgenciaDestinoTelefono.EndsWith("75"))
            {
                return EtiquetaPuenteFormatoSendingSK(_a, _Bulto, ConvertirImagenesA1Bit);
            }
            else
                return EtiquetaPuenteFormatoDynamicSK(_a, _Bulto, ConvertirImagenesA1Bit);
        }

    }
}
