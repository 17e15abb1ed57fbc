namespace Beltatra.FACT.Forms.Albaranes
{
    partial class OpcionesDeEnvioForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpcionesDeEnvioForm));
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditConControl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSabado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEscAlbCli = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRetorno = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcuse = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestDest = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestOri = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPortes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFacAnt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlConControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControlcargoLibre = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAcuse = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSabado = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPortes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFactAnt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEscAlbCli = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRetorno = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGestDest = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGestOri = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCRenCCC = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCRenCCC = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAnulado = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAnulado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlEnvioParaDistribucion = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEnvioParaDistribucion = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlEACDescargado = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPODDescagado = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEACDescargado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPODDescargado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRetornoOpcional = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRetornoOpcional = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlGenerarRecogida = new DevExpress.XtraEditors.LabelControl();
            this.checkEditGeneraRecogida = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlIdentificacionObligatoria = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIdentificacionObligatoria = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisoSMSDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAvisoSMSDestinatario = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisoEmailDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAvisoEmailDestinatario = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisoSMSRemitente = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAvisoSMSRemitente = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisoEmailRemitente = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAvisoEmailRemitente = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbCli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestDest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestOri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCRenCCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioParaDistribucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEACDescargado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPODDescargado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGeneraRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionObligatoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailRemitente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(345, 344);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(181, 23);
            this.buttonGrabar.TabIndex = 85;
            this.buttonGrabar.Text = "Seleccionar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // checkEditConControl
            // 
            this.checkEditConControl.EditValue = null;
            this.checkEditConControl.Location = new System.Drawing.Point(31, 12);
            this.checkEditConControl.Name = "checkEditConControl";
            this.checkEditConControl.Properties.AllowGrayed = true;
            this.checkEditConControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditConControl.Properties.Appearance.Options.UseFont = true;
            this.checkEditConControl.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditConControl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditConControl.Properties.Caption = "Con Control";
            this.checkEditConControl.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditConControl.Size = new System.Drawing.Size(142, 23);
            this.checkEditConControl.TabIndex = 115;
            this.checkEditConControl.CheckStateChanged += new System.EventHandler(this.checkEditConControl_CheckStateChanged);
            // 
            // checkEditCargoLibre
            // 
            this.checkEditCargoLibre.EditValue = null;
            this.checkEditCargoLibre.Location = new System.Drawing.Point(31, 41);
            this.checkEditCargoLibre.Name = "checkEditCargoLibre";
            this.checkEditCargoLibre.Properties.AllowGrayed = true;
            this.checkEditCargoLibre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditCargoLibre.Properties.Appearance.Options.UseFont = true;
            this.checkEditCargoLibre.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditCargoLibre.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditCargoLibre.Properties.Caption = "Cargo Libre";
            this.checkEditCargoLibre.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditCargoLibre.Size = new System.Drawing.Size(142, 23);
            this.checkEditCargoLibre.TabIndex = 116;
            this.checkEditCargoLibre.CheckStateChanged += new System.EventHandler(this.checkEditCargoLibre_CheckStateChanged);
            // 
            // checkEditSabado
            // 
            this.checkEditSabado.EditValue = null;
            this.checkEditSabado.Location = new System.Drawing.Point(31, 70);
            this.checkEditSabado.Name = "checkEditSabado";
            this.checkEditSabado.Properties.AllowGrayed = true;
            this.checkEditSabado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditSabado.Properties.Appearance.Options.UseFont = true;
            this.checkEditSabado.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditSabado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditSabado.Properties.Caption = "Sábado";
            this.checkEditSabado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditSabado.Size = new System.Drawing.Size(142, 23);
            this.checkEditSabado.TabIndex = 117;
            this.checkEditSabado.CheckStateChanged += new System.EventHandler(this.checkEditSabado_CheckStateChanged);
            // 
            // checkEditEscAlbCli
            // 
            this.checkEditEscAlbCli.EditValue = null;
            this.checkEditEscAlbCli.Location = new System.Drawing.Point(30, 186);
            this.checkEditEscAlbCli.Name = "checkEditEscAlbCli";
            this.checkEditEscAlbCli.Properties.AllowGrayed = true;
            this.checkEditEscAlbCli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditEscAlbCli.Properties.Appearance.Options.UseFont = true;
            this.checkEditEscAlbCli.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditEscAlbCli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEscAlbCli.Properties.Caption = "Escanear alb. cliente";
            this.checkEditEscAlbCli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEscAlbCli.Size = new System.Drawing.Size(143, 23);
            this.checkEditEscAlbCli.TabIndex = 120;
            this.checkEditEscAlbCli.CheckStateChanged += new System.EventHandler(this.checkEditEscAlbCli_CheckStateChanged);
            // 
            // checkEditRetorno
            // 
            this.checkEditRetorno.EditValue = null;
            this.checkEditRetorno.Location = new System.Drawing.Point(31, 128);
            this.checkEditRetorno.Name = "checkEditRetorno";
            this.checkEditRetorno.Properties.AllowGrayed = true;
            this.checkEditRetorno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditRetorno.Properties.Appearance.Options.UseFont = true;
            this.checkEditRetorno.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditRetorno.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditRetorno.Properties.Caption = "Retorno";
            this.checkEditRetorno.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditRetorno.Size = new System.Drawing.Size(142, 23);
            this.checkEditRetorno.TabIndex = 119;
            this.checkEditRetorno.CheckStateChanged += new System.EventHandler(this.checkEditRetorno_CheckStateChanged);
            // 
            // checkEditAcuse
            // 
            this.checkEditAcuse.EditValue = null;
            this.checkEditAcuse.Location = new System.Drawing.Point(31, 99);
            this.checkEditAcuse.Name = "checkEditAcuse";
            this.checkEditAcuse.Properties.AllowGrayed = true;
            this.checkEditAcuse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAcuse.Properties.Appearance.Options.UseFont = true;
            this.checkEditAcuse.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAcuse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAcuse.Properties.Caption = "Acuse";
            this.checkEditAcuse.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAcuse.Size = new System.Drawing.Size(142, 23);
            this.checkEditAcuse.TabIndex = 118;
            this.checkEditAcuse.CheckStateChanged += new System.EventHandler(this.checkEditAcuse_CheckStateChanged);
            // 
            // checkEditGestDest
            // 
            this.checkEditGestDest.EditValue = null;
            this.checkEditGestDest.Location = new System.Drawing.Point(3, 300);
            this.checkEditGestDest.Name = "checkEditGestDest";
            this.checkEditGestDest.Properties.AllowGrayed = true;
            this.checkEditGestDest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditGestDest.Properties.Appearance.Options.UseFont = true;
            this.checkEditGestDest.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditGestDest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGestDest.Properties.Caption = "Gest. en Destino";
            this.checkEditGestDest.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGestDest.Size = new System.Drawing.Size(170, 23);
            this.checkEditGestDest.TabIndex = 124;
            this.checkEditGestDest.CheckStateChanged += new System.EventHandler(this.checkEditGestDest_CheckStateChanged);
            // 
            // checkEditGestOri
            // 
            this.checkEditGestOri.EditValue = null;
            this.checkEditGestOri.Location = new System.Drawing.Point(3, 271);
            this.checkEditGestOri.Name = "checkEditGestOri";
            this.checkEditGestOri.Properties.AllowGrayed = true;
            this.checkEditGestOri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditGestOri.Properties.Appearance.Options.UseFont = true;
            this.checkEditGestOri.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditGestOri.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGestOri.Properties.Caption = "Gest. en Origen";
            this.checkEditGestOri.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGestOri.Size = new System.Drawing.Size(170, 23);
            this.checkEditGestOri.TabIndex = 123;
            this.checkEditGestOri.CheckStateChanged += new System.EventHandler(this.checkEditGestOri_CheckStateChanged);
            // 
            // checkEditPortes
            // 
            this.checkEditPortes.EditValue = null;
            this.checkEditPortes.Location = new System.Drawing.Point(38, 244);
            this.checkEditPortes.Name = "checkEditPortes";
            this.checkEditPortes.Properties.AllowGrayed = true;
            this.checkEditPortes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditPortes.Properties.Appearance.Options.UseFont = true;
            this.checkEditPortes.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPortes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditPortes.Properties.Caption = "Portes";
            this.checkEditPortes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditPortes.Size = new System.Drawing.Size(135, 23);
            this.checkEditPortes.TabIndex = 122;
            this.checkEditPortes.CheckStateChanged += new System.EventHandler(this.checkEditPortes_CheckStateChanged);
            // 
            // checkEditFacAnt
            // 
            this.checkEditFacAnt.EditValue = null;
            this.checkEditFacAnt.Location = new System.Drawing.Point(30, 215);
            this.checkEditFacAnt.Name = "checkEditFacAnt";
            this.checkEditFacAnt.Properties.AllowGrayed = true;
            this.checkEditFacAnt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditFacAnt.Properties.Appearance.Options.UseFont = true;
            this.checkEditFacAnt.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditFacAnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditFacAnt.Properties.Caption = "Fact. Antecipada";
            this.checkEditFacAnt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditFacAnt.Size = new System.Drawing.Size(143, 23);
            toolTipItem1.Text = "No puede usarse controles antecipados y Portes Debidos a la vez";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditFacAnt.SuperTip = superToolTip1;
            this.checkEditFacAnt.TabIndex = 121;
            this.checkEditFacAnt.CheckStateChanged += new System.EventHandler(this.checkEditFacAnt_CheckStateChanged);
            // 
            // labelControlConControl
            // 
            this.labelControlConControl.Location = new System.Drawing.Point(176, 17);
            this.labelControlConControl.Name = "labelControlConControl";
            this.labelControlConControl.Size = new System.Drawing.Size(65, 13);
            this.labelControlConControl.TabIndex = 125;
            this.labelControlConControl.Text = "(Sin Cambios)";
            // 
            // labelControlcargoLibre
            // 
            this.labelControlcargoLibre.Location = new System.Drawing.Point(176, 46);
            this.labelControlcargoLibre.Name = "labelControlcargoLibre";
            this.labelControlcargoLibre.Size = new System.Drawing.Size(65, 13);
            this.labelControlcargoLibre.TabIndex = 126;
            this.labelControlcargoLibre.Text = "(Sin Cambios)";
            // 
            // labelControlAcuse
            // 
            this.labelControlAcuse.Location = new System.Drawing.Point(176, 104);
            this.labelControlAcuse.Name = "labelControlAcuse";
            this.labelControlAcuse.Size = new System.Drawing.Size(65, 13);
            this.labelControlAcuse.TabIndex = 128;
            this.labelControlAcuse.Text = "(Sin Cambios)";
            // 
            // labelControlSabado
            // 
            this.labelControlSabado.Location = new System.Drawing.Point(176, 75);
            this.labelControlSabado.Name = "labelControlSabado";
            this.labelControlSabado.Size = new System.Drawing.Size(65, 13);
            this.labelControlSabado.TabIndex = 127;
            this.labelControlSabado.Text = "(Sin Cambios)";
            // 
            // labelControlPortes
            // 
            this.labelControlPortes.Location = new System.Drawing.Point(176, 249);
            this.labelControlPortes.Name = "labelControlPortes";
            this.labelControlPortes.Size = new System.Drawing.Size(65, 13);
            this.labelControlPortes.TabIndex = 132;
            this.labelControlPortes.Text = "(Sin Cambios)";
            // 
            // labelControlFactAnt
            // 
            this.labelControlFactAnt.Location = new System.Drawing.Point(176, 220);
            this.labelControlFactAnt.Name = "labelControlFactAnt";
            this.labelControlFactAnt.Size = new System.Drawing.Size(65, 13);
            this.labelControlFactAnt.TabIndex = 131;
            this.labelControlFactAnt.Text = "(Sin Cambios)";
            // 
            // labelControlEscAlbCli
            // 
            this.labelControlEscAlbCli.Location = new System.Drawing.Point(176, 191);
            this.labelControlEscAlbCli.Name = "labelControlEscAlbCli";
            this.labelControlEscAlbCli.Size = new System.Drawing.Size(65, 13);
            this.labelControlEscAlbCli.TabIndex = 130;
            this.labelControlEscAlbCli.Text = "(Sin Cambios)";
            // 
            // labelControlRetorno
            // 
            this.labelControlRetorno.Location = new System.Drawing.Point(176, 133);
            this.labelControlRetorno.Name = "labelControlRetorno";
            this.labelControlRetorno.Size = new System.Drawing.Size(65, 13);
            this.labelControlRetorno.TabIndex = 129;
            this.labelControlRetorno.Text = "(Sin Cambios)";
            // 
            // labelControlGestDest
            // 
            this.labelControlGestDest.Location = new System.Drawing.Point(176, 305);
            this.labelControlGestDest.Name = "labelControlGestDest";
            this.labelControlGestDest.Size = new System.Drawing.Size(65, 13);
            this.labelControlGestDest.TabIndex = 134;
            this.labelControlGestDest.Text = "(Sin Cambios)";
            // 
            // labelControlGestOri
            // 
            this.labelControlGestOri.Location = new System.Drawing.Point(176, 276);
            this.labelControlGestOri.Name = "labelControlGestOri";
            this.labelControlGestOri.Size = new System.Drawing.Size(65, 13);
            this.labelControlGestOri.TabIndex = 133;
            this.labelControlGestOri.Text = "(Sin Cambios)";
            // 
            // labelControlCRenCCC
            // 
            this.labelControlCRenCCC.Location = new System.Drawing.Point(485, 15);
            this.labelControlCRenCCC.Name = "labelControlCRenCCC";
            this.labelControlCRenCCC.Size = new System.Drawing.Size(65, 13);
            this.labelControlCRenCCC.TabIndex = 136;
            this.labelControlCRenCCC.Text = "(Sin Cambios)";
            // 
            // checkEditCRenCCC
            // 
            this.checkEditCRenCCC.EditValue = null;
            this.checkEditCRenCCC.Location = new System.Drawing.Point(312, 10);
            this.checkEditCRenCCC.Name = "checkEditCRenCCC";
            this.checkEditCRenCCC.Properties.AllowGrayed = true;
            this.checkEditCRenCCC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditCRenCCC.Properties.Appearance.Options.UseFont = true;
            this.checkEditCRenCCC.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditCRenCCC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditCRenCCC.Properties.Caption = "Com.Reem. en CCC";
            this.checkEditCRenCCC.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditCRenCCC.Size = new System.Drawing.Size(170, 23);
            this.checkEditCRenCCC.TabIndex = 135;
            this.checkEditCRenCCC.CheckStateChanged += new System.EventHandler(this.checkEditCRenCCC_CheckStateChanged);
            // 
            // labelControlAnulado
            // 
            this.labelControlAnulado.Location = new System.Drawing.Point(176, 365);
            this.labelControlAnulado.Name = "labelControlAnulado";
            this.labelControlAnulado.Size = new System.Drawing.Size(65, 13);
            this.labelControlAnulado.TabIndex = 138;
            this.labelControlAnulado.Text = "(Sin Cambios)";
            // 
            // checkEditAnulado
            // 
            this.checkEditAnulado.EditValue = null;
            this.checkEditAnulado.Location = new System.Drawing.Point(68, 360);
            this.checkEditAnulado.Name = "checkEditAnulado";
            this.checkEditAnulado.Properties.AllowGrayed = true;
            this.checkEditAnulado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAnulado.Properties.Appearance.Options.UseFont = true;
            this.checkEditAnulado.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAnulado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAnulado.Properties.Caption = "Anulado";
            this.checkEditAnulado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAnulado.Size = new System.Drawing.Size(105, 23);
            this.checkEditAnulado.TabIndex = 137;
            this.checkEditAnulado.CheckedChanged += new System.EventHandler(this.checkEditAnulado_CheckedChanged);
            // 
            // labelControlEnvioParaDistribucion
            // 
            this.labelControlEnvioParaDistribucion.Location = new System.Drawing.Point(485, 102);
            this.labelControlEnvioParaDistribucion.Name = "labelControlEnvioParaDistribucion";
            this.labelControlEnvioParaDistribucion.Size = new System.Drawing.Size(65, 13);
            this.labelControlEnvioParaDistribucion.TabIndex = 144;
            this.labelControlEnvioParaDistribucion.Text = "(Sin Cambios)";
            // 
            // checkEditEnvioParaDistribucion
            // 
            this.checkEditEnvioParaDistribucion.EditValue = null;
            this.checkEditEnvioParaDistribucion.Location = new System.Drawing.Point(288, 97);
            this.checkEditEnvioParaDistribucion.Name = "checkEditEnvioParaDistribucion";
            this.checkEditEnvioParaDistribucion.Properties.AllowGrayed = true;
            this.checkEditEnvioParaDistribucion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditEnvioParaDistribucion.Properties.Appearance.Options.UseFont = true;
            this.checkEditEnvioParaDistribucion.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditEnvioParaDistribucion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEnvioParaDistribucion.Properties.Caption = "Envío para Distrbución";
            this.checkEditEnvioParaDistribucion.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEnvioParaDistribucion.Size = new System.Drawing.Size(194, 23);
            this.checkEditEnvioParaDistribucion.TabIndex = 143;
            this.checkEditEnvioParaDistribucion.CheckStateChanged += new System.EventHandler(this.checkEditEnvioParaDistribucion_CheckStateChanged);
            // 
            // labelControlEACDescargado
            // 
            this.labelControlEACDescargado.Location = new System.Drawing.Point(485, 73);
            this.labelControlEACDescargado.Name = "labelControlEACDescargado";
            this.labelControlEACDescargado.Size = new System.Drawing.Size(65, 13);
            this.labelControlEACDescargado.TabIndex = 142;
            this.labelControlEACDescargado.Text = "(Sin Cambios)";
            // 
            // labelControlPODDescagado
            // 
            this.labelControlPODDescagado.Location = new System.Drawing.Point(485, 44);
            this.labelControlPODDescagado.Name = "labelControlPODDescagado";
            this.labelControlPODDescagado.Size = new System.Drawing.Size(65, 13);
            this.labelControlPODDescagado.TabIndex = 141;
            this.labelControlPODDescagado.Text = "(Sin Cambios)";
            // 
            // checkEditEACDescargado
            // 
            this.checkEditEACDescargado.EditValue = null;
            this.checkEditEACDescargado.Location = new System.Drawing.Point(312, 68);
            this.checkEditEACDescargado.Name = "checkEditEACDescargado";
            this.checkEditEACDescargado.Properties.AllowGrayed = true;
            this.checkEditEACDescargado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditEACDescargado.Properties.Appearance.Options.UseFont = true;
            this.checkEditEACDescargado.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditEACDescargado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEACDescargado.Properties.Caption = "EAC Descargado";
            this.checkEditEACDescargado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditEACDescargado.Size = new System.Drawing.Size(170, 23);
            this.checkEditEACDescargado.TabIndex = 140;
            this.checkEditEACDescargado.CheckStateChanged += new System.EventHandler(this.checkEditEACDescargado_CheckStateChanged);
            // 
            // checkEditPODDescargado
            // 
            this.checkEditPODDescargado.EditValue = null;
            this.checkEditPODDescargado.Location = new System.Drawing.Point(312, 39);
            this.checkEditPODDescargado.Name = "checkEditPODDescargado";
            this.checkEditPODDescargado.Properties.AllowGrayed = true;
            this.checkEditPODDescargado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditPODDescargado.Properties.Appearance.Options.UseFont = true;
            this.checkEditPODDescargado.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPODDescargado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditPODDescargado.Properties.Caption = "POD Descargado";
            this.checkEditPODDescargado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditPODDescargado.Size = new System.Drawing.Size(170, 23);
            this.checkEditPODDescargado.TabIndex = 139;
            this.checkEditPODDescargado.CheckStateChanged += new System.EventHandler(this.checkEditPodDescargado_CheckStateChanged);
            // 
            // labelControlRetornoOpcional
            // 
            this.labelControlRetornoOpcional.Location = new System.Drawing.Point(176, 162);
            this.labelControlRetornoOpcional.Name = "labelControlRetornoOpcional";
            this.labelControlRetornoOpcional.Size = new System.Drawing.Size(65, 13);
            this.labelControlRetornoOpcional.TabIndex = 146;
            this.labelControlRetornoOpcional.Text = "(Sin Cambios)";
            // 
            // checkEditRetornoOpcional
            // 
            this.checkEditRetornoOpcional.EditValue = null;
            this.checkEditRetornoOpcional.Location = new System.Drawing.Point(26, 157);
            this.checkEditRetornoOpcional.Name = "checkEditRetornoOpcional";
            this.checkEditRetornoOpcional.Properties.AllowGrayed = true;
            this.checkEditRetornoOpcional.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditRetornoOpcional.Properties.Appearance.Options.UseFont = true;
            this.checkEditRetornoOpcional.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditRetornoOpcional.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditRetornoOpcional.Properties.Caption = "Retorno Opcional";
            this.checkEditRetornoOpcional.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditRetornoOpcional.Size = new System.Drawing.Size(147, 23);
            this.checkEditRetornoOpcional.TabIndex = 145;
            this.checkEditRetornoOpcional.CheckStateChanged += new System.EventHandler(this.checkEditRetornoOpcional_CheckStateChanged);
            // 
            // labelControlGenerarRecogida
            // 
            this.labelControlGenerarRecogida.Location = new System.Drawing.Point(485, 131);
            this.labelControlGenerarRecogida.Name = "labelControlGenerarRecogida";
            this.labelControlGenerarRecogida.Size = new System.Drawing.Size(65, 13);
            this.labelControlGenerarRecogida.TabIndex = 148;
            this.labelControlGenerarRecogida.Text = "(Sin Cambios)";
            // 
            // checkEditGeneraRecogida
            // 
            this.checkEditGeneraRecogida.EditValue = null;
            this.checkEditGeneraRecogida.Location = new System.Drawing.Point(288, 126);
            this.checkEditGeneraRecogida.Name = "checkEditGeneraRecogida";
            this.checkEditGeneraRecogida.Properties.AllowGrayed = true;
            this.checkEditGeneraRecogida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditGeneraRecogida.Properties.Appearance.Options.UseFont = true;
            this.checkEditGeneraRecogida.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditGeneraRecogida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGeneraRecogida.Properties.Caption = "Generar Recogida al Transmitir";
            this.checkEditGeneraRecogida.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditGeneraRecogida.Size = new System.Drawing.Size(194, 23);
            this.checkEditGeneraRecogida.TabIndex = 147;
            this.checkEditGeneraRecogida.CheckStateChanged += new System.EventHandler(this.checkEditGeneraRecogida_CheckStateChanged);
            // 
            // labelControlIdentificacionObligatoria
            // 
            this.labelControlIdentificacionObligatoria.Location = new System.Drawing.Point(485, 160);
            this.labelControlIdentificacionObligatoria.Name = "labelControlIdentificacionObligatoria";
            this.labelControlIdentificacionObligatoria.Size = new System.Drawing.Size(65, 13);
            this.labelControlIdentificacionObligatoria.TabIndex = 150;
            this.labelControlIdentificacionObligatoria.Text = "(Sin Cambios)";
            // 
            // checkEditIdentificacionObligatoria
            // 
            this.checkEditIdentificacionObligatoria.EditValue = null;
            this.checkEditIdentificacionObligatoria.Location = new System.Drawing.Point(270, 155);
            this.checkEditIdentificacionObligatoria.Name = "checkEditIdentificacionObligatoria";
            this.checkEditIdentificacionObligatoria.Properties.AllowGrayed = true;
            this.checkEditIdentificacionObligatoria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditIdentificacionObligatoria.Properties.Appearance.Options.UseFont = true;
            this.checkEditIdentificacionObligatoria.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditIdentificacionObligatoria.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditIdentificacionObligatoria.Properties.Caption = "Identificación Obligatoria";
            this.checkEditIdentificacionObligatoria.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditIdentificacionObligatoria.Size = new System.Drawing.Size(212, 23);
            this.checkEditIdentificacionObligatoria.TabIndex = 149;
            this.checkEditIdentificacionObligatoria.CheckStateChanged += new System.EventHandler(this.checkEditIdentificacionObligatoria_CheckStateChanged);
            // 
            // labelControlAvisoSMSDestinatario
            // 
            this.labelControlAvisoSMSDestinatario.Location = new System.Drawing.Point(485, 274);
            this.labelControlAvisoSMSDestinatario.Name = "labelControlAvisoSMSDestinatario";
            this.labelControlAvisoSMSDestinatario.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisoSMSDestinatario.TabIndex = 158;
            this.labelControlAvisoSMSDestinatario.Text = "(Sin Cambios)";
            // 
            // checkEditAvisoSMSDestinatario
            // 
            this.checkEditAvisoSMSDestinatario.EditValue = null;
            this.checkEditAvisoSMSDestinatario.Location = new System.Drawing.Point(270, 269);
            this.checkEditAvisoSMSDestinatario.Name = "checkEditAvisoSMSDestinatario";
            this.checkEditAvisoSMSDestinatario.Properties.AllowGrayed = true;
            this.checkEditAvisoSMSDestinatario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAvisoSMSDestinatario.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoSMSDestinatario.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoSMSDestinatario.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoSMSDestinatario.Properties.Caption = "Aviso SMS al Destinatario";
            this.checkEditAvisoSMSDestinatario.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoSMSDestinatario.Size = new System.Drawing.Size(212, 23);
            this.checkEditAvisoSMSDestinatario.TabIndex = 157;
            this.checkEditAvisoSMSDestinatario.CheckStateChanged += new System.EventHandler(this.checkEditAvisoSMSDestinatario_CheckStateChanged);
            // 
            // labelControlAvisoEmailDestinatario
            // 
            this.labelControlAvisoEmailDestinatario.Location = new System.Drawing.Point(485, 245);
            this.labelControlAvisoEmailDestinatario.Name = "labelControlAvisoEmailDestinatario";
            this.labelControlAvisoEmailDestinatario.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisoEmailDestinatario.TabIndex = 156;
            this.labelControlAvisoEmailDestinatario.Text = "(Sin Cambios)";
            // 
            // checkEditAvisoEmailDestinatario
            // 
            this.checkEditAvisoEmailDestinatario.EditValue = null;
            this.checkEditAvisoEmailDestinatario.Location = new System.Drawing.Point(288, 240);
            this.checkEditAvisoEmailDestinatario.Name = "checkEditAvisoEmailDestinatario";
            this.checkEditAvisoEmailDestinatario.Properties.AllowGrayed = true;
            this.checkEditAvisoEmailDestinatario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAvisoEmailDestinatario.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoEmailDestinatario.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoEmailDestinatario.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoEmailDestinatario.Properties.Caption = "Aviso e-Mail al Destinatario";
            this.checkEditAvisoEmailDestinatario.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoEmailDestinatario.Size = new System.Drawing.Size(194, 23);
            this.checkEditAvisoEmailDestinatario.TabIndex = 155;
            this.checkEditAvisoEmailDestinatario.CheckStateChanged += new System.EventHandler(this.checkEditAvisoEmailDestinatario_CheckStateChanged);
            // 
            // labelControlAvisoSMSRemitente
            // 
            this.labelControlAvisoSMSRemitente.Location = new System.Drawing.Point(485, 216);
            this.labelControlAvisoSMSRemitente.Name = "labelControlAvisoSMSRemitente";
            this.labelControlAvisoSMSRemitente.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisoSMSRemitente.TabIndex = 154;
            this.labelControlAvisoSMSRemitente.Text = "(Sin Cambios)";
            // 
            // checkEditAvisoSMSRemitente
            // 
            this.checkEditAvisoSMSRemitente.EditValue = null;
            this.checkEditAvisoSMSRemitente.Location = new System.Drawing.Point(288, 211);
            this.checkEditAvisoSMSRemitente.Name = "checkEditAvisoSMSRemitente";
            this.checkEditAvisoSMSRemitente.Properties.AllowGrayed = true;
            this.checkEditAvisoSMSRemitente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAvisoSMSRemitente.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoSMSRemitente.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoSMSRemitente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoSMSRemitente.Properties.Caption = "Aviso SMS al Remitente";
            this.checkEditAvisoSMSRemitente.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoSMSRemitente.Size = new System.Drawing.Size(194, 23);
            this.checkEditAvisoSMSRemitente.TabIndex = 153;
            this.checkEditAvisoSMSRemitente.CheckStateChanged += new System.EventHandler(this.checkEditAvisoSMSRemitente_CheckStateChanged);
            // 
            // labelControlAvisoEmailRemitente
            // 
            this.labelControlAvisoEmailRemitente.Location = new System.Drawing.Point(485, 187);
            this.labelControlAvisoEmailRemitente.Name = "labelControlAvisoEmailRemitente";
            this.labelControlAvisoEmailRemitente.Size = new System.Drawing.Size(65, 13);
            this.labelControlAvisoEmailRemitente.TabIndex = 152;
            this.labelControlAvisoEmailRemitente.Text = "(Sin Cambios)";
            // 
            // checkEditAvisoEmailRemitente
            // 
            this.checkEditAvisoEmailRemitente.EditValue = null;
            this.checkEditAvisoEmailRemitente.Location = new System.Drawing.Point(285, 182);
            this.checkEditAvisoEmailRemitente.Name = "checkEditAvisoEmailRemitente";
            this.checkEditAvisoEmailRemitente.Properties.AllowGrayed = true;
            this.checkEditAvisoEmailRemitente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.checkEditAvisoEmailRemitente.Properties.Appearance.Options.UseFont = true;
            this.checkEditAvisoEmailRemitente.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAvisoEmailRemitente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoEmailRemitente.Properties.Caption = "Aviso e-Mail al Remitente";
            this.checkEditAvisoEmailRemitente.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEditAvisoEmailRemitente.Size = new System.Drawing.Size(197, 23);
            this.checkEditAvisoEmailRemitente.TabIndex = 151;
            this.checkEditAvisoEmailRemitente.CheckStateChanged += new System.EventHandler(this.checkEditAvisoEmailRemitente_CheckStateChanged);
            // 
            // OpcionesDeEnvioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 408);
            this.Controls.Add(this.labelControlAvisoSMSDestinatario);
            this.Controls.Add(this.checkEditAvisoSMSDestinatario);
            this.Controls.Add(this.labelControlAvisoEmailDestinatario);
            this.Controls.Add(this.checkEditAvisoEmailDestinatario);
            this.Controls.Add(this.labelControlAvisoSMSRemitente);
            this.Controls.Add(this.checkEditAvisoSMSRemitente);
            this.Controls.Add(this.labelControlAvisoEmailRemitente);
            this.Controls.Add(this.checkEditAvisoEmailRemitente);
            this.Controls.Add(this.labelControlIdentificacionObligatoria);
            this.Controls.Add(this.checkEditIdentificacionObligatoria);
            this.Controls.Add(this.labelControlGenerarRecogida);
            this.Controls.Add(this.checkEditGeneraRecogida);
            this.Controls.Add(this.labelControlRetornoOpcional);
            this.Controls.Add(this.checkEditRetornoOpcional);
            this.Controls.Add(this.labelControlEnvioParaDistribucion);
            this.Controls.Add(this.checkEditEnvioParaDistribucion);
            this.Controls.Add(this.labelControlEACDescargado);
            this.Controls.Add(this.labelControlPODDescagado);
            this.Controls.Add(this.checkEditEACDescargado);
            this.Controls.Add(this.checkEditPODDescargado);
            this.Controls.Add(this.labelControlAnulado);
            this.Controls.Add(this.checkEditAnulado);
            this.Controls.Add(this.labelControlCRenCCC);
            this.Controls.Add(this.checkEditCRenCCC);
            this.Controls.Add(this.labelControlGestDest);
            this.Controls.Add(this.labelControlGestOri);
            this.Controls.Add(this.labelControlPortes);
            this.Controls.Add(this.labelControlFactAnt);
            this.Controls.Add(this.labelControlEscAlbCli);
            this.Controls.Add(this.labelControlRetorno);
            this.Controls.Add(this.labelControlAcuse);
            this.Controls.Add(this.labelControlSabado);
            this.Controls.Add(this.labelControlcargoLibre);
            this.Controls.Add(this.labelControlConControl);
            this.Controls.Add(this.checkEditGestDest);
            this.Controls.Add(this.checkEditGestOri);
            this.Controls.Add(this.checkEditPortes);
            this.Controls.Add(this.checkEditFacAnt);
            this.Controls.Add(this.checkEditEscAlbCli);
            this.Controls.Add(this.checkEditRetorno);
            this.Controls.Add(this.checkEditAcuse);
            this.Controls.Add(this.checkEditSabado);
            this.Controls.Add(this.checkEditCargoLibre);
            this.Controls.Add(this.checkEditConControl);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OpcionesDeEnvioForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpcionesDeEnvioForm";
            this.Text = "Opciones de Envío";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscAlbCli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestDest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestOri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFacAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCRenCCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioParaDistribucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEACDescargado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPODDescargado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRetornoOpcional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGeneraRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionObligatoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoSMSRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvisoEmailRemitente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.CheckEdit checkEditConControl;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoLibre;
        private DevExpress.XtraEditors.CheckEdit checkEditSabado;
        private DevExpress.XtraEditors.CheckEdit checkEditEscAlbCli;
        private DevExpress.XtraEditors.CheckEdit checkEditRetorno;
        private DevExpress.XtraEditors.CheckEdit checkEditAcuse;
        private DevExpress.XtraEditors.CheckEdit checkEditGestDest;
        private DevExpress.XtraEditors.CheckEdit checkEditGestOri;
        private DevExpress.XtraEditors.CheckEdit checkEditPortes;
        private DevExpress.XtraEditors.CheckEdit checkEditFacAnt;
        private DevExpress.XtraEditors.LabelControl labelControlConControl;
        private DevExpress.XtraEditors.LabelControl labelControlcargoLibre;
        private DevExpress.XtraEditors.LabelControl labelControlAcuse;
        private DevExpress.XtraEditors.LabelControl labelControlSabado;
        private DevExpress.XtraEditors.LabelControl labelControlPortes;
        private DevExpress.XtraEditors.LabelControl labelControlFactAnt;
        private DevExpress.XtraEditors.LabelControl labelControlEscAlbCli;
        private DevExpress.XtraEditors.LabelControl labelControlRetorno;
        private DevExpress.XtraEditors.LabelControl labelControlGestDest;
        private DevExpress.XtraEditors.LabelControl labelControlGestOri;
        private DevExpress.XtraEditors.LabelControl labelControlCRenCCC;
        private DevExpress.XtraEditors.CheckEdit checkEditCRenCCC;
        private DevExpress.XtraEditors.LabelControl labelControlAnulado;
        private DevExpress.XtraEditors.CheckEdit checkEditAnulado;
        private DevExpress.XtraEditors.LabelControl labelControlEnvioParaDistribucion;
        private DevExpress.XtraEditors.CheckEdit checkEditEnvioParaDistribucion;
        private DevExpress.XtraEditors.LabelControl labelControlEACDescargado;
        private DevExpress.XtraEditors.LabelControl labelControlPODDescagado;
        private DevExpress.XtraEditors.CheckEdit checkEditEACDescargado;
        private DevExpress.XtraEditors.CheckEdit checkEditPODDescargado;
        private DevExpress.XtraEditors.LabelControl labelControlRetornoOpcional;
        private DevExpress.XtraEditors.CheckEdit checkEditRetornoOpcional;
        private DevExpress.XtraEditors.LabelControl labelControlGenerarRecogida;
        private DevExpress.XtraEditors.CheckEdit checkEditGeneraRecogida;
        private DevExpress.XtraEditors.LabelControl labelControlIdentificacionObligatoria;
        private DevExpress.XtraEditors.CheckEdit checkEditIdentificacionObligatoria;
        private DevExpress.XtraEditors.LabelControl labelControlAvisoSMSDestinatario;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoSMSDestinatario;
        private DevExpress.XtraEditors.LabelControl labelControlAvisoEmailDestinatario;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoEmailDestinatario;
        private DevExpress.XtraEditors.LabelControl labelControlAvisoSMSRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoSMSRemitente;
        private DevExpress.XtraEditors.LabelControl labelControlAvisoEmailRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditAvisoEmailRemitente;
    }
}
