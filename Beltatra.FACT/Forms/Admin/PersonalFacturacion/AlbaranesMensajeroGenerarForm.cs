/*
 * Builds a modal dialog that gathers the options for generating couriers' delivery notes and hands
 * them to whoever subscribes to AlAceptar. The constructor presets the dates and urban options,
 * Load fills the courier grid, and Aceptar reads every control into one parameters object. The
 * dialog does not generate anything itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    /// <summary>
    /// Asks what to generate the couriers' delivery notes from: the dates, the couriers (selected
    /// rows of the list of active couriers), urban services (and which) and distributions (all
    /// states and transits). Aceptar hands the parameters to AlAceptar and closes with OK.
    /// </summary>
    public class AlbaranesMensajeroGenerarForm : BaseForm
    {
        public event Action<MensajeroGeneracionParametrosVO> AlAceptar;

        public AlbaranesMensajeroGenerarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Defaults to the first day of the previous month: on 15 March, AddDays(-14) gives 1
            // March, then AddMonths(-1) gives 1 February.
            dateEditDesde.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            // Defaults to the last day of the previous month: on 15 March, AddDays(-15) lands on
            // the last day of February, whatever its length.
            dateEditHasta.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
            // The combo holds the enum values themselves, so the cast of EditValue when Aceptar is
            // pressed gets back a ParametrosUrbanosIncluirEn.
            comboBoxEditUrbanos.Properties.Items.AddRange(Enum.GetValues(typeof(ParametrosUrbanosIncluirEn)).Cast<object>().ToArray());
            comboBoxEditUrbanos.EditValue = ParametrosUrbanosIncluirEn.Todos;
        }

        private void AlbaranesMensajeroGenerarForm_Load(object sender, EventArgs e)
        {
            ResultVO<BindingList<CodDescVO>> r = new PersonalBLL().ListadoMensajerosReducido(true);
            // On failure the grid stays empty but the dialog stays open, so Aceptar would send an
            // empty courier list.
            if (!r.Ok) { r.MsgE("Error leyendo los mensajeros"); return; }
            gridControl1.DataSource = r.Value;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            MensajeroGeneracionParametrosVO o = new MensajeroGeneracionParametrosVO();
            o.FechaI = dateEditDesde.DateTime.Date;
            o.FechaO = dateEditHasta.DateTime.Date;
            o.UrbanosIncluir = checkEditUrbanos.Checked;
            o.UrbanosConsulta = (ParametrosUrbanosIncluirEn)comboBoxEditUrbanos.EditValue;
            o.DistribucionIncluir = checkEditDistribucion.Checked;
            // Maps selected row handles to their row objects; OfType keeps only CodDescVO rows and
            // drops nulls. With no selection the list is empty.
            o.MensajerosListado = gridView1.GetSelectedRows().Select(h => gridView1.GetRow(h)).OfType<CodDescVO>().ToList();
            o.UsuarioCodigo = u.c.Usuario.Codigo;
            // Subscribers receive the parameters before DialogResult is set, which closes the
            // modal dialog.
            AlAceptar?.Invoke(o);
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
            labelControlFechas = new LabelControl { Location = new System.Drawing.Point(12, 15), Name = "labelControlFechas", Text = "Desde / hasta" };
            dateEditDesde = new DateEdit { Location = new System.Drawing.Point(110, 12), Name = "dateEditDesde", Size = new System.Drawing.Size(100, 20), TabIndex = 0 };
            dateEditHasta = new DateEdit { Location = new System.Drawing.Point(216, 12), Name = "dateEditHasta", Size = new System.Drawing.Size(100, 20), TabIndex = 1 };
            checkEditUrbanos = new CheckEdit { Location = new System.Drawing.Point(10, 40), Name = "checkEditUrbanos", Size = new System.Drawing.Size(95, 19), TabIndex = 2, Checked = true };
            checkEditUrbanos.Properties.Caption = "Urbanos";
            comboBoxEditUrbanos = new ComboBoxEdit { Location = new System.Drawing.Point(110, 39), Name = "comboBoxEditUrbanos", Size = new System.Drawing.Size(206, 20), TabIndex = 3 };
            checkEditDistribucion = new CheckEdit { Location = new System.Drawing.Point(10, 65), Name = "checkEditDistribucion", Size = new System.Drawing.Size(150, 19), TabIndex = 4, Checked = true };
            checkEditDistribucion.Properties.Caption = "Distribución";
            gridControl1 = new GridControl { Location = new System.Drawing.Point(12, 92), Name = "gridControl1", Size = new System.Drawing.Size(304, 220), TabIndex = 5 };
            gridView1 = new GridView(gridControl1) { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.Add(new GridColumn { FieldName = "Codigo", Caption = "Mensajero", Name = "colCodigo", Visible = true, VisibleIndex = 0 });
            gridView1.Columns.Add(new GridColumn { FieldName = "Descripcion", Caption = "Nombre", Name = "colDescripcion", Visible = true, VisibleIndex = 1 });
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(160, 320), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), TabIndex = 6, Text = "Generar" };
            simpleButtonCancelar = new SimpleButton { Location = new System.Drawing.Point(241, 320), Name = "simpleButtonCancelar", Size = new System.Drawing.Size(75, 23), TabIndex = 7, Text = "Cancelar" };
            SuspendLayout();
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            simpleButtonCancelar.Click += simpleButtonCancelar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(328, 355);
            Controls.AddRange(new Control[] { labelControlFechas, dateEditDesde, dateEditHasta, checkEditUrbanos, comboBoxEditUrbanos, checkEditDistribucion, gridControl1, simpleButtonAceptar, simpleButtonCancelar });
            Name = "AlbaranesMensajeroGenerarForm";
            Text = "Generar albaranes de mensajeros";
            Load += AlbaranesMensajeroGenerarForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlFechas;
        private DateEdit dateEditDesde;
        private DateEdit dateEditHasta;
        private CheckEdit checkEditUrbanos;
        private ComboBoxEdit comboBoxEditUrbanos;
        private CheckEdit checkEditDistribucion;
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
    }
}
