namespace Beltatra.FACT.Ctrls
{
    partial class DireccionesCtrl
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit6 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEditDVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditDDireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlDAgenciaZona = new DevExpress.XtraEditors.LabelControl();
            this.textEditDAgenciaZona = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlDAgenciaKm = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOAvisoEmail = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOAvisoSMS = new DevExpress.XtraEditors.CheckEdit();
            this.textEditOMovil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.textEditOContacto = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCanOPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.textEditONomPais = new DevExpress.XtraEditors.TextEdit();
            this.textEditONomProvincia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.textEditOCodProvincia = new DevExpress.XtraEditors.TextEdit();
            this.textEditOCodPais = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.textEditONombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditOTelefono = new DevExpress.XtraEditors.TextEdit();
            this.textEditOVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditODireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEditONumero = new DevExpress.XtraEditors.TextEdit();
            this.textEditOPiso = new DevExpress.XtraEditors.TextEdit();
            this.textEditOPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.textEditOCodPos = new DevExpress.XtraEditors.TextEdit();
            this.textEditOEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditOIdentificacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCargarDireccionClienteEnRemitente = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOrigenGrabarDireccionHabitual = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOrigenCargarDireccionHabitual = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.textEditDAgenciaNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlDAgenciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditDAgenciaCodigo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOAvisoEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOAvisoSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONomPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONomProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditODireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOPiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOIdentificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.spinEdit6);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.textEdit1);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.simpleButton1);
            this.groupControl3.Controls.Add(this.checkEdit5);
            this.groupControl3.Controls.Add(this.checkEdit6);
            this.groupControl3.Controls.Add(this.textEdit2);
            this.groupControl3.Controls.Add(this.labelControl46);
            this.groupControl3.Controls.Add(this.textEdit3);
            this.groupControl3.Controls.Add(this.simpleButton2);
            this.groupControl3.Controls.Add(this.textEdit4);
            this.groupControl3.Controls.Add(this.textEdit5);
            this.groupControl3.Controls.Add(this.labelControl56);
            this.groupControl3.Controls.Add(this.textEdit6);
            this.groupControl3.Controls.Add(this.textEdit7);
            this.groupControl3.Controls.Add(this.labelControl59);
            this.groupControl3.Controls.Add(this.textEditDNombre);
            this.groupControl3.Controls.Add(this.textEdit9);
            this.groupControl3.Controls.Add(this.textEditDVia);
            this.groupControl3.Controls.Add(this.textEditDDireccion);
            this.groupControl3.Controls.Add(this.textEdit12);
            this.groupControl3.Controls.Add(this.textEdit13);
            this.groupControl3.Controls.Add(this.textEdit14);
            this.groupControl3.Controls.Add(this.textEdit15);
            this.groupControl3.Controls.Add(this.textEdit16);
            this.groupControl3.Controls.Add(this.textEdit17);
            this.groupControl3.Controls.Add(this.labelControl60);
            this.groupControl3.Controls.Add(this.labelControl61);
            this.groupControl3.Controls.Add(this.labelControl62);
            this.groupControl3.Controls.Add(this.labelControl63);
            this.groupControl3.Controls.Add(this.labelControl64);
            this.groupControl3.Controls.Add(this.labelControl65);
            this.groupControl3.Controls.Add(this.labelControl66);
            this.groupControl3.Controls.Add(this.labelControl67);
            this.groupControl3.Controls.Add(this.simpleButton3);
            this.groupControl3.Controls.Add(this.simpleButton4);
            this.groupControl3.Controls.Add(this.simpleButton6);
            this.groupControl3.Location = new System.Drawing.Point(503, 1);
            this.groupControl3.Name = "";
            this.groupControl3.Size = new System.Drawing.Size(480, 256);
            this.groupControl3.TabIndex = 314;
            this.groupControl3.Text = "";
            // 
            // spinEdit6
            // 
            this.spinEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit6.Location = new System.Drawing.Point(395, 164);
            this.spinEdit6.Name = "";
            this.spinEdit6.Properties.AllowMouseWheel = false;
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEdit6.Properties.DisplayFormat.FormatString = "";
            this.spinEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit6.Properties.EditFormat.FormatString = "";
            this.spinEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit6.Properties.ReadOnly = true;
            this.spinEdit6.Size = new System.Drawing.Size(64, 20);
            this.spinEdit6.TabIndex = 267;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(289, 167);
            this.labelControl4.Name = "";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 265;
            this.labelControl4.Text = "";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(316, 163);
            this.textEdit1.Name = "";
            this.textEdit1.Properties.MaxLength = 6;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(40, 20);
            this.textEdit1.TabIndex = 266;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(377, 167);
            this.labelControl5.Name = "";
            this.labelControl5.Size = new System.Drawing.Size(14, 13);
            this.labelControl5.TabIndex = 264;
            this.labelControl5.Text = "";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(439, 89);
            this.simpleButton1.Name = "";
            this.simpleButton1.Size = new System.Drawing.Size(20, 20);
            this.simpleButton1.TabIndex = 263;
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(387, 184);
            this.checkEdit5.Name = "";
            this.checkEdit5.Properties.Caption = "";
            this.checkEdit5.Size = new System.Drawing.Size(72, 19);
            this.checkEdit5.TabIndex = 262;
            this.checkEdit5.TabStop = false;
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(293, 185);
            this.checkEdit6.Name = "";
            this.checkEdit6.Properties.Caption = "";
            this.checkEdit6.Size = new System.Drawing.Size(72, 19);
            this.checkEdit6.TabIndex = 261;
            this.checkEdit6.TabStop = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(84, 184);
            this.textEdit2.Name = "";
            this.textEdit2.Properties.MaxLength = 30;
            this.textEdit2.Size = new System.Drawing.Size(195, 20);
            this.textEdit2.TabIndex = 259;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(56, 187);
            this.labelControl46.Name = "";
            this.labelControl46.Size = new System.Drawing.Size(24, 13);
            this.labelControl46.TabIndex = 260;
            this.labelControl46.Text = "";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(84, 227);
            this.textEdit3.Name = "";
            this.textEdit3.Properties.MaxLength = 100;
            this.textEdit3.Size = new System.Drawing.Size(243, 20);
            this.textEdit3.TabIndex = 257;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(439, 115);
            this.simpleButton2.Name = "";
            this.simpleButton2.Size = new System.Drawing.Size(20, 20);
            this.simpleButton2.TabIndex = 256;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "";
            this.textEdit4.Location = new System.Drawing.Point(236, 89);
            this.textEdit4.Name = "";
            this.textEdit4.Properties.MaxLength = 2;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(203, 20);
            this.textEdit4.TabIndex = 255;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "";
            this.textEdit5.Location = new System.Drawing.Point(116, 141);
            this.textEdit5.Name = "";
            this.textEdit5.Properties.MaxLength = 2;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(240, 20);
            this.textEdit5.TabIndex = 254;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(38, 144);
            this.labelControl56.Name = "";
            this.labelControl56.Size = new System.Drawing.Size(43, 13);
            this.labelControl56.TabIndex = 253;
            this.labelControl56.Text = "";
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "";
            this.textEdit6.Location = new System.Drawing.Point(84, 141);
            this.textEdit6.Name = "";
            this.textEdit6.Properties.MaxLength = 2;
            this.textEdit6.Size = new System.Drawing.Size(32, 20);
            this.textEdit6.TabIndex = 239;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "";
            this.textEdit7.Location = new System.Drawing.Point(205, 89);
            this.textEdit7.Name = "";
            this.textEdit7.Properties.Mask.EditMask = "";
            this.textEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit7.Properties.MaxLength = 3;
            this.textEdit7.Size = new System.Drawing.Size(31, 20);
            this.textEdit7.TabIndex = 241;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(183, 92);
            this.labelControl59.Name = "";
            this.labelControl59.Size = new System.Drawing.Size(19, 13);
            this.labelControl59.TabIndex = 252;
            this.labelControl59.Text = "";
            // 
            // textEditDNombre
            // 
            this.textEditDNombre.Location = new System.Drawing.Point(84, 47);
            this.textEditDNombre.Name = "";
            this.textEditDNombre.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditDNombre.Properties.Appearance.Options.UseFont = true;
            this.textEditDNombre.Properties.MaxLength = 100;
            this.textEditDNombre.Size = new System.Drawing.Size(375, 20);
            this.textEditDNombre.TabIndex = 233;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(84, 163);
            this.textEdit9.Name = "";
            this.textEdit9.Properties.MaxLength = 30;
            this.textEdit9.Size = new System.Drawing.Size(195, 20);
            this.textEdit9.TabIndex = 242;
            // 
            // textEditDVia
            // 
            this.textEditDVia.Location = new System.Drawing.Point(84, 68);
            this.textEditDVia.Name = "";
            this.textEditDVia.Properties.MaxLength = 3;
            this.textEditDVia.Size = new System.Drawing.Size(32, 20);
            this.textEditDVia.TabIndex = 234;
            // 
            // textEditDDireccion
            // 
            this.textEditDDireccion.Location = new System.Drawing.Point(120, 68);
            this.textEditDDireccion.Name = "";
            this.textEditDDireccion.Properties.MaxLength = 100;
            this.textEditDDireccion.Size = new System.Drawing.Size(339, 20);
            this.textEditDDireccion.TabIndex = 235;
            // 
            // textEdit12
            // 
            this.textEdit12.EditValue = "";
            this.textEdit12.Location = new System.Drawing.Point(84, 89);
            this.textEdit12.Name = "";
            this.textEdit12.Properties.MaxLength = 10;
            this.textEdit12.Size = new System.Drawing.Size(69, 20);
            this.textEdit12.TabIndex = 236;
            // 
            // textEdit13
            // 
            this.textEdit13.EditValue = "";
            this.textEdit13.Location = new System.Drawing.Point(154, 89);
            this.textEdit13.Name = "";
            this.textEdit13.Properties.MaxLength = 2;
            this.textEdit13.Size = new System.Drawing.Size(19, 20);
            this.textEdit13.TabIndex = 237;
            // 
            // textEdit14
            // 
            this.textEdit14.Location = new System.Drawing.Point(84, 115);
            this.textEdit14.Name = "";
            this.textEdit14.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit14.Properties.Appearance.Options.UseFont = true;
            this.textEdit14.Properties.MaxLength = 100;
            this.textEdit14.Size = new System.Drawing.Size(355, 20);
            this.textEdit14.TabIndex = 238;
            // 
            // textEdit15
            // 
            this.textEdit15.EditValue = "";
            this.textEdit15.Enabled = false;
            this.textEdit15.Location = new System.Drawing.Point(368, 141);
            this.textEdit15.Name = "";
            this.textEdit15.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit15.Properties.Appearance.Options.UseFont = true;
            this.textEdit15.Properties.MaxLength = 10;
            this.textEdit15.Size = new System.Drawing.Size(91, 20);
            this.textEdit15.TabIndex = 240;
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(84, 206);
            this.textEdit16.Name = "";
            this.textEdit16.Properties.MaxLength = 300;
            this.textEdit16.Size = new System.Drawing.Size(375, 20);
            this.textEdit16.TabIndex = 243;
            // 
            // textEdit17
            // 
            this.textEdit17.Location = new System.Drawing.Point(348, 227);
            this.textEdit17.Name = "";
            this.textEdit17.Properties.MaxLength = 128;
            this.textEdit17.Size = new System.Drawing.Size(111, 20);
            this.textEdit17.TabIndex = 244;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(335, 232);
            this.labelControl60.Name = "";
            this.labelControl60.Size = new System.Drawing.Size(10, 13);
            this.labelControl60.TabIndex = 258;
            this.labelControl60.Text = "";
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.Location = new System.Drawing.Point(29, 49);
            this.labelControl61.Name = "";
            this.labelControl61.Size = new System.Drawing.Size(50, 15);
            this.labelControl61.TabIndex = 245;
            this.labelControl61.Text = "";
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl62.Location = new System.Drawing.Point(7, 119);
            this.labelControl62.Name = "";
            this.labelControl62.Size = new System.Drawing.Size(74, 13);
            this.labelControl62.TabIndex = 246;
            this.labelControl62.Text = "";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(39, 166);
            this.labelControl63.Name = "";
            this.labelControl63.Size = new System.Drawing.Size(42, 13);
            this.labelControl63.TabIndex = 249;
            this.labelControl63.Text = "";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(24, 230);
            this.labelControl64.Name = "";
            this.labelControl64.Size = new System.Drawing.Size(57, 13);
            this.labelControl64.TabIndex = 251;
            this.labelControl64.Text = "";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(57, 206);
            this.labelControl65.Name = "";
            this.labelControl65.Size = new System.Drawing.Size(24, 13);
            this.labelControl65.TabIndex = 250;
            this.labelControl65.Text = "";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(40, 92);
            this.labelControl66.Name = "";
            this.labelControl66.Size = new System.Drawing.Size(41, 13);
            this.labelControl66.TabIndex = 248;
            this.labelControl66.Text = "";
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(38, 73);
            this.labelControl67.Name = "";
            this.labelControl67.Size = new System.Drawing.Size(43, 13);
            this.labelControl67.TabIndex = 247;
            this.labelControl67.Text = "";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = global::Beltatra.FACT.Properties.Resources.Direccion16;
            this.simpleButton3.Location = new System.Drawing.Point(368, 23);
            this.simpleButton3.Name = "";
            this.simpleButton3.Size = new System.Drawing.Size(91, 23);
            this.simpleButton3.TabIndex = 232;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButton4.Location = new System.Drawing.Point(84, 23);
            this.simpleButton4.Name = "";
            this.simpleButton4.Size = new System.Drawing.Size(130, 23);
            this.simpleButton4.TabIndex = 231;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButton6.Location = new System.Drawing.Point(220, 23);
            this.simpleButton6.Name = "";
            this.simpleButton6.Size = new System.Drawing.Size(130, 23);
            this.simpleButton6.TabIndex = 230;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.spinEditKilometros);
            this.groupControl2.Controls.Add(this.lblCntrlDAgenciaZona);
            this.groupControl2.Controls.Add(this.textEditDAgenciaZona);
            this.groupControl2.Controls.Add(this.lblCntrlDAgenciaKm);
            this.groupControl2.Controls.Add(this.simpleButton5);
            this.groupControl2.Controls.Add(this.checkEditOAvisoEmail);
            this.groupControl2.Controls.Add(this.checkEditOAvisoSMS);
            this.groupControl2.Controls.Add(this.textEditOMovil);
            this.groupControl2.Controls.Add(this.labelControl30);
            this.groupControl2.Controls.Add(this.textEditOContacto);
            this.groupControl2.Controls.Add(this.simpleButtonCanOPoblacion);
            this.groupControl2.Controls.Add(this.textEditONomPais);
            this.groupControl2.Controls.Add(this.textEditONomProvincia);
            this.groupControl2.Controls.Add(this.labelControl43);
            this.groupControl2.Controls.Add(this.textEditOCodProvincia);
            this.groupControl2.Controls.Add(this.textEditOCodPais);
            this.groupControl2.Controls.Add(this.labelControl45);
            this.groupControl2.Controls.Add(this.textEditONombre);
            this.groupControl2.Controls.Add(this.textEditOTelefono);
            this.groupControl2.Controls.Add(this.textEditOVia);
            this.groupControl2.Controls.Add(this.textEditODireccion);
            this.groupControl2.Controls.Add(this.textEditONumero);
            this.groupControl2.Controls.Add(this.textEditOPiso);
            this.groupControl2.Controls.Add(this.textEditOPoblacion);
            this.groupControl2.Controls.Add(this.textEditOCodPos);
            this.groupControl2.Controls.Add(this.textEditOEmail);
            this.groupControl2.Controls.Add(this.textEditOIdentificacion);
            this.groupControl2.Controls.Add(this.labelControl47);
            this.groupControl2.Controls.Add(this.labelControl48);
            this.groupControl2.Controls.Add(this.labelControl49);
            this.groupControl2.Controls.Add(this.labelControl50);
            this.groupControl2.Controls.Add(this.labelControl51);
            this.groupControl2.Controls.Add(this.labelControl52);
            this.groupControl2.Controls.Add(this.labelControl54);
            this.groupControl2.Controls.Add(this.labelControl55);
            this.groupControl2.Controls.Add(this.simpleButtonCargarDireccionClienteEnRemitente);
            this.groupControl2.Controls.Add(this.buttonOrigenGrabarDireccionHabitual);
            this.groupControl2.Controls.Add(this.buttonOrigenCargarDireccionHabitual);
            this.groupControl2.Location = new System.Drawing.Point(1, 1);
            this.groupControl2.Name = "";
            this.groupControl2.Size = new System.Drawing.Size(480, 256);
            this.groupControl2.TabIndex = 313;
            this.groupControl2.Text = "";
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometros.Location = new System.Drawing.Point(395, 164);
            this.spinEditKilometros.Name = "";
            this.spinEditKilometros.Properties.AllowMouseWheel = false;
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.spinEditKilometros.Properties.DisplayFormat.FormatString = "";
            this.spinEditKilometros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometros.Properties.EditFormat.FormatString = "";
            this.spinEditKilometros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometros.Size = new System.Drawing.Size(64, 20);
            this.spinEditKilometros.TabIndex = 267;
            // 
            // lblCntrlDAgenciaZona
            // 
            this.lblCntrlDAgenciaZona.Location = new System.Drawing.Point(289, 167);
            this.lblCntrlDAgenciaZona.Name = "";
            this.lblCntrlDAgenciaZona.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlDAgenciaZona.TabIndex = 265;
            this.lblCntrlDAgenciaZona.Text = "";
            // 
            // textEditDAgenciaZona
            // 
            this.textEditDAgenciaZona.Location = new System.Drawing.Point(316, 163);
            this.textEditDAgenciaZona.Name = "";
            this.textEditDAgenciaZona.Properties.MaxLength = 6;
            this.textEditDAgenciaZona.Size = new System.Drawing.Size(40, 20);
            this.textEditDAgenciaZona.TabIndex = 266;
            // 
            // lblCntrlDAgenciaKm
            // 
            this.lblCntrlDAgenciaKm.Location = new System.Drawing.Point(377, 167);
            this.lblCntrlDAgenciaKm.Name = "";
            this.lblCntrlDAgenciaKm.Size = new System.Drawing.Size(14, 13);
            this.lblCntrlDAgenciaKm.TabIndex = 264;
            this.lblCntrlDAgenciaKm.Text = "";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton5.Location = new System.Drawing.Point(439, 89);
            this.simpleButton5.Name = "";
            this.simpleButton5.Size = new System.Drawing.Size(20, 20);
            this.simpleButton5.TabIndex = 263;
            // 
            // checkEditOAvisoEmail
            // 
            this.checkEditOAvisoEmail.Location = new System.Drawing.Point(387, 184);
            this.checkEditOAvisoEmail.Name = "";
            this.checkEditOAvisoEmail.Properties.Caption = "";
            this.checkEditOAvisoEmail.Size = new System.Drawing.Size(72, 19);
            this.checkEditOAvisoEmail.TabIndex = 262;
            this.checkEditOAvisoEmail.TabStop = false;
            // 
            // checkEditOAvisoSMS
            // 
            this.checkEditOAvisoSMS.Location = new System.Drawing.Point(293, 185);
            this.checkEditOAvisoSMS.Name = "";
            this.checkEditOAvisoSMS.Properties.Caption = "";
            this.checkEditOAvisoSMS.Size = new System.Drawing.Size(72, 19);
            this.checkEditOAvisoSMS.TabIndex = 261;
            this.checkEditOAvisoSMS.TabStop = false;
            // 
            // textEditOMovil
            // 
            this.textEditOMovil.Location = new System.Drawing.Point(84, 184);
            this.textEditOMovil.Name = "";
            this.textEditOMovil.Properties.MaxLength = 30;
            this.textEditOMovil.Size = new System.Drawing.Size(195, 20);
            this.textEditOMovil.TabIndex = 259;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(56, 187);
            this.labelControl30.Name = "";
            this.labelControl30.Size = new System.Drawing.Size(24, 13);
            this.labelControl30.TabIndex = 260;
            this.labelControl30.Text = "";
            // 
            // textEditOContacto
            // 
            this.textEditOContacto.Location = new System.Drawing.Point(84, 227);
            this.textEditOContacto.Name = "";
            this.textEditOContacto.Properties.MaxLength = 100;
            this.textEditOContacto.Size = new System.Drawing.Size(243, 20);
            this.textEditOContacto.TabIndex = 257;
            // 
            // simpleButtonCanOPoblacion
            // 
            this.simpleButtonCanOPoblacion.Image = global::Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.simpleButtonCanOPoblacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCanOPoblacion.Location = new System.Drawing.Point(439, 115);
            this.simpleButtonCanOPoblacion.Name = "";
            this.simpleButtonCanOPoblacion.Size = new System.Drawing.Size(20, 20);
            this.simpleButtonCanOPoblacion.TabIndex = 256;
            // 
            // textEditONomPais
            // 
            this.textEditONomPais.EditValue = "";
            this.textEditONomPais.Location = new System.Drawing.Point(236, 89);
            this.textEditONomPais.Name = "";
            this.textEditONomPais.Properties.MaxLength = 2;
            this.textEditONomPais.Properties.ReadOnly = true;
            this.textEditONomPais.Size = new System.Drawing.Size(203, 20);
            this.textEditONomPais.TabIndex = 255;
            // 
            // textEditONomProvincia
            // 
            this.textEditONomProvincia.EditValue = "";
            this.textEditONomProvincia.Location = new System.Drawing.Point(116, 141);
            this.textEditONomProvincia.Name = "";
            this.textEditONomProvincia.Properties.MaxLength = 2;
            this.textEditONomProvincia.Properties.ReadOnly = true;
            this.textEditONomProvincia.Size = new System.Drawing.Size(240, 20);
            this.textEditONomProvincia.TabIndex = 254;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(38, 144);
            this.labelControl43.Name = "";
            this.labelControl43.Size = new System.Drawing.Size(43, 13);
            this.labelControl43.TabIndex = 253;
            this.labelControl43.Text = "";
            // 
            // textEditOCodProvincia
            // 
            this.textEditOCodProvincia.EditValue = "";
            this.textEditOCodProvincia.Location = new System.Drawing.Point(84, 141);
            this.textEditOCodProvincia.Name = "";
            this.textEditOCodProvincia.Properties.MaxLength = 2;
            this.textEditOCodProvincia.Size = new System.Drawing.Size(32, 20);
            this.textEditOCodProvincia.TabIndex = 239;
            // 
            // textEditOCodPais
            // 
            this.textEditOCodPais.EditValue = "";
            this.textEditOCodPais.Location = new System.Drawing.Point(205, 89);
            this.textEditOCodPais.Name = "";
            this.textEditOCodPais.Properties.Mask.EditMask = "";
            this.textEditOCodPais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditOCodPais.Properties.MaxLength = 3;
            this.textEditOCodPais.Size = new System.Drawing.Size(31, 20);
            this.textEditOCodPais.TabIndex = 241;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(183, 92);
            this.labelControl45.Name = "";
            this.labelControl45.Size = new System.Drawing.Size(19, 13);
            this.labelControl45.TabIndex = 252;
            this.labelControl45.Text = "";
            // 
            // textEditONombre
            // 
            this.textEditONombre.Location = new System.Drawing.Point(84, 47);
            this.textEditONombre.Name = "";
            this.textEditONombre.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditONombre.Properties.Appearance.Options.UseFont = true;
            this.textEditONombre.Properties.MaxLength = 100;
            this.textEditONombre.Size = new System.Drawing.Size(375, 20);
            this.textEditONombre.TabIndex = 233;
            // 
            // textEditOTelefono
            // 
            this.textEditOTelefono.Location = new System.Drawing.Point(84, 163);
            this.textEditOTelefono.Name = "";
            this.textEditOTelefono.Properties.MaxLength = 30;
            this.textEditOTelefono.Size = new System.Drawing.Size(195, 20);
            this.textEditOTelefono.TabIndex = 242;
            // 
            // textEditOVia
            // 
            this.textEditOVia.Location = new System.Drawing.Point(84, 68);
            this.textEditOVia.Name = "";
            this.textEditOVia.Properties.MaxLength = 3;
            this.textEditOVia.Size = new System.Drawing.Size(32, 20);
            this.textEditOVia.TabIndex = 234;
            // 
            // textEditODireccion
            // 
            this.textEditODireccion.Location = new System.Drawing.Point(120, 68);
            this.textEditODireccion.Name = "";
            this.textEditODireccion.Properties.MaxLength = 100;
            this.textEditODireccion.Size = new System.Drawing.Size(339, 20);
            this.textEditODireccion.TabIndex = 235;
            // 
            // textEditONumero
            // 
            this.textEditONumero.EditValue = "";
            this.textEditONumero.Location = new System.Drawing.Point(84, 89);
            this.textEditONumero.Name = "";
            this.textEditONumero.Properties.MaxLength = 10;
            this.textEditONumero.Size = new System.Drawing.Size(69, 20);
            this.textEditONumero.TabIndex = 236;
            // 
            // textEditOPiso
            // 
            this.textEditOPiso.EditValue = "";
            this.textEditOPiso.Location = new System.Drawing.Point(154, 89);
            this.textEditOPiso.Name = "";
            this.textEditOPiso.Properties.MaxLength = 2;
            this.textEditOPiso.Size = new System.Drawing.Size(19, 20);
            this.textEditOPiso.TabIndex = 237;
            // 
            // textEditOPoblacion
            // 
            this.textEditOPoblacion.Location = new System.Drawing.Point(84, 115);
            this.textEditOPoblacion.Name = "";
            this.textEditOPoblacion.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEditOPoblacion.Properties.Appearance.Options.UseFont = true;
            this.textEditOPoblacion.Properties.MaxLength = 100;
            this.textEditOPoblacion.Size = new System.Drawing.Size(355, 20);
            this.textEditOPoblacion.TabIndex = 238;
            // 
            // textEditOCodPos
            // 
            this.textEditOCodPos.EditValue = "";
            this.textEditOCodPos.Enabled = false;
            this.textEditOCodPos.Location = new System.Drawing.Point(368, 141);
            this.textEditOCodPos.Name = "";
            this.textEditOCodPos.Properties.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEditOCodPos.Properties.Appearance.Options.UseFont = true;
            this.textEditOCodPos.Properties.MaxLength = 10;
            this.textEditOCodPos.Size = new System.Drawing.Size(91, 20);
            this.textEditOCodPos.TabIndex = 240;
            // 
            // textEditOEmail
            // 
            this.textEditOEmail.Location = new System.Drawing.Point(84, 206);
            this.textEditOEmail.Name = "";
            this.textEditOEmail.Properties.MaxLength = 300;
            this.textEditOEmail.Size = new System.Drawing.Size(375, 20);
            this.textEditOEmail.TabIndex = 243;
            // 
            // textEditOIdentificacion
            // 
            this.textEditOIdentificacion.Location = new System.Drawing.Point(348, 227);
            this.textEditOIdentificacion.Name = "";
            this.textEditOIdentificacion.Properties.MaxLength = 128;
            this.textEditOIdentificacion.Size = new System.Drawing.Size(111, 20);
            this.textEditOIdentificacion.TabIndex = 244;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(335, 232);
            this.labelControl47.Name = "";
            this.labelControl47.Size = new System.Drawing.Size(10, 13);
            this.labelControl47.TabIndex = 258;
            this.labelControl47.Text = "";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.Location = new System.Drawing.Point(29, 49);
            this.labelControl48.Name = "";
            this.labelControl48.Size = new System.Drawing.Size(50, 15);
            this.labelControl48.TabIndex = 245;
            this.labelControl48.Text = "";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl49.Location = new System.Drawing.Point(7, 119);
            this.labelControl49.Name = "";
            this.labelControl49.Size = new System.Drawing.Size(74, 13);
            this.labelControl49.TabIndex = 246;
            this.labelControl49.Text = "";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(39, 166);
            this.labelControl50.Name = "";
            this.labelControl50.Size = new System.Drawing.Size(42, 13);
            this.labelControl50.TabIndex = 249;
            this.labelControl50.Text = "";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(24, 230);
            this.labelControl51.Name = "";
            this.labelControl51.Size = new System.Drawing.Size(57, 13);
            this.labelControl51.TabIndex = 251;
            this.labelControl51.Text = "";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(57, 206);
            this.labelControl52.Name = "";
            this.labelControl52.Size = new System.Drawing.Size(24, 13);
            this.labelControl52.TabIndex = 250;
            this.labelControl52.Text = "";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(40, 92);
            this.labelControl54.Name = "";
            this.labelControl54.Size = new System.Drawing.Size(41, 13);
            this.labelControl54.TabIndex = 248;
            this.labelControl54.Text = "";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(38, 73);
            this.labelControl55.Name = "";
            this.labelControl55.Size = new System.Drawing.Size(43, 13);
            this.labelControl55.TabIndex = 247;
            this.labelControl55.Text = "";
            // 
            // simpleButtonCargarDireccionClienteEnRemitente
            // 
            this.simpleButtonCargarDireccionClienteEnRemitente.Image = global::Beltatra.FACT.Properties.Resources.Direccion16;
            this.simpleButtonCargarDireccionClienteEnRemitente.Location = new System.Drawing.Point(368, 23);
            this.simpleButtonCargarDireccionClienteEnRemitente.Name = "";
            this.simpleButtonCargarDireccionClienteEnRemitente.Size = new System.Drawing.Size(91, 23);
            this.simpleButtonCargarDireccionClienteEnRemitente.TabIndex = 232;
            this.simpleButtonCargarDireccionClienteEnRemitente.TabStop = false;
            this.simpleButtonCargarDireccionClienteEnRemitente.Text = "";
            // 
            // buttonOrigenGrabarDireccionHabitual
            // 
            this.buttonOrigenGrabarDireccionHabitual.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.buttonOrigenGrabarDireccionHabitual.Location = new System.Drawing.Point(84, 23);
            this.buttonOrigenGrabarDireccionHabitual.Name = "";
            this.buttonOrigenGrabarDireccionHabitual.Size = new System.Drawing.Size(130, 23);
            this.buttonOrigenGrabarDireccionHabitual.TabIndex = 231;
            this.buttonOrigenGrabarDireccionHabitual.TabStop = false;
            this.buttonOrigenGrabarDireccionHabitual.Text = "";
            // 
            // buttonOrigenCargarDireccionHabitual
            // 
            this.buttonOrigenCargarDireccionHabitual.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonOrigenCargarDireccionHabitual.Location = new System.Drawing.Point(220, 23);
            this.buttonOrigenCargarDireccionHabitual.Name = "";
            this.buttonOrigenCargarDireccionHabitual.Size = new System.Drawing.Size(130, 23);
            this.buttonOrigenCargarDireccionHabitual.TabIndex = 230;
            this.buttonOrigenCargarDireccionHabitual.TabStop = false;
            this.buttonOrigenCargarDireccionHabitual.Text = "";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.textEdit18);
            this.groupControl7.Controls.Add(this.labelControl68);
            this.groupControl7.Controls.Add(this.textEdit19);
            this.groupControl7.Location = new System.Drawing.Point(503, 256);
            this.groupControl7.Name = "";
            this.groupControl7.ShowCaption = false;
            this.groupControl7.Size = new System.Drawing.Size(480, 30);
            this.groupControl7.TabIndex = 319;
            this.groupControl7.Text = "";
            // 
            // textEdit18
            // 
            this.textEdit18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit18.Location = new System.Drawing.Point(104, 5);
            this.textEdit18.Name = "";
            this.textEdit18.Properties.MaxLength = 40;
            this.textEdit18.Properties.ReadOnly = true;
            this.textEdit18.Size = new System.Drawing.Size(355, 20);
            this.textEdit18.TabIndex = 88;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(11, 8);
            this.labelControl68.Name = "";
            this.labelControl68.Size = new System.Drawing.Size(23, 13);
            this.labelControl68.TabIndex = 89;
            this.labelControl68.Text = "";
            // 
            // textEdit19
            // 
            this.textEdit19.Location = new System.Drawing.Point(39, 5);
            this.textEdit19.Name = "";
            this.textEdit19.Properties.MaxLength = 6;
            this.textEdit19.Properties.ReadOnly = true;
            this.textEdit19.Size = new System.Drawing.Size(60, 20);
            this.textEdit19.TabIndex = 90;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.textEditDAgenciaNombre);
            this.groupControl6.Controls.Add(this.lblCntrlDAgenciaCodigo);
            this.groupControl6.Controls.Add(this.textEditDAgenciaCodigo);
            this.groupControl6.Location = new System.Drawing.Point(1, 256);
            this.groupControl6.Name = "";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(480, 30);
            this.groupControl6.TabIndex = 318;
            this.groupControl6.Text = "";
            // 
            // textEditDAgenciaNombre
            // 
            this.textEditDAgenciaNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditDAgenciaNombre.Location = new System.Drawing.Point(104, 5);
            this.textEditDAgenciaNombre.Name = "";
            this.textEditDAgenciaNombre.Properties.MaxLength = 40;
            this.textEditDAgenciaNombre.Properties.ReadOnly = true;
            this.textEditDAgenciaNombre.Size = new System.Drawing.Size(355, 20);
            this.textEditDAgenciaNombre.TabIndex = 88;
            // 
            // lblCntrlDAgenciaCodigo
            // 
            this.lblCntrlDAgenciaCodigo.Location = new System.Drawing.Point(11, 8);
            this.lblCntrlDAgenciaCodigo.Name = "";
            this.lblCntrlDAgenciaCodigo.Size = new System.Drawing.Size(23, 13);
            this.lblCntrlDAgenciaCodigo.TabIndex = 89;
            this.lblCntrlDAgenciaCodigo.Text = "";
            // 
            // textEditDAgenciaCodigo
            // 
            this.textEditDAgenciaCodigo.Location = new System.Drawing.Point(39, 5);
            this.textEditDAgenciaCodigo.Name = "";
            this.textEditDAgenciaCodigo.Properties.MaxLength = 6;
            this.textEditDAgenciaCodigo.Properties.ReadOnly = true;
            this.textEditDAgenciaCodigo.Size = new System.Drawing.Size(60, 20);
            this.textEditDAgenciaCodigo.TabIndex = 90;
            // 
            // DireccionesCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl7);
            this.Name = "";
            this.Size = new System.Drawing.Size(985, 288);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOAvisoEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOAvisoSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONomPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONomProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditODireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditONumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOPiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOCodPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOIdentificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        public DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        public DevExpress.XtraEditors.TextEdit textEdit3;
        public DevExpress.XtraEditors.SimpleButton simpleButton2;
        public DevExpress.XtraEditors.TextEdit textEdit4;
        public DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        public DevExpress.XtraEditors.TextEdit textEdit6;
        public DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        public DevExpress.XtraEditors.TextEdit textEditDNombre;
        public DevExpress.XtraEditors.TextEdit textEdit9;
        public DevExpress.XtraEditors.TextEdit textEditDVia;
        public DevExpress.XtraEditors.TextEdit textEditDDireccion;
        public DevExpress.XtraEditors.TextEdit textEdit12;
        public DevExpress.XtraEditors.TextEdit textEdit13;
        public DevExpress.XtraEditors.TextEdit textEdit14;
        public DevExpress.XtraEditors.TextEdit textEdit15;
        public DevExpress.XtraEditors.TextEdit textEdit16;
        public DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaZona;
        private DevExpress.XtraEditors.TextEdit textEditDAgenciaZona;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaKm;
        public DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckEdit checkEditOAvisoEmail;
        private DevExpress.XtraEditors.CheckEdit checkEditOAvisoSMS;
        public DevExpress.XtraEditors.TextEdit textEditOMovil;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        public DevExpress.XtraEditors.TextEdit textEditOContacto;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanOPoblacion;
        public DevExpress.XtraEditors.TextEdit textEditONomPais;
        public DevExpress.XtraEditors.TextEdit textEditONomProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        public DevExpress.XtraEditors.TextEdit textEditOCodProvincia;
        public DevExpress.XtraEditors.TextEdit textEditOCodPais;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        public DevExpress.XtraEditors.TextEdit textEditONombre;
        public DevExpress.XtraEditors.TextEdit textEditOTelefono;
        public DevExpress.XtraEditors.TextEdit textEditOVia;
        public DevExpress.XtraEditors.TextEdit textEditODireccion;
        public DevExpress.XtraEditors.TextEdit textEditONumero;
        public DevExpress.XtraEditors.TextEdit textEditOPiso;
        public DevExpress.XtraEditors.TextEdit textEditOPoblacion;
        public DevExpress.XtraEditors.TextEdit textEditOCodPos;
        public DevExpress.XtraEditors.TextEdit textEditOEmail;
        public DevExpress.XtraEditors.TextEdit textEditOIdentificacion;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCargarDireccionClienteEnRemitente;
        private DevExpress.XtraEditors.SimpleButton buttonOrigenGrabarDireccionHabitual;
        private DevExpress.XtraEditors.SimpleButton buttonOrigenCargarDireccionHabitual;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit textEditDAgenciaNombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditDAgenciaCodigo;
    }
}
