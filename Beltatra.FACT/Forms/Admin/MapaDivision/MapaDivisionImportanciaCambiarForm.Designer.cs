namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class MapaDivisionImportanciaCambiarForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditImportancia = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImportancia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(93, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(259, 34);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "Esto es importante para que el Administrador por Tipo puede tomar decisiones";
            // 
            // spinEditImportancia
            // 
            this.spinEditImportancia.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditImportancia.Location = new System.Drawing.Point(93, 30);
            this.spinEditImportancia.Name = "spinEditImportancia";
            this.spinEditImportancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditImportancia.Properties.Mask.EditMask = "n0";
            this.spinEditImportancia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImportancia.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditImportancia.Size = new System.Drawing.Size(79, 20);
            this.spinEditImportancia.TabIndex = 83;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(28, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 84;
            this.label4.Text = "Importancia";
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.Cambiar16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(287, 113);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(84, 23);
            this.simpleButtonCambiar.TabIndex = 86;
            this.simpleButtonCambiar.Text = "Cambiar";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // MapaDivisionImportanciaCambiarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 148);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEditImportancia);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapaDivisionImportanciaCambiarForm";
            this.Text = "Cambiar Importancia";
            this.Load += new System.EventHandler(this.MapaDivisionImportanciaCambiarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImportancia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditImportancia;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
    }
}
