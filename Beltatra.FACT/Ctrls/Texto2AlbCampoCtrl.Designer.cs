namespace Beltatra.FACT.Ctrls
{
    partial class Texto2AlbCampoCtrl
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
            this.labelControlTitulo = new DevExpress.XtraEditors.LabelControl();
            this.spinEditInicio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLongitud = new DevExpress.XtraEditors.SpinEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitud.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitulo
            // 
            this.labelControlTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlTitulo.Location = new System.Drawing.Point(0, 0);
            this.labelControlTitulo.Name = "labelControlTitulo";
            this.labelControlTitulo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControlTitulo.Size = new System.Drawing.Size(106, 20);
            this.labelControlTitulo.TabIndex = 2;
            // 
            // spinEditInicio
            // 
            this.spinEditInicio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInicio.Location = new System.Drawing.Point(112, 0);
            this.spinEditInicio.Name = "spinEditInicio";
            this.spinEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInicio.Size = new System.Drawing.Size(60, 20);
            this.spinEditInicio.TabIndex = 3;
            // 
            // spinEditLongitud
            // 
            this.spinEditLongitud.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLongitud.Location = new System.Drawing.Point(178, 0);
            this.spinEditLongitud.Name = "spinEditLongitud";
            this.spinEditLongitud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLongitud.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLongitud.Size = new System.Drawing.Size(60, 20);
            this.spinEditLongitud.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(245, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(15, 20);
            this.panel1.TabIndex = 4;
            // 
            // Texto2AlbCampoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.spinEditLongitud);
            this.Controls.Add(this.spinEditInicio);
            this.Controls.Add(this.labelControlTitulo);
            this.Name = "Texto2AlbCampoCtrl";
            this.Size = new System.Drawing.Size(260, 20);
            this.Load += new System.EventHandler(this.Texto2AlbCampoCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitud.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTitulo;
        private DevExpress.XtraEditors.SpinEdit spinEditInicio;
        private DevExpress.XtraEditors.SpinEdit spinEditLongitud;
        private System.Windows.Forms.Panel panel1;
    }
}
