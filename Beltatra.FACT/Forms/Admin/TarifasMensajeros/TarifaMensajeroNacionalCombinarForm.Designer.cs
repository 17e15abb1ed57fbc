namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    partial class TarifaMensajeroNacionalCombinarForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlTransito = new DevExpress.XtraEditors.ListBoxControl();
            this.BindingSourceTransito = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonCombinar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceTransito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(63, 87);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(413, 20);
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 0;
            this.codigosCtrlArticulo.TabStop = true;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "Artículo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(39, 13);
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "Tránsito";
            // 
            // listBoxControlTransito
            // 
            this.listBoxControlTransito.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlTransito.DataSource = this.BindingSourceTransito;
            this.listBoxControlTransito.DisplayMember = "Descripcion";
            this.listBoxControlTransito.Location = new System.Drawing.Point(63, 116);
            this.listBoxControlTransito.Name = "listBoxControlTransito";
            this.listBoxControlTransito.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxControlTransito.Size = new System.Drawing.Size(304, 83);
            this.listBoxControlTransito.TabIndex = 1;
            this.listBoxControlTransito.ValueMember = "Enumerado";
            // 
            // BindingSourceTransito
            // 
            this.BindingSourceTransito.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // simpleButtonCombinar
            // 
            this.simpleButtonCombinar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCombinar.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButtonCombinar.Location = new System.Drawing.Point(403, 218);
            this.simpleButtonCombinar.Name = "simpleButtonCombinar";
            this.simpleButtonCombinar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCombinar.TabIndex = 2;
            this.simpleButtonCombinar.Text = "Combinar";
            this.simpleButtonCombinar.Click += new System.EventHandler(this.simpleButtonCombinar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(63, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(242, 19);
            this.labelControl3.TabIndex = 123;
            this.labelControl3.Text = "Combinar tarifa nacional";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(147, 55);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.ReadOnly = true;
            this.textEditNombre.Size = new System.Drawing.Size(329, 20);
            this.textEditNombre.TabIndex = 122;
            this.textEditNombre.TabStop = false;
            // 
            // textEditTarifaCodigo
            // 
            this.textEditTarifaCodigo.Location = new System.Drawing.Point(63, 55);
            this.textEditTarifaCodigo.Mascara = "";
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 6;
            this.textEditTarifaCodigo.Properties.ReadOnly = true;
            this.textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
            this.textEditTarifaCodigo.TabIndex = 120;
            this.textEditTarifaCodigo.TabStop = false;
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(29, 58);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(28, 13);
            this.LabelCodigo.TabIndex = 121;
            this.LabelCodigo.Text = "Tarifa";
            // 
            // TarifaMensajeroNacionalCombinarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 253);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditTarifaCodigo);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.simpleButtonCombinar);
            this.Controls.Add(this.listBoxControlTransito);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.labelControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaMensajeroNacionalCombinarForm";
            this.Text = "Combinar tarifa";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceTransito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlTransito;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCombinar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private System.Windows.Forms.BindingSource BindingSourceTransito;
    }
}
