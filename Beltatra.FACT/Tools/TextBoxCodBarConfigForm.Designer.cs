namespace Beltatra.FACT.Tools
{
    partial class TextBoxCodBarConfigForm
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
            this.spinEditLongitudFija = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditInicio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFin = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditCerosIzquierdaEliminar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlMascara = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitudFija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCerosIzquierdaEliminar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMascara)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditLongitudFija
            // 
            this.spinEditLongitudFija.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLongitudFija.Location = new System.Drawing.Point(110, 35);
            this.spinEditLongitudFija.Name = "spinEditLongitudFija";
            this.spinEditLongitudFija.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLongitudFija.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLongitudFija.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditLongitudFija.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditLongitudFija.Size = new System.Drawing.Size(65, 20);
            this.spinEditLongitudFija.TabIndex = 0;
            // 
            // spinEditInicio
            // 
            this.spinEditInicio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInicio.Location = new System.Drawing.Point(110, 61);
            this.spinEditInicio.Name = "spinEditInicio";
            this.spinEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInicio.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditInicio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditInicio.Size = new System.Drawing.Size(65, 20);
            this.spinEditInicio.TabIndex = 0;
            this.spinEditInicio.EditValueChanged += new System.EventHandler(this.spinEditInicio_EditValueChanged);
            // 
            // spinEditFin
            // 
            this.spinEditFin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFin.Location = new System.Drawing.Point(110, 87);
            this.spinEditFin.Name = "spinEditFin";
            this.spinEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFin.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditFin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditFin.Size = new System.Drawing.Size(65, 20);
            this.spinEditFin.TabIndex = 0;
            this.spinEditFin.EditValueChanged += new System.EventHandler(this.spinEditFin_EditValueChanged);
            // 
            // checkEditCerosIzquierdaEliminar
            // 
            this.checkEditCerosIzquierdaEliminar.Location = new System.Drawing.Point(8, 111);
            this.checkEditCerosIzquierdaEliminar.Name = "checkEditCerosIzquierdaEliminar";
            this.checkEditCerosIzquierdaEliminar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditCerosIzquierdaEliminar.Size = new System.Drawing.Size(167, 19);
            this.checkEditCerosIzquierdaEliminar.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(80, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(91, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 2;
            // 
            // listBoxControlMascara
            // 
            this.listBoxControlMascara.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlMascara.Location = new System.Drawing.Point(181, 35);
            this.listBoxControlMascara.Name = "listBoxControlMascara";
            this.listBoxControlMascara.Size = new System.Drawing.Size(117, 95);
            this.listBoxControlMascara.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(213, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 2;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Location = new System.Drawing.Point(223, 146);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAceptar.TabIndex = 4;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(117, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 2;
            // 
            // TextBoxCodBarConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 181);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.listBoxControlMascara);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditCerosIzquierdaEliminar);
            this.Controls.Add(this.spinEditFin);
            this.Controls.Add(this.spinEditInicio);
            this.Controls.Add(this.spinEditLongitudFija);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextBoxCodBarConfigForm";
            this.Load += new System.EventHandler(this.TextBoxLecturasConfigForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitudFija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCerosIzquierdaEliminar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlMascara)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SpinEdit spinEditLongitudFija;
        private DevExpress.XtraEditors.SpinEdit spinEditInicio;
        private DevExpress.XtraEditors.SpinEdit spinEditFin;
        private DevExpress.XtraEditors.CheckEdit checkEditCerosIzquierdaEliminar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlMascara;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
