namespace Beltatra.FACT.Forms.Admin.Facturas
{
    partial class SEPAp2Form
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
            this.textEditMensajeId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTotalOperaciones = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTotalImportes = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.textEditCIF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAcreedorIdentificador = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPagoInformacionId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaCobro = new DevExpress.XtraEditors.DateEdit();
            this.textEditPais = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIBAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBIC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGenerar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescripcionCobroDeudores = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMensajeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalOperaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAcreedorIdentificador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoInformacionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaCobro.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcionCobroDeudores.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditMensajeId
            // 
            this.textEditMensajeId.Location = new System.Drawing.Point(12, 31);
            this.textEditMensajeId.Name = "textEditMensajeId";
            this.textEditMensajeId.Size = new System.Drawing.Size(588, 20);
            this.textEditMensajeId.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(12, 82);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Size = new System.Drawing.Size(100, 20);
            this.dateEditFecha.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(226, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "labelControl3";
            // 
            // spinEditTotalOperaciones
            // 
            this.spinEditTotalOperaciones.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTotalOperaciones.Location = new System.Drawing.Point(224, 82);
            this.spinEditTotalOperaciones.Name = "spinEditTotalOperaciones";
            this.spinEditTotalOperaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotalOperaciones.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotalOperaciones.Size = new System.Drawing.Size(100, 20);
            this.spinEditTotalOperaciones.TabIndex = 32;
            // 
            // spinEditTotalImportes
            // 
            this.spinEditTotalImportes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTotalImportes.Location = new System.Drawing.Point(330, 82);
            this.spinEditTotalImportes.Name = "spinEditTotalImportes";
            this.spinEditTotalImportes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotalImportes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTotalImportes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotalImportes.Size = new System.Drawing.Size(100, 20);
            this.spinEditTotalImportes.TabIndex = 33;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(332, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "labelControl4";
            // 
            // textEditRazonSocial
            // 
            this.textEditRazonSocial.Location = new System.Drawing.Point(12, 127);
            this.textEditRazonSocial.Name = "textEditRazonSocial";
            this.textEditRazonSocial.Size = new System.Drawing.Size(375, 20);
            this.textEditRazonSocial.TabIndex = 0;
            // 
            // textEditCIF
            // 
            this.textEditCIF.Location = new System.Drawing.Point(393, 127);
            this.textEditCIF.Name = "textEditCIF";
            this.textEditCIF.Size = new System.Drawing.Size(133, 20);
            this.textEditCIF.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "labelControl5";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(395, 108);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(17, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "CIF";
            // 
            // textEditAcreedorIdentificador
            // 
            this.textEditAcreedorIdentificador.Location = new System.Drawing.Point(12, 177);
            this.textEditAcreedorIdentificador.Name = "textEditAcreedorIdentificador";
            this.textEditAcreedorIdentificador.Size = new System.Drawing.Size(183, 20);
            this.textEditAcreedorIdentificador.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 158);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "labelControl7";
            // 
            // textEditPagoInformacionId
            // 
            this.textEditPagoInformacionId.Location = new System.Drawing.Point(201, 177);
            this.textEditPagoInformacionId.Name = "textEditPagoInformacionId";
            this.textEditPagoInformacionId.Size = new System.Drawing.Size(375, 20);
            this.textEditPagoInformacionId.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(202, 158);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(98, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "labelControl8";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(120, 63);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(61, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "labelControl9";
            // 
            // dateEditFechaCobro
            // 
            this.dateEditFechaCobro.EditValue = null;
            this.dateEditFechaCobro.Location = new System.Drawing.Point(118, 82);
            this.dateEditFechaCobro.Name = "dateEditFechaCobro";
            this.dateEditFechaCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaCobro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaCobro.Size = new System.Drawing.Size(100, 20);
            this.dateEditFechaCobro.TabIndex = 3;
            // 
            // textEditPais
            // 
            this.textEditPais.Location = new System.Drawing.Point(13, 228);
            this.textEditPais.Name = "textEditPais";
            this.textEditPais.Size = new System.Drawing.Size(29, 20);
            this.textEditPais.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 209);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(19, 13);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "labelControl10";
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(49, 228);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Size = new System.Drawing.Size(375, 20);
            this.textEditDireccion.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(51, 209);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "labelControl11";
            // 
            // textEditIBAN
            // 
            this.textEditIBAN.Location = new System.Drawing.Point(13, 273);
            this.textEditIBAN.Name = "textEditIBAN";
            this.textEditIBAN.Size = new System.Drawing.Size(375, 20);
            this.textEditIBAN.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 254);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "IBAN";
            // 
            // textEditBIC
            // 
            this.textEditBIC.Location = new System.Drawing.Point(394, 273);
            this.textEditBIC.Name = "textEditBIC";
            this.textEditBIC.Size = new System.Drawing.Size(133, 20);
            this.textEditBIC.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(396, 254);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(17, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "BIC";
            // 
            // simpleButtonGenerar
            // 
            this.simpleButtonGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGenerar.Image = global::Beltatra.FACT.Properties.Resources.GenerarFacturas16;
            this.simpleButtonGenerar.Location = new System.Drawing.Point(522, 421);
            this.simpleButtonGenerar.Name = "simpleButtonGenerar";
            this.simpleButtonGenerar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonGenerar.TabIndex = 34;
            this.simpleButtonGenerar.Text = "simpleButtonGenerar";
            this.simpleButtonGenerar.Click += new System.EventHandler(this.simpleButtonGenerar_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(15, 313);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(254, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "labelControl14";
            // 
            // textEditDescripcionCobroDeudores
            // 
            this.textEditDescripcionCobroDeudores.Location = new System.Drawing.Point(13, 332);
            this.textEditDescripcionCobroDeudores.Name = "textEditDescripcionCobroDeudores";
            this.textEditDescripcionCobroDeudores.Properties.MaxLength = 140;
            this.textEditDescripcionCobroDeudores.Size = new System.Drawing.Size(587, 20);
            this.textEditDescripcionCobroDeudores.TabIndex = 35;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 358);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(561, 13);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Text = "labelControl15";
            // 
            // SEPAp2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 456);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEditDescripcionCobroDeudores);
            this.Controls.Add(this.simpleButtonGenerar);
            this.Controls.Add(this.spinEditTotalImportes);
            this.Controls.Add(this.spinEditTotalOperaciones);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEditFechaCobro);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditPagoInformacionId);
            this.Controls.Add(this.textEditAcreedorIdentificador);
            this.Controls.Add(this.textEditPais);
            this.Controls.Add(this.textEditCIF);
            this.Controls.Add(this.textEditBIC);
            this.Controls.Add(this.textEditIBAN);
            this.Controls.Add(this.textEditDireccion);
            this.Controls.Add(this.textEditRazonSocial);
            this.Controls.Add(this.textEditMensajeId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SEPAp2Form";
            this.Text = "SEPAp2Form";
            this.Load += new System.EventHandler(this.SEPAForm_Load);
            this.Shown += new System.EventHandler(this.SEPAp2Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMensajeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalOperaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAcreedorIdentificador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoInformacionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaCobro.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcionCobroDeudores.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditMensajeId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditTotalOperaciones;
        private DevExpress.XtraEditors.SpinEdit spinEditTotalImportes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditCIF;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditAcreedorIdentificador;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditPagoInformacionId;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEditFechaCobro;
        private DevExpress.XtraEditors.TextEdit textEditPais;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditIBAN;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditBIC;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerar;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditDescripcionCobroDeudores;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
