/*
 * Builds printable invoice reports, one form per invoice, for a batch of invoices. GenerarReporte
 * creates a form for each invoice and calls Ini to store the invoice, title and mode and to fetch
 * the company logo path. It then calls Init, which loads the client, summary, taxes, freight
 * insurance and discounts into the form's binding sources and creates the report tool. Only after
 * Init succeeds does it call Go on that tool with the form. A shared progress object carries the
 * total, the running count, the cancel flag and the collected error messages.
 */
using Commons;
using Commons.Reportes;
using DevExpress.XtraEditors.Filtering;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Facturas
//NAMESPACE BELTATRA.FACT.FORMS.ADMIN.FACTURAS
{
    public partial class FacturaReportForm : BaseForm
    {
        /// <summary>
        /// Invoice being reported; Ini sets it and Init reads it, so Ini has to run first.
        /// </summary>
        private FacturaVO factura = null;
        private string nombre = string.Empty;
        private ReportViewerModoEn modo = ReportViewerModoEn.Visualizar;

        /// <summary>
        /// Created on first use inside Init and reused on later calls to the same form.
        /// </summary>
        private Beltatra.FACT.BLL.FacturasBLL FactBll;
        private Beltatra.FACT.BLL.ClientesBLL cBll;
        /// <summary>
        /// Stays empty unless the logo download in Ini succeeds.
        /// </summary>
        private string  LogoRuta = string.Empty;
        /// <summary>
        /// Stays null until Init reaches its last step, and GenerarReporte calls Go on it only
        /// after Init returned Ok.
        /// </summary>
        private ReportViewerTools Rvtls;

        //CONSTRUCTOR
        public FacturaReportForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        public void Ini(FacturaVO _Fact, string _DocumentoNombre, ReportViewerModoEn _Modo)
        {
            this.factura = _Fact;
            this.nombre = _DocumentoNombre;
            this.modo = _Modo;

            // The lookup key is "_SOC_LOGO_" followed by the invoice's company code; a failed
            // download is ignored and the form continues without a logo path.
            var rLogo = FACT.GestorDocumental.GestorDocumentalBLL.DescargarUltimaVersionPorArchivoGUID("_SOC_LOGO_" + factura.SociedadCodigo);
            if (rLogo.Ok)
            {
                this.LogoRuta = rLogo.Value;
            }
        }

        internal static void GenerarReporte(
            ReportViewerModoEn _Modo,
            System.ComponentModel.BindingList<FacturaVO> _DgColeccion,
            ProgresoVO _Ps = null 
            )
        {

            // The count is incremented once per invoice actually started, so after a cancel it
            // shows how far the batch got.
            _Ps.Maximo = _DgColeccion.Count;
            foreach (var LstItm in _DgColeccion)
            {

                // Cancellation is checked only between invoices, so an invoice already being
                // processed is finished first.
                if (_Ps.EsCancelar) break;

                _Ps.Contador++;

                // For example, Id 7, Numero "F-12" and client "C01" give the title "7 F-12 C01".
                var Titulo = $"{LstItm.Id} {LstItm.Numero} {LstItm.ClienteCodigo}";

                //CREA EL FORM
                FacturaReportForm Form = new FacturaReportForm();

                //INICIA EL FORMULARIO PARA VER SI HAY ERRORES
                Form.Ini(LstItm, Titulo, _Modo);

                //INICIA EL FORMULARIO
                var rValida = Form.Init();
                // An invoice whose data fails to load is logged and skipped, and the remaining
                // invoices are still processed.
                if (!rValida.Ok) {
                    _Ps.ErrorAdd(rValida.Message);
                    continue;
                }

                rValida = Form.Rvtls.Go(Form);
                if (!rValida.Ok) {
                    _Ps.ErrorAdd(rValida.Message);
                }

            }

            // Set after the loop whether it ended normally or by cancellation, which marks the
            // batch as over.
            _Ps.EsCancelar = true;

        }

        //FUNCION INICIALIZADORA
        private ResultVO Init()
        {
            // Used for the early returns; each failed step copies its message here and stops the
            // method.
            var RV = new ResultVO();
            RV.Ok = false;

            try
            {

                this.Text = nombre;
                this.FacturaVObindingSource.DataSource = this.factura;

                /*Datos del cliente de la factura*/
                //SI NO EXISTEN LOS DATOS DEL CLIENTE DE LA FACTURA HAGO LA CONSULTA
                if (cBll == null) cBll = new Beltatra.FACT.BLL.ClientesBLL();
                // The client has to be loaded first because its flags choose how the summary is
                // built.
                ResultVO<Beltatra.FACT.VO.ClienteVO> Rcli = cBll.BuscarPorCodigo(this.factura.ClienteCodigo);
                if (!Rcli.Ok)
                {
                    RV.Ok = false;
                    RV.Message = Rcli.Message;
                    return RV;
                }

                //AQUI SE CARGARAN LOS LINQUE 
                //REFERENTES AL RESUMEN Y LOS
                //IMPUESTOS DE LA FACTURA
                if (FactBll == null) FactBll = new Beltatra.FACT.BLL.FacturasBLL();
                ResultVO<BindingList<Beltatra.FACT.VO.FacturaResumenVO>> ResumenRes = null;
                // A null or empty Version uses ResumenV2 with both the departments and cost-centre
                // flags; any other Version uses Resumen with the departments flag only.
                if (string.IsNullOrEmpty(this.factura.Version))
                    ResumenRes = FactBll.ResumenV2(this.factura.SociedadCodigo, this.factura.Numero, Rcli.Value.FacturaSinDepartamentos, Rcli.Value.FacturaSinCecos);
                else
                    ResumenRes = FactBll.Resumen(this.factura.SociedadCodigo, this.factura.Numero, Rcli.Value.FacturaSinDepartamentos);
                if (!ResumenRes.Ok)
                {
                    RV.Ok = false;
                    RV.Message = ResumenRes.Message;
                    return RV;
                }

                //IMPUESTOS
                ResultVO<BindingList<Beltatra.FACT.VO.FacturaImpuestoVO>> ImpuestoRes = FactBll.Impuestos(this.factura.SociedadCodigo, this.factura.Numero);
                if (!ImpuestoRes.Ok)
                {
                    RV.Ok = false;
                    RV.Message = ImpuestoRes.Message;
                    return RV;
                }

                //SEGUROS
                Beltatra.FACT.BLL.ClientesBLL CliBll = new BLL.ClientesBLL();
                // This second client lookup supplies the freight insurance code that the insurance
                // query below needs.
                ResultVO<Beltatra.FACT.VO.Cli3VO> Re = CliBll.BuscarPorClienteCodigoYSeguro(this.factura.ClienteCodigo);
                if (!Re.Ok)
                {
                    RV.Ok = false;
                    RV.Message = Re.Message;
                    return RV;
                }

                //SEGURO DE PORTES
                ResultVO<BindingList<Beltatra.FACT.VO.FacturaSeguroVO>> SeguroRes = FactBll.Seguros(this.factura.SociedadCodigo, this.factura.Numero, Re.Value.PortesSeguroCodigo);
                // On failure the earlier results are discarded; only the invoice binding set above
                // keeps its new value.
                if (!SeguroRes.Ok)
                {
                    //Si da error
                    RV.Ok = false;
                    RV.Message = SeguroRes.Message;
                    return RV;
                }

                //DESCUENTOS ECONOMICOS DE LA FACTURA
                ResultVO<BindingList<Beltatra.FACT.VO.FacturaDescuentoVO>> DescuentosRes = FactBll.Descuentos(this.factura.SociedadCodigo, this.factura.Numero);
                if (!DescuentosRes.Ok)
                {

                    //Si da error
                    RV.Ok = false;
                    RV.Message = DescuentosRes.Message;
                    return RV;

                }

                //CARGAMOS LOS BINDING LIST EN LOS DATASOURCE
                this.FacturaResumenVObindingSource.DataSource = ResumenRes.Value;
                this.FacturaImpuestoVObindingSource.DataSource = ImpuestoRes.Value;
                this.FacturaSeguroVObindingSource.DataSource = SeguroRes.Value;
                this.FacturaDescuentoVObindingSource.DataSource = DescuentosRes.Value;

                // Created last, so it exists only when every query succeeded.
                this.Rvtls = new ReportViewerTools();


            }
            catch (Exception ex)
            {

                string Msj = ex.Message;
                // When an inner exception exists, its message is appended after " Linea de origen:
                // ".
                if (ex.InnerException != null)
                    Msj = Msj + " Linea de origen: " + ex.InnerException.Message;
                return new ResultVO(false, Msj);

            }

            return new ResultVO(true);

        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases the five binding sources, because they were
            // created in that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding sources here only get element types for design-time binding, and Init
        /// replaces them with the loaded data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacturaReportForm));
            this.FacturaVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FacturaResumenVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FacturaImpuestoVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FacturaDescuentoVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FacturaSeguroVObindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FacturaVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaResumenVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaImpuestoVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDescuentoVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaSeguroVObindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FacturaVObindingSource
            // 
            this.FacturaVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaVO);
            // 
            // FacturaResumenVObindingSource
            // 
            this.FacturaResumenVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaResumenVO);
            // 
            // FacturaImpuestoVObindingSource
            // 
            this.FacturaImpuestoVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaImpuestoVO);
            // 
            // FacturaDescuentoVObindingSource
            // 
            this.FacturaDescuentoVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaDescuentoVO);
            // 
            // FacturaSeguroVObindingSource
            // 
            this.FacturaSeguroVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaSeguroVO);
            // 
            // FacturaReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 611);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(480, 650);
            this.Name = "FacturaReportForm";
            this.Text = "Informes";
            ((System.ComponentModel.ISupportInitialize)(this.FacturaVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaResumenVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaImpuestoVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDescuentoVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaSeguroVObindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the binding sources created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BindingSource FacturaVObindingSource;
        private BindingSource FacturaResumenVObindingSource;
        private BindingSource FacturaDescuentoVObindingSource;
        private BindingSource FacturaImpuestoVObindingSource;
        private BindingSource FacturaSeguroVObindingSource;
    }
}
