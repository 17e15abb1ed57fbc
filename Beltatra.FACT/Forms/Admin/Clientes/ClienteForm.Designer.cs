using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Admin.Clientes {
    public partial class ClienteForm : BaseForm {
        #region App generated code

        private void InitializeComponentPart3() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // TimeEditHorarioTardeI
            this.timeEditHorarioTardeI.Location = new System.Drawing.Point(169, 361);
            this.timeEditHorarioTardeI.MenuManager = this.barManager1;
            this.timeEditHorarioTardeI.Name = "TimeEditHorarioTardeI";
            this.timeEditHorarioTardeI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHorarioTardeI.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHorarioTardeI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHorarioTardeI.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHorarioTardeI.Size = new System.Drawing.Size(55, 20);
            this.timeEditHorarioTardeI.TabIndex = 105;
            // 
            // TimeEditHorarioSabadoO
            // 
            this.timeEditHorarioSabadoO.EditValue = new DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHorarioSabadoO.Location = new System.Drawing.Point(230, 387);
            this.timeEditHorarioSabadoO.Name = "TimeEditHorarioSabadoO";
            this.timeEditHorarioSabadoO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHorarioSabadoO.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHorarioSabadoO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHorarioSabadoO.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHorarioSabadoO.Size = new System.Drawing.Size(55, 20);
            this.timeEditHorarioSabadoO.TabIndex = 104;
            // 
            // TimeEditHorarioSabadoI
            // 
            this.timeEditHorarioSabadoI.EditValue = new DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHorarioSabadoI.Location = new System.Drawing.Point(169, 387);
            this.timeEditHorarioSabadoI.Name = "TimeEditHorarioSabadoI";
            this.timeEditHorarioSabadoI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHorarioSabadoI.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHorarioSabadoI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHorarioSabadoI.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHorarioSabadoI.Size = new System.Drawing.Size(55, 20);
            this.timeEditHorarioSabadoI.TabIndex = 103;
            // 
            // TimeEditHorarioMananaO
            // 
            this.timeEditHorarioMananaO.EditValue = new DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHorarioMananaO.Location = new System.Drawing.Point(230, 335);
            this.timeEditHorarioMananaO.MenuManager = this.barManager1;
            this.timeEditHorarioMananaO.Name = "TimeEditHorarioMananaO";
            this.timeEditHorarioMananaO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHorarioMananaO.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHorarioMananaO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHorarioMananaO.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHorarioMananaO.Size = new System.Drawing.Size(55, 20);
            this.timeEditHorarioMananaO.TabIndex = 104;
            // 
            // TimeEditHorarioMananaI
            // 
            this.timeEditHorarioMananaI.EditValue = new DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHorarioMananaI.Location = new System.Drawing.Point(169, 335);
            this.timeEditHorarioMananaI.MenuManager = this.barManager1;
            this.timeEditHorarioMananaI.Name = "TimeEditHorarioMananaI";
            this.timeEditHorarioMananaI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHorarioMananaI.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHorarioMananaI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHorarioMananaI.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHorarioMananaI.Size = new System.Drawing.Size(55, 20);
            this.timeEditHorarioMananaI.TabIndex = 6;
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CodigoRuta = 0;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(125, 246);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "CodigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(247, 20);
            this.codigosCtrlArticulos.SociedadCodigoFiltro = null;
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 1;
            this.codigosCtrlArticulos.TipoListado =
                Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // label9
            // 
            this.label9.Appearance.Font =
                new Font("Tahoma", 8.25F, FontStyle.Regular,
                         GraphicsUnit.Point, ((Byte) (0)));
            this.label9.Appearance.Options.UseFont = true;
            this.label9.Location = new System.Drawing.Point(6, 249);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 99;
            this.label9.Text = "Cod. Item:";
            // 
            // simpleButtonLogotipoBorrar
            // 
            this.simpleButtonLogotipoBorrar.ImageOptions.Image =
                global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.simpleButtonLogotipoBorrar.Location = new System.Drawing.Point(311,
                195);
            this.simpleButtonLogotipoBorrar.Name = "simpleButtonLogotipoBorrar";
            this.simpleButtonLogotipoBorrar.Size = new System.Drawing.Size(61, 23);
            this.simpleButtonLogotipoBorrar.TabIndex = 98;
            this.simpleButtonLogotipoBorrar.TabStop = false;
            this.simpleButtonLogotipoBorrar.Text = "Borrar";
            this.simpleButtonLogotipoBorrar.Click +=
                new EventHandler(this.simpleButton1_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(82, 390);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(81, 13);
            this.labelControl14.TabIndex = 96;
            this.labelControl14.Text = "Sáb.    Mañana:";
            // 
            // buttonCambiarLogo
            // 
            this.buttonCambiarLogo.ImageOptions.Image =
                global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonCambiarLogo.Location = new System.Drawing.Point(192,
                                                                       195);
            this.buttonCambiarLogo.Name = "buttonCambiarLogo";
            this.buttonCambiarLogo.Size = new System.Drawing.Size(113, 23);
            this.buttonCambiarLogo.TabIndex = 5;
            this.buttonCambiarLogo.TabStop = false;
            this.buttonCambiarLogo.Text = "Cambiar Logo";
            this.buttonCambiarLogo.Click +=
                new EventHandler(this.buttonCambiarLogo_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(119, 364);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 13);
            this.labelControl16.TabIndex = 96;
            this.labelControl16.Text = "Tarde:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(119, 338);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(44, 13);
            this.labelControl15.TabIndex = 96;
            this.labelControl15.Text = "Mañana:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(169, 316);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(124, 13);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "Horario de Entregas:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(394, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 95;
            this.labelControl3.Text = "Nota:";
            // 
            // memoEditNotas
            // 
            this.memoEditNotas.Anchor =
                (AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.memoEditNotas.Location = new System.Drawing.Point(423, 16);
            this.memoEditNotas.MenuManager = this.barManager1;
            this.memoEditNotas.Name = "memoEditNotas";
            this.memoEditNotas.Size = new System.Drawing.Size(552, 361);
            this.memoEditNotas.TabIndex = 94;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(145, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 93;
            this.labelControl2.Text = "Logotipo";
            // 
            // PictureEditLogo
            // 
            this.pictureEditLogo.Location = new System.Drawing.Point(192, 69);
            this.pictureEditLogo.Name = "PictureEditLogo";
            this.pictureEditLogo.Properties.SizeMode =
                DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditLogo.Size = new System.Drawing.Size(180, 120);
            this.pictureEditLogo.TabIndex = 4;
            // 
            // codigosCtrlActividad
            // 
            this.codigosCtrlActividad.ClienteCodigoFiltro = null;
            this.codigosCtrlActividad.CodigoRuta = 0;
            this.codigosCtrlActividad.CompletarConCeros = null;
            this.codigosCtrlActividad.EnMayuscula = false;
            this.codigosCtrlActividad.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlActividad.FormularioPadre = null;
            this.codigosCtrlActividad.Location = new System.Drawing.Point(125,
                                                                          43);
            this.codigosCtrlActividad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlActividad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlActividad.Name = "CodigosCtrlActividad";
            this.codigosCtrlActividad.Size = new System.Drawing.Size(247,
                                                                     20);
            this.codigosCtrlActividad.SociedadCodigoFiltro = null;
            this.codigosCtrlActividad.SoloLectura = false;
            this.codigosCtrlActividad.TabIndex = 2;
            this.codigosCtrlActividad.TipoListado =
                Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlActividad.Valor = "";
            // 
            // LabelActividadCodigo
            // 
            this.LabelActividadCodigo.Location = new System.Drawing.Point(39,
                                                                          46);
            this.LabelActividadCodigo.Name = "LabelActividadCodigo";
            this.LabelActividadCodigo.Size = new System.Drawing.Size(80,
                                                                     13);
            this.LabelActividadCodigo.TabIndex = 90;
            this.LabelActividadCodigo.Text = "Cod Actividad";
            // 
            // xtraTabPageDepartamentos
            // 
            this.xtraTabPageDepartamentos.Controls.Add(this.gridControlDptos);
            this.xtraTabPageDepartamentos.Name = "xtraTabPageDepartamentos";
            this.xtraTabPageDepartamentos.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageDepartamentos.Text = "Departamentos";
            // 
            // gridControlDptos
            // 
            this.gridControlDptos.DataSource = this.bindingSourceDepartamentos;
            this.gridControlDptos.Dock = DockStyle.Fill;
            this.gridControlDptos.Location = new System.Drawing.Point(0, 0);
            this.gridControlDptos.MainView = this.gridViewDptos;
            this.gridControlDptos.Name = "gridControlDptos";
            this.gridControlDptos.Size = new System.Drawing.Size(982, 591);
            this.gridControlDptos.TabIndex = 2;
            this.gridControlDptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewDptos});
            // 
            // BindingSourceDepartamentos
            // 
            this.bindingSourceDepartamentos.DataSource = typeof(DireccionVO);
            // 
            // gridViewDptos
            // 
            this.gridViewDptos.Columns.AddRange(new GridColumn[] {this.colId, this.colClienteCodigo1, this.colCodigo, this.colNombre, this.colVia, this.colDireccion, this.colNumero, this.colPoblacion, this.colPais, this.colCodigoPostal, this.colProvincia, this.colPiso, this.colTelefono, this.colZona, this.colEmail, this.colWeb, this.colCreado1, this.colModificado1, this.colActivo1});
            this.gridViewDptos.GridControl = this.gridControlDptos;
            this.gridViewDptos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewDptos.Name = "gridViewDptos";
            this.gridViewDptos.OptionsBehavior.Editable = false;
            this.gridViewDptos.OptionsBehavior.ReadOnly = true;
            this.gridViewDptos.OptionsFind.AlwaysVisible = true;
            this.gridViewDptos.OptionsFind.FindNullPrompt = "Introduzca el texto para buscar";
            this.gridViewDptos.OptionsSelection.MultiSelect = true;
            this.gridViewDptos.OptionsView.ColumnAutoWidth = false;
            this.gridViewDptos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDptos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDptos.OptionsView.ShowFooter = true;
            this.gridViewDptos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView2_PopupMenuShowing);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colClienteCodigo1
            // 
            this.colClienteCodigo1.Caption = "Cod. Cliente";
            this.colClienteCodigo1.FieldName = "ClienteCodigo";
            this.colClienteCodigo1.Name = "colClienteCodigo1";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // colVia
            // 
            this.colVia.Caption = "Vía";
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 2;
            // 
            // colDireccion
            // 
            this.colDireccion.Caption = "Dirección";
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 3;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Número";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            // 
            // colPoblacion
            // 
            this.colPoblacion.Caption = "Población";
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 8;
            // 
            // colPais
            // 
            this.colPais.Caption = "País";
            this.colPais.FieldName = "Pais";
            this.colPais.Name = "colPais";
            this.colPais.Visible = true;
            this.colPais.VisibleIndex = 10;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "Código Postal";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 6;
            // 
            // colProvincia
            // 
            this.colProvincia.Caption = "Provincia";
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 9;
            // 
            // colPiso
            // 
            this.colPiso.Caption = "Piso";
            this.colPiso.FieldName = "Piso";
            this.colPiso.Name = "colPiso";
            this.colPiso.Visible = true;
            this.colPiso.VisibleIndex = 5;
            // 
            // colTelefono
            // 
            this.colTelefono.Caption = "Teléfono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 7;
            // 
            // colZona
            // 
            this.colZona.Caption = "Zona";
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 11;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "E-Mail";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 12;
            // 
            // colWeb
            // 
            this.colWeb.Caption = "Web";
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.Visible = true;
            this.colWeb.VisibleIndex = 13;
            // 
            // colCreado1
            // 
            this.colCreado1.Caption = "Creado";
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 14;
            // 
            // colModificado1
            // 
            this.colModificado1.Caption = "Modificado";
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 15;
            // 
            // colActivo1
            // 
            this.colActivo1.Caption = "Activo";
            this.colActivo1.FieldName = "Activo";
            this.colActivo1.Name = "colActivo1";
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 16;
            // 
            // xtraTabPageFacturacion
            // 
            this.xtraTabPageFacturacion.Controls.Add(
                this.spinEditRetencionIRPF);
            this.xtraTabPageFacturacion.Controls.Add(this.labelControl29);
            this.xtraTabPageFacturacion.Controls.Add(this.labelControl21);
            this.xtraTabPageFacturacion.Controls.Add(
                this.textEditIdentificacionFiscal);
            this.xtraTabPageFacturacion.Controls.Add(this.cobrarCtrl1);
            this.xtraTabPageFacturacion.Controls.Add(this.groupBox1);
            this.xtraTabPageFacturacion.Controls.Add(
                this.checkBoxCeCoObligatorio);
            this.xtraTabPageFacturacion.Controls.Add(
                this.TextBoxCuentaContable);
            this.xtraTabPageFacturacion.Controls.Add(this.labelControl10);
            this.xtraTabPageFacturacion.Controls.Add(
                this.comboBoxEditIdFiscal);
            this.xtraTabPageFacturacion.Controls.Add(
                this.checkBoxDepartamentoObligatorio);
            this.xtraTabPageFacturacion.Controls.Add(
                this.TextBoxCuentaBancaria);
            this.xtraTabPageFacturacion.Controls.Add(
                this.LabelIdentificacionFiscalTipo);
            this.xtraTabPageFacturacion.Controls.Add(this.LabelCuentaBancaria);
            this.xtraTabPageFacturacion.Controls.Add(this.groupControl2);
            this.xtraTabPageFacturacion.Name = "xtraTabPageFacturacion";
            this.xtraTabPageFacturacion.Size = new System.Drawing.Size(982, 591);
            this.xtraTabPageFacturacion.Text = "Facturación";
            // 
            // SpinEditRetencionIRPF
            // 
            this.spinEditRetencionIRPF.EditValue = new decimal(new int[] {1,
                                                                 0,
                                                                 0,
                                                                 0});
            this.spinEditRetencionIRPF.Location = new Point(229, 515);
            this.spinEditRetencionIRPF.Name = "SpinEditRetencionIRPF";
            this.spinEditRetencionIRPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo,
                    "", -1, true, false, false,
                    editorButtonImageOptions1,
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    serializableAppearanceObject2,
                    serializableAppearanceObject3,
                    serializableAppearanceObject4, "", null, null,
                    DevExpress.Utils.ToolTipAnchor.Default)});
            this.spinEditRetencionIRPF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditRetencionIRPF.Properties.Mask.EditMask = "n2";
            this.spinEditRetencionIRPF.Properties.MaxValue = new decimal(new int[] {
                                                                 100,
                                                                 0,
                                                                 0,
                                                                 0});
            this.spinEditRetencionIRPF.Size = new System.Drawing.Size(44, 20);
            this.spinEditRetencionIRPF.TabIndex = 109;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(135, 518);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(88, 13);
            this.labelControl29.TabIndex = 108;
            this.labelControl29.Text = "Retención IRPF %";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(20, 17);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 13);
            this.labelControl21.TabIndex = 105;
            this.labelControl21.Text = "Identificación Fiscal";
            // 
            // textEditIdentificacionFiscal
            // 
            this.textEditIdentificacionFiscal.Location = new System.Drawing.Point(144, 14);
            this.textEditIdentificacionFiscal.Name = "textEditIdentificacionFiscal";
            this.textEditIdentificacionFiscal.Properties.MaxLength = 25;
            this.textEditIdentificacionFiscal.Size = new System.Drawing.Size(101, 20);
            this.textEditIdentificacionFiscal.TabIndex = 104;
            this.textEditIdentificacionFiscal.EditValueChanged += this.TextBoxIdentificacionFiscal_EditValueChanged;
            // 
            // cobrarCtrl1
            // 
            this.cobrarCtrl1.Location = new System.Drawing.Point(11, 333);
            this.cobrarCtrl1.Name = "cobrarCtrl1";
            this.cobrarCtrl1.Size = new System.Drawing.Size(271, 176);
            this.cobrarCtrl1.TabIndex = 103;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkEditFacturaSinCecos);
            this.groupBox1.Controls.Add(this.checkEditFacturaPorCecos);
            this.groupBox1.Controls.Add(this.CheckBoxFacturaExcelDetalle);
            this.groupBox1.Controls.Add(this.CheckBoxFacturaPDF);
            this.groupBox1.Controls.Add(this.CheckBoxFacturaPDFDetalle);
            this.groupBox1.Controls.Add(this.TextBoxFacturaEmailCopia);
            this.groupBox1.Controls.Add(this.checkBoxFacturaSinDepartamentos);
            this.groupBox1.Controls.Add(this.LabelFacturaEmail);
            this.groupBox1.Controls.Add(this.TextBoxFacturaEmail);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(
                this.checkBoxFacturaPorDepartamento);
            this.groupBox1.Location = new System.Drawing.Point(11, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 236);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.Text = "Opciones de Facturación";
            // 
            // checkEditFacturaSinCecos
            // 
            this.checkEditFacturaSinCecos.Location = new System.Drawing.Point(13, 86);
            this.checkEditFacturaSinCecos.Name = "checkEditFacturaSinCecos";
            this.checkEditFacturaSinCecos.Properties.Caption = "(Sin C.Ctos) Factura Detallada A / X / T";
            this.checkEditFacturaSinCecos.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditFacturaSinCecos.Size = new System.Drawing.Size(249, 20);
            this.checkEditFacturaSinCecos.TabIndex = 97;
            this.checkEditFacturaSinCecos.CheckedChanged += this.checkEditFacturaSinCecos_CheckedChanged;
            // 
            // checkEditFacturaPorCecos
            // 
            this.checkEditFacturaPorCecos.Location = new System.Drawing.Point(13, 69);
            this.checkEditFacturaPorCecos.Name = "checkEditFacturaPorCecos";
            this.checkEditFacturaPorCecos.Properties.Caption = "(Por C.Ctos) Factura Detallada A / X / T";
            this.checkEditFacturaPorCecos.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditFacturaPorCecos.Size = new System.Drawing.Size(189, 20);
            this.checkEditFacturaPorCecos.TabIndex = 96;
            this.checkEditFacturaPorCecos.CheckedChanged += this.checkEditFacturaPorCecos_CheckedChanged;
            // 
            // CheckBoxFacturaExcelDetalle
            // 
            this.CheckBoxFacturaExcelDetalle.Location = new System.Drawing.Point(13, 154);
            this.CheckBoxFacturaExcelDetalle.Name = "CheckBoxFacturaExcelDetalle";
            this.CheckBoxFacturaExcelDetalle.Properties.Caption = "Factura Detallada en Excel X";
            this.CheckBoxFacturaExcelDetalle.Size = new System.Drawing.Size(217, 20);
            this.CheckBoxFacturaExcelDetalle.TabIndex = 95;
            // 
            // CheckBoxFacturaPDF
            // 
            this.CheckBoxFacturaPDF.Location = new System.Drawing.Point(13, 120);
            this.CheckBoxFacturaPDF.Name = "CheckBoxFacturaPDF";
            this.CheckBoxFacturaPDF.Properties.Caption = "Factura Resumida A5";
            this.CheckBoxFacturaPDF.Size = new System.Drawing.Size(217, 20);
            this.CheckBoxFacturaPDF.TabIndex = 69;
            // 
            // CheckBoxFacturaPDFDetalle
            // 
            this.CheckBoxFacturaPDFDetalle.Location = new System.Drawing.Point(13, 137);
            this.CheckBoxFacturaPDFDetalle.Name = "CheckBoxFacturaPDFDetalle";
            this.CheckBoxFacturaPDFDetalle.Properties.Caption = "Factura Detallada PDF A4 X";
            this.CheckBoxFacturaPDFDetalle.Size = new System.Drawing.Size(217, 20);
            this.CheckBoxFacturaPDFDetalle.TabIndex = 70;
            // 
            // TextBoxFacturaEmailCopia
            // 
            this.TextBoxFacturaEmailCopia.Location = new System.Drawing.Point(42, 206);
            this.TextBoxFacturaEmailCopia.Name = "TextBoxFacturaEmailCopia";
            this.TextBoxFacturaEmailCopia.Properties.MaxLength = 256;
            this.TextBoxFacturaEmailCopia.Size = new System.Drawing.Size(215, 20);
            this.TextBoxFacturaEmailCopia.TabIndex = 89;
            // 
            // checkBoxFacturaSinDepartamentos
            // 
            this.checkBoxFacturaSinDepartamentos.Location = new System.Drawing.Point(13, 52);
            this.checkBoxFacturaSinDepartamentos.Name = "checkBoxFacturaSinDepartamentos";
            this.checkBoxFacturaSinDepartamentos.Properties.Caption = "(X) No Utilizar Departamentos";
            this.checkBoxFacturaSinDepartamentos.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxFacturaSinDepartamentos.Size = new System.Drawing.Size(254, 20);
            this.checkBoxFacturaSinDepartamentos.TabIndex = 94;
            this.checkBoxFacturaSinDepartamentos.CheckedChanged += this.checkBoxFacturaSinDepartamentos_CheckedChanged;
            // 
            // LabelFacturaEmail
            // 
            this.LabelFacturaEmail.Location = new System.Drawing.Point(12, 183);
            this.LabelFacturaEmail.Name = "LabelFacturaEmail";
            this.LabelFacturaEmail.Size = new System.Drawing.Size(24, 13);
            this.LabelFacturaEmail.TabIndex = 77;
            this.LabelFacturaEmail.Text = "E-Mail";
            // 
            // TextBoxFacturaEmail
            // 
            this.TextBoxFacturaEmail.Location = new System.Drawing.Point(42, 180);
            this.TextBoxFacturaEmail.Name = "TextBoxFacturaEmail";
            this.TextBoxFacturaEmail.Properties.MaxLength = 256;
            this.TextBoxFacturaEmail.Size = new System.Drawing.Size(215, 20);
            this.TextBoxFacturaEmail.TabIndex = 71;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(9, 202);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 26);
            this.labelControl1.TabIndex = 90;
            this.labelControl1.Text = "En Copia A";
            // 
            // checkBoxFacturaPorDepartamento
            // 
            this.checkBoxFacturaPorDepartamento.Location = new System.Drawing.Point(13, 35);
            this.checkBoxFacturaPorDepartamento.Name = "checkBoxFacturaPorDepartamento";
            this.checkBoxFacturaPorDepartamento.Properties.Caption = "(X) Factura Por Departamentos";
            this.checkBoxFacturaPorDepartamento.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxFacturaPorDepartamento.Size = new System.Drawing.Size(229, 20);
            this.checkBoxFacturaPorDepartamento.TabIndex = 88;
            this.checkBoxFacturaPorDepartamento.CheckedChanged += this.checkBoxFacturaPorDepartamento_CheckedChanged;
            // 
            // checkBoxCeCoObligatorio
            // 
            this.checkBoxCeCoObligatorio.Location = new System.Drawing.Point(167, 66);
            this.checkBoxCeCoObligatorio.Name = "checkBoxCeCoObligatorio";
            this.checkBoxCeCoObligatorio.Properties.Caption = "C.Cto Obligatorio";
            this.checkBoxCeCoObligatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxCeCoObligatorio.Size = new System.Drawing.Size(115, 20);
            this.checkBoxCeCoObligatorio.TabIndex = 97;
            // 
            // TextBoxCuentaContable
            // 
            this.TextBoxCuentaContable.Location = new System.Drawing.Point(11, 524);
            this.TextBoxCuentaContable.Name = "TextBoxCuentaContable";
            this.TextBoxCuentaContable.Properties.Mask.EditMask = "[0-9]*";
            this.TextBoxCuentaContable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextBoxCuentaContable.Properties.MaxLength = 12;
            this.TextBoxCuentaContable.Size = new System.Drawing.Size(81, 20);
            this.TextBoxCuentaContable.TabIndex = 95;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 508);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(81, 13);
            this.labelControl10.TabIndex = 96;
            this.labelControl10.Text = "Cta. Contable ";
            // 
            // comboBoxEditIdFiscal
            // 
            this.comboBoxEditIdFiscal.Location = new System.Drawing.Point(145, 40);
            this.comboBoxEditIdFiscal.MenuManager = this.barManager1;
            this.comboBoxEditIdFiscal.Name = "comboBoxEditIdFiscal";
            this.comboBoxEditIdFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditIdFiscal.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditIdFiscal.TabIndex = 93;
            this.comboBoxEditIdFiscal.SelectedIndexChanged += this.comboBoxEditIdFiscal_SelectedIndexChanged;
            // 
            // checkBoxDepartamentoObligatorio
            // 
            this.checkBoxDepartamentoObligatorio.Location = new System.Drawing.Point(11, 66);
            this.checkBoxDepartamentoObligatorio.Name = "checkBoxDepartamentoObligatorio";
            this.checkBoxDepartamentoObligatorio.Properties.Caption = "Departamento Obligatorio";
            this.checkBoxDepartamentoObligatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxDepartamentoObligatorio.Size = new System.Drawing.Size(150, 20);
            this.checkBoxDepartamentoObligatorio.TabIndex = 82;
            // 
            // TextBoxCuentaBancaria
            // 
            this.TextBoxCuentaBancaria.Enabled = false;
            this.TextBoxCuentaBancaria.Location = new System.Drawing.Point(11, 566);
            this.TextBoxCuentaBancaria.Name = "TextBoxCuentaBancaria";
            this.TextBoxCuentaBancaria.Properties.MaxLength = 24;
            this.TextBoxCuentaBancaria.Properties.ReadOnly = true;
            this.TextBoxCuentaBancaria.Size = new System.Drawing.Size(262, 20);
            this.TextBoxCuentaBancaria.TabIndex = 66;
            // 
            // LabelIdentificacionFiscalTipo
            // 
            this.LabelIdentificacionFiscalTipo.Location = new System.Drawing.Point(20, 43);
            this.LabelIdentificacionFiscalTipo.Name = "LabelIdentificacionFiscalTipo";
            this.LabelIdentificacionFiscalTipo.Size = new System.Drawing.Size(116, 13);
            this.LabelIdentificacionFiscalTipo.TabIndex = 78;
            this.LabelIdentificacionFiscalTipo.Text = "Tipo de Cliente Fiscal";
            // 
            // LabelCuentaBancaria
            // 
            this.LabelCuentaBancaria.Location = new System.Drawing.Point(11, 550);
            this.LabelCuentaBancaria.Name = "LabelCuentaBancaria";
            this.LabelCuentaBancaria.Size = new System.Drawing.Size(79, 13);
            this.LabelCuentaBancaria.TabIndex = 79;
            this.LabelCuentaBancaria.Text = "Cta. Bancaria IBAN ";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(
                this.codigosCtrlTarifaPortesDebido);
            this.groupControl2.Controls.Add(this.codigosCtrlTarifaUrbanos);
            this.groupControl2.Controls.Add(this.LabelTarifaCodigo);
            this.groupControl2.Controls.Add(this.codigosCtrlTarifa);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(
                this.cargosAdicionalesCtrl1);
            this.groupControl2.Location = new System.Drawing.Point(288, 9);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(683, 577);
            this.groupControl2.TabIndex = 102;
            this.groupControl2.Text = "Tarifas y Cargos Adicionales";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(344, 51);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(71, 13);
            this.labelControl12.TabIndex = 93;
            this.labelControl12.Text = "T.Portes Debid";
            // 
            // codigosCtrlTarifaPortesDebido
            // 
            this.codigosCtrlTarifaPortesDebido.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifaPortesDebido.CodigoRuta = 0;
            this.codigosCtrlTarifaPortesDebido.CompletarConCeros = null;
            this.codigosCtrlTarifaPortesDebido.EnMayuscula = false;
            this.codigosCtrlTarifaPortesDebido.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlTarifaPortesDebido.FormularioPadre = null;
            this.codigosCtrlTarifaPortesDebido.Location = new System.Drawing.Point(424, 22);
            this.codigosCtrlTarifaPortesDebido.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifaPortesDebido.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifaPortesDebido.Name = "codigosCtrlTarifaPortesDebido";
            this.codigosCtrlTarifaPortesDebido.Size = new System.Drawing.Size(245, 20);
            this.codigosCtrlTarifaPortesDebido.SociedadCodigoFiltro = null;
            this.codigosCtrlTarifaPortesDebido.SoloLectura = false;
            this.codigosCtrlTarifaPortesDebido.TabIndex = 92;
            this.codigosCtrlTarifaPortesDebido.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifaPortesDebido.Valor = "";
            // 
            // codigosCtrlTarifaUrbanos
            // 
            this.codigosCtrlTarifaUrbanos.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifaUrbanos.CodigoRuta = 0;
            this.codigosCtrlTarifaUrbanos.CompletarConCeros = null;
            this.codigosCtrlTarifaUrbanos.EnMayuscula = false;
            this.codigosCtrlTarifaUrbanos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlTarifaUrbanos.FormularioPadre = null;
            this.codigosCtrlTarifaUrbanos.Location = new System.Drawing.Point(424, 48);
            this.codigosCtrlTarifaUrbanos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifaUrbanos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifaUrbanos.Name = "codigosCtrlTarifaUrbanos";
            this.codigosCtrlTarifaUrbanos.Size = new System.Drawing.Size(245, 20);
            this.codigosCtrlTarifaUrbanos.SociedadCodigoFiltro = null;
            this.codigosCtrlTarifaUrbanos.SoloLectura = false;
            this.codigosCtrlTarifaUrbanos.TabIndex = 94;
            this.codigosCtrlTarifaUrbanos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifaUrbanos.Valor = "";
            // 
            // LabelTarifaCodigo
            // 
            this.LabelTarifaCodigo.Location = new System.Drawing.Point(6, 27);
            this.LabelTarifaCodigo.Name = "LabelTarifaCodigo";
        }

        #endregion
    }
}
