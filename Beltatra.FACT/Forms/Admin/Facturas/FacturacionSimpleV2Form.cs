using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Invoices the delivery notes chosen in the query window: the company and the invoice date
    /// are asked, then FacturacionesV2_2BLL.Procesar makes the invoices. It closes with OK once
    /// invoices were made, so the caller reloads its list.
    /// </summary>
    public class FacturacionSimpleV2Form : BaseForm
    {
        private BindingList<AlbaranVO> Albaranes;

        public FacturacionSimpleV2Form() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
            dateEditFecha.DateTime = DateTime.Today;
        }

        public void Go(BindingList<AlbaranVO> _Albaranes)
        {
            Albaranes = _Albaranes ?? new BindingList<AlbaranVO>();
            labelControlCantidad.Text = "Albaranes a facturar: " + Albaranes.Count;
        }

        private void simpleButtonFacturar_Click(object sender, EventArgs e)
        {
            if (Albaranes == null || Albaranes.Count < 1) return;
            if (string.IsNullOrWhiteSpace(codigosCtrlSociedad.Valor))
            {
                XtraMessageBox.Show(this, "Falta la sociedad", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FacturacionesV2_2BLL bll = new FacturacionesV2_2BLL(u.FacturaString);
            ProgresoVO p = new ProgresoVO();
            ResultVO<List<FacturaVO>> r;
            using (new WaitCursor(this))
            {
                r = bll.Procesar(Albaranes, codigosCtrlSociedad.Valor, dateEditFecha.DateTime.Date, 0L, p);
            }
            if (!r.Ok) { r.MsgE("Error facturando"); return; }
            XtraMessageBox.Show(this, "Facturas generadas: " + r.Value.Count, "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        private void simpleButtonCancelar_Click(object sender, EventArgs e) { DialogResult = DialogResult.Cancel; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControlCantidad = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlCantidad", Text = "Albaranes a facturar" };
            labelControlSociedad = new LabelControl { Location = new System.Drawing.Point(12, 41), Name = "labelControlSociedad", Text = "Sociedad" };
            codigosCtrlSociedad = new CodigosCtrl { Location = new System.Drawing.Point(100, 36), Name = "codigosCtrlSociedad", Size = new System.Drawing.Size(340, 24), TabIndex = 0 };
            labelControlFecha = new LabelControl { Location = new System.Drawing.Point(12, 71), Name = "labelControlFecha", Text = "Fecha factura" };
            dateEditFecha = new DateEdit { Location = new System.Drawing.Point(100, 68), Name = "dateEditFecha", Size = new System.Drawing.Size(120, 20), TabIndex = 1 };
            simpleButtonFacturar = new SimpleButton { Location = new System.Drawing.Point(284, 100), Name = "simpleButtonFacturar", Size = new System.Drawing.Size(75, 23), TabIndex = 2, Text = "Facturar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(365, 100), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), TabIndex = 3, Text = "Cancelar" };
            SuspendLayout();
            simpleButtonFacturar.Click += simpleButtonFacturar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(452, 135);
            Controls.AddRange(new Control[] { labelControlCantidad, labelControlSociedad, codigosCtrlSociedad, labelControlFecha, dateEditFecha, simpleButtonFacturar, simpleButtonCancelar });
            Name = "FacturacionSimpleV2Form";
            Text = "Facturar albaranes";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCantidad;
        private LabelControl labelControlSociedad;
        private CodigosCtrl codigosCtrlSociedad;
        private LabelControl labelControlFecha;
        private DateEdit dateEditFecha;
        private SimpleButton simpleButtonFacturar;
        private SimpleButton simpleButtonCancelar;
    }
}
