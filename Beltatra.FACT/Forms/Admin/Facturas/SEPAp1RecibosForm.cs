/*
 * Prepares SEPA direct-debit remittances from a set of receipts. Ini copies the receipts and shows
 * their count, their total and a warning when any amount is negative. The button groups the
 * receipts by company code. For each company, Procesar finds the matching active company as
 * creditor, builds a SepaAcreedorVO header with one debtor entry per receipt and passes it to a
 * SEPAp2Form. Load must run and Ini must be called before the button is used, because they create
 * the first next-step form, the receipt list and the client lookup used for each debtor.
 */
using Beltatra.Commons.Sepa;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class SEPAp1RecibosForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Distinct company codes of the receipts, rebuilt on each button click in order of first
        /// appearance.
        /// </summary>
        List<string> Sociedades;

        public SEPAp1RecibosForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        SEPA_BLL SepaBll;
        /// <summary>
        /// Ini's own copy of the receipts, so later adds or removes on the BindingList passed in
        /// don't reach it.
        /// </summary>
        List<ReciboVO> Lst;
        SociedadesBLL SocBll;
        /// <summary>
        /// Next-step form that takes the first company's header; created in Load and replaced by
        /// NuevoAcreFrm once it is visible.
        /// </summary>
        SEPAp2Form AcreFrm;
        ClientesBLL CliBll;
        /// <summary>
        /// Raised with the select-all box state on Load and on each change of that box; the
        /// designer starts the box checked.
        /// </summary>
        public event Action<bool> AlSeleccionar;
        private void SEPAp1Form_Load(object sender, EventArgs e)
        {
            AlSeleccionar?.Invoke(checkEditSeleccionarTodos.Checked);

            // The Shown handler closes this form as soon as the next-step form is displayed.
            AcreFrm = new SEPAp2Form();
            AcreFrm.Owner = Owner;
            AcreFrm.Parent = Parent;
            AcreFrm.StartPosition = FormStartPosition.CenterScreen;
            AcreFrm.Shown += (a, b) => {
                Close();
            };
        }
        public void Ini(BindingList<ReciboVO> _Lst)
        {
            Lst = new List<ReciboVO>(_Lst);
            CliBll = new ClientesBLL();
            // Count and total cover all receipts, negative ones included.
            spinEditImportes.EditValue = Lst.Sum(x => x.RemesaImporte);
            spinEdit1.EditValue = Lst.Count;
            // The warning is hidden first and shown again if any amount is below zero; for amounts
            // 50 and -10 it shows while the total reads 40.
            Negativo(false);
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_Lst[i].RemesaImporte < 0) Negativo(true);
            }
        }

        private void Negativo(bool _p)
        {
            if (_p)
            {
                labelControlNegativos.Visible = true;
            }
            else
            {
                labelControlNegativos.Visible = false;
            }
        }

        private void checkEditSeleccionados_CheckedChanged(object sender, EventArgs e)
        {
            AlSeleccionar?.Invoke(checkEditSeleccionarTodos.Checked);
        }

        private void simpleButtonSEPA_Click(object sender, EventArgs e)
        {
            RemesesSepaProcesar();
        }

        private void RemesesSepaProcesar()
        {
            // Esta keeps each code once, so receipts with codes A, B, A lead to two passes, A and
            // then B.
            Sociedades = new List<string>();
            for (int i = 0; i < Lst.Count; i++)
            {
                if (!Esta(Lst[i].SociedadCodigo, Sociedades)) {
                    Sociedades.Add(Lst[i].SociedadCodigo);
                }                
            }

            for (int j = 0; j < Sociedades.Count; j++)
            {
                ResultVO Res = Procesar(Sociedades[j], Lst);                
            }
            // With no receipts there are no codes, and Procesar is still called with an empty
            // code; it returns its no-receipts result.
            if (Sociedades.Count <= 0) {
                ResultVO Res = Procesar("", Lst);
            }
        }

        /// <summary>
        /// Linear search using string equality.
        /// </summary>
        private bool Esta(string _SdadCod, List<string>_Sociedades)
        {
            for (int i = 0; i < _Sociedades.Count; i++)
            {
                if (_Sociedades[i] == _SdadCod) {
                    return true;
                }
            }
            return false;
        }

        private ResultVO Procesar(string _SociedaCodigo, List<ReciboVO> _Listado)
        {
            // Cargamos el acreedor
            ResultVO Res = new ResultVO();
            Res.Ok = true;

            SociedadVO Acreedor = new SociedadVO();
            SocBll = new SociedadesBLL();
            // An empty listing stops here, before any company lookup.
            if (_Listado.Count <= 0)
            {
                Res.Ok = false;
                Res.Message = "No hay recibos seleccioandos para esta domiciliación";
                return Res;
            }

            ResultVO<BindingList<SociedadVO>> ResSoc = SocBll.ListadoActivos();
            if (!ResSoc.Ok)
            {
                Res.Ok = false;
                Res.Message = ResSoc.Message;
                return Res;
            }

            // Company codes are compared as text; if none matches, Acreedor stays a fresh
            // SociedadVO.
            for (int i = 0; i < ResSoc.Value.Count; i++)
            {
                if (_SociedaCodigo == ResSoc.Value[i].Codigo.ToString())
                {
                    Acreedor = ResSoc.Value[i];
                    break;
                }
            }

            // Only this company's receipts; this local list hides the field of the same name.
            List<ReciboVO> Lst = new List<ReciboVO>();
            for (int j = 0; j < _Listado.Count; j++)
            {
                if (_Listado[j].SociedadCodigo == _SociedaCodigo)
                {
                    Lst.Add(_Listado[j]);
                }
            }

            SepaBll = new SEPA_BLL();

            // Y construimos la cabecera
            SepaAcreedorVO SepaAcreedor = new SepaAcreedorVO();

            // "Remesas" plus the 14-digit timestamp is 21 characters; with code "3" and two
            // underscores that makes 24, so 11 characters of the name fit before the cut at 35.
            // Characters invalid in file names become '_'.
            SepaAcreedor.MensajeId = Longitud(MakeValidFileName("Remesas" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + _SociedaCodigo + "_" + Acreedor.RazonSocial.Replace("*", ""), '_'), 35);
            SepaAcreedor.Fecha = DateTime.Now;
            SepaAcreedor.TotalOperaciones = 0;
            SepaAcreedor.TotalImportes = 0;
            SepaAcreedor.AcreedorRazonSocial = Acreedor.RazonSocial;
            SepaAcreedor.CIF = Acreedor.CIF;
            SepaAcreedor.AcreedorIdentificador = SepaBll.AcreedorIdentificadorEspaña(SepaAcreedor.CIF, Acreedor.CanalSepa);
            // RemesasNumros returns a fixed 27-character text, so the cut at 35 leaves it whole.
            SepaAcreedor.PagoInformacionId = Longitud(RemesasNumros(Lst), 35);
            // The collection date comes from the first receipt's due date only.
            SepaAcreedor.FechaCobro = Lst[0].Vencimiento;
            SepaAcreedor.Pais = "ES";
            SepaAcreedor.AcreedorDireccion = Acreedor.Direccion.Direccion + ", " + Acreedor.Direccion.Poblacion + ", " + Acreedor.Direccion.CodigoPostal;
            SepaAcreedor.IBAN = Acreedor.Direccion.BancoCuenta;
            SepaAcreedor.BIC = Acreedor.Direccion.BancoBIC;
            SepaAcreedor.Deudores = Recibos2Deudors(Lst, Acreedor.RazonSocial);
            // A company after the first gets its own next-step form.
            if (AcreFrm.Visible) AcreFrm = NuevoAcreFrm();
            AcreFrm.Ini(SepaAcreedor);
            AcreFrm.Show();

            return Res;
        }

        /// <summary>
        /// Set up like the form made in Load: same owner and parent, centered, and it closes this
        /// form once shown.
        /// </summary>
        private SEPAp2Form NuevoAcreFrm()
        {
            SEPAp2Form Frm = new SEPAp2Form();
            Frm.Owner = Owner;
            Frm.Parent = Parent;
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.Shown += (a, b) => {
                Close();
            };
            return Frm;
        }

        /// <summary>
        /// Cuts v1 to at most v2 characters; shorter text comes back unchanged.
        /// </summary>
        private string Longitud(string v1, int v2)
        {
            if (v1.Length > v2) {
                v1 = v1.Substring(0, v2);
            }
            return v1;
        }

        private string RemesasNumros(List<ReciboVO> sdadListado)
        {
            string Nums = "CO 1.1 Remesa por causa de ";
            
            return Nums;
        }

        /// <summary>
        /// Each character listed by Path.GetInvalidFileNameChars, such as '/', is swapped for
        /// replacementChar.
        /// </summary>
        private string MakeValidFileName(string original, char replacementChar = '_')
        {
            HashSet<char> invalidChars = new HashSet<char>(Path.GetInvalidFileNameChars());
            char[] newName = original.Select(c => (invalidChars.Contains(c) ? replacementChar : c)).ToArray();
            return new string(newName);
        }

        private List<SepaDeudorVO> Recibos2Deudors(List<ReciboVO> _SdadListado, string _AcreedorRazonSocial)
        {
            List<SepaDeudorVO> Sepadeudors = new List<SepaDeudorVO>();

            for (int i = 0; i < _SdadListado.Count; i++)
            {
                SepaDeudorVO _SepaDeudor = new SepaDeudorVO();
                _SepaDeudor.Factura = _SdadListado[i].FacturaNumero.ToString();
                _SepaDeudor.Importe = _SdadListado[i].RemesaImporte;
                _SepaDeudor.ClienteCodigo = _SdadListado[i].ClienteCodigo;
                _SepaDeudor.ReciboFecha = _SdadListado[i].Fecha;

                // Makes one client lookup per receipt through the CliBll created in Ini. Name, tax
                // id and BIC come from the client record, while IBAN and address come from the
                // receipt.
                ResultVO<ClienteVO> CliRes = CliBll.BuscarPorCodigo(_SdadListado[i].ClienteCodigo);

                _SepaDeudor.ClienteRazonSocial = CliRes.Value.RazonSocial;
                _SepaDeudor.ClientePais = "ES";
                _SepaDeudor.ClienteDireccion = _SdadListado[i].ClienteDireccion;
                _SepaDeudor.ClienteCIF = CliRes.Value.IdentificacionFiscal;
                _SepaDeudor.ClienteIBAN = _SdadListado[i].BancoCuenta;
                // Placeholder {2} puts the invoice number before the receipt date, so invoice 125
                // gives "...Factura 125-" followed by the date as yyyyMMdd.
                _SepaDeudor.FacturaImporteDescripcion = string.Format("Pago a favor de {0} según Factura {2}-{1}", _AcreedorRazonSocial, _SdadListado[i].Fecha.ToString("yyyyMMdd"), _SdadListado[i].FacturaNumero);
                _SepaDeudor.ClienteBIC = CliRes.Value.Direccion.BancoBIC;

                Sepadeudors.Add(_SepaDeudor);
            }
            return Sepadeudors;
        }
    }
}
