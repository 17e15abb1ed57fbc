namespace Beltatra.FACT.Forms.Recogidas
{
    partial class RecogidasGenerarEnviosPanelForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EnumVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditConsolidarDirecciones = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSepararPorTipoDeServicio = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSepararPorDep = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.EnumVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarDirecciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorTipoDeServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorDep.Properties)).BeginInit();
            this.SuspendLayout();
            // EnumVOBindingSource
            this.EnumVOBindingSource.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // simpleButtonAceptar
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(74, 116);
            this.simpleButtonAceptar.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // checkEditConsolidarDirecciones
            this.checkEditConsolidarDirecciones.Location = new System.Drawing.Point(34, 13);
            this.checkEditConsolidarDirecciones.Size = new System.Drawing.Size(211, 20);
            this.checkEditConsolidarDirecciones.TabIndex = 2;
            this.checkEditConsolidarDirecciones.CheckedChanged += new System.EventHandler(this.checkEditConsolidarDirecciones_CheckedChanged);
            // checkEditSepararPorTipoDeServicio
            this.checkEditSepararPorTipoDeServicio.Enabled = false;
            this.checkEditSepararPorTipoDeServicio.Location = new System.Drawing.Point(34, 38);
            this.checkEditSepararPorTipoDeServicio.Size = new System.Drawing.Size(160, 20);
            this.checkEditSepararPorTipoDeServicio.TabIndex = 3;
            // simpleButtonCancelar
            this.simpleButtonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cancelar16;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(191, 116);
            this.simpleButtonCancelar.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonCancelar.TabIndex = 4;
            this.simpleButtonCancelar.Click += new System.EventHandler(this.simpleButtonCancelar_Click);
            // checkEditSepararPorDep
            this.checkEditSepararPorDep.Enabled = false;
            this.checkEditSepararPorDep.Location = new System.Drawing.Point(34, 64);
            this.checkEditSepararPorDep.Size = new System.Drawing.Size(160, 20);
            this.checkEditSepararPorDep.TabIndex = 5;
            // RecogidasGenerarEnviosPanelForm
            this.AcceptButton = this.simpleButtonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(304, 151);
            this.Controls.Add(this.checkEditSepararPorDep);
            this.Controls.Add(this.simpleButtonCancelar);
            this.Controls.Add(this.checkEditSepararPorTipoDeServicio);
            this.Controls.Add(this.checkEditConsolidarDirecciones);
            this.Controls.Add(this.simpleButtonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.RecogidasGenerarEnviosPanelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EnumVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarDirecciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorTipoDeServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSepararPorDep.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private System.Windows.Forms.BindingSource EnumVOBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditConsolidarDirecciones;
        private DevExpress.XtraEditors.CheckEdit checkEditSepararPorTipoDeServicio;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraEditors.CheckEdit checkEditSepararPorDep;
    }
}
