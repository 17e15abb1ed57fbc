/*
 * Produces one report per albaran. GenerarReporte creates an AlbaranReportForm for each AlbaranVO
 * and calls Ini, which looks up the client's company and binds the albaran and its lines to the
 * form's binding sources. It then calls ReportViewerTools.Go on the form. Ini must succeed before
 * Go can run, because only a successful Ini creates Rvtls. An optional ProgresoVO tracks the
 * count, carries cancellation and collects error messages.
 */
using System;
using Beltatra.FACT.VO;
using Beltatra.FACT.Reportes;
using Beltatra.Commons.VO;
using Commons.Reportes;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using System.ComponentModel;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranReportForm : BaseForm
    {
        /// <summary>
        /// Created as the last step of Ini; it stays null when the company lookup fails, and
        /// GenerarReporte treats that as the signal to skip the albaran.
        /// </summary>
        ReportViewerTools Rvtls;

        public AlbaranReportForm():base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }


        public void Ini(AlbaranVO _Alb, string _DocumentoNombre, ReportViewerModoEn _Modo)
        {
            this.Text = _DocumentoNombre;

            SociedadVO s = new SociedadVO();
            SociedadesBLL sBll = new SociedadesBLL();
            ResultVO<SociedadVO> r;

            r =sBll.BuscarPorClienteCodigo(_Alb.ClienteCodigo);
            // A failed lookup shows a message box and returns before any data is bound.
            if (!r.Ok) { 
                MessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                return; 
            }
            s = r.Value;

            AlbaranVObindingSource.DataSource = _Alb;
            albaranLineaVOBindingSource.DataSource = _Alb.Lineas;

            Rvtls = new ReportViewerTools();
        }




        internal static void GenerarReporte(ReportViewerModoEn _Modo, BindingList<AlbaranVO> _DgColeccion, ProgresoVO _Prgs = null)
        {
            // Each processed albaran adds one to Contador, so 3 albaranes give Maximo 3 and
            // Contador 1, 2, 3.
            if (_Prgs != null) _Prgs.Maximo = _DgColeccion.Count;

            foreach (AlbaranVO albaran in _DgColeccion)
            {
                // Cancellation is checked before counting, so a cancelled run stops without
                // advancing Contador.
                if (_Prgs != null && _Prgs.EsCancelar) break;
                if (_Prgs != null) _Prgs.Contador += 1;
                string doc = $@"NºId: {albaran.Id} Alb:{albaran.Albaran} Cliente: {albaran.ClienteCodigo}";

                AlbaranReportForm fnvo = new AlbaranReportForm();

                fnvo.Ini(albaran, doc, _Modo);
                if (fnvo.Rvtls == null) continue;

                ResultVO r=fnvo.Rvtls.Go(fnvo);

                if (!r.Ok)
                {
                    // Failures from Go are collected and the loop goes on; without _Prgs they are
                    // dropped.
                    _Prgs?.ErrorAdd(r.Message);
                }

            }
            

            // Set after the loop both when it finishes and when it was cancelled.
            if (_Prgs != null) _Prgs.EsCancelar = true;

        }

        private void AlbaranReportForm_Load(object sender, EventArgs e)
        {
        }


    }
}
