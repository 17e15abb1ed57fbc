using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    partial class OtraGestionForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos gestionados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateEditAlbaranFecha = new DevExpress.XtraEditors.DateEdit();
            this.spinEditAlbaranImporte = new DevExpress.XtraEditors.SpinEdit();
            this.textEditAlbaranReferencia1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditClienteCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditClienteNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaCodio = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditCobroDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.textEditPagoDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.textEditAnulacionDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlAlbaranNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAlbaranFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAlbaranImporte = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAlbaranReferencia1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlClienteCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAgenciaCodio = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlRutaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCobroFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPagoFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCobroDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlOtraGetionTipo = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemDocumentoId = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.textEditAlbaran = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGestionTipo = new DevExpress.XtraEditors.LabelControl();
            this.textEditRutaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.dateEditCobroFecha = new Beltatra.Commons.Controles.DateEditCtrl();
            this.dateEditPagoFecha = new Beltatra.Commons.Controles.DateEditCtrl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dateEditAnulacionFecha = new Beltatra.Commons.Controles.DateEditCtrl();
            this.simpleButtonClienteAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAgenciaAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDocumentoId = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAlbaranAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.textEditDestinoNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditDestinoPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDestinoCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditExpedicion = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlbaranFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlbaranFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaranReferencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCobroDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnulacionDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRutaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentoId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpedicion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditAlbaranFecha
            // 
            this.dateEditAlbaranFecha.EditValue = null;
            this.dateEditAlbaranFecha.Location = new System.Drawing.Point(229, 84);
            this.dateEditAlbaranFecha.Name = "dateEditAlbaranFecha";
            this.dateEditAlbaranFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAlbaranFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAlbaranFecha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEditAlbaranFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAlbaranFecha.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dateEditAlbaranFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAlbaranFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dateEditAlbaranFecha.Properties.ReadOnly = true;
            this.dateEditAlbaranFecha.Size = new System.Drawing.Size(75, 20);
            this.dateEditAlbaranFecha.TabIndex = 2;
            this.dateEditAlbaranFecha.TabStop = false;
            // 
            // spinEditAlbaranImporte
            // 
            this.spinEditAlbaranImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAlbaranImporte.Location = new System.Drawing.Point(476, 54);
            this.spinEditAlbaranImporte.Name = "spinEditAlbaranImporte";
            this.spinEditAlbaranImporte.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.spinEditAlbaranImporte.Properties.Appearance.Options.UseFont = true;
            this.spinEditAlbaranImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAlbaranImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditAlbaranImporte.Properties.Mask.EditMask = "n2";
            this.spinEditAlbaranImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAlbaranImporte.Size = new System.Drawing.Size(110, 24);
            this.spinEditAlbaranImporte.TabIndex = 3;
            // 
            // textEditAlbaranReferencia1
            // 
            this.textEditAlbaranReferencia1.EditValue = "";
            this.textEditAlbaranReferencia1.Location = new System.Drawing.Point(380, 84);
            this.textEditAlbaranReferencia1.Name = "textEditAlbaranReferencia1";
            this.textEditAlbaranReferencia1.Properties.MaxLength = 30;
            this.textEditAlbaranReferencia1.Properties.ReadOnly = true;
            this.textEditAlbaranReferencia1.Size = new System.Drawing.Size(206, 20);
            this.textEditAlbaranReferencia1.TabIndex = 4;
            this.textEditAlbaranReferencia1.TabStop = false;
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.EditValue = "0000";
            this.textEditClienteCodigo.Location = new System.Drawing.Point(106, 160);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Properties.MaxLength = 8;
            this.textEditClienteCodigo.Properties.ReadOnly = true;
            this.textEditClienteCodigo.Size = new System.Drawing.Size(76, 20);
            this.textEditClienteCodigo.TabIndex = 5;
            this.textEditClienteCodigo.TabStop = false;
            // 
            // textEditClienteNombre
            // 
            this.textEditClienteNombre.Location = new System.Drawing.Point(188, 160);
            this.textEditClienteNombre.Name = "textEditClienteNombre";
            this.textEditClienteNombre.Properties.MaxLength = 128;
            this.textEditClienteNombre.Properties.ReadOnly = true;
            this.textEditClienteNombre.Size = new System.Drawing.Size(398, 20);
            this.textEditClienteNombre.TabIndex = 6;
            this.textEditClienteNombre.TabStop = false;
            // 
            // textEditAgenciaCodio
            // 
            this.textEditAgenciaCodio.Location = new System.Drawing.Point(106, 189);
            this.textEditAgenciaCodio.Name = "textEditAgenciaCodio";
            this.textEditAgenciaCodio.Properties.MaxLength = 5;
            this.textEditAgenciaCodio.Properties.ReadOnly = true;
            this.textEditAgenciaCodio.Size = new System.Drawing.Size(76, 20);
            this.textEditAgenciaCodio.TabIndex = 7;
            this.textEditAgenciaCodio.TabStop = false;
            // 
            // textEditAgenciaNombre
            // 
            this.textEditAgenciaNombre.Location = new System.Drawing.Point(188, 189);
            this.textEditAgenciaNombre.Name = "textEditAgenciaNombre";
            this.textEditAgenciaNombre.Properties.MaxLength = 5;
            this.textEditAgenciaNombre.Properties.ReadOnly = true;
            this.textEditAgenciaNombre.Size = new System.Drawing.Size(248, 20);
            this.textEditAgenciaNombre.TabIndex = 8;
            this.textEditAgenciaNombre.TabStop = false;
            // 
            // textEditCobroDescripcion
            // 
            this.textEditCobroDescripcion.Location = new System.Drawing.Point(209, 304);
            this.textEditCobroDescripcion.Name = "textEditCobroDescripcion";
            this.textEditCobroDescripcion.Properties.MaxLength = 128;
            this.textEditCobroDescripcion.Size = new System.Drawing.Size(377, 20);
            this.textEditCobroDescripcion.TabIndex = 13;
            // 
            // textEditPagoDescripcion
            // 
            this.textEditPagoDescripcion.Location = new System.Drawing.Point(209, 330);
            this.textEditPagoDescripcion.Name = "textEditPagoDescripcion";
            this.textEditPagoDescripcion.Properties.MaxLength = 128;
            this.textEditPagoDescripcion.Size = new System.Drawing.Size(377, 20);
            this.textEditPagoDescripcion.TabIndex = 14;
            // 
            // textEditAnulacionDescripcion
            // 
            this.textEditAnulacionDescripcion.Location = new System.Drawing.Point(122, 35);
            this.textEditAnulacionDescripcion.Name = "textEditAnulacionDescripcion";
            this.textEditAnulacionDescripcion.Properties.MaxLength = 128;
            this.textEditAnulacionDescripcion.Size = new System.Drawing.Size(341, 20);
            this.textEditAnulacionDescripcion.TabIndex = 15;
            // 
            // lblCntrlAlbaranNumero
            // 
            this.lblCntrlAlbaranNumero.Location = new System.Drawing.Point(63, 87);
            this.lblCntrlAlbaranNumero.Name = "lblCntrlAlbaranNumero";
            this.lblCntrlAlbaranNumero.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlAlbaranNumero.TabIndex = 1;
            this.lblCntrlAlbaranNumero.Text = "Albarán:";
            // 
            // lblCntrlAlbaranFecha
            // 
            this.lblCntrlAlbaranFecha.Location = new System.Drawing.Point(194, 87);
            this.lblCntrlAlbaranFecha.Name = "lblCntrlAlbaranFecha";
            this.lblCntrlAlbaranFecha.Size = new System.Drawing.Size(29, 13);
            this.lblCntrlAlbaranFecha.TabIndex = 2;
            this.lblCntrlAlbaranFecha.Text = "Fecha:";
            // 
            // lblCntrlAlbaranImporte
            // 
            this.lblCntrlAlbaranImporte.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblCntrlAlbaranImporte.Location = new System.Drawing.Point(417, 57);
            this.lblCntrlAlbaranImporte.Name = "lblCntrlAlbaranImporte";
            this.lblCntrlAlbaranImporte.Size = new System.Drawing.Size(53, 18);
            this.lblCntrlAlbaranImporte.TabIndex = 3;
            this.lblCntrlAlbaranImporte.Text = "Importe:";
            // 
            // lblCntrlAlbaranReferencia1
            // 
            this.lblCntrlAlbaranReferencia1.Location = new System.Drawing.Point(316, 87);
            this.lblCntrlAlbaranReferencia1.Name = "lblCntrlAlbaranReferencia1";
            this.lblCntrlAlbaranReferencia1.Size = new System.Drawing.Size(58, 13);
            this.lblCntrlAlbaranReferencia1.TabIndex = 4;
            this.lblCntrlAlbaranReferencia1.Text = "Referencia:";
            // 
            // lblCntrlClienteCodigo
            // 
            this.lblCntrlClienteCodigo.Location = new System.Drawing.Point(67, 164);
            this.lblCntrlClienteCodigo.Name = "lblCntrlClienteCodigo";
            this.lblCntrlClienteCodigo.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlClienteCodigo.TabIndex = 5;
            this.lblCntrlClienteCodigo.Text = "Cliente:";
            // 
            // lblCntrlAgenciaCodio
            // 
            this.lblCntrlAgenciaCodio.Location = new System.Drawing.Point(62, 193);
            this.lblCntrlAgenciaCodio.Name = "lblCntrlAgenciaCodio";
            this.lblCntrlAgenciaCodio.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlAgenciaCodio.TabIndex = 7;
            this.lblCntrlAgenciaCodio.Text = "Agencia:";
            // 
            // lblCntrlRutaCodigo
            // 
            this.lblCntrlRutaCodigo.Location = new System.Drawing.Point(442, 193);
            this.lblCntrlRutaCodigo.Name = "lblCntrlRutaCodigo";
            this.lblCntrlRutaCodigo.Size = new System.Drawing.Size(59, 13);
            this.lblCntrlRutaCodigo.TabIndex = 9;
            this.lblCntrlRutaCodigo.Text = "Itinerario/Ruta:";
            // 
            // lblCntrlCobroFecha
            // 
            this.lblCntrlCobroFecha.Location = new System.Drawing.Point(71, 308);
            this.lblCntrlCobroFecha.Name = "lblCntrlCobroFecha";
            this.lblCntrlCobroFecha.Size = new System.Drawing.Size(29, 13);
            this.lblCntrlCobroFecha.TabIndex = 10;
            this.lblCntrlCobroFecha.Text = "Fecha:";
            // 
            // lblCntrlPagoFecha
            // 
            this.lblCntrlPagoFecha.Location = new System.Drawing.Point(76, 334);
            this.lblCntrlPagoFecha.Name = "lblCntrlPagoFecha";
            this.lblCntrlPagoFecha.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlPagoFecha.TabIndex = 11;
            this.lblCntrlPagoFecha.Text = "Fecha";
            // 
            // lblCntrlCobroDescripcion
            // 
            this.lblCntrlCobroDescripcion.Location = new System.Drawing.Point(188, 287);
            this.lblCntrlCobroDescripcion.Name = "lblCntrlCobroDescripcion";
            this.lblCntrlCobroDescripcion.Size = new System.Drawing.Size(54, 13);
            this.lblCntrlCobroDescripcion.TabIndex = 13;
            this.lblCntrlCobroDescripcion.Text = "Descripción";
            // 
            // lblCntrlOtraGetionTipo
            // 
            this.lblCntrlOtraGetionTipo.Location = new System.Drawing.Point(64, 59);
            this.lblCntrlOtraGetionTipo.Name = "lblCntrlOtraGetionTipo";
            this.lblCntrlOtraGetionTipo.Size = new System.Drawing.Size(36, 13);
            this.lblCntrlOtraGetionTipo.TabIndex = 17;
            this.lblCntrlOtraGetionTipo.Text = "Gestión:";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barButtonItemImprimir,
            this.barStaticItem2,
            this.barStaticItemDocumentoId,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 13;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Barra personalizada";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Barra personalizada";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 9;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemDocumentoId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "00000";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Doc:";
            this.barStaticItem2.Id = 10;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemDocumentoId
            // 
            this.barStaticItemDocumentoId.Caption = "00000";
            this.barStaticItemDocumentoId.Id = 11;
            this.barStaticItemDocumentoId.Name = "barStaticItemDocumentoId";
            this.barStaticItemDocumentoId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "0/0/0000   00:00:00";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "0/0/0000   00:00:00";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 12;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(688, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 490);
            this.barDockControl2.Size = new System.Drawing.Size(688, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(688, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 466);
            // 
            // textEditAlbaran
            // 
            this.textEditAlbaran.EditValue = "";
            this.textEditAlbaran.Location = new System.Drawing.Point(106, 84);
            this.textEditAlbaran.Name = "textEditAlbaran";
            this.textEditAlbaran.Properties.MaxLength = 30;
            this.textEditAlbaran.Properties.ReadOnly = true;
            this.textEditAlbaran.Size = new System.Drawing.Size(82, 20);
            this.textEditAlbaran.TabIndex = 4;
            this.textEditAlbaran.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(107, 287);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Fecha:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(107, 140);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Envíos:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(190, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Destino";
            // 
            // labelControlGestionTipo
            // 
            this.labelControlGestionTipo.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.labelControlGestionTipo.Location = new System.Drawing.Point(107, 49);
            this.labelControlGestionTipo.Name = "labelControlGestionTipo";
            this.labelControlGestionTipo.Size = new System.Drawing.Size(87, 25);
            this.labelControlGestionTipo.TabIndex = 17;
            this.labelControlGestionTipo.Text = "devolución";
            // 
            // textEditRutaCodigo
            // 
            this.textEditRutaCodigo.Location = new System.Drawing.Point(510, 189);
            this.textEditRutaCodigo.Name = "textEditRutaCodigo";
            this.textEditRutaCodigo.Properties.MaxLength = 5;
            this.textEditRutaCodigo.Properties.ReadOnly = true;
            this.textEditRutaCodigo.Size = new System.Drawing.Size(76, 20);
            this.textEditRutaCodigo.TabIndex = 7;
            this.textEditRutaCodigo.TabStop = false;
            // 
            // dateEditCobroFecha
            // 
            this.dateEditCobroFecha.Location = new System.Drawing.Point(107, 303);
            this.dateEditCobroFecha.Name = "dateEditCobroFecha";
            this.dateEditCobroFecha.Size = new System.Drawing.Size(96, 23);
            this.dateEditCobroFecha.TabIndex = 220;
            // 
            // dateEditPagoFecha
            // 
            this.dateEditPagoFecha.Location = new System.Drawing.Point(107, 329);
            this.dateEditPagoFecha.Name = "dateEditPagoFecha";
            this.dateEditPagoFecha.Size = new System.Drawing.Size(96, 23);
            this.dateEditPagoFecha.TabIndex = 220;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dateEditAnulacionFecha);
            this.groupControl1.Controls.Add(this.textEditAnulacionDescripcion);
            this.groupControl1.Location = new System.Drawing.Point(107, 358);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(479, 72);
            this.groupControl1.TabIndex = 221;
            this.groupControl1.Text = "Devolución";
            // 
            // dateEditAnulacionFecha
            // 
            this.dateEditAnulacionFecha.Location = new System.Drawing.Point(20, 34);
            this.dateEditAnulacionFecha.Name = "dateEditAnulacionFecha";
            this.dateEditAnulacionFecha.Size = new System.Drawing.Size(96, 23);
            this.dateEditAnulacionFecha.TabIndex = 220;
            // 
            // simpleButtonClienteAbrir
            // 
            this.simpleButtonClienteAbrir.Location = new System.Drawing.Point(592, 159);
            this.simpleButtonClienteAbrir.Name = "simpleButtonClienteAbrir";
            this.simpleButtonClienteAbrir.Size = new System.Drawing.Size(32, 23);
            this.simpleButtonClienteAbrir.TabIndex = 222;
            this.simpleButtonClienteAbrir.Text = "...";
            this.simpleButtonClienteAbrir.Click += new System.EventHandler(this.simpleButtonClienteAbrir_Click);
            // 
            // simpleButtonAgenciaAbrir
            // 
            this.simpleButtonAgenciaAbrir.Location = new System.Drawing.Point(592, 188);
            this.simpleButtonAgenciaAbrir.Name = "simpleButtonAgenciaAbrir";
            this.simpleButtonAgenciaAbrir.Size = new System.Drawing.Size(32, 23);
            this.simpleButtonAgenciaAbrir.TabIndex = 222;
            this.simpleButtonAgenciaAbrir.Text = "...";
            this.simpleButtonAgenciaAbrir.Click += new System.EventHandler(this.simpleButtonAgenciaAbrir_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(46, 443);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 223;
            this.labelControl2.Text = "Documento";
            // 
            // textEditDocumentoId
            // 
            this.textEditDocumentoId.EditValue = "";
            this.textEditDocumentoId.Location = new System.Drawing.Point(107, 440);
            this.textEditDocumentoId.Name = "textEditDocumentoId";
            this.textEditDocumentoId.Properties.MaxLength = 30;
            this.textEditDocumentoId.Properties.ReadOnly = true;
            this.textEditDocumentoId.Size = new System.Drawing.Size(82, 20);
            this.textEditDocumentoId.TabIndex = 4;
            // 
            // simpleButtonAlbaranAbrir
            // 
            this.simpleButtonAlbaranAbrir.Location = new System.Drawing.Point(592, 94);
            this.simpleButtonAlbaranAbrir.Name = "simpleButtonAlbaranAbrir";
            this.simpleButtonAlbaranAbrir.Size = new System.Drawing.Size(32, 23);
            this.simpleButtonAlbaranAbrir.TabIndex = 222;
            this.simpleButtonAlbaranAbrir.Text = "...";
            this.simpleButtonAlbaranAbrir.Click += new System.EventHandler(this.simpleButtonAlbaranAbrir_Click);
            // 
            // textEditDestinoNombre
            // 
            this.textEditDestinoNombre.Location = new System.Drawing.Point(106, 215);
            this.textEditDestinoNombre.Name = "textEditDestinoNombre";
            this.textEditDestinoNombre.Properties.MaxLength = 100;
            this.textEditDestinoNombre.Properties.ReadOnly = true;
            this.textEditDestinoNombre.Size = new System.Drawing.Size(377, 20);
            this.textEditDestinoNombre.TabIndex = 228;
            this.textEditDestinoNombre.TabStop = false;
            // 
            // textEditDestinoPoblacion
            // 
            this.textEditDestinoPoblacion.Location = new System.Drawing.Point(106, 241);
            this.textEditDestinoPoblacion.Name = "textEditDestinoPoblacion";
            this.textEditDestinoPoblacion.Properties.MaxLength = 100;
            this.textEditDestinoPoblacion.Properties.ReadOnly = true;
            this.textEditDestinoPoblacion.Size = new System.Drawing.Size(330, 20);
            this.textEditDestinoPoblacion.TabIndex = 229;
            this.textEditDestinoPoblacion.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(42, 218);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Destinatario:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(55, 244);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Población";
            // 
            // textEditDestinoCodigoPostal
            // 
            this.textEditDestinoCodigoPostal.EditValue = "";
            this.textEditDestinoCodigoPostal.Location = new System.Drawing.Point(510, 241);
            this.textEditDestinoCodigoPostal.Name = "textEditDestinoCodigoPostal";
            this.textEditDestinoCodigoPostal.Properties.MaxLength = 10;
            this.textEditDestinoCodigoPostal.Properties.ReadOnly = true;
            this.textEditDestinoCodigoPostal.Size = new System.Drawing.Size(76, 20);
            this.textEditDestinoCodigoPostal.TabIndex = 229;
            this.textEditDestinoCodigoPostal.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(442, 244);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(65, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Cod. postal:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(195, 443);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 223;
            this.labelControl8.Text = "Referencia";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(49, 113);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Expedición:";
            // 
            // textEditExpedicion
            // 
            this.textEditExpedicion.EditValue = "";
            this.textEditExpedicion.Location = new System.Drawing.Point(106, 110);
            this.textEditExpedicion.Name = "textEditExpedicion";
            this.textEditExpedicion.Properties.MaxLength = 30;
            this.textEditExpedicion.Properties.ReadOnly = true;
            this.textEditExpedicion.Size = new System.Drawing.Size(480, 20);
            this.textEditExpedicion.TabIndex = 4;
            this.textEditExpedicion.TabStop = false;
            // 
            // OtraGestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 515);
            this.Controls.Add(this.textEditDestinoNombre);
            this.Controls.Add(this.textEditDestinoCodigoPostal);
            this.Controls.Add(this.textEditDestinoPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonAgenciaAbrir);
            this.Controls.Add(this.simpleButtonAlbaranAbrir);
            this.Controls.Add(this.simpleButtonClienteAbrir);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dateEditPagoFecha);
            this.Controls.Add(this.dateEditCobroFecha);
            this.Controls.Add(this.dateEditAlbaranFecha);
            this.Controls.Add(this.spinEditAlbaranImporte);
            this.Controls.Add(this.textEditDocumentoId);
            this.Controls.Add(this.textEditAlbaran);
            this.Controls.Add(this.textEditExpedicion);
            this.Controls.Add(this.textEditAlbaranReferencia1);
            this.Controls.Add(this.textEditClienteCodigo);
            this.Controls.Add(this.textEditClienteNombre);
            this.Controls.Add(this.textEditRutaCodigo);
            this.Controls.Add(this.textEditAgenciaCodio);
            this.Controls.Add(this.textEditAgenciaNombre);
            this.Controls.Add(this.textEditCobroDescripcion);
            this.Controls.Add(this.textEditPagoDescripcion);
            this.Controls.Add(this.lblCntrlAlbaranNumero);
            this.Controls.Add(this.lblCntrlAlbaranFecha);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lblCntrlAlbaranImporte);
            this.Controls.Add(this.lblCntrlAlbaranReferencia1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblCntrlClienteCodigo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblCntrlAgenciaCodio);
            this.Controls.Add(this.lblCntrlRutaCodigo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCntrlCobroFecha);
            this.Controls.Add(this.lblCntrlPagoFecha);
            this.Controls.Add(this.lblCntrlCobroDescripcion);
            this.Controls.Add(this.labelControlGestionTipo);
            this.Controls.Add(this.lblCntrlOtraGetionTipo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtraGestionForm";
            this.Text = "TELMEDOR - Expedición otras gestiones";
            this.Load += new System.EventHandler(this.OtraGestionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlbaranFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAlbaranFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaranImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaranReferencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCobroDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPagoDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnulacionDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRutaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentoId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestinoCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpedicion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditAlbaranFecha;
        private DevExpress.XtraEditors.SpinEdit spinEditAlbaranImporte;
        private DevExpress.XtraEditors.TextEdit textEditAlbaranReferencia1;
        private DevExpress.XtraEditors.TextEdit textEditClienteCodigo;
        private DevExpress.XtraEditors.TextEdit textEditClienteNombre;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaCodio;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaNombre;
        private DevExpress.XtraEditors.TextEdit textEditCobroDescripcion;
        private DevExpress.XtraEditors.TextEdit textEditPagoDescripcion;
        private DevExpress.XtraEditors.TextEdit textEditAnulacionDescripcion;
        private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranNumero;
        private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranFecha;
        private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranImporte;
        private DevExpress.XtraEditors.LabelControl lblCntrlAlbaranReferencia1;
        private DevExpress.XtraEditors.LabelControl lblCntrlClienteCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlAgenciaCodio;
        private DevExpress.XtraEditors.LabelControl lblCntrlRutaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCobroFecha;
        private DevExpress.XtraEditors.LabelControl lblCntrlPagoFecha;
        private DevExpress.XtraEditors.LabelControl lblCntrlCobroDescripcion;
        private DevExpress.XtraEditors.LabelControl lblCntrlOtraGetionTipo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.TextEdit textEditAlbaran;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemDocumentoId;
        private DevExpress.XtraEditors.TextEdit textEditRutaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlGestionTipo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Commons.Controles.DateEditCtrl dateEditAnulacionFecha;
        private Commons.Controles.DateEditCtrl dateEditPagoFecha;
        private Commons.Controles.DateEditCtrl dateEditCobroFecha;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAgenciaAbrir;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClienteAbrir;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditDocumentoId;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAlbaranAbrir;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.TextEdit textEditDestinoNombre;
        private DevExpress.XtraEditors.TextEdit textEditDestinoCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditDestinoPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditExpedicion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
