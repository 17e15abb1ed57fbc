/*
 * A dialog lets the user pick a transit type for imported delivery notes from a list built from
 * the TransitoTipoEn enum, with an explanation of each choice. Load fills the binding source and
 * preselects EnViaje. Each selection change updates Tran, the info text and whether Aceptar is
 * enabled. Clicking Aceptar raises AlAceptar with the current Tran.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public class AlbaranesImportarPreguntaTransitoForm : BaseForm
    {
        private ListBoxControl listBoxControlTransitos;
        private SimpleButton simpleButtonAceptar;
        private LabelControl labelControlInfo;
        private LabelControl labelControl2;
        private BindingSource bindingSource1;
        private IContainer components = null;

        public AlbaranesImportarPreguntaTransitoForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts at EnViaje, the same value Load preselects.
        /// </summary>
        private TransitoTipoEn Tran = TransitoTipoEn.EnViaje;
        /// <summary>
        /// The bool argument is always true when raised by this form.
        /// </summary>
        public event Action<TransitoTipoEn, bool> AlAceptar;


        private void AlbaranesImportarPreguntaTransitoForm_Load(object sender, EventArgs e)
        {
            List<EnumVO> listado = Herramientas.Enum2ListEnumVO<TransitoTipoEn>();
            // Drops the first entry Enum2ListEnumVO returns, so that value is never offered in the
            // list.
            listado.RemoveAt(0);

            this.bindingSource1.DataSource = listado;
            // Selecting by value works because ValueMember is "Enumerado", so EnViaje's int
            // matches that item.
            this.listBoxControlTransitos.SelectedValue = (int)TransitoTipoEn.EnViaje;
        }

        private void listBoxControlTransitos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each bound item is an EnumVO, and its Enumerado is cast back to the enum.
            var issub = (EnumVO)this.listBoxControlTransitos.SelectedItem;
            Tran = (TransitoTipoEn)issub.Enumerado;

            // NoImportar and any unlisted value disable Aceptar, so the event can only carry
            // EnViaje, ConFecha or ConFechaYProvision.
            switch (Tran)
            {
                case TransitoTipoEn.NoImportar:
                    this.labelControlInfo.Text = "No importa el registro en el proceso de importación";
                    this.simpleButtonAceptar.Enabled = false;
                    break;
                case TransitoTipoEn.EnViaje:
                    this.labelControlInfo.Text = "Albarán en tránsito y no se revisara su viabilidad";
                    this.simpleButtonAceptar.Enabled = true;
                    break;
                case TransitoTipoEn.ConFecha:
                    this.labelControlInfo.Text = "Albarán en tránsito se revisará su fecha de recepción, en la fecha de recepción se pasara a stock";
                    this.simpleButtonAceptar.Enabled = true;
                    break;
                case TransitoTipoEn.ConFechaYProvision:
                    this.labelControlInfo.Text = "Albarán en tránsito se revisará su fecha de recepción, en la fecha de recepción se pasara a stock y quedará pendiente de provisionar";
                    this.simpleButtonAceptar.Enabled = true;
                    break;
                default:
                    this.labelControlInfo.Text = "No importa el registro en el proceso de importación";
                    this.simpleButtonAceptar.Enabled = false;
                    break;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            AlAceptar?.Invoke(Tran, true);
        }

        /// <summary>
        /// components owns bindingSource1, so disposing it releases the binding too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list shows each EnumVO's Descripcion and uses its Enumerado as the value, with the
        /// word-wrapped info label to its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.listBoxControlTransitos = new ListBoxControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.simpleButtonAceptar = new SimpleButton();
            this.labelControlInfo = new LabelControl();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)this.listBoxControlTransitos).BeginInit();
            ((ISupportInitialize)this.bindingSource1).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlTransitos
            // 
            this.listBoxControlTransitos.Appearance.Font = new Font("Tahoma", 12f);
            this.listBoxControlTransitos.Appearance.Options.UseFont = true;
            this.listBoxControlTransitos.Cursor = Cursors.Default;
            this.listBoxControlTransitos.DataSource = this.bindingSource1;
            this.listBoxControlTransitos.DisplayMember = "Descripcion";
            this.listBoxControlTransitos.Location = new Point(12, 51);
            this.listBoxControlTransitos.Name = "listBoxControlTransitos";
            this.listBoxControlTransitos.Size = new Size(158, 127);
            this.listBoxControlTransitos.TabIndex = 0;
            this.listBoxControlTransitos.ValueMember = "Enumerado";
            this.listBoxControlTransitos.SelectedIndexChanged += new EventHandler(this.listBoxControlTransitos_SelectedIndexChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(EnumVO);
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Image = Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new Point(12, 184);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new Size(305, 23);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControlInfo.Location = new Point(176, 52);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new Size(141, 126);
            this.labelControlInfo.TabIndex = 2;
            this.labelControlInfo.Text = "labelControlInfo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(304, 23);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Tipo de tránsito";
            // 
            // AlbaranesImportarPreguntaTransitoForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(329, 219);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.listBoxControlTransitos);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbaranesImportarPreguntaTransitoForm";
            this.Text = "Importar albaranes";
            this.Load += new EventHandler(this.AlbaranesImportarPreguntaTransitoForm_Load);
            ((ISupportInitialize)this.listBoxControlTransitos).EndInit();
            ((ISupportInitialize)this.bindingSource1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
