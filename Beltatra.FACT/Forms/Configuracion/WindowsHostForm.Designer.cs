namespace Beltatra.FACT.Forms.Configuracion
{
    partial class WindowsHostForm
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
            this.textEditArchivo = new DevExpress.XtraEditors.TextEdit();
            this.memoEditHosts = new DevExpress.XtraEditors.MemoEdit();
            this.panelControlBotones = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // textEditArchivo
            // 
            this.textEditArchivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEditArchivo.Name = "textEditArchivo";
            this.textEditArchivo.Properties.ReadOnly = true;
            this.textEditArchivo.TabIndex = 0;
            // 
            // memoEditHosts
            // 
            this.memoEditHosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditHosts.Name = "memoEditHosts";
            this.memoEditHosts.TabIndex = 1;
            // 
            // panelControlBotones
            // 
            this.panelControlBotones.Controls.Add(this.simpleButtonGrabar);
            this.panelControlBotones.Controls.Add(this.simpleButtonCancelar);
            this.panelControlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBotones.Name = "panelControlBotones";
            this.panelControlBotones.Size = new System.Drawing.Size(600, 40);
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Location = new System.Drawing.Point(412, 8);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonGrabar.TabIndex = 2;
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(505, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancelar.TabIndex = 3;
            this.simpleButtonCancelar.Text = "Cancelar";
            // 
            // WindowsHostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.memoEditHosts);
            this.Controls.Add(this.textEditArchivo);
            this.Controls.Add(this.panelControlBotones);
            this.Name = "WindowsHostForm";
            this.Text = "Archivo hosts de Windows";
            this.Load += new System.EventHandler(this.WindowsHostForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditArchivo;
        private DevExpress.XtraEditors.MemoEdit memoEditHosts;
        private DevExpress.XtraEditors.PanelControl panelControlBotones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
    }
}
