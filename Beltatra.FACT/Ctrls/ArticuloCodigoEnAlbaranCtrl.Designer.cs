namespace Beltatra.FACT.Ctrls
{
    partial class ArticuloCodigoEnAlbaranCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditTiene = new DevExpress.XtraEditors.CheckEdit();
            this.codigosCtrl1 = new CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTiene.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButtonAceptar);
            this.groupControl1.Controls.Add(this.checkEditTiene);
            this.groupControl1.Controls.Add(this.codigosCtrl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(180, 80);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(96, 48);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(79, 23);
            this.simpleButtonAceptar.TabIndex = 2;
            this.simpleButtonAceptar.Text = "";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // checkEditTiene
            // 
            this.checkEditTiene.Enabled = false;
            this.checkEditTiene.Location = new System.Drawing.Point(5, 50);
            this.checkEditTiene.Name = "checkEditTiene";
            this.checkEditTiene.Properties.Caption = "No";
            this.checkEditTiene.Size = new System.Drawing.Size(75, 19);
            this.checkEditTiene.TabIndex = 1;
            this.checkEditTiene.ToolTip = "";
            this.checkEditTiene.Visible = false;
            this.checkEditTiene.CheckStateChanged += new System.EventHandler(this.checkEditTiene_CheckStateChanged);
            // 
            // codigosCtrl1
            // 
            this.codigosCtrl1.ClienteCodigoFiltro = null;
            this.codigosCtrl1.CodigoRuta = 0;
            this.codigosCtrl1.CompletarConCeros = null;
            this.codigosCtrl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.codigosCtrl1.EnMayuscula = false;
            this.codigosCtrl1.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrl1.FormularioPadre = null;
            this.codigosCtrl1.Location = new System.Drawing.Point(2, 21);
            this.codigosCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.codigosCtrl1.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrl1.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrl1.Name = "codigosCtrl1";
            this.codigosCtrl1.Size = new System.Drawing.Size(176, 20);
            this.codigosCtrl1.SociedadCodigoFiltro = null;
            this.codigosCtrl1.SoloLectura = false;
            this.codigosCtrl1.TabIndex = 0;
            this.codigosCtrl1.TipoListado = CualEn.ArticulosTodos;
            this.codigosCtrl1.Valor = "";
            // 
            // ArticuloCodigoEnAlbaranCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.MaximumSize = new System.Drawing.Size(0, 70);
            this.MinimumSize = new System.Drawing.Size(180, 80);
            this.Name = "ArticuloCodigoEnAlbaranCtrl";
            this.Size = new System.Drawing.Size(180, 80);
            this.Load += new System.EventHandler(this.ArticuloCodigoEnAlbaranCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTiene.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CodigosCtrl codigosCtrl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditTiene;
        public DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
    }
}
