namespace Beltatra.FACT.Forms.Distribucion
{
    partial class DistribucionGenerarV2Form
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
            this.components = new System.ComponentModel.Container();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaEnvios = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaReparto = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonResumen = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRecogidaRecogida = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnvioEntrega = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecogidaEntrega = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnvioRecogida = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.gruposClientesCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.textEditArticulosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConsolidarRecogidaRecogida = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsolidarEnvioEntrega = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsolidarRecogidaEntrega = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsolidarEnvioRecogida = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.bindingSourceRutas = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControlMensajerosCantidad = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlRutas = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonMensajerosDeseleccion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMensajerosSeleccion = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.lblCntrlArticuloCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonConsolidadosRevision = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEnvios.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEnvios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaReparto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaReparto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticulosCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarRecogidaRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarEnvioEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarRecogidaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarEnvioRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Enabled = false;
            this.simpleButtonAceptar.Image = Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(471, 506);
            this.simpleButtonAceptar.Size = new System.Drawing.Size(290, 23);
            this.simpleButtonAceptar.TabIndex = 6;
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 9);
            this.labelControl3.Size = new System.Drawing.Size(749, 19);
            this.labelControl3.TabIndex = 15;
            // 
            // dateEditFechaEnvios
            // 
            this.dateEditFechaEnvios.EditValue = null;
            this.dateEditFechaEnvios.Location = new System.Drawing.Point(70, 73);
            this.dateEditFechaEnvios.Properties.Appearance.Options.UseFont = true;
            this.dateEditFechaEnvios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaEnvios.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaEnvios.Size = new System.Drawing.Size(100, 20);
            this.dateEditFechaEnvios.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(34, 76);
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 125;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(471, 459);
            this.labelControl5.Size = new System.Drawing.Size(165, 13);
            this.labelControl5.TabIndex = 125;
            // 
            // dateEditFechaReparto
            // 
            this.dateEditFechaReparto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEditFechaReparto.EditValue = null;
            this.dateEditFechaReparto.Location = new System.Drawing.Point(471, 478);
            this.dateEditFechaReparto.Properties.Appearance.Options.UseFont = true;
            this.dateEditFechaReparto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaReparto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaReparto.Size = new System.Drawing.Size(165, 22);
            this.dateEditFechaReparto.TabIndex = 5;
            // 
            // simpleButtonResumen
            // 
            this.simpleButtonResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonResumen.Appearance.Options.UseFont = true;
            this.simpleButtonResumen.Location = new System.Drawing.Point(469, 73);
            this.simpleButtonResumen.Size = new System.Drawing.Size(292, 23);
            this.simpleButtonResumen.TabIndex = 3;
            this.simpleButtonResumen.Click += new System.EventHandler(this.simpleButtonResumen_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.Location = new System.Drawing.Point(469, 104);
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(290, 349);
            this.memoEdit1.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 29);
            this.labelControl1.Size = new System.Drawing.Size(749, 19);
            this.labelControl1.TabIndex = 125;
            // 
            // checkEditRecogidaRecogida
            // 
            this.checkEditRecogidaRecogida.Location = new System.Drawing.Point(15, 79);
            this.checkEditRecogidaRecogida.Properties.Appearance.Options.UseFont = true;
            this.checkEditRecogidaRecogida.Size = new System.Drawing.Size(176, 20);
            this.checkEditRecogidaRecogida.TabIndex = 0;
            this.checkEditRecogidaRecogida.CheckedChanged += new System.EventHandler(this.checkEditRecogidaRecogida_CheckedChanged);
            // 
            // checkEditEnvioEntrega
            // 
            this.checkEditEnvioEntrega.Location = new System.Drawing.Point(15, 101);
            this.checkEditEnvioEntrega.Properties.Appearance.Options.UseFont = true;
            this.checkEditEnvioEntrega.Size = new System.Drawing.Size(176, 20);
            this.checkEditEnvioEntrega.TabIndex = 3;
            this.checkEditEnvioEntrega.CheckedChanged += new System.EventHandler(this.checkEditEnvioEntrega_CheckedChanged);
            // 
            // checkEditRecogidaEntrega
            // 
            this.checkEditRecogidaEntrega.Location = new System.Drawing.Point(12, 135);
            this.checkEditRecogidaEntrega.Properties.Appearance.Options.UseFont = true;
            this.checkEditRecogidaEntrega.Size = new System.Drawing.Size(176, 20);
            this.checkEditRecogidaEntrega.TabIndex = 1;
            this.checkEditRecogidaEntrega.Visible = false;
            this.checkEditRecogidaEntrega.CheckedChanged += new System.EventHandler(this.checkEditRecogidaEntrega_CheckedChanged);
            // 
            // checkEditEnvioRecogida
            // 
            this.checkEditEnvioRecogida.Location = new System.Drawing.Point(12, 160);
            this.checkEditEnvioRecogida.Properties.Appearance.Options.UseFont = true;
            this.checkEditEnvioRecogida.Size = new System.Drawing.Size(176, 20);
            this.checkEditEnvioRecogida.TabIndex = 2;
            this.checkEditEnvioRecogida.Visible = false;
            this.checkEditEnvioRecogida.CheckedChanged += new System.EventHandler(this.checkEditEnvioRecogida_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Size = new System.Drawing.Size(43, 16);
            this.label1.TabIndex = 137;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gruposClientesCtrl1
            // 
            this.gruposClientesCtrl1.Location = new System.Drawing.Point(21, 125);
            this.gruposClientesCtrl1.Size = new System.Drawing.Size(442, 20);
            this.gruposClientesCtrl1.SoloLectura = false;
            this.gruposClientesCtrl1.TabIndex = 2;
            // 
            // textEditArticulosCodigos
            // 
            this.textEditArticulosCodigos.Location = new System.Drawing.Point(70, 99);
            this.textEditArticulosCodigos.Properties.Appearance.Options.UseFont = true;
            this.textEditArticulosCodigos.Size = new System.Drawing.Size(393, 20);
            this.textEditArticulosCodigos.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 102);
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 143;
            // 
            // checkEditConsolidarRecogidaRecogida
            // 
            this.checkEditConsolidarRecogidaRecogida.Enabled = false;
            this.checkEditConsolidarRecogidaRecogida.Location = new System.Drawing.Point(197, 79);
            this.checkEditConsolidarRecogidaRecogida.Properties.Appearance.Options.UseFont = true;
            this.checkEditConsolidarRecogidaRecogida.Properties.Caption = "";
            this.checkEditConsolidarRecogidaRecogida.Size = new System.Drawing.Size(20, 19);
            this.checkEditConsolidarRecogidaRecogida.TabIndex = 4;
            this.checkEditConsolidarRecogidaRecogida.Visible = false;
            this.checkEditConsolidarRecogidaRecogida.CheckedChanged += new System.EventHandler(this.checkEditConsolidarRecogidaRecogida_CheckedChanged);
            // 
            // checkEditConsolidarEnvioEntrega
            // 
            this.checkEditConsolidarEnvioEntrega.Enabled = false;
            this.checkEditConsolidarEnvioEntrega.Location = new System.Drawing.Point(197, 101);
            this.checkEditConsolidarEnvioEntrega.Properties.Appearance.Options.UseFont = true;
            this.checkEditConsolidarEnvioEntrega.Properties.Caption = "";
            this.checkEditConsolidarEnvioEntrega.Size = new System.Drawing.Size(20, 19);
            this.checkEditConsolidarEnvioEntrega.TabIndex = 7;
            this.checkEditConsolidarEnvioEntrega.Visible = false;
            this.checkEditConsolidarEnvioEntrega.CheckedChanged += new System.EventHandler(this.checkEditConsolidarEnvioEntrega_CheckedChanged);
            // 
            // checkEditConsolidarRecogidaEntrega
            // 
            this.checkEditConsolidarRecogidaEntrega.Enabled = false;
            this.checkEditConsolidarRecogidaEntrega.Location = new System.Drawing.Point(194, 135);
            this.checkEditConsolidarRecogidaEntrega.Properties.Appearance.Options.UseFont = true;
            this.checkEditConsolidarRecogidaEntrega.Properties.Caption = "";
            this.checkEditConsolidarRecogidaEntrega.Size = new System.Drawing.Size(20, 19);
            this.checkEditConsolidarRecogidaEntrega.TabIndex = 5;
            this.checkEditConsolidarRecogidaEntrega.Visible = false;
            this.checkEditConsolidarRecogidaEntrega.CheckedChanged += new System.EventHandler(this.checkEditConsolidarRecogidaEntrega_CheckedChanged);
            // 
            // checkEditConsolidarEnvioRecogida
            // 
            this.checkEditConsolidarEnvioRecogida.Enabled = false;
            this.checkEditConsolidarEnvioRecogida.Location = new System.Drawing.Point(194, 160);
            this.checkEditConsolidarEnvioRecogida.Properties.Appearance.Options.UseFont = true;
            this.checkEditConsolidarEnvioRecogida.Properties.Caption = "";
            this.checkEditConsolidarEnvioRecogida.Size = new System.Drawing.Size(20, 19);
            this.checkEditConsolidarEnvioRecogida.TabIndex = 6;
            this.checkEditConsolidarEnvioRecogida.Visible = false;
            this.checkEditConsolidarEnvioRecogida.CheckedChanged += new System.EventHandler(this.checkEditConsolidarEnvioRecogida_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 51);
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 137;
            this.label2.Visible = false;
            // 
            // bindingSourceRutas
            // 
            this.bindingSourceRutas.DataSource = typeof(Beltatra.FACT.VO.RutaVO);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControlMensajerosCantidad);
            this.groupControl3.Controls.Add(this.listBoxControlRutas);
            this.groupControl3.Controls.Add(this.simpleButtonMensajerosDeseleccion);
            this.groupControl3.Controls.Add(this.simpleButtonMensajerosSeleccion);
            this.groupControl3.Location = new System.Drawing.Point(10, 151);
            this.groupControl3.Size = new System.Drawing.Size(210, 378);
            this.groupControl3.TabIndex = 146;
            // 
            // labelControlMensajerosCantidad
            // 
            this.labelControlMensajerosCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlMensajerosCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlMensajerosCantidad.Location = new System.Drawing.Point(193, 447);
            this.labelControlMensajerosCantidad.Size = new System.Drawing.Size(30, 13);
            this.labelControlMensajerosCantidad.TabIndex = 93;
            // 
            // listBoxControlRutas
            // 
            this.listBoxControlRutas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxControlRutas.Appearance.Options.UseFont = true;
            this.listBoxControlRutas.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlRutas.DataSource = this.bindingSourceRutas;
            this.listBoxControlRutas.HorizontalScrollbar = true;
            this.listBoxControlRutas.Location = new System.Drawing.Point(15, 29);
            this.listBoxControlRutas.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxControlRutas.Size = new System.Drawing.Size(180, 307);
            this.listBoxControlRutas.TabIndex = 0;
            this.listBoxControlRutas.TabStop = false;
            // 
            // simpleButtonMensajerosDeseleccion
            // 
            this.simpleButtonMensajerosDeseleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonMensajerosDeseleccion.Location = new System.Drawing.Point(115, 340);
            this.simpleButtonMensajerosDeseleccion.Size = new System.Drawing.Size(80, 23);
            this.simpleButtonMensajerosDeseleccion.TabIndex = 2;
            this.simpleButtonMensajerosDeseleccion.Click += new System.EventHandler(this.simpleButtonMensajerosDeseleccion_Click);
            // 
            // simpleButtonMensajerosSeleccion
            // 
            this.simpleButtonMensajerosSeleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonMensajerosSeleccion.Location = new System.Drawing.Point(15, 340);
            this.simpleButtonMensajerosSeleccion.Size = new System.Drawing.Size(80, 23);
            this.simpleButtonMensajerosSeleccion.TabIndex = 1;
            this.simpleButtonMensajerosSeleccion.Click += new System.EventHandler(this.simpleButtonMensajerosSeleccion_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(175, 76);
            this.labelControl6.Size = new System.Drawing.Size(77, 13);
            this.labelControl6.TabIndex = 125;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.codigosCtrlArticulos);
            this.groupControl1.Controls.Add(this.lblCntrlArticuloCodigo);
            this.groupControl1.Controls.Add(this.checkEditRecogidaRecogida);
            this.groupControl1.Controls.Add(this.checkEditConsolidarRecogidaRecogida);
            this.groupControl1.Controls.Add(this.checkEditEnvioEntrega);
            this.groupControl1.Controls.Add(this.checkEditConsolidarEnvioEntrega);
            this.groupControl1.Controls.Add(this.checkEditRecogidaEntrega);
            this.groupControl1.Controls.Add(this.checkEditConsolidarRecogidaEntrega);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.checkEditEnvioRecogida);
            this.groupControl1.Controls.Add(this.checkEditConsolidarEnvioRecogida);
            this.groupControl1.Location = new System.Drawing.Point(226, 151);
            this.groupControl1.Size = new System.Drawing.Size(237, 188);
            this.groupControl1.TabIndex = 147;
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(15, 214);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(199, 20);
            this.codigosCtrlArticulos.SoloLectura = true;
            this.codigosCtrlArticulos.TabIndex = 150;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            this.codigosCtrlArticulos.Valor = "";
            this.codigosCtrlArticulos.Visible = false;
            // 
            // lblCntrlArticuloCodigo
            // 
            this.lblCntrlArticuloCodigo.Location = new System.Drawing.Point(15, 195);
            this.lblCntrlArticuloCodigo.Size = new System.Drawing.Size(140, 13);
            this.lblCntrlArticuloCodigo.TabIndex = 149;
            this.lblCntrlArticuloCodigo.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 47);
            this.labelControl8.Size = new System.Drawing.Size(749, 19);
            this.labelControl8.TabIndex = 148;
            // 
            // simpleButtonConsolidadosRevision
            // 
            this.simpleButtonConsolidadosRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonConsolidadosRevision.Location = new System.Drawing.Point(655, 477);
            this.simpleButtonConsolidadosRevision.Size = new System.Drawing.Size(106, 23);
            this.simpleButtonConsolidadosRevision.TabIndex = 149;
            this.simpleButtonConsolidadosRevision.Visible = false;
            this.simpleButtonConsolidadosRevision.Click += new System.EventHandler(this.simpleButtonConsolidadosRevision_Click);
            // 
            // DistribucionGenerarV2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 541);
            this.Controls.Add(this.simpleButtonConsolidadosRevision);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.textEditArticulosCodigos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.gruposClientesCtrl1);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.simpleButtonResumen);
            this.Controls.Add(this.dateEditFechaReparto);
            this.Controls.Add(this.dateEditFechaEnvios);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.labelControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEnvios.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEnvios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaReparto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaReparto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnvioRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArticulosCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarRecogidaRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarEnvioEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarRecogidaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsolidarEnvioRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditFechaEnvios;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditFechaReparto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonResumen;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditRecogidaRecogida;
        private DevExpress.XtraEditors.CheckEdit checkEditEnvioEntrega;
        private DevExpress.XtraEditors.CheckEdit checkEditRecogidaEntrega;
        private DevExpress.XtraEditors.CheckEdit checkEditEnvioRecogida;
        private System.Windows.Forms.Label label1;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposClientesCtrl1;
        private Beltatra.Commons.Dvx.TextEditCodigos textEditArticulosCodigos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEditConsolidarRecogidaRecogida;
        private DevExpress.XtraEditors.CheckEdit checkEditConsolidarEnvioEntrega;
        private DevExpress.XtraEditors.CheckEdit checkEditConsolidarRecogidaEntrega;
        private DevExpress.XtraEditors.CheckEdit checkEditConsolidarEnvioRecogida;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bindingSourceRutas;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControlMensajerosCantidad;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlRutas;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMensajerosDeseleccion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMensajerosSeleccion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl lblCntrlArticuloCodigo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConsolidadosRevision;
    }
}
