namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaElementosCambiosForm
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
            this.tarifCargosAdicCtrl = new Beltatra.FACT.Ctrls.TarifaCargosAutomaticosCtrl();
            this.checkEditRecargoFijo = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditComisionReembolso = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditValorDeclaradoSeguro = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPortesSeguro = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoAdicionalLLuvia = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionOrigen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionDestino = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcuse = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConControl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAnticiposComision = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAnticiposFacturacion = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComisionReembolso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDeclaradoSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoAdicionalLLuvia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticiposComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticiposFacturacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tarifCargosAdicCtrl
            // 
            this.tarifCargosAdicCtrl.Location = new System.Drawing.Point(134, 53);
            this.tarifCargosAdicCtrl.Name = "tarifCargosAdicCtrl";
            this.tarifCargosAdicCtrl.Size = new System.Drawing.Size(647, 347);
            this.tarifCargosAdicCtrl.SoloLectura = false;
            this.tarifCargosAdicCtrl.TabIndex = 49;
            // 
            // checkEditRecargoFijo
            // 
            this.checkEditRecargoFijo.Location = new System.Drawing.Point(21, 79);
            this.checkEditRecargoFijo.Name = "checkEditRecargoFijo";
            this.checkEditRecargoFijo.Properties.Caption = "Recargo fijo";
            this.checkEditRecargoFijo.Size = new System.Drawing.Size(135, 19);
            this.checkEditRecargoFijo.TabIndex = 51;
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(645, 424);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(110, 23);
            this.simpleButtonCambiar.TabIndex = 74;
            this.simpleButtonCambiar.Text = "Cambiar";
            // 
            // checkEditComisionReembolso
            // 
            this.checkEditComisionReembolso.Location = new System.Drawing.Point(21, 104);
            this.checkEditComisionReembolso.Name = "checkEditComisionReembolso";
            this.checkEditComisionReembolso.Properties.Caption = "Comisión reembolso";
            this.checkEditComisionReembolso.Size = new System.Drawing.Size(135, 19);
            this.checkEditComisionReembolso.TabIndex = 51;
            // 
            // checkEditValorDeclaradoSeguro
            // 
            this.checkEditValorDeclaradoSeguro.Location = new System.Drawing.Point(21, 129);
            this.checkEditValorDeclaradoSeguro.Name = "checkEditValorDeclaradoSeguro";
            this.checkEditValorDeclaradoSeguro.Properties.Caption = "Seguro valor declarado";
            this.checkEditValorDeclaradoSeguro.Size = new System.Drawing.Size(135, 19);
            this.checkEditValorDeclaradoSeguro.TabIndex = 51;
            // 
            // checkEditPortesSeguro
            // 
            this.checkEditPortesSeguro.Location = new System.Drawing.Point(21, 155);
            this.checkEditPortesSeguro.Name = "checkEditPortesSeguro";
            this.checkEditPortesSeguro.Properties.Caption = "Seguro portes";
            this.checkEditPortesSeguro.Size = new System.Drawing.Size(135, 19);
            this.checkEditPortesSeguro.TabIndex = 51;
            // 
            // checkEditCargoAdicionalLLuvia
            // 
            this.checkEditCargoAdicionalLLuvia.Location = new System.Drawing.Point(21, 207);
            this.checkEditCargoAdicionalLLuvia.Name = "checkEditCargoAdicionalLLuvia";
            this.checkEditCargoAdicionalLLuvia.Properties.Caption = "Cargo libre adicional";
            this.checkEditCargoAdicionalLLuvia.Size = new System.Drawing.Size(135, 19);
            this.checkEditCargoAdicionalLLuvia.TabIndex = 51;
            // 
            // checkEditGestionOrigen
            // 
            this.checkEditGestionOrigen.Location = new System.Drawing.Point(21, 234);
            this.checkEditGestionOrigen.Name = "checkEditGestionOrigen";
            this.checkEditGestionOrigen.Properties.Caption = "Gestión origen";
            this.checkEditGestionOrigen.Size = new System.Drawing.Size(135, 19);
            this.checkEditGestionOrigen.TabIndex = 51;
            // 
            // checkEditGestionDestino
            // 
            this.checkEditGestionDestino.Location = new System.Drawing.Point(21, 261);
            this.checkEditGestionDestino.Name = "checkEditGestionDestino";
            this.checkEditGestionDestino.Properties.Caption = "Gestión destino";
            this.checkEditGestionDestino.Size = new System.Drawing.Size(135, 19);
            this.checkEditGestionDestino.TabIndex = 51;
            // 
            // checkEditAcuse
            // 
            this.checkEditAcuse.Location = new System.Drawing.Point(21, 287);
            this.checkEditAcuse.Name = "checkEditAcuse";
            this.checkEditAcuse.Properties.Caption = "Acuse";
            this.checkEditAcuse.Size = new System.Drawing.Size(135, 19);
            this.checkEditAcuse.TabIndex = 51;
            // 
            // checkEditConControl
            // 
            this.checkEditConControl.Location = new System.Drawing.Point(21, 314);
            this.checkEditConControl.Name = "checkEditConControl";
            this.checkEditConControl.Properties.Caption = "Con control";
            this.checkEditConControl.Size = new System.Drawing.Size(135, 19);
            this.checkEditConControl.TabIndex = 51;
            // 
            // checkEditAnticiposComision
            // 
            this.checkEditAnticiposComision.Location = new System.Drawing.Point(21, 343);
            this.checkEditAnticiposComision.Name = "checkEditAnticiposComision";
            this.checkEditAnticiposComision.Properties.Caption = "Anticipos comisión";
            this.checkEditAnticiposComision.Size = new System.Drawing.Size(135, 19);
            this.checkEditAnticiposComision.TabIndex = 51;
            // 
            // checkEditAnticiposFacturacion
            // 
            this.checkEditAnticiposFacturacion.Location = new System.Drawing.Point(21, 368);
            this.checkEditAnticiposFacturacion.Name = "checkEditAnticiposFacturacion";
            this.checkEditAnticiposFacturacion.Properties.Caption = "Anticipos facturación";
            this.checkEditAnticiposFacturacion.Size = new System.Drawing.Size(135, 19);
            this.checkEditAnticiposFacturacion.TabIndex = 51;
            // 
            // TarifaElementosCambiosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 459);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.checkEditAnticiposFacturacion);
            this.Controls.Add(this.checkEditAnticiposComision);
            this.Controls.Add(this.checkEditConControl);
            this.Controls.Add(this.checkEditAcuse);
            this.Controls.Add(this.checkEditGestionDestino);
            this.Controls.Add(this.checkEditGestionOrigen);
            this.Controls.Add(this.checkEditCargoAdicionalLLuvia);
            this.Controls.Add(this.checkEditPortesSeguro);
            this.Controls.Add(this.checkEditValorDeclaradoSeguro);
            this.Controls.Add(this.checkEditComisionReembolso);
            this.Controls.Add(this.checkEditRecargoFijo);
            this.Controls.Add(this.tarifCargosAdicCtrl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(850, 540);
            this.MinimizeBox = false;
            this.Name = "TarifaElementosCambiosForm";
            this.Text = "Cambios en elementos de tarifa";
            this.Load += new System.EventHandler(this.TarifaForm_Load);
            this.Shown += new System.EventHandler(this.TarifaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComisionReembolso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDeclaradoSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortesSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoAdicionalLLuvia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticiposComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticiposFacturacion.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit checkEditRecargoFijo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
        private DevExpress.XtraEditors.CheckEdit checkEditComisionReembolso;
        private DevExpress.XtraEditors.CheckEdit checkEditValorDeclaradoSeguro;
        private DevExpress.XtraEditors.CheckEdit checkEditPortesSeguro;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoAdicionalLLuvia;
        private DevExpress.XtraEditors.CheckEdit checkEditGestionOrigen;
        private DevExpress.XtraEditors.CheckEdit checkEditGestionDestino;
        private DevExpress.XtraEditors.CheckEdit checkEditAcuse;
        private DevExpress.XtraEditors.CheckEdit checkEditConControl;
        private DevExpress.XtraEditors.CheckEdit checkEditAnticiposComision;
        private DevExpress.XtraEditors.CheckEdit checkEditAnticiposFacturacion;
    }
}
