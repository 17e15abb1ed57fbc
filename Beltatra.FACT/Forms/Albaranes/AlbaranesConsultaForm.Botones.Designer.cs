using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : BaseForm
    {
        private void InitializeComponentPart4()
        {
            this.barButtonItemtransmitirComoPuente.Id = 33;
            this.barButtonItemtransmitirComoPuente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TransmitirAlbaranes16;
            this.barButtonItemtransmitirComoPuente.Name = "barButtonItemtransmitirComoPuente";
            this.barButtonItemtransmitirComoPuente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitirAPlataformaComoPuente);
            // 
            // barButtonItemTransmitirComoRecogida
            // 
            this.barButtonItemTransmitirComoRecogida.Caption = "Transmitir como recogida";
            this.barButtonItemTransmitirComoRecogida.Id = 35;
            this.barButtonItemTransmitirComoRecogida.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TransmitirRecogidas16;
            this.barButtonItemTransmitirComoRecogida.Name = "barButtonItemTransmitirComoRecogida";
            this.barButtonItemTransmitirComoRecogida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitirAPlataformaComoRecogida_ItemClick);
            // 
            // barButtonItemSociedadCambiar
            // 
            this.barButtonItemSociedadCambiar.Caption = "&Asignar sociedad a los albaranes";
            this.barButtonItemSociedadCambiar.Id = 44;
            this.barButtonItemSociedadCambiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarSociedad16;
            this.barButtonItemSociedadCambiar.Name = "barButtonItemSociedadCambiar";
            this.barButtonItemSociedadCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSociedadCambiar_ItemClick);
            // 
            // barButtonItemObtenerVolpes
            // 
            this.barButtonItemObtenerVolpes.Caption = "Obtener &Volumetría y Peso";
            this.barButtonItemObtenerVolpes.Id = 57;
            this.barButtonItemObtenerVolpes.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.VolPesWS16;
            this.barButtonItemObtenerVolpes.Name = "barButtonItemObtenerVolpes";
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            toolTipItem23.Text = "Obtener datos de los albaranes seleccionados desde el servicio del Ministerio del" +
                " Interior";
            superToolTip12.Items.Add(toolTipItem23);
            this.barButtonItemObtenerVolpes.SuperTip = superToolTip12;
            this.barButtonItemObtenerVolpes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObtenerVolpes_ItemClick);
            // 
            // barButtonItemGenerarLecturasDiferidas
            // 
            this.barButtonItemGenerarLecturasDiferidas.Caption = "Generar lecturas diferidas";
            this.barButtonItemGenerarLecturasDiferidas.Id = 65;
            this.barButtonItemGenerarLecturasDiferidas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemGenerarLecturasDiferidas.Name = "barButtonItemGenerarLecturasDiferidas";
            this.barButtonItemGenerarLecturasDiferidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarLecturasDiferidas_ItemClick);
            // 
            // barButtonItemGenerarRecogidasDePuente
            // 
            this.barButtonItemGenerarRecogidasDePuente.Caption = "Generar recogidas de puente";
            this.barButtonItemGenerarRecogidasDePuente.Id = 66;
            this.barButtonItemGenerarRecogidasDePuente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemGenerarRecogidasDePuente.Name = "barButtonItemGenerarRecogidasDePuente";
            this.barButtonItemGenerarRecogidasDePuente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarRecogidasDePuentes);
            // 
            // simpleButtonBasicoKilosDeseHasta
            // 
            this.simpleButtonBasicoKilosDeseHasta.Location = new System.Drawing.Point(5, 5);
            this.simpleButtonBasicoKilosDeseHasta.Name = "simpleButtonBasicoKilosDeseHasta";
            this.simpleButtonBasicoKilosDeseHasta.Size = new System.Drawing.Size(56, 22);
            this.simpleButtonBasicoKilosDeseHasta.TabIndex = 118;
            this.simpleButtonBasicoKilosDeseHasta.Text = "Peso desde hasta";
            this.simpleButtonBasicoKilosDeseHasta.Click += new System.EventHandler(this.simpleButtonBasicoKilosDeseHasta_Click);
            // 
            // spinEditKilosDesde
            // 
            this.spinEditKilosDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilosDesde.Location = new System.Drawing.Point(69, 7);
            this.spinEditKilosDesde.Name = "spinEditKilosDesde";
            this.spinEditKilosDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilosDesde.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditKilosDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilosDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilosDesde.Properties.MaskSettings.Set("MaskManagerType", "f2");
            this.spinEditKilosDesde.Size = new System.Drawing.Size(64, 20);
            this.spinEditKilosDesde.TabIndex = 127;
            // 
            // spinEditKilosHasta
            // 
            this.spinEditKilosHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilosHasta.Location = new System.Drawing.Point(139, 6);
            this.spinEditKilosHasta.Name = "spinEditKilosHasta";
            this.spinEditKilosHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilosHasta.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditKilosHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilosHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilosHasta.Properties.MaskSettings.Set("MaskManagerType", "f2");
            this.spinEditKilosHasta.Size = new System.Drawing.Size(61, 20);
            this.spinEditKilosHasta.TabIndex = 126;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(151, 442);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Hasta:";
            // 
            // spinEditBultosHasta
            // 
            this.spinEditBultosHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditBultosHasta.Location = new System.Drawing.Point(151, 450);
            this.spinEditBultosHasta.Name = "spinEditBultosHasta";
            this.spinEditBultosHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBultosHasta.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditBultosHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBultosHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultosHasta.Properties.MaskSettings.Set("MaskManagerType", "f0");
            this.spinEditBultosHasta.Size = new System.Drawing.Size(70, 20);
            this.spinEditBultosHasta.TabIndex = 126;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(79, 442);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Desde:";
            // 
            // simpleButtonBultosDesdeHasta
            // 
            this.simpleButtonBultosDesdeHasta.Location = new System.Drawing.Point(13, 448);
            this.simpleButtonBultosDesdeHasta.Name = "simpleButtonBultosDesdeHasta";
            this.simpleButtonBultosDesdeHasta.Size = new System.Drawing.Size(61, 23);
            this.simpleButtonBultosDesdeHasta.TabIndex = 118;
            this.simpleButtonBultosDesdeHasta.Text = "Bultos desde hasta";
            this.simpleButtonBultosDesdeHasta.Click += new System.EventHandler(this.simpleButtonBultosDesdeHasta_Click);
            // 
            // spinEditBultosDesde
            // 
            this.spinEditBultosDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditBultosDesde.Location = new System.Drawing.Point(81, 451);
            this.spinEditBultosDesde.Name = "spinEditBultosDesde";
            this.spinEditBultosDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBultosDesde.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditBultosDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBultosDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultosDesde.Properties.MaskSettings.Set("MaskManagerType", "f0");
            this.spinEditBultosDesde.Size = new System.Drawing.Size(64, 20);
            this.spinEditBultosDesde.TabIndex = 127;
            // 
            // simpleButtonNoValorados
            // 
            this.simpleButtonNoValorados.Location = new System.Drawing.Point(11, 89);
            this.simpleButtonNoValorados.Name = "simpleButtonNoValorados";
            this.simpleButtonNoValorados.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonNoValorados.TabIndex = 142;
            this.simpleButtonNoValorados.Text = "&No valorados";
            this.simpleButtonNoValorados.Click += new System.EventHandler(this.simpleButtonNoValorados_Click);
            // 
            // simpleButtonBasicoFacturados
            // 
            this.simpleButtonBasicoFacturados.Location = new System.Drawing.Point(13, 60);
            this.simpleButtonBasicoFacturados.Name = "simpleButtonBasicoFacturados";
            this.simpleButtonBasicoFacturados.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoFacturados.TabIndex = 141;
            this.simpleButtonBasicoFacturados.Text = "&Facturados";
            this.simpleButtonBasicoFacturados.Click += new System.EventHandler(this.simpleButtonBasicoFacturados_Click);
            // 
            // ButtonPuentesNoValConLineas
            // 
            this.ButtonPuentesNoValConLineas.Location = new System.Drawing.Point(226, 206);
            this.ButtonPuentesNoValConLineas.Name = "ButtonPuentesNoValConLineas";
            this.ButtonPuentesNoValConLineas.Size = new System.Drawing.Size(208, 23);
            this.ButtonPuentesNoValConLineas.TabIndex = 140;
            this.ButtonPuentesNoValConLineas.Text = "Puentes no válido con líneas";
            this.ButtonPuentesNoValConLineas.Visible = false;
            this.ButtonPuentesNoValConLineas.Click += new System.EventHandler(this.ButtonPuentesNoValConLineas_Click);
            // 
            // simpleButtonBasicoTodos
            // 
            this.simpleButtonBasicoTodos.Location = new System.Drawing.Point(13, 3);
            this.simpleButtonBasicoTodos.Name = "simpleButtonBasicoTodos";
            this.simpleButtonBasicoTodos.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoTodos.TabIndex = 138;
            this.simpleButtonBasicoTodos.Text = "&Todos";
            this.simpleButtonBasicoTodos.Click += new System.EventHandler(this.simpleButtonBasicoTodos_Click);
            // 
            // simpleButtonBasicoConLineasACero
            // 
            this.simpleButtonBasicoConLineasACero.Location = new System.Drawing.Point(13, 204);
            this.simpleButtonBasicoConLineasACero.Name = "simpleButtonBasicoConLineasACero";
            this.simpleButtonBasicoConLineasACero.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoConLineasACero.TabIndex = 137;
            this.simpleButtonBasicoConLineasACero.Text = "Con importes de las líneas a cero";
            this.simpleButtonBasicoConLineasACero.Click += new System.EventHandler(this.simpleButtonBasicoConLineasACero_Click);
            // 
            // simpleButtonAgenciasNoExisten
            // 
            this.simpleButtonAgenciasNoExisten.Location = new System.Drawing.Point(12, 498);
            this.simpleButtonAgenciasNoExisten.Name = "simpleButtonAgenciasNoExisten";
            this.simpleButtonAgenciasNoExisten.Size = new System.Drawing.Size(208, 23);
            this.simpleButtonAgenciasNoExisten.TabIndex = 136;
            this.simpleButtonAgenciasNoExisten.Text = "Precio por Encargado o Agencia a cero (Valorados)";
            this.simpleButtonAgenciasNoExisten.ToolTip = "Nos muestra todos los albaranes que tengan el campo Precio por Agencia a cero y a" +
                " la vez tengan un Código de Encargado ya sea en el Campo Agencia o Encargado";
            this.simpleButtonAgenciasNoExisten.Click += new System.EventHandler(this.simpleButtonAgenciasNoExisten_Click);
            // 
            // ArticuloEnAlbaranCtrlConLinea
            // 
            this.ArticuloEnAlbaranCtrlConLinea.ArticuloCodigo = "";
            this.ArticuloEnAlbaranCtrlConLinea.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.Reembolso;
            this.ArticuloEnAlbaranCtrlConLinea.Location = new System.Drawing.Point(12, 257);
            this.ArticuloEnAlbaranCtrlConLinea.MaximumSize = new System.Drawing.Size(0, 70);
            this.ArticuloEnAlbaranCtrlConLinea.MinimumSize = new System.Drawing.Size(209, 80);
            this.ArticuloEnAlbaranCtrlConLinea.Name = "ArticuloEnAlbaranCtrlConLinea";
            this.ArticuloEnAlbaranCtrlConLinea.Size = new System.Drawing.Size(209, 80);
            this.ArticuloEnAlbaranCtrlConLinea.TabIndex = 135;
            this.ArticuloEnAlbaranCtrlConLinea.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.ArticuloEnAlbaranCtrlConLinea.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.ArticuloEnAlbaranCtrlConLinea.Titulo = "Conlinea";
            // 
            // comboBoxEditTotalLinea
            // 
            this.comboBoxEditTotalLinea.Location = new System.Drawing.Point(101, 151);
            this.comboBoxEditTotalLinea.MenuManager = this.barManager1;
            this.comboBoxEditTotalLinea.Name = "comboBoxEditTotalLinea";
            this.comboBoxEditTotalLinea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTotalLinea.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEditTotalLinea.TabIndex = 130;
            // 
            // comboBoxEditTotal
            // 
            this.comboBoxEditTotal.Location = new System.Drawing.Point(100, 123);
            this.comboBoxEditTotal.MenuManager = this.barManager1;
            this.comboBoxEditTotal.Name = "comboBoxEditTotal";
            this.comboBoxEditTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTotal.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEditTotal.TabIndex = 129;
            // 
            // simpleButtonBasicoZonas
            // 
            this.simpleButtonBasicoZonas.Location = new System.Drawing.Point(228, 354);
            this.simpleButtonBasicoZonas.Name = "simpleButtonBasicoZonas";
            this.simpleButtonBasicoZonas.Size = new System.Drawing.Size(70, 23);
            this.simpleButtonBasicoZonas.TabIndex = 0;
            this.simpleButtonBasicoZonas.Text = "Zonas";
            this.simpleButtonBasicoZonas.Visible = false;
            this.simpleButtonBasicoZonas.Click += new System.EventHandler(this.simpleButtonBasicoZonas_Click);
            // 
            // simpleButtonBasicoArticulos
            // 
            this.simpleButtonBasicoArticulos.Location = new System.Drawing.Point(228, 325);
            this.simpleButtonBasicoArticulos.Name = "simpleButtonBasicoArticulos";
            this.simpleButtonBasicoArticulos.Size = new System.Drawing.Size(70, 23);
            this.simpleButtonBasicoArticulos.TabIndex = 117;
            this.simpleButtonBasicoArticulos.Text = "Artículos";
            this.simpleButtonBasicoArticulos.Visible = false;
            this.simpleButtonBasicoArticulos.Click += new System.EventHandler(this.simpleButtonBasicoArticulos_Click);
            // 
            // spinEditTotalLinea
            // 
            this.spinEditTotalLinea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTotalLinea.Location = new System.Drawing.Point(152, 150);
            this.spinEditTotalLinea.Name = "spinEditTotalLinea";
            this.spinEditTotalLinea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotalLinea.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditTotalLinea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTotalLinea.Properties.Mask.EditMask = "f2";
            this.spinEditTotalLinea.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotalLinea.Size = new System.Drawing.Size(70, 20);
            this.spinEditTotalLinea.TabIndex = 125;
            // 
            // spinEditTotal
            // 
            this.spinEditTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTotal.Location = new System.Drawing.Point(152, 124);
            this.spinEditTotal.Name = "spinEditTotal";
            this.spinEditTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotal.Properties.DisplayFormat.FormatString = "f2";
            this.spinEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTotal.Properties.Mask.EditMask = "f2";
            this.spinEditTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotal.Size = new System.Drawing.Size(70, 20);
            this.spinEditTotal.TabIndex = 124;
            // 
            // simpleButtonBasicoTotales
            // 
            this.simpleButtonBasicoTotales.Location = new System.Drawing.Point(13, 121);
            this.simpleButtonBasicoTotales.Name = "simpleButtonBasicoTotales";
            this.simpleButtonBasicoTotales.Size = new System.Drawing.Size(81, 23);
            this.simpleButtonBasicoTotales.TabIndex = 120;
            this.simpleButtonBasicoTotales.Text = "Menor o Igual";
            this.simpleButtonBasicoTotales.Click += new System.EventHandler(this.simpleButtonBasicoTotales_Click);
            // 
            // simpleButtonBasicoConLineasYtotalACero
            // 
            this.simpleButtonBasicoConLineasYtotalACero.Location = new System.Drawing.Point(228, 162);
            this.simpleButtonBasicoConLineasYtotalACero.Name = "simpleButtonBasicoConLineasYtotalACero";
            this.simpleButtonBasicoConLineasYtotalACero.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoConLineasYtotalACero.TabIndex = 123;
            this.simpleButtonBasicoConLineasYtotalACero.Text = "Con líneas y con importes totales iguales a cero";
            this.simpleButtonBasicoConLineasYtotalACero.Visible = false;
            this.simpleButtonBasicoConLineasYtotalACero.Click += new System.EventHandler(this.simpleButtonBasicoConLineasYtotalACero_Click);
            // 
            // simpleButtonBasicoSinLineas
            // 
            this.simpleButtonBasicoSinLineas.Location = new System.Drawing.Point(13, 177);
            this.simpleButtonBasicoSinLineas.Name = "simpleButtonBasicoSinLineas";
            this.simpleButtonBasicoSinLineas.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoSinLineas.TabIndex = 122;
            this.simpleButtonBasicoSinLineas.Text = "Sin líneas";
            this.simpleButtonBasicoSinLineas.Click += new System.EventHandler(this.simpleButtonBasicoSinLineas_Click);
            // 
            // simpleButtonBasicoSinFacturar
            // 
            this.simpleButtonBasicoSinFacturar.Location = new System.Drawing.Point(13, 31);
            this.simpleButtonBasicoSinFacturar.Name = "simpleButtonBasicoSinFacturar";
            this.simpleButtonBasicoSinFacturar.Size = new System.Drawing.Size(209, 23);
            this.simpleButtonBasicoSinFacturar.TabIndex = 121;
            this.simpleButtonBasicoSinFacturar.Text = "Sin &facturar";
            this.simpleButtonBasicoSinFacturar.Click += new System.EventHandler(this.simpleButtonBasicoSinFacturar_Click);
            // 
            // simpleButtonBasicoTotalLineas
            // 
            this.simpleButtonBasicoTotalLineas.Location = new System.Drawing.Point(13, 148);
            this.simpleButtonBasicoTotalLineas.Name = "simpleButtonBasicoTotalLineas";
            this.simpleButtonBasicoTotalLineas.Size = new System.Drawing.Size(81, 23);
            this.simpleButtonBasicoTotalLineas.TabIndex = 119;
            this.simpleButtonBasicoTotalLineas.Text = "Total líneas";
            this.simpleButtonBasicoTotalLineas.Click += new System.EventHandler(this.simpleButtonBasicoTotalLineas_Click);
            // 
            // xtraTabPageBuscar
            // 
            this.xtraTabPageBuscar.Controls.Add(this.buscarListaCtrl1);
            this.xtraTabPageBuscar.Name = "xtraTabPageBuscar";
            this.xtraTabPageBuscar.Size = new System.Drawing.Size(235, 541);
            this.xtraTabPageBuscar.Text = "Buscar";
            // 
            // buscarListaCtrl1
            // 
            this.buscarListaCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buscarListaCtrl1.Location = new System.Drawing.Point(0, 0);
            this.buscarListaCtrl1.Name = "buscarListaCtrl1";
            this.buscarListaCtrl1.Size = new System.Drawing.Size(235, 541);
            this.buscarListaCtrl1.TabIndex = 0;
            // 
            // xtraTabPageExtra
            // 
            this.xtraTabPageExtra.AutoScroll = true;
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlPortesDebidos);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlGestionDestino);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlGestionOrigen);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlAcuse);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlConControl);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlAnticipos);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente);
            this.xtraTabPageExtra.Controls.Add(this.articuloCodigoEnAlbaranCtrlValor);
            this.xtraTabPageExtra.Controls.Add(this.ArticuloCodigoEnAlbaranCtrlReembolsos);
            this.xtraTabPageExtra.Name = "xtraTabPageExtra";
            this.xtraTabPageExtra.Size = new System.Drawing.Size(235, 541);
            this.xtraTabPageExtra.Text = "Extras";
            // 
            // articuloCodigoEnAlbaranCtrlPortesDebidos
            // 
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.PortesDebidos;
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Location = new System.Drawing.Point(9, 350);
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Name = "articuloCodigoEnAlbaranCtrlPortesDebidos";
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.TabIndex = 1;
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlPortesDebidos.Titulo = "Port.Deb.";
            // 
            // articuloCodigoEnAlbaranCtrlGestionDestino
            // 
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlGestionDestino.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.GestionDestino;
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Location = new System.Drawing.Point(9, 690);
            this.articuloCodigoEnAlbaranCtrlGestionDestino.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlGestionDestino.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Name = "articuloCodigoEnAlbaranCtrlGestionDestino";
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlGestionDestino.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlGestionDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlGestionDestino.Titulo = "Gestión destino";
            // 
            // articuloCodigoEnAlbaranCtrlGestionOrigen
            // 
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.GestionOrigen;
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Location = new System.Drawing.Point(9, 605);
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Name = "articuloCodigoEnAlbaranCtrlGestionOrigen";
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlGestionOrigen.Titulo = "Gestión origen";
            // 
            // articuloCodigoEnAlbaranCtrlAcuse
            // 
            this.articuloCodigoEnAlbaranCtrlAcuse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlAcuse.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlAcuse.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.Acuse;
            this.articuloCodigoEnAlbaranCtrlAcuse.Location = new System.Drawing.Point(9, 520);
            this.articuloCodigoEnAlbaranCtrlAcuse.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlAcuse.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlAcuse.Name = "articuloCodigoEnAlbaranCtrlAcuse";
            this.articuloCodigoEnAlbaranCtrlAcuse.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlAcuse.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlAcuse.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlAcuse.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlAcuse.Titulo = "Acuse";
            // 
            // articuloCodigoEnAlbaranCtrlConControl
            // 
            this.articuloCodigoEnAlbaranCtrlConControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlConControl.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlConControl.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.ConControl;
            this.articuloCodigoEnAlbaranCtrlConControl.Location = new System.Drawing.Point(9, 435);
            this.articuloCodigoEnAlbaranCtrlConControl.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlConControl.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlConControl.Name = "articuloCodigoEnAlbaranCtrlConControl";
            this.articuloCodigoEnAlbaranCtrlConControl.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlConControl.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlConControl.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlConControl.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlConControl.Titulo = "ConControl";
            // 
            // articuloCodigoEnAlbaranCtrlAnticipos
            // 
            this.articuloCodigoEnAlbaranCtrlAnticipos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlAnticipos.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlAnticipos.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.Anticipos;
            this.articuloCodigoEnAlbaranCtrlAnticipos.Location = new System.Drawing.Point(9, 265);
            this.articuloCodigoEnAlbaranCtrlAnticipos.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlAnticipos.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlAnticipos.Name = "articuloCodigoEnAlbaranCtrlAnticipos";
            this.articuloCodigoEnAlbaranCtrlAnticipos.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlAnticipos.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlAnticipos.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlAnticipos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlAnticipos.Titulo = "Anticipos";
            // 
            // articuloCodigoEnAlbaranCtrlCobrarCuentaCliente
            // 
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.CobrarCuentaCliente;
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Location = new System.Drawing.Point(9, 180);
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Name = "articuloCodigoEnAlbaranCtrlCobrarCuentaCliente";
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.Titulo = "Reemb.Cobrar Cta.";
            // 
            // articuloCodigoEnAlbaranCtrlValor
            // 
            this.articuloCodigoEnAlbaranCtrlValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.articuloCodigoEnAlbaranCtrlValor.ArticuloCodigo = "";
            this.articuloCodigoEnAlbaranCtrlValor.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.Valor;
            this.articuloCodigoEnAlbaranCtrlValor.Location = new System.Drawing.Point(9, 95);
            this.articuloCodigoEnAlbaranCtrlValor.MaximumSize = new System.Drawing.Size(0, 70);
            this.articuloCodigoEnAlbaranCtrlValor.MinimumSize = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlValor.Name = "articuloCodigoEnAlbaranCtrlValor";
            this.articuloCodigoEnAlbaranCtrlValor.Size = new System.Drawing.Size(180, 80);
            this.articuloCodigoEnAlbaranCtrlValor.TabIndex = 0;
            this.articuloCodigoEnAlbaranCtrlValor.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.articuloCodigoEnAlbaranCtrlValor.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.articuloCodigoEnAlbaranCtrlValor.Titulo = "Valor";
            // 
            // ArticuloCodigoEnAlbaranCtrlReembolsos
            // 
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.ArticuloCodigo = "";
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Cargo = Beltatra.FACT.VO.CargosAdicionalesEn.Reembolso;
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Location = new System.Drawing.Point(9, 10);
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.MaximumSize = new System.Drawing.Size(0, 70);
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.MinimumSize = new System.Drawing.Size(180, 80);
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Name = "ArticuloCodigoEnAlbaranCtrlReembolsos";
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Size = new System.Drawing.Size(180, 80);
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.TabIndex = 0;
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Tiene = Beltatra.FACT.VO.EstadoEn.NoSeIndica;
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Titulo = "Reembolsos";
            this.ArticuloCodigoEnAlbaranCtrlReembolsos.Load += new System.EventHandler(this.ArticuloCodigoEnAlbaranCtrlReembolsos_Load);
            // 
            // xtraTabPageConsultas
            // 
            this.xtraTabPageConsultas.Controls.Add(this.flowLayoutPanel1);
            this.xtraTabPageConsultas.Controls.Add(this.checkBoxClientesDelFormulario);
            this.xtraTabPageConsultas.Name = "xtraTabPageConsultas";
            this.xtraTabPageConsultas.Size = new System.Drawing.Size(235, 541);
            this.xtraTabPageConsultas.Text = "Consultas";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.fechasCtrl1);
            this.panelControl1.Controls.Add(this.albaranAbrirCtrl1);
            this.panelControl1.Controls.Add(this.gruposCtrlClientes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 48);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 36);
            this.panelControl1.TabIndex = 121;
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(8, 8);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 115;
            // 
            // splitContainerControlMenu
            // 
            this.splitContainerControlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMenu.Location = new System.Drawing.Point(0, 84);
            this.splitContainerControlMenu.Name = "splitContainerControlMenu";
            this.splitContainerControlMenu.Panel1.AutoScroll = true;
            this.splitContainerControlMenu.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControlMenu.Panel1.Text = "Panel1";
            this.splitContainerControlMenu.Panel2.Controls.Add(this.splitContainerControlInfo);
            this.splitContainerControlMenu.Panel2.Text = "Panel2";
            this.splitContainerControlMenu.Size = new System.Drawing.Size(1004, 566);
            this.splitContainerControlMenu.SplitterPosition = 237;
            this.splitContainerControlMenu.TabIndex = 126;
            this.splitContainerControlMenu.Text = "splitContainerControlMenu";
            // 
            // splitContainerControlInfo
            // 
            this.splitContainerControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlInfo.Horizontal = false;
            this.splitContainerControlInfo.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlInfo.Name = "splitContainerControlInfo";
            this.splitContainerControlInfo.Panel1.Controls.Add(this.DataGridListado);
            this.splitContainerControlInfo.Panel1.Text = "Panel1";
            this.splitContainerControlInfo.Panel2.Controls.Add(this.gridControlInfo);
            this.splitContainerControlInfo.Panel2.Text = "Panel2";
            this.splitContainerControlInfo.Size = new System.Drawing.Size(757, 566);
            this.splitContainerControlInfo.SplitterPosition = 495;
            this.splitContainerControlInfo.TabIndex = 114;
            this.splitContainerControlInfo.Text = "splitContainerControlInfo";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(757, 61);
            this.gridControlInfo.TabIndex = 5;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            gridColumn2});
        }

    }
}
