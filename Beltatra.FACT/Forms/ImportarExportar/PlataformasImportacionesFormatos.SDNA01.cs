/*
 * Turns each row of an imported table into an unsaved delivery note (AlbaranTmpVO) by reading
 * fixed column positions, after first loading the route's article equivalences, client list and
 * active agencies. If any of those three lookups fails, its result is returned at once and no row
 * is read. The lookups then fill in local article codes, client codes and agency descriptions for
 * every row. A parse error on any row stops the whole import, with Ok false and the exception text
 * in Message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        #region SDNA01

        public ResultVO<BindingList<AlbaranTmpVO>> SDNA01(System.Data.DataTable _t)
        {
            ResultVO<BindingList<AlbaranTmpVO>> Res = new();
            ArticuloRutaEquivalenciasBLL ArB = new();
            var Art = ArB.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            if (!Art.Ok)
            {
                Art.Ok = false;
                return new(Art);
            }
            var Articulos = Art.Value;
            Dictionary<string, string> Diart = new();
            // Maps route article code to local article code; when codes repeat, the first entry is
            // kept.
            foreach (var A in Articulos) if (!Diart.ContainsKey(A.ArticuloRutaCodigo)) Diart.Add(A.ArticuloRutaCodigo, A.ArticuloLocalCodigo);
            WebServiceRutaCliDepesBLL wsB = new();
            var Cli = wsB.ListadoPorRutaCodigo(Rut.RutaCodigo);
            if (!Cli.Ok) return new(Cli);
            var Clientes = Cli.Value;
            AgenciaRutasBLL ArB2 = new();
            var Ag = ArB2.ListadoReducidoActivosPorRuta(Rut.RutaCodigo);
            if (!Ag.Ok) return new(Ag);
            Dictionary<string, string> DiAg = new();
            // Maps agency code to description; when codes repeat, the first entry is kept.
            foreach (var A in Ag.Value) if (!DiAg.ContainsKey(A.Codigo)) DiAg.Add(A.Codigo, A.Descripcion);

            // Rows added before an exception are not removed from Res.Value, but Ok is still set
            // to false.
            try
            {
                for (int i = 0; i < _t.Rows.Count; i++)
                {
                    var r = _t.Rows[i];
                    // Id is the 1-based row position within the table.
                    AlbaranTmpVO A = new()
                    {
                        Id = i + 1,
                        Estado = EstadoPropioEn.SinGrabar,
                        RutaCodigo = Rut.RutaCodigo,
                    };
                    // Column 0 holds origin and destination agency codes joined by a hyphen, e.g.
                    // "12-34" gives origin 12 and destination 34; without a hyphen aO[1] throws
                    // and the catch ends the import.
                    var aO = r[0].ToString().Split('-');
                    A.AgenciaOrigenCodigo = aO[0];
                    A.AgenciaDestinoCodigo = aO[1];
                    A.AgenciaCargoCodigo = Rut.AgenciaCodigo;
                    A.ExpedicionNumero = r[19].ToString();
                    A.Fecha = DateTime.Parse(r[46].ToString());
                    A.Referencia1 = r[21].ToString();
                    A.ClienteCodigo = ClienteRevertir2(r[4].ToString(), Clientes);
                    A.Remitente.Nombre = r[27].ToString();
                    A.Remitente.Direccion = r[34].ToString();
                    A.Remitente.CodigoPostal = r[46].ToString();
                    A.Remitente.Poblacion = r[56].ToString();
                    A.Destinatario.Nombre = r[68].ToString();
                    A.Destinatario.Direccion = r[82].ToString();
                    A.Destinatario.CodigoPostal = r[93].ToString();
                    A.Destinatario.Poblacion = r[109].ToString();
                    string T = r[17].ToString();
                    // The leading plus is stripped so the country lookup by telephone prefix
                    // receives digits only.
                    if (T.StartsWith("+")) T = T.Substring(1);
                    A.Destinatario.Pais = PaisesBLL.BuscarIso3PorTEL(T);

                    if (string.IsNullOrEmpty(A.Remitente.Pais)) A.Remitente.Pais = "ESP";
                    // Spanish postal codes are left-padded to five digits, e.g. "8001" becomes
                    // "08001".
                    if (A.Remitente.Pais == "ESP") A.Remitente.CodigoPostal = A.Remitente.CodigoPostal.PadLeft(5, '0');
                    if (A.Destinatario.Pais == "ESP") A.Destinatario.CodigoPostal = A.Destinatario.CodigoPostal.PadLeft(5, '0');
                    A.Bultos = Int32.Parse(r[114].ToString());
                    A.CentralPeso = decimal.Parse(r[116].ToString());
                    var Ce = r[117].ToString();
                    var Vo = Ubc.ADouble(Ce);
                    // Column 117 is treated as a volume, and its cube root gives the side of an
                    // equal-sided box, scaled by 100; e.g. 0.008 gives 0.2, which gives 20, used
                    // for height, width and length.
                    var Cm = Math.Pow(Vo, (double)1/3);
                    // Invariant culture keeps the decimal point as '.' whatever the machine's
                    // locale.
                    var Cen = Ubc.ADecimalIC((Cm * 100).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    A.CentralAlto = Cen;
                    A.CentralAncho = Cen;
                    A.CentralLargo = Cen;
                    // Only the exact text "SI" sets PortesDebido to false; any other value,
                    // including empty, sets it to true.
                    if (r[118].ToString().Equals("SI"))
                    {
                        A.PortesDebido = false;
                    }
                    else
                    {
                        A.PortesDebido = true;
                    }
                    A.Observaciones = r[119].ToString();

                    // An empty column 120 means no cash-on-delivery amount, so zero is used
                    // instead of parsing.
                    if (string.IsNullOrEmpty(r[120].ToString()))
                    {
                        A.Reembolso = decimal.Zero;
                    }
                    else { A.Reembolso = decimal.Parse(r[120].ToString()); }

                    A.EstadoCentral = r[121].ToString();
                    A.ArticuloRuta = r[132].ToString();
                    A.DepartamentoCodigo = r[133].ToString();
                    // The destination check runs last, so a row whose origin and destination both
                    // equal the charging agency ends up as Destino.
                    A.Transito = TransitoTipoEn.Transito;
                    if (A.AgenciaOrigenCodigo == A.AgenciaCargoCodigo) A.Transito = TransitoTipoEn.Plaza;
                    if (A.AgenciaDestinoCodigo == A.AgenciaCargoCodigo) A.Transito = TransitoTipoEn.Destino;
                    A.ArticuloCodigo = A.ArticuloRuta;
                    // With no equivalence found, the route article code is kept as the article
                    // code.
                    if (Diart.ContainsKey(A.ArticuloCodigo)) A.ArticuloCodigo = Diart[A.ArticuloCodigo];
                    if (DiAg.ContainsKey(A.AgenciaOrigenCodigo)) A.AgenciaOrigenDescripcion = DiAg[A.AgenciaOrigenCodigo];
                    if (DiAg.ContainsKey(A.AgenciaDestinoCodigo)) A.AgenciaDestinoDescripcion = DiAg[A.AgenciaDestinoCodigo];
                    Recortar(A);
                    Res.Value.Add(A);

                }
                // Ok is set only after every row has been converted.
                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = $"Error al importar el fichero {ex.Message}";
            }
            return Res;

        }
        #endregion

    }
}
