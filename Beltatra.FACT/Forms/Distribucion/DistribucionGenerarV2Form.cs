/*
 * Lets the user pick a services date, a distribution date, client groups, article codes, routes
 * and the transit types to include or consolidate, then asks DistribucionesBLL for a summary and
 * hands the result back through AlAceptar. Form_Load fills the route list from RutasBLL and then
 * restores the last saved choices from an XML file. Leer copies the controls into the shared
 * configuration p and writes it back to that file each time it runs. The summary must run before
 * accepting, because it fills Pandora and is the only code that enables the accept button.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Distribucion
{
    public partial class DistribucionGenerarV2Form : BaseForm
    {
        /// <summary>
        /// Stand-in for the text resource that this form takes its message title from; its table
        /// is not part of the sources. It decodes nothing: the member gives its key as placeholder.
        /// </summary>
        private static class Id
        {
            internal const string InformacionTxt = "InformacionTxt";
        }

        /// <summary>
        /// Called on accept with the last summary result and the configuration that produced it;
        /// with no subscriber the form still closes with OK.
        /// </summary>
        internal Action<ConsolidacionDistribucionResultadoVO, DistribucionGeneracionConfiguracionVO> AlAceptar;
        RutasBLL RutBll;
        /// <summary>
        /// Selected routes as "code-name" lines, rebuilt from scratch on every summary click.
        /// </summary>
        string RutasMostrar = string.Empty;
        /// <summary>
        /// Backing list for bindingSourceRutas; it is cleared and refilled in place, so the list
        /// box binding stays attached.
        /// </summary>
        BindingList<RutaVO> Rutas;
        DistribucionesBLL bll;
        /// <summary>
        /// Result of the last successful summary query; null until one succeeds, then passed to
        /// AlAceptar and to the revision form.
        /// </summary>
        ConsolidacionDistribucionResultadoVO Pandora;
        /// <summary>
        /// Working configuration shared by Poner, Leer and Validar; it is replaced by the file
        /// contents when Poner reads successfully.
        /// </summary>
        DistribucionGeneracionConfiguracionVO p;
        XMLSerializador<DistribucionGeneracionConfiguracionVO> xml;
        /// <summary>
        /// File where the configuration is saved and restored between sessions.
        /// </summary>
        string DistriCnfg = BeltatraApp.ConfigCarpeta + "Distri.cfg";

        public DistribucionGenerarV2Form() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            RutBll = new RutasBLL();
            Rutas = new BindingList<RutaVO>();
            bindingSourceRutas.DataSource = Rutas;
            bll = new DistribucionesBLL();
            // Services default to yesterday and distribution to today, both without time; Poner
            // does not restore dates, so these defaults stay.
            dateEditFechaEnvios.EditValue = DateTime.Now.AddDays(-1).Date;
            dateEditFechaReparto.EditValue = DateTime.Now.Date;
            // Routes must be bound and loaded before Poner, because Poner selects the saved routes
            // by finding their items in the list box.
            RutasPlataforma();
            // Created here so Leer still has an object to fill if Poner cannot read the file and
            // returns early.
            p = new DistribucionGeneracionConfiguracionVO();
            xml = new XMLSerializador<DistribucionGeneracionConfiguracionVO>();
            Poner();
        }

        private void RutasPlataforma()
        {
            ResultVO<BindingList<RutaVO>> r = RutBll.ListadoActivos();
            // On failure the list keeps its previous contents and the summary button is disabled,
            // so no summary can be requested without routes.
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, Id.InformacionTxt,
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                simpleButtonResumen.Enabled = false;
                return;
            }
            simpleButtonResumen.Enabled = true;
            Rutas.Clear();
            for (int i = 0; i < r.Value.Count; i++)
            {
                Rutas.Add(r.Value[i]);
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Leer runs before validation, so the current choices are saved to the file even when
            // validation then fails.
            Leer();
            if (!Validar())
                return;

            AlAceptar?.Invoke(Pandora, p);

            DialogResult = DialogResult.OK;
            Close();
        }

        private bool Validar()
        {
            bool m = true;

            // An article is required only when at least one of the four consolidation flags is
            // set; with none set this returns true.
            if ((p.Consolidar_Envio_Recogida || p.Consolidar_Envio_Entrega || p.Consolidar_Recogida_Recogida ||
                p.Consolidar_Recogida_Entrega) && !codigosCtrlArticulos.Validar())
            {
                XtraMessageBox.Show(this, "Seleccione un artículo para la consolidación", Id.InformacionTxt,
               MessageBoxButtons.OK, MessageBoxIcon.Error);
                m = false;
            }
            return m;
        }

        private void Poner()
        {
            // A missing file is first written with a default configuration so the read below
            // always has something to load.
            if (!System.IO.File.Exists(DistriCnfg))
            {
                xml.Grabar(new DistribucionGeneracionConfiguracionVO(), DistriCnfg);
            }

            var r = xml.Leer(DistriCnfg);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, Id.InformacionTxt,
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The controls then keep their designer state and p stays the fresh object created
                // in Form_Load.
                return;
            }

            p = r.Value;
            gruposClientesCtrl1.Valor(p.Clientes());
            textEditArticulosCodigos.Valor(p.Articulos());
            // Each saved code is mapped to its route; an unknown code yields an empty RutaVO, and
            // a route is selected only when FindItem gives a position of zero or more.
            for (int c = 0; c < p.RutaCodigos.Length; c++)
            {
                int? pos = listBoxControlRutas.FindItem(RutaBuscar(Rutas, p.RutaCodigos[c]));
                if (pos > -1) listBoxControlRutas.SetSelected((int)pos, true);
            }
            // Only the two visible transit options and their consolidation flags are restored;
            // setting a transit box first fires its handler, which enables its consolidation box
            // before it is checked.
            checkEditEnvioEntrega.Checked = p.Envio_Entrega;
            checkEditRecogidaRecogida.Checked = p.Recogida_Recogida;
            checkEditConsolidarEnvioEntrega.Checked = p.Consolidar_Envio_Entrega;
            checkEditConsolidarRecogidaRecogida.Checked = p.Consolidar_Recogida_Recogida;
            codigosCtrlArticulos.Valor = p.ArticuloCodigoConsolidacion;
        }

        private void Leer()
        {
            // Both dates are cut to the day, dropping any time part.
            p.ServiciosFecha = dateEditFechaEnvios.DateTime.Date;
            p.DistribucionFecha = dateEditFechaReparto.DateTime.Date;
            p.ClientesCodigos = gruposClientesCtrl1.Valores();
            p.ArticulosCodigos = textEditArticulosCodigos.Valores();
            List<int> r = new List<int>();
            // Route codes are taken from the selected items in the order the list box reports
            // them.
            BaseListBoxControl.SelectedItemCollection rts = listBoxControlRutas.SelectedItems;
            for (int i = 0; i < rts.Count; i++)
            {
                r.Add(((RutaVO)rts[i]).RutaCodigo);
            }
            p.RutaCodigos = r.ToArray();
            p.Envio_Recogida = checkEditEnvioRecogida.Checked;
            p.Envio_Entrega = checkEditEnvioEntrega.Checked;
            p.Recogida_Recogida = checkEditRecogidaRecogida.Checked;
            p.Recogida_Entrega = checkEditRecogidaEntrega.Checked;
            p.Consolidar_Envio_Recogida = checkEditConsolidarEnvioRecogida.Checked;
            p.Consolidar_Envio_Entrega = checkEditConsolidarEnvioEntrega.Checked;
            p.Consolidar_Recogida_Recogida = checkEditConsolidarRecogidaRecogida.Checked;
            p.Consolidar_Recogida_Entrega = checkEditConsolidarRecogidaEntrega.Checked;
            p.ArticuloCodigoConsolidacion = codigosCtrlArticulos.Valor;
            // Saving here means every summary and every accept attempt persists the current
            // choices.
            xml.Grabar(p, DistriCnfg);
        }
        private void simpleButtonResumen_Click(object sender, EventArgs e)
        {
            Leer();
            RutasMostrar = string.Empty;
            for (int c = 0; c < p.RutaCodigos.Length; c++)
            {
                RutaVO r = RutaBuscar(Rutas, p.RutaCodigos[c]);
                // Codes whose lookup gives RutaCodigo 0 or less are left out of the text.
                if (r.RutaCodigo > 0)
                {
                    RutasMostrar += string.Format("{0}-{1}\r\n", r.RutaCodigo, r.Nombre);
                }
            }
            var m = bll.ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(p);
            // On failure the memo, Pandora and the accept button keep their previous state.
            if (!m.Ok)
            {
                XtraMessageBox.Show(this, m.Message, Id.InformacionTxt,
               MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Pandora = m.Value;
            int original = Pandora.Original.Count;
            // Only deliveries and pickups are shown, so Total can exceed their sum: 10 items with
            // 6 Oficina_Cliente, 3 Cliente_Oficina and 1 Interna show 6, 3 and 10.
            int entregas = Pandora.Original.Where(x => x.Transito == DistribucionTipoEn.Oficina_Cliente).Count();
            int recogidas = Pandora.Original.Where(x => x.Transito == DistribucionTipoEn.Cliente_Oficina).Count();
            int transferencia = Pandora.Original.Where(x => x.Transito == DistribucionTipoEn.Oficina_Oficina).Count();
            int transitoInterno = Pandora.Original.Where(x => x.Transito == DistribucionTipoEn.Interna).Count();
            // PadLeft(4, ' ') right-aligns counts of up to four digits, so 6 becomes "   6" and
            // lines up under 1234.
            memoEdit1.Text = "Rutas seleccionadas:\r\n\r\n" + RutasMostrar + "\r\nEntregas : " + entregas.ToString().PadLeft(4, ' ') +
                "\r\nRecogidas: " + recogidas.ToString().PadLeft(4, ' ') + "\r\nTotal    : " + original.ToString().PadLeft(4, ' ');
            // Accept becomes available only when the query returned at least one item.
            if (original > 0)
            {
                simpleButtonAceptar.Enabled = true;
            }
            else
            {
                simpleButtonAceptar.Enabled = false;
            }
        }

        /// <summary>
        /// Linear search that returns the first route with the given code, or a new RutaVO when
        /// none matches, so callers never get null.
        /// </summary>
        private RutaVO RutaBuscar(BindingList<RutaVO> _Rutas, int _v)
        {
            RutaVO r = new RutaVO();
            for (int i = 0; i < _Rutas.Count; i++)
            {
                if (_Rutas[i].RutaCodigo == _v)
                {
                    r = _Rutas[i];
                    break;
                }
            }
            return r;
        }

        /// <summary>
        /// Selects every route in the list box.
        /// </summary>
        private void simpleButtonMensajerosSeleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControlRutas.ItemCount; i++)
            {
                listBoxControlRutas.SetSelected(i, true);
            }
        }

        /// <summary>
        /// Clears the selection of every route in the list box.
        /// </summary>
        private void simpleButtonMensajerosDeseleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControlRutas.ItemCount; i++)
            {
                listBoxControlRutas.SetSelected(i, false);
            }
        }

        /// <summary>
        /// The consolidation box follows its transit box: unchecking the transit box clears and
        /// disables it, and that clearing fires its own handler, so RevisarConsolidacion runs.
        /// </summary>
        private void checkEditRecogidaRecogida_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRecogidaRecogida.Checked)
            {
                checkEditConsolidarRecogidaRecogida.Enabled = true;
            }
            else
            {
                checkEditConsolidarRecogidaRecogida.Checked = false;
                checkEditConsolidarRecogidaRecogida.Enabled = false;
            }
        }

        /// <summary>
        /// Same pairing rule for the pickup-to-delivery pair.
        /// </summary>
        private void checkEditRecogidaEntrega_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRecogidaEntrega.Checked)
            {
                checkEditConsolidarRecogidaEntrega.Enabled = true;
            }
            else
            {
                checkEditConsolidarRecogidaEntrega.Checked = false;
                checkEditConsolidarRecogidaEntrega.Enabled = false;
            }
        }

        /// <summary>
        /// Same pairing rule for the shipment-to-pickup pair.
        /// </summary>
        private void checkEditEnvioRecogida_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditEnvioRecogida.Checked)
            {
                checkEditConsolidarEnvioRecogida.Enabled = true;
            }
            else
            {
                checkEditConsolidarEnvioRecogida.Checked = false;
                checkEditConsolidarEnvioRecogida.Enabled = false;
            }
        }

        /// <summary>
        /// Same pairing rule for the shipment-to-delivery pair.
        /// </summary>
        private void checkEditEnvioEntrega_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditEnvioEntrega.Checked)
            {
                checkEditConsolidarEnvioEntrega.Enabled = true;
            }
            else
            {
                checkEditConsolidarEnvioEntrega.Checked = false;
                checkEditConsolidarEnvioEntrega.Enabled = false;
            }
        }

        /// <summary>
        /// Each consolidation box change rechecks whether the article control can be edited.
        /// </summary>
        private void checkEditConsolidarRecogidaRecogida_CheckedChanged(object sender, EventArgs e)
        {
            RevisarConsolidacion();
        }

        private void checkEditConsolidarRecogidaEntrega_CheckedChanged(object sender, EventArgs e)
        {
            RevisarConsolidacion();
        }

        private void checkEditConsolidarEnvioRecogida_CheckedChanged(object sender, EventArgs e)
        {
            RevisarConsolidacion();
        }
        private void checkEditConsolidarEnvioEntrega_CheckedChanged(object sender, EventArgs e)
        {
            RevisarConsolidacion();
        }

        private void RevisarConsolidacion()
        {
            // The article control is editable only while at least one of the four consolidation
            // boxes is checked, matching the flags Validar checks in p.
            if (!(checkEditConsolidarRecogidaRecogida.Checked || checkEditConsolidarRecogidaEntrega.Checked ||
                checkEditConsolidarEnvioRecogida.Checked) &&
                !checkEditConsolidarEnvioEntrega.Checked) // A todos false
            {
                codigosCtrlArticulos.SoloLectura = true;
            }
            else
            {
                codigosCtrlArticulos.SoloLectura = false;
            }
        }

        /// <summary>
        /// Opens the revision form modally with the last summary; Pandora is null if no summary has
        /// succeeded yet.
        /// </summary>
        private void simpleButtonConsolidadosRevision_Click(object sender, EventArgs e)
        {
            ConsolidadosRevisionForm f = new ConsolidadosRevisionForm();
            f.Owner = this;
            f.Ini(Pandora);
            f.ShowDialog();
        }
    }
}
