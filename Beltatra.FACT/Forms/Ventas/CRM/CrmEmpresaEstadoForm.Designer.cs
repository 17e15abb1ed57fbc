namespace Beltatra.FACT.Forms.Ventas.CRM
{
    partial class CrmEmpresaEstadoForm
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.propertyGridDatos = new System.Windows.Forms.PropertyGrid();
            this.panelControlBotones = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // propertyGridDatos
            // 
            this.propertyGridDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridDatos.Name = "propertyGridDatos";
            this.propertyGridDatos.ToolbarVisible = false;
            this.propertyGridDatos.TabIndex = 0;
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonGrabar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(420, 40);
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Location = new System.Drawing.Point(232, 8);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonGrabar.TabIndex = 1;
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(325, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 2;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // CrmEmpresaEstadoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.propertyGridDatos);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "CrmEmpresaEstadoForm";
            this.Text = "Estado de empresa";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PropertyGrid propertyGridDatos;
        private DevExpress.XtraEditors.PanelControl panelControlBotones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
    }
}
