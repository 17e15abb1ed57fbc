/*
 * A fixed-size dialog lists the values of EstadoPropioEn as checkable items and passes the checked
 * ones to subscribers of AlAceptar. On load, the enum is turned into a list and bound through
 * EnumVOBindingSource, which shows Nombre and uses Id as the value. Accept collects the checked
 * items, raises AlAceptar, sets DialogResult to OK and closes the form. The two select buttons
 * only check or uncheck every item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Distribucion
{
    public class DistribucionGenerarEnviosPanelForm : BaseForm
    {
        private List<Commons.VO.EnumVO> EnLst;
        private List<EstadoPropioEn> Seleccion;
        private CheckedListBoxControl checkedListBoxControl1;
        private SimpleButton simpleButtonAceptar;
        private LabelControl labelControl1;
        private IContainer components = null;
        private BindingSource EnumVOBindingSource;
        private SimpleButton simpleButtonSeleccionarTodo;
        private SimpleButton simpleButtonDeseleccionarTodo;

        public DistribucionGenerarEnviosPanelForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        public event Action<List<EstadoPropioEn>> AlAceptar;

        private void DistribucionGenerarEnviosForm_Load(object sender, EventArgs e)
        {
            // The binding source gets its real list only here at Load; InitializeComponent sets
            // just its element type.
            EnLst = Herramientas.Enum2ListEnumVO<EstadoPropioEn>();
            EnumVOBindingSource.DataSource = EnLst;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // A new list is built on every click, so a list handed to an earlier AlAceptar handler
            // is not changed later.
            Seleccion = new List<EstadoPropioEn>();
            for (int i = 0; i < checkedListBoxControl1.CheckedItems.Count; i++)
            {
                var item = (EstadoPropioEn)checkedListBoxControl1.CheckedItems[i];
                Seleccion.Add(item);
            }
            // With nothing checked, the dialog stays open, no event is raised and DialogResult is
            // left unset.
            if (!(Seleccion.Count >= 1)) return;
            // Handlers run before DialogResult is set and the form closes.
            AlAceptar?.Invoke(Seleccion);
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonSeleccionarTodo_Click(object sender, EventArgs e)
        {
            checkedListBoxControl1.CheckAll();
        }

        private void simpleButtonDeseleccionarTodo_Click(object sender, EventArgs e)
        {
            checkedListBoxControl1.UnCheckAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            checkedListBoxControl1 = new CheckedListBoxControl();
            EnumVOBindingSource = new BindingSource(components);
            simpleButtonAceptar = new SimpleButton();
            labelControl1 = new LabelControl();
            simpleButtonSeleccionarTodo = new SimpleButton();
            simpleButtonDeseleccionarTodo = new SimpleButton();
            ((ISupportInitialize)checkedListBoxControl1).BeginInit();
            ((ISupportInitialize)EnumVOBindingSource).BeginInit();
            SuspendLayout();
            // 
            // checkedListBoxControl1
            // 
            checkedListBoxControl1.Appearance.Font = new Font("Segoe UI", 10F);
            checkedListBoxControl1.Appearance.Options.UseFont = true;
            checkedListBoxControl1.Cursor = Cursors.Default;
            checkedListBoxControl1.DataSource = EnumVOBindingSource;
            checkedListBoxControl1.DisplayMember = "Nombre";
            checkedListBoxControl1.Location = new Point(12, 97);
            checkedListBoxControl1.Name = "checkedListBoxControl1";
            checkedListBoxControl1.SelectionMode = SelectionMode.MultiSimple;
            checkedListBoxControl1.Size = new Size(268, 276);
            checkedListBoxControl1.TabIndex = 0;
            checkedListBoxControl1.ValueMember = "Id";
            // 
            // EnumVOBindingSource
            // 
            EnumVOBindingSource.DataSource = typeof(Commons.VO.EnumVO);
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonAceptar.Image = Beltatra.FACT.Properties.Resources.Aceptar16;
            simpleButtonAceptar.Location = new Point(179, 379);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new Size(101, 23);
            simpleButtonAceptar.TabIndex = 1;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl1.Location = new Point(13, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(267, 47);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Seleccione los estados que desea incluir en la generación de los envíos.";
            // 
            // simpleButtonSeleccionarTodo
            // 
            simpleButtonSeleccionarTodo.Location = new Point(13, 68);
            simpleButtonSeleccionarTodo.Name = "simpleButtonSeleccionarTodo";
            simpleButtonSeleccionarTodo.Size = new Size(110, 23);
            simpleButtonSeleccionarTodo.TabIndex = 3;
            simpleButtonSeleccionarTodo.TabStop = false;
            simpleButtonSeleccionarTodo.Text = "Seleccionar todo";
            simpleButtonSeleccionarTodo.Click += simpleButtonSeleccionarTodo_Click;
            // 
            // simpleButtonDeseleccionarTodo
            // 
            simpleButtonDeseleccionarTodo.Location = new Point(170, 68);
            simpleButtonDeseleccionarTodo.Name = "simpleButtonDeseleccionarTodo";
            simpleButtonDeseleccionarTodo.Size = new Size(110, 23);
            simpleButtonDeseleccionarTodo.TabIndex = 3;
            simpleButtonDeseleccionarTodo.TabStop = false;
            simpleButtonDeseleccionarTodo.Text = "Deseleccionar todo";
            simpleButtonDeseleccionarTodo.Click += simpleButtonDeseleccionarTodo_Click;
            // 
            // DistribucionGenerarEnviosPanelForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(292, 414);
            Controls.Add(simpleButtonDeseleccionarTodo);
            Controls.Add(simpleButtonSeleccionarTodo);
            Controls.Add(labelControl1);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(checkedListBoxControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DistribucionGenerarEnviosPanelForm";
            Text = "Distribución - Generar Envíos";
            Load += DistribucionGenerarEnviosForm_Load;
            ((ISupportInitialize)checkedListBoxControl1).EndInit();
            ((ISupportInitialize)EnumVOBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
