namespace Beltatra.FACT.Forms.Admin.Facturas
{
    partial class SEPAp1RecibosForm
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkEditIBANCalcular = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonSEPA = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditImportes = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNegativos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIBANCalcular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditIBANCalcular
            // 
            this.checkEditIBANCalcular.Location = new System.Drawing.Point(12, 12);
            this.checkEditIBANCalcular.Name = "";
            this.checkEditIBANCalcular.Properties.Caption = "";
            this.checkEditIBANCalcular.Size = new System.Drawing.Size(171, 19);
            this.checkEditIBANCalcular.TabIndex = 26;
            // 
            // checkEditSeleccionarTodos
            // 
            this.checkEditSeleccionarTodos.EditValue = true;
            this.checkEditSeleccionarTodos.Location = new System.Drawing.Point(12, 37);
            this.checkEditSeleccionarTodos.Name = "";
            this.checkEditSeleccionarTodos.Properties.Caption = "";
            this.checkEditSeleccionarTodos.Size = new System.Drawing.Size(171, 19);
            this.checkEditSeleccionarTodos.TabIndex = 26;
            this.checkEditSeleccionarTodos.CheckedChanged += new System.EventHandler(this.checkEditSeleccionados_CheckedChanged);
            // 
            // simpleButtonSEPA
            // 
            this.simpleButtonSEPA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSEPA.Image = global::Beltatra.FACT.Properties.Resources.XML16;
            this.simpleButtonSEPA.Location = new System.Drawing.Point(12, 142);
            this.simpleButtonSEPA.Name = "";
            this.simpleButtonSEPA.Size = new System.Drawing.Size(283, 23);
            this.simpleButtonSEPA.TabIndex = 27;
            this.simpleButtonSEPA.Text = "";
            this.simpleButtonSEPA.Click += new System.EventHandler(this.simpleButtonSEPA_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 65);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(165, 65);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "";
            // 
            // spinEditImportes
            // 
            this.spinEditImportes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditImportes.Location = new System.Drawing.Point(165, 84);
            this.spinEditImportes.Name = "";
            this.spinEditImportes.Properties.Appearance.Font = new System.Drawing.Font("", 14F);
            this.spinEditImportes.Properties.Appearance.Options.UseFont = true;
            this.spinEditImportes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditImportes.Properties.Mask.EditMask = "";
            this.spinEditImportes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImportes.Size = new System.Drawing.Size(130, 30);
            this.spinEditImportes.TabIndex = 43;
            this.spinEditImportes.TabStop = false;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(12, 84);
            this.spinEdit1.Name = "";
            this.spinEdit1.Properties.Appearance.Font = new System.Drawing.Font("", 14F);
            this.spinEdit1.Properties.Appearance.Options.UseFont = true;
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEdit1.Size = new System.Drawing.Size(130, 30);
            this.spinEdit1.TabIndex = 31;
            // 
            // labelControlNegativos
            // 
            this.labelControlNegativos.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControlNegativos.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControlNegativos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlNegativos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlNegativos.Location = new System.Drawing.Point(12, 120);
            this.labelControlNegativos.Name = "";
            this.labelControlNegativos.Size = new System.Drawing.Size(283, 16);
            this.labelControlNegativos.TabIndex = 44;
            this.labelControlNegativos.Text = "";
            // 
            // SEPAp1RecibosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 182);
            this.Controls.Add(this.labelControlNegativos);
            this.Controls.Add(this.spinEditImportes);
            this.Controls.Add(this.spinEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonSEPA);
            this.Controls.Add(this.checkEditSeleccionarTodos);
            this.Controls.Add(this.checkEditIBANCalcular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.SEPAp1Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIBANCalcular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit checkEditIBANCalcular;
        private DevExpress.XtraEditors.CheckEdit checkEditSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSEPA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditImportes;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlNegativos;
    }
}
