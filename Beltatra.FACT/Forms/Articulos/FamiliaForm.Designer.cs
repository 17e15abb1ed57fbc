namespace Beltatra.FACT.Forms.Articulos
{
    partial class FamiliaForm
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosGestorFamilia = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 44;
            // 
            // CodigosGestorFamilia
            // 
            this.CodigosGestorFamilia.ClienteCodigoFiltro = null;
            this.CodigosGestorFamilia.CodigoRuta = 0;
            this.CodigosGestorFamilia.CompletarConCeros = null;
            this.CodigosGestorFamilia.EnMayuscula = false;
            this.CodigosGestorFamilia.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.CodigosGestorFamilia.FormularioPadre = null;
            this.CodigosGestorFamilia.Location = new System.Drawing.Point(69, 30);
            this.CodigosGestorFamilia.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosGestorFamilia.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosGestorFamilia.Name = "CodigosGestorFamilia";
            this.CodigosGestorFamilia.Size = new System.Drawing.Size(272, 20);
            this.CodigosGestorFamilia.SoloLectura = false;
            this.CodigosGestorFamilia.TabIndex = 3;
            this.CodigosGestorFamilia.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosGestorFamilia.Valor = "";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(263, 66);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(80, 23);
            this.simpleButtonAceptar.TabIndex = 45;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // FamiliaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 101);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.CodigosGestorFamilia);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            this.Shown += new System.EventHandler(this.ImpuestoForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private Beltatra.FACT.Ctrls.CodigosCtrl CodigosGestorFamilia;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
    }
}
