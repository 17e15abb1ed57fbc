/*
 * Exports selected invoices to disk and prepares a related data table. Invoices become either PDF
 * files, rendered with one of two DevExpress report layouts, or Facturae 3.2 XML files built as a
 * typed object graph and written with XmlSerializer. Both file exports name each file by filling a
 * mask through FacturaNombre, report progress and cancellation through the shared ProgresoVO, and
 * stop at the first failure, returning its message in a ResultVO. The XML entry point first checks
 * that the selection is uniform, and only for invoices with a Version does it load full invoices
 * and set line taxes before delegating. FacturaExportacionRecogidasCeleritas loads pickup rows for
 * one invoice and splits shared shipment amounts evenly across them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.FACT;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Beltatra.Commons.Dvx;
using System.Data;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using System.Data.OleDb;
using Beltatra.Commons.Tools;
using System.IO;
using Telmedor.VO;
using Beltatra.FACT.Reportes;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Xml.Serialization;
using Beltatra.FACT.VO.FacturaE32;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Imprimir;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    class FacturasHerramientasBLL
    {
        /// <summary>
        /// Default file-name mask for PDFs; each #Token# is replaced by FacturaNombre with a field
        /// of the invoice.
        /// </summary>
        internal const String MascaraDefecto = "#FacturaNumero# #Fecha#, (#ClienteCodigo# - #ClienteNIF# #RazonSocial#).pdf";
        /// <summary>
        /// Same mask for Facturae XML files; FacturaNombre adds ".xml" only when the mask does not
        /// already end with that extension.
        /// </summary>
        internal const String MascaraDefectoXML = "#FacturaNumero# #Fecha#, (#ClienteCodigo# - #ClienteNIF# #RazonSocial#).xml";


        /// <summary>
        /// Writes one PDF per invoice into _Dir, choosing the report layout from each invoice's
        /// Version and taking margins, logo and barcode flags from the configuration. An empty list
        /// returns Ok with a message. A report setup or export error aborts the batch and returns
        /// that message, leaving earlier PDFs on disk.
        /// </summary>
        internal static ResultVO<BindingList<long>> FacturaPDFGrabarSeleccion(BindingList<FacturaVO> _Lista, XtraForm _Form, string _Dir, String _NombreMascara, ProgresoVO _p)
        {
            #region Validaciones
            ResultVO<BindingList<long>> res = new ResultVO<BindingList<long>>();
            res.Ok = true;
            // An empty selection counts as success rather than an error, so callers see Ok with
            // only an informational message.
            if (_Lista.Count < 1) { res.Ok = true; res.Message = "No hay facturas a exportar."; return res; }
            #endregion

            #region Ini
            FACT.Forms.ImprimirCorreos.FacturaImprimirVO _FactImprimir = new ImprimirCorreos.FacturaImprimirVO();
            // Print options are read once from the configuration reached through u.c and reused
            // for every invoice in the batch.
            _FactImprimir.FacturaMargenSuperior = u.c.Configuracion.FacturaMargenSuperior;
            _FactImprimir.FacturaMargenInferior = u.c.Configuracion.FacturaMargenInferior;
            _FactImprimir.LogotipoImprimir = u.c.Configuracion.FacturaLogotipoImprimir;
            _FactImprimir.CodigoDeBarraImprimir = u.c.Configuracion.FacturaCodigoBarraImprimir;
            #endregion

            #region Facturas a PDF
            // The progress counter is reset so Contador runs from 1 to the list count as invoices
            // are processed.
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Lista.Count;

            for (int i = 0; i < _Lista.Count; i++)
            {
                // Cancelling only leaves the loop, so _p.Final still runs and the method returns
                // Ok with the files written so far.
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                string msg = String.Format("Exportando F{0}/{1} {2}", _Lista[i].Numero, _Lista[i].ClienteCodigo, _Lista[i].Fecha.ToString("ddMMyy"));

                var fact = _Lista[i];
                _p.InfoAdd(msg);
                XtraReport reportFactura = null;

                ResultVO resImpr = new ResultVO();

                using (new WaitCursor(_Form))
                {
                    // Invoices with an empty Version use Factura2ReportViejo; all others use
                    // Factura2Report, whose Ini takes an extra true argument.
                    if (string.IsNullOrEmpty(_Lista[i].Version))
                    {
                        reportFactura = new Factura2ReportViejo();
                        resImpr = ((Factura2ReportViejo)reportFactura).Ini(fact, _FactImprimir.LogotipoImprimir, _FactImprimir.CodigoDeBarraImprimir,
                            _FactImprimir.FacturaMargenSuperior, _FactImprimir.FacturaMargenInferior);
                    }
                    else
                    {
                        reportFactura = new Factura2Report();
                        resImpr = ((Factura2Report)reportFactura).Ini(fact, _FactImprimir.LogotipoImprimir, _FactImprimir.CodigoDeBarraImprimir,
                            _FactImprimir.FacturaMargenSuperior, _FactImprimir.FacturaMargenInferior, true);
                    }
                }

                // A failed report setup returns immediately, so _p.Final is not called on this
                // path.
                if (!resImpr.Ok) { res.Ok = false; res.Message = resImpr.Message; return res; }
                var print = new ReportPrintTool(reportFactura, false);

                try
                {
                    // _Dir is concatenated directly with the generated name, so it must already
                    // end with a path separator or the file lands beside the intended folder with
                    // a merged name.
                    reportFactura.ExportToPdf(_Dir + FacturaNombre(fact, _NombreMascara), null);
                }
                catch (Exception err)
                {
                    res.Ok = false; res.Message = err.Message; return res;
                }
            }
            _p.Final();
            #endregion

            #region Fin

            #endregion
            return res;
        }

        /// <summary>
        /// Builds a file name by replacing the five tokens in the mask with invoice fields and
        /// appending the extension when missing. Example: Numero 1234, Fecha 5 March 2021,
        /// ClienteCodigo C01, ClienteNIF B1, ClienteNombre "Uno S.L." with the default mask gives
        /// "1234 050321, (C01 - B1 Uno S.L.).pdf".
        /// </summary>
        private static string FacturaNombre(FacturaVO item, String _NombreMascara, String _extension = ".pdf")
        {
            string nombre = _NombreMascara;

            nombre = nombre.Replace("#FacturaNumero#", item.Numero.ToString());
            // The date is written as ddMMyy, so 5 March 2021 becomes "050321".
            nombre = nombre.Replace("#Fecha#", item.Fecha.ToString("ddMMyy"));
            nombre = nombre.Replace("#ClienteCodigo#", item.ClienteCodigo);
            // The #RazonSocial# token is filled from ClienteNombre.
            nombre = nombre.Replace("#RazonSocial#", item.ClienteNombre);
            nombre = nombre.Replace("#ClienteNIF#", item.ClienteNIF);
            // The extension check ignores case, so a mask ending in ".PDF" is not given a second
            // ".pdf".
            if (!nombre.ToLowerInvariant().EndsWith(_extension.ToLowerInvariant())) { nombre += _extension; }
            // Replacing characters here applies only to the file name; the directory is prepended
            // later and is not altered.
            return ArchivosWindowsCaracteresInvalidosReemplazar(nombre, '_');
        }

        /// <summary>
        /// Returns a copy of the string in which each of + &amp; | = \ / : * ? " &lt; &gt; is
        /// replaced by _CaracterNuevo; every other character is kept. Example: "F1/2: A|B" with '_'
        /// gives "F1_2_ A_B".
        /// </summary>
        public static string ArchivosWindowsCaracteresInvalidosReemplazar(string _Archivo, char _CaracterNuevo)
        {
            StringBuilder sb = new StringBuilder(_Archivo.Length);
            char c;
            for (int i = 0; i < _Archivo.Length; i++)
            {
                c = _Archivo[i];
                if (("+&|=\\/:*?" + "\"" + "<>").IndexOf(c) >= 0) { c = _CaracterNuevo; }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Entry point for Facturae XML export. It rejects an empty list, mixed companies, or a mix
        /// of invoices with and without Version. When the first invoice has no Version it delegates
        /// straight to FacturaEGrabarSeleccionViejo. Otherwise it loads each full invoice with its
        /// delivery-note lines, sets each line's tax from the invoice's sub-summaries, adds the
        /// fixed surcharge as an extra line, and then delegates with the loaded list.
        /// </summary>
        internal static ResultVO<BindingList<long>> FacturaEGrabarSeleccion(BindingList<FacturaVO> _Lista, XtraForm _Form, string _Dir, String _NombreMascara, ProgresoVO _p)
        {
            #region Validaciones

            List<string> _listaAgrupadaParaXml = new List<string>();
            string _socCodigo = "";
            bool _esVersionNueva = false;

            #region Check Lista
            if (_Lista.Count > 0)
            {
                // The first invoice sets the company and Version state that every other invoice in
                // the list must match.
                _socCodigo = _Lista[0].SociedadCodigo;
                _esVersionNueva = string.IsNullOrEmpty(_Lista[0].Version);
                foreach (var _fac in _Lista)
                {
                    _listaAgrupadaParaXml.Add(_fac.SociedadCodigo + _fac.Numero);

                    if (_fac.SociedadCodigo != _socCodigo)
                        return new ResultVO<BindingList<long>>(false, "No puedes mezclar en la misma descarga facturas de distintas sociedades. Estas intentando descargar más de una.", 0);

                    // The comparison is on whether Version is empty, so any two non-empty Version
                    // values count as the same group.
                    if (string.IsNullOrEmpty(_fac.Version) != _esVersionNueva)
                        return new ResultVO<BindingList<long>>(false, "No puedes mezclar en la misma descarga facturas <= a la primera de 2021 con el resto. Comprueba la Fecha y/o Version.", 0);
                }
            }
            else
                return new ResultVO<BindingList<long>>(false, "No hay ninguna factura.", 0);
            #endregion

            // An empty Version on the first invoice, and therefore on all of them after the loop
            // above, skips the loading and tax steps below.
            if (_esVersionNueva)
                return FacturaEGrabarSeleccionViejo(_Lista, _Form, _Dir, _NombreMascara, _p);
            #endregion

            #region Ini
            SociedadesBLL soBLL = new SociedadesBLL();
            FacturasBLL faBLL = new FacturasBLL();
            ClientesBLL cliBLL = new ClientesBLL();
            ImpuestosBLL impBLL = new ImpuestosBLL();
            AlbaranLineasBLL albBLL = new AlbaranLineasBLL();

            #region Articulos y en memoría
            var artBRES = new ArticulosBLL();
            Dictionary<string, ArticuloVO> _artMem = new Dictionary<string, ArticuloVO>();
            var _artRES = artBRES.Listado();
            if (!_artRES.Ok) return new ResultVO<BindingList<long>>(_artRES);
            // A repeated article code stops the whole export before any file is written, returning
            // the code in the message.
            foreach (var _bloq in _artRES.Value)
            {
                if (!_artMem.ContainsKey(_bloq.Codigo))
                    _artMem.Add(_bloq.Codigo, _bloq);
                else
                    return new ResultVO<BindingList<long>>(false, String.Format("El artículo {0} esta repetido. Revisa el Maestro de artículos.", _bloq.Codigo), 0);
            }
            #endregion
            #region Impuestos y en memoría
            var impBRES = impBLL.Listado();
            if (!impBRES.Ok) return new ResultVO<BindingList<long>>(impBRES);
            Dictionary<string, ImpuestoVO> _impMem = new Dictionary<string, ImpuestoVO>();
            // Tax codes that repeat are not an error here; the first entry read for a code is
            // kept.
            foreach (var _imp in impBRES.Value)
                if (!_impMem.ContainsKey(_imp.Codigo))
                    _impMem.Add(_imp.Codigo, _imp);
            #endregion

            #region Facturas completas
            var listCompletas = new BindingList<FacturaVO>();
            foreach (var _fac in _Lista)
            {
                // Each selected invoice is reloaded in full as type E so that its delivery notes
                // and sub-summaries are available below.
                var listCuot = faBLL.BuscarPorFacturaCompleto(FacturaTipoEn.E, _fac.Numero, _fac.SociedadCodigo);
                if (!listCuot.Ok) return new ResultVO<BindingList<long>>(listCuot);

                #region Lineas del Albaran
                foreach (var alb in listCuot.Value.Albaranes)
                {
                    // Lines of type Albaran are loaded per delivery note and attached to it,
                    // because the full invoice is used without them here.
                    var listLinea = albBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Albaran, alb.Albaran);
                    if (!listLinea.Ok) return new ResultVO<BindingList<long>>(listLinea);
                    alb.Lineas = listLinea.Value;
                }
                #endregion

                listCompletas.Add(listCuot.Value);
            }

            // From here on the method works on the freshly loaded invoices instead of the ones
            // passed in.
            _Lista = listCompletas;

            foreach (var _fac in _Lista)
            {
                // Maps each tax group code to its sub-summary; a duplicate CodGrupo in one invoice
                // makes Add throw.
                Dictionary<string, FacturaSubResumenVO> _memSubResu = new Dictionary<string, FacturaSubResumenVO>();
                foreach (var bloSr in _fac.SubResumenes)
                    _memSubResu.Add(bloSr.CodGrupo, bloSr);

                foreach (var alb in _fac.Albaranes)
                {
                    foreach (var linea in alb.Lineas)
                    {
                        // Every line's CodGrupo must exist among the invoice's sub-summaries,
                        // otherwise the dictionary lookup throws KeyNotFoundException.
                        linea.Impuesto = _memSubResu[linea.CodGrupo].Iva;
                        linea.ImpuestosAplicadosNombres = _memSubResu[linea.CodGrupo].NombreIva;
                        // Tax is the discounted price times the rate, rounded to cents away from
                        // zero. Example: 100.25 at 21 gives 21.0525, stored as 21.05.
                        linea.ImpuestoTotal = Math.Round(linea.PrecioConDescuentos * (linea.Impuesto / 100), 2, MidpointRounding.AwayFromZero);
                    }
                }

                //Campo adicion de factura con el total (sin iva) de servicios y/o suplidos que no llevan albaran, al cual le aplicamos el recargo fijo
                if (_fac.RecargoFijoFactura > 0)
                {
                    // A positive surcharge needs a tax group code so its tax can be looked up;
                    // without one the export stops with this message.
                    if (string.IsNullOrWhiteSpace(_fac.RecargoFijoFacturaCodGrupo)) return new ResultVO<BindingList<long>>(false, "Aun no se ha configurado bien el recargo fijo de la factura. Avisar a programador.", 0);

                    // The surcharge becomes a one-unit line whose price and discounted price both
                    // equal RecargoFijoFactura.
                    var linea = new AlbaranLineaVO(0, _fac.RecargoFijoFacturaCodigo, _fac.RecargoFijoFacturaNombre, 1, _fac.RecargoFijoFactura, 0, 0, 0, 0, 0, 0, _fac.RecargoFijoFactura,
                        _fac.RecargoFijoFactura, AlbaranLineaNivelEn.Linea);
                    linea.CodGrupo = _fac.RecargoFijoFacturaCodGrupo;
                    linea.Impuesto = _memSubResu[linea.CodGrupo].Iva;
                    linea.ImpuestosAplicadosNombres = _memSubResu[linea.CodGrupo].NombreIva;
                    linea.ImpuestoTotal = Math.Round(linea.PrecioConDescuentos * (linea.Impuesto / 100), 2, MidpointRounding.AwayFromZero);
                    // The surcharge line is appended to the first delivery note, so an invoice
                    // with a surcharge must have at least one delivery note or the index throws.
                    _fac.Albaranes[0].Lineas.Add(linea);
                }
            }
            #endregion

            // Both branches end in the same writer, which produces one XML file per invoice.
            return FacturaEGrabarSeleccionViejo(_Lista, _Form, _Dir, _NombreMascara, _p);

            #endregion

        }

        /// <summary>
        /// Writes one Facturae 3.2 XML file per invoice. For each invoice it reloads the full
        /// record, its Albaran lines, the client and the company, then groups lines by article code
        /// and name to sum base, tax and quantity. It builds the header, seller, buyer, tax
        /// summary, totals and lines, and serializes them to _Dir. Any lookup or write error
        /// returns at once with its message.
        /// </summary>
        internal static ResultVO<BindingList<long>> FacturaEGrabarSeleccionViejo(BindingList<FacturaVO> _Lista, XtraForm _Form, string _Dir, String _NombreMascara, ProgresoVO _p)
        {
            #region Validaciones
            ResultVO<BindingList<long>> res = new ResultVO<BindingList<long>>();
            res.Ok = true;
            if (_Lista.Count < 1) { res.Ok = true; res.Message = "No hay facturas a exportar."; return res; }
            #endregion

            #region Facturas a FACE
            // Progress is reset here because this method can also be reached directly from
            // FacturaEGrabarSeleccion.
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Lista.Count;

            FACT.BLL.FacturasBLL faBLL = new BLL.FacturasBLL();

            for (int i = 0; i < _Lista.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                // The invoice is reloaded by type, number and company, so only those three fields
                // of each list entry are read.
                var res2 = faBLL.BuscarPorFacturaCompleto(_Lista[i].Tipo, _Lista[i].Numero, _Lista[i].SociedadCodigo);
                if (!res2.Ok) return new ResultVO<BindingList<long>>(res2);

                // A result with Id 0 is treated as an invoice that does not exist, and the export
                // stops with its number.
                if (res2.Value.Id == 0)
                {
                    res.Ok = false; res.Message = String.Format("La factura Nº{0} no se encuentra.", _Lista[i].Numero); return res;
                }

                FacturaVO fact = res2.Value;

                string msgInfo = String.Format("Exportando F{0}/{1} {2}", fact.Numero, fact.ClienteCodigo, fact.Fecha.ToString("ddMMyy"));
                _p.InfoAdd(msgInfo);

                #region Datos

                AlbaranLineasBLL _albLinBLL = new AlbaranLineasBLL();

                // Lines are fetched by invoice number and company and restricted to type Albaran.
                var _Res = _albLinBLL.ListadoPorFacturaNumeroYTipo(FACT.VO.LineaAlbaranTipo.Albaran, fact.Numero, fact.SociedadCodigo);
                if (!_Res.Ok) return new ResultVO<BindingList<long>>(false, _Res.Message, 0);
                var _Lineas = _Res.Value.ToList();

                // Articulos
                var _artBRES = new ArticulosBLL();

                // Impuestos
                var _impBRES = new ImpuestosBLL();

                // Cliente
                var _cliBRES = new ClientesBLL();

                // Sociedad
                var _socBRES = new SociedadesBLL();

                // The client supplies the public-administration centre codes used for the buyer
                // below.
                var _cliRES = _cliBRES.BuscarPorCodigo(fact.ClienteCodigo);
                if (!_cliRES.Ok) return new ResultVO<BindingList<long>>(false, _cliRES.Message, 0);
                ClienteVO _cliente = _cliRES.Value;

                // The company record supplies only the seller contact details; the seller's name,
                // NIF and address come from the invoice itself.
                var _socRES = _socBRES.BuscarPorCodigo(fact.SociedadCodigo);
                if (!_socRES.Ok) return new ResultVO<BindingList<long>>(false, _socRES.Message, 0);
                SociedadVO _sociedad = _socRES.Value;

                #endregion

                #region Calc
                // These four dictionaries share one key, article code plus "|" plus article name,
                // and hold summed base, summed tax, summed quantity and the tax rate.
                Dictionary<string, decimal> _baseMem = new Dictionary<string, decimal>();
                Dictionary<string, decimal> _ivaMem = new Dictionary<string, decimal>();
                Dictionary<string, decimal> _CantidadMem = new Dictionary<string, decimal>();
                Dictionary<string, decimal> _porvcentajeIvaMem = new Dictionary<string, decimal>();
                decimal _baseImponibleTotalFactura = 0;
                List<InvoiceLineType> _Lineas_Factura = new List<InvoiceLineType>();
                foreach (AlbaranLineaVO _Alb in _Lineas)
                {
                    // A "|" inside the code or name is turned into "_" so the key splits back into
                    // exactly two parts later. Example: code "A|1", name "Caja" gives key
                    // "A_1|Caja".
                    string _articuloCodigo = _Alb.ArticuloCodigo.Replace("|", "_");
                    // The article is looked up with the already altered code, so a code that
                    // contains "|" must exist under its "_" form.
                    var _artRES = _artBRES.BuscarPorCodigo(_articuloCodigo);
                    if (!_artRES.Ok) return new ResultVO<BindingList<long>>(false, _artRES.Message, 0);
                    string key = (_articuloCodigo + "|" + _artRES.Value.Nombre.Replace("|", "_"));

                    // The tax rate comes from the article's own tax code, not from the line.
                    var _impBRES2 = _impBRES.BuscarPorCodigo(_artRES.Value.ImpuestoCodigo);
                    if (!_impBRES2.Ok) return new ResultVO<BindingList<long>>(false, _impBRES2.Message, 0);

                    if (!_baseMem.ContainsKey(key)) _baseMem.Add(key, 0);
                    if (!_ivaMem.ContainsKey(key)) _ivaMem.Add(key, 0);
                    if (!_CantidadMem.ContainsKey(key)) _CantidadMem.Add(key, 0);
                    if (!_porvcentajeIvaMem.ContainsKey(key)) _porvcentajeIvaMem.Add(key, 0);

                    _baseMem[key] += _Alb.BaseImponible;
                    _ivaMem[key] += _Alb.ImpuestoTotal;
                    _CantidadMem[key] += _Alb.Cantidad;
                    // The rate is overwritten rather than summed, so when lines under one key have
                    // different rates the last one read is kept.
                    _porvcentajeIvaMem[key] = _impBRES2.Value.Valor;
                    _baseImponibleTotalFactura += _Alb.BaseImponible;
                }
                #endregion

                #region Datos factura

                Facturae factura = new Facturae();
                #region FileHeader
                factura.FileHeader = new FileHeaderType();
                // Schema version, modality and issuer type are fixed for every file produced here.
                factura.FileHeader.SchemaVersion = SchemaVersionType.Item32;
                factura.FileHeader.Modality = ModalityType.I;
                factura.FileHeader.InvoiceIssuerType = InvoiceIssuerTypeType.EM;
                factura.FileHeader.Batch = new BatchType();
                // Each file is a batch of exactly one invoice, identified by the invoice number
                // and carrying its total three times.
                factura.FileHeader.Batch.BatchIdentifier = fact.Numero.ToString();
                factura.FileHeader.Batch.InvoicesCount = 1;
                factura.FileHeader.Batch.TotalInvoicesAmount = new FACT.VO.FacturaE32.AmountType();
                factura.FileHeader.Batch.TotalInvoicesAmount.TotalAmount = new DoubleTwoDecimalType((double)fact.Total); //SUMA DE TODAS LAS FRAS
                factura.FileHeader.Batch.TotalOutstandingAmount = new FACT.VO.FacturaE32.AmountType();
                factura.FileHeader.Batch.TotalOutstandingAmount.TotalAmount = new DoubleTwoDecimalType((double)fact.Total);
                factura.FileHeader.Batch.TotalExecutableAmount = new FACT.VO.FacturaE32.AmountType();
                factura.FileHeader.Batch.TotalExecutableAmount.TotalAmount = new DoubleTwoDecimalType((double)fact.Total);
                factura.FileHeader.Batch.InvoiceCurrencyCode = CurrencyCodeType.EUR;
                #endregion
                #region Parties
                factura.Parties = new PartiesType();
                #region SellerParty
                factura.Parties.SellerParty = new BusinessType();
                factura.Parties.SellerParty.TaxIdentification = new TaxIdentificationType();
                // Seller and buyer both receive fixed person type J and residence type R
                // regardless of the stored data.
                factura.Parties.SellerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.J;
                factura.Parties.SellerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                factura.Parties.SellerParty.TaxIdentification.TaxIdentificationNumber = fact.SociedadNIF;
                LegalEntityType _SellerParty = new LegalEntityType();
                _SellerParty.CorporateName = fact.SociedadNombre;
                _SellerParty.TradeName = fact.SociedadNombre;
                AddressType add = new AddressType();
                add.Address = fact.SociedadDireccion;
                add.PostCode = fact.SociedadCodigoPostal;
                add.Town = fact.SociedadCiudad;
                // The province name is derived from the postal code, with the text
                // "ProvinciaNoEncontrada" written when it cannot be resolved.
                add.Province = FACT.BLL.ProvinciasBLL.Nombre(fact.SociedadCodigoPostal, "ProvinciaNoEncontrada");
                add.CountryCode = CountryType.ESP;
                ContactDetailsType contac = new ContactDetailsType();
                contac.Telephone = _sociedad.Direccion.Telefono;
                contac.ElectronicMail = _sociedad.Direccion.Email;
                contac.WebAddress = _sociedad.Direccion.Web;
                contac.WebAddress = _sociedad.Direccion.Fax;
                contac.ContactPersons = _sociedad.Direccion.Contacto;
                _SellerParty.ContactDetails = contac;

                _SellerParty.Item = add;
                factura.Parties.SellerParty.Item = _SellerParty;
                #endregion

                #region BuyerParty
                factura.Parties.BuyerParty = new BusinessType();
                factura.Parties.BuyerParty.TaxIdentification = new TaxIdentificationType();
                factura.Parties.BuyerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.J;
                factura.Parties.BuyerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                factura.Parties.BuyerParty.TaxIdentification.TaxIdentificationNumber = fact.ClienteNIF;

                // Up to three administrative centres are added, roles 01, 02 and 03, each only
                // when the client has the matching code.
                List<AdministrativeCentreType> centros = new List<AdministrativeCentreType>();
                if (!string.IsNullOrEmpty(_cliente.FacturaeOficinaContableCodigo))
                {
                    AdministrativeCentreType e = new AdministrativeCentreType();
                    e.RoleTypeCode = RoleTypeCodeType.Item01;
                    e.CentreCode = _cliente.FacturaeOficinaContableCodigo;
                    e.Name = _cliente.FacturaeOficinaContableNombre;
                    AddressType add2 = new AddressType();
                    // Each centre is given the seller company's address fields, taken from the
                    // invoice.
                    add2.Address = fact.SociedadDireccion;
                    add2.PostCode = fact.SociedadCodigoPostal;
                    add2.Town = fact.SociedadCiudad;
                    add2.Province = FACT.BLL.ProvinciasBLL.Nombre(fact.SociedadCodigoPostal, "ProvinciaNoEncontrada");
                    add2.CountryCode = CountryType.ESP;
                    e.Item = add2;
                    centros.Add(e);
                }
                if (!string.IsNullOrEmpty(_cliente.FacturaeOrganoGestorCodigo))
                {
                    AdministrativeCentreType ad2 = new AdministrativeCentreType();
                    ad2.RoleTypeCode = RoleTypeCodeType.Item02;
                    ad2.CentreCode = _cliente.FacturaeOrganoGestorCodigo;
                    ad2.Name = _cliente.FacturaeOrganoGestorNombre;
                    AddressType add3 = new AddressType();
                    add3.Address = fact.SociedadDireccion;
                    add3.PostCode = fact.SociedadCodigoPostal;
                    add3.Town = fact.SociedadCiudad;
                    add3.Province = FACT.BLL.ProvinciasBLL.Nombre(fact.SociedadCodigoPostal, "ProvinciaNoEncontrada");
                    add3.CountryCode = CountryType.ESP;
                    ad2.Item = add3;
                    centros.Add(ad2);
                }
                if (!string.IsNullOrEmpty(_cliente.FacturaeUnidadTramitadoraCodigo))
                {
                    AdministrativeCentreType ad3 = new AdministrativeCentreType();
                    ad3.RoleTypeCode = RoleTypeCodeType.Item03;
                    ad3.CentreCode = _cliente.FacturaeUnidadTramitadoraCodigo;
                    ad3.Name = _cliente.FacturaeUnidadTramitadoraNombre;
                    AddressType add4 = new AddressType();
                    add4.Address = fact.SociedadDireccion;
                    add4.PostCode = fact.SociedadCodigoPostal;
                    add4.Town = fact.SociedadCiudad;
                    add4.Province = FACT.BLL.ProvinciasBLL.Nombre(fact.SociedadCodigoPostal, "ProvinciaNoEncontrada");
                    add4.CountryCode = CountryType.ESP;
                    ad3.Item = add4;
                    centros.Add(ad3);
                }

                // With no centre codes on the client this is an empty array.
                factura.Parties.BuyerParty.AdministrativeCentres = centros.ToArray();

                LegalEntityType _BuyerParty = new LegalEntityType();
                _BuyerParty.CorporateName = fact.ClienteNombre;
                AddressType addBuyer = new AddressType();
                addBuyer.Address = fact.ClienteDireccion;
                addBuyer.PostCode = fact.ClienteCodigoPostal;
                addBuyer.Town = fact.ClienteCiudad;
                addBuyer.Province = FACT.BLL.ProvinciasBLL.Nombre(fact.ClienteCodigoPostal, "ProvinciaNoEncontrada");
                addBuyer.CountryCode = CountryType.ESP;

                _BuyerParty.Item = addBuyer;
                factura.Parties.BuyerParty.Item = _BuyerParty;
                #endregion
                #endregion

                #region Invoice
                List<InvoiceType> _Invoice = new List<InvoiceType>();
                InvoiceType _Factura = new InvoiceType();

                #region InvoiceHeader
                _Factura.InvoiceHeader = new InvoiceHeaderType();
                _Factura.InvoiceHeader.InvoiceNumber = fact.Numero.ToString();
                // The series code is always an empty string and the invoice number is used
                // unchanged.
                _Factura.InvoiceHeader.InvoiceSeriesCode = "";
                _Factura.InvoiceHeader.InvoiceDocumentType = InvoiceDocumentTypeType.FC;
                _Factura.InvoiceHeader.InvoiceClass = InvoiceClassType.OO;
                #endregion
                #region InvoiceIssueData
                _Factura.InvoiceIssueData = new InvoiceIssueDataType();
                // Issue date and operation date are both the invoice date.
                _Factura.InvoiceIssueData.IssueDate = fact.Fecha;
                _Factura.InvoiceIssueData.OperationDate = fact.Fecha;
                _Factura.InvoiceIssueData.InvoiceCurrencyCode = CurrencyCodeType.EUR;
                _Factura.InvoiceIssueData.TaxCurrencyCode = CurrencyCodeType.EUR;
                _Factura.InvoiceIssueData.LanguageName = LanguageCodeType.es;
                #endregion



                #region TaxesOutputs
                List<TaxOutputType> _Tax = new List<TaxOutputType>();
                // Tax summaries come from the stored sub-summaries, one entry each, not from the
                // grouped lines computed above.
                foreach (var subR in fact.SubResumenes)
                {
                    TaxOutputType Item2 = new TaxOutputType();
                    // The tax type follows the start of NombreIva: "IVA" gives Item01, "IGIC"
                    // gives Item03, and any other name gives Item05. The match is case-sensitive.
                    if (subR.NombreIva.StartsWith("IVA")) Item2.TaxTypeCode = TaxTypeCodeType.Item01;
                    else if (subR.NombreIva.StartsWith("IGIC")) Item2.TaxTypeCode = TaxTypeCodeType.Item03;
                    else Item2.TaxTypeCode = TaxTypeCodeType.Item05;

                    Item2.TaxRate = new DoubleTwoDecimalType((double)subR.Iva);
                    Item2.TaxableBase = new AmountType();
                    Item2.TaxableBase.TotalAmount = new DoubleTwoDecimalType((double)subR.Importe);
                    Item2.TaxAmount = new AmountType();
                    Item2.TaxAmount.TotalAmount = new DoubleTwoDecimalType((double)subR.TotalIva);
                    _Tax.Add(Item2);
                }
                _Factura.TaxesOutputs = _Tax.ToArray();
                #endregion
                #region InvoiceTotals
                _Factura.InvoiceTotals = new InvoiceTotalsType();
                _Factura.InvoiceTotals.TotalGeneralDiscounts = new DoubleTwoDecimalType((double)fact.Descuento);
                // Under the XmlSerializer Specified convention a false flag leaves this element
                // out of the output even though a value is assigned above.
                _Factura.InvoiceTotals.TotalGeneralDiscountsSpecified = false;
                _Factura.InvoiceTotals.TotalGeneralSurcharges = new DoubleTwoDecimalType((double)fact.RecargoFijoFactura);
                _Factura.InvoiceTotals.TotalGeneralSurchargesSpecified = false;
                // Gross amount is the sum of grouped line bases, while the tax and invoice totals
                // below come from the stored invoice fields.
                _Factura.InvoiceTotals.TotalGrossAmount = new DoubleTwoDecimalType((double)_baseImponibleTotalFactura);
                // Example: line bases 1000, surcharge 50 and discount 20 give 1030 before taxes.
                _Factura.InvoiceTotals.TotalGrossAmountBeforeTaxes = new DoubleTwoDecimalType((double)(_baseImponibleTotalFactura + fact.RecargoFijoFactura - fact.Descuento));
                _Factura.InvoiceTotals.TotalTaxOutputs = new DoubleTwoDecimalType((double)fact.Impuesto);
                _Factura.InvoiceTotals.InvoiceTotal = new DoubleTwoDecimalType((double)fact.Total);
                _Factura.InvoiceTotals.TotalOutstandingAmount = new DoubleTwoDecimalType((double)fact.Total);
                _Factura.InvoiceTotals.TotalExecutableAmount = new DoubleTwoDecimalType((double)fact.Total);
                #endregion
                #region Factura lineas
                List<InvoiceLineType> _LineasFactura = new List<InvoiceLineType>();
                DoubleTwoDecimalType ivaTotal = (DoubleTwoDecimalType)0d;
                // One invoice line is written per grouped article key.
                foreach (string _Key in _baseMem.Keys)
                {
                    InvoiceLineType _LineaFactura = new InvoiceLineType();
                    // Splitting on "|" gives exactly code and name, because both had "|" replaced
                    // when the key was built.
                    string[] aux = _Key.Split('|');
                    _LineaFactura.ArticleCode = aux[0];
                    _LineaFactura.ItemDescription = aux[1];
                    _LineaFactura.Quantity = Convert.ToDouble(_CantidadMem[_Key]);
                    _LineaFactura.UnitOfMeasure = UnitOfMeasureType.Item01;
                    _LineaFactura.TotalCost = new DoubleSixDecimalType((double)_baseMem[_Key]);
                    // Unit price is summed base over summed quantity, e.g. 150 over 4 gives 37.5.
                    // A summed quantity of zero makes this decimal division throw
                    // DivideByZeroException outside the try below, so it reaches the caller.
                    decimal result = _baseMem[_Key] / _CantidadMem[_Key];
                    _LineaFactura.UnitPriceWithoutTax = new DoubleSixDecimalType((double)result);
                    _LineaFactura.GrossAmount = new DoubleSixDecimalType((double)_baseMem[_Key]);
                    #region Linea tasas
                    List<InvoiceLineTypeTax> _LineaTasas = new List<InvoiceLineTypeTax>();
                    InvoiceLineTypeTax _Linea = new InvoiceLineTypeTax();
                    // Each line's tax type is always Item01, whatever type its invoice-level
                    // summary received.
                    _Linea.TaxTypeCode = TaxTypeCodeType.Item01;

                    _Linea.TaxableBase = new AmountType();
                    _Linea.TaxableBase.TotalAmount = new DoubleTwoDecimalType((double)_baseMem[_Key]);
                    _Linea.TaxAmount = new AmountType();
                    _Linea.TaxAmount.TotalAmount = new DoubleTwoDecimalType((double)_ivaMem[_Key]);
                    _Linea.TaxRate = new DoubleTwoDecimalType((double)_porvcentajeIvaMem[_Key]);
                    // When a line has a rate and a base but no summed tax, the tax is recomputed
                    // as base times rate over 100, rounded away from zero. Example: base 80.10 at
                    // 21 gives 16.821, stored as 16.82.
                    if ((double)_Linea.TaxRate != 0 && (double)_Linea.TaxableBase.TotalAmount != 0 && (double)_Linea.TaxAmount.TotalAmount == 0) _Linea.TaxAmount.TotalAmount = (DoubleTwoDecimalType)Math.Round((double)_Linea.TaxableBase.TotalAmount * ((double)_Linea.TaxRate / 100), 2, MidpointRounding.AwayFromZero);
                    // Running total of the tax amounts as finally written on each line.
                    ivaTotal = (DoubleTwoDecimalType)((double)ivaTotal + (double)_Linea.TaxAmount.TotalAmount);
                    _LineaTasas.Add(_Linea);
                    _LineaFactura.TaxesOutputs = _LineaTasas.ToArray();
                    #endregion
                    _LineasFactura.Add(_LineaFactura);
                }
                _Factura.Items = _LineasFactura.ToArray();
                #endregion

                _Invoice.Add(_Factura);
                #endregion

                factura.Invoices = _Invoice.ToArray();
                #endregion

                #region Grabar
                try
                {
                    // The XML name uses the same mask filling as the PDFs, forced to end in
                    // ".xml".
                    var fich = _Dir + FacturaNombre(fact, _NombreMascara, ".xml");
                    // Usar el serializador 
                    XmlSerializer serializer = new XmlSerializer(typeof(Facturae));
                    // Abrir el fichero para la escritura  
                    System.IO.FileStream file = new System.IO.FileStream(fich, System.IO.FileMode.Create);
                    serializer.Serialize(file, factura);
                    file.Close();
                }
                catch (Exception err)
                {
                    return new ResultVO<BindingList<long>>(false, err.Message, 0);
                }
                #endregion
            }
            #endregion

            #region Fin

            #endregion
            return res;
        }

        /// <summary>
        /// Loads the pickup rows of one invoice for the Celeritas export and returns them as a
        /// DataTable. Rows that share an EnvioAsociado divide that shipment's BaseEnvio and
        /// TotalEnvio evenly, each share rounded to cents.
        /// </summary>
        internal static ResultVO<DataTable> FacturaExportacionRecogidasCeleritas(FacturaVO _fac, ProgresoVO _p)
        {
            var _bloqLinBLL = new Beltatra.FACT.DAL.FacturasDAL();
            var _bloqLinRES = _bloqLinBLL.FACT_Facturas_ConsultaParaExportacionCeleritas(_fac.Numero, _fac.SociedadCodigo);
            if (!_bloqLinRES.Ok) return new ResultVO<DataTable>(_bloqLinRES);

            #region Mem Por_Rest+hist
            // The first pass counts how many rows point to each shipment, so the second pass knows
            // the divisor before changing any amount.
            Dictionary<long, int> _PorRestHist = new Dictionary<long, int>();
            foreach (var item in _bloqLinRES.Value)
            {
                long _k = item.EnvioAsociado;
                if (!_PorRestHist.ContainsKey(_k)) _PorRestHist.Add(_k, 0);
                _PorRestHist[_k]++;
            }
            #endregion

            #region Prorrateo
            foreach (var item in _bloqLinRES.Value)
            {
                long _k = item.EnvioAsociado;

                int _RestHistAro = _PorRestHist[_k];
                // Rows that are the only one for their shipment keep their amounts unchanged.
                if (_RestHistAro == 1) continue;

                decimal baseEnvio = item.BaseEnvio;
                decimal TotalEnvio = item.TotalEnvio;
                // Example: three rows sharing a total of 10.00 each get 3.33, so the rounded
                // shares add up to 9.99.
                baseEnvio = Math.Round(baseEnvio / _RestHistAro, 2, MidpointRounding.AwayFromZero);
                TotalEnvio = Math.Round(TotalEnvio / _RestHistAro, 2, MidpointRounding.AwayFromZero);
                item.BaseEnvio = baseEnvio;
                item.TotalEnvio = TotalEnvio;
            }

            #endregion

            // The rows, with amounts already divided, are converted to a DataTable and that result
            // is returned.
            return Util.List2DataTable<ConsultaExportacionCeleritasVO>(_bloqLinRES.Value);
        }
    }
}
