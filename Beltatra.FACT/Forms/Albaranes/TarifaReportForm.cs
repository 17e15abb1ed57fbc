/*
 * Generates one report per tariff in a list. For each TarifaVO, GenerarReporte builds a form,
 * binds that tariff as the form's data and titles it with a name made from its Id, Codigo and
 * Nombre. It then hands the form to ReportViewerTools.Go. An optional ProgresoVO carries the
 * count, cancellation and errors.
 */
using Commons.Reportes;
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class TarifaReportForm : Form
    {
        /// <summary>
        /// Only the three-argument constructor sets this; the parameterless constructor leaves it
        /// null.
        /// </summary>
        readonly ReportViewerTools Rvtls;


        public TarifaReportForm( )
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        public TarifaReportForm(TarifaVO _Alb, string _DocumentoNombre, ReportViewerModoEn _Modo)
        {
            InitializeComponent();
            this.Text = _DocumentoNombre;

            TarifaVObindingSource.DataSource = _Alb;
            Rvtls = new ReportViewerTools();

        }

        internal static void GenerarReporte(ReportViewerModoEn _Modo, BindingList<TarifaVO> _DgColeccion, ProgresoVO _Ps = null)
        {
            if (_Ps != null)
                _Ps.Maximo = _DgColeccion.Count;
            foreach (TarifaVO Alb in _DgColeccion)
            {
                // Cancellation is checked before counting, so a skipped tariff is never counted.
                if (_Ps != null && _Ps.EsCancelar)
                    break;

                if (_Ps != null)
                    _Ps.Contador++;
                string DocumentoNombre = string.Format("TarifaEtqNombre_{0}_{1}_{2}", Alb.Id, Alb.Codigo, Alb.Nombre);

                TarifaReportForm Rpf = new TarifaReportForm(Alb, DocumentoNombre, _Modo);
                ResultVO Res = Rpf.Rvtls.Go(Rpf);
                // Failures are recorded only when a progress object was passed.
                if (!Res.Ok && _Ps != null)
                    _Ps.ErrorAdd(Res.Message);
            }
            // EsCancelar is set whether the loop finished or was cancelled.
            if (_Ps != null)
                _Ps.EsCancelar = true;
        }

        private void TarifaReportForm_Load(object sender, EventArgs e)
        {

        }
    }
}
