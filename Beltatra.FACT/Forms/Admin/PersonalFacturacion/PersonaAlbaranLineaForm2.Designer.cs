using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    partial class PersonaAlbaranLineaForm2 {
      protected override void Dispose( bool disposing ) {

         if ( disposing && ( components != null ) ) {
            components.Dispose()   ;
         }
         base.Dispose( disposing ) ;
      }

      private void InitializeComponent() {

         components                       = new Container() ;

         label1                           = new DevExpress.XtraEditors.LabelControl();
         labelCantidad                    = new DevExpress.XtraEditors.LabelControl();
         label10                          = new DevExpress.XtraEditors.LabelControl();
         label12                          = new DevExpress.XtraEditors.LabelControl();
         TextBoxDescripcion               = new DevExpress.XtraEditors.TextEdit ( );
         codigosCtrlCargos                = new Beltatra.FACT.Ctrls.CodigosCtrl ();
         labelControlCodigo               = new DevExpress.XtraEditors.LabelControl();

         spinEditCantidad                 = new DevExpress.XtraEditors.SpinEdit ();
         spinEditPrecioUnitario           = new DevExpress.XtraEditors.SpinEdit ();
         spinEditTotal                    = new DevExpress.XtraEditors.SpinEdit ();
         labelControl1                    = new DevExpress.XtraEditors.LabelControl();
         labelControl2                    = new DevExpress.XtraEditors.LabelControl();
         labelControlNivel                = new DevExpress.XtraEditors.LabelControl();
         xtraTabControl1                  = new DevExpress.XtraTab.XtraTabControl();
         xtraTabPageLibre                 = new DevExpress.XtraTab.XtraTabPage();
         xtraTabPageNacionales            = new DevExpress.XtraTab.XtraTabPage();
         gridControlNacionales            = new DevExpress.XtraGrid.GridControl();
         bindingSourceNacionales          = new BindingSource(components);
         gridViewNacionales               = new DevExpress.XtraGrid.Views.Grid.GridView();
         colId1                           = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloCodigo1               = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloNombre1               = new DevExpress.XtraGrid.Columns.GridColumn();
         colTransito                      = new DevExpress.XtraGrid.Columns.GridColumn();
         colValor                         = new DevExpress.XtraGrid.Columns.GridColumn();
         colCreado2                       = new DevExpress.XtraGrid.Columns.GridColumn();
         colModificado2                    = new DevExpress.XtraGrid.Columns.GridColumn();
         colActivo2                       = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloTodos1                 = new DevExpress.XtraGrid.Columns.GridColumn();
         xtraTabPageUrbano                = new DevExpress.XtraTab.XtraTabPage();
         gridControlUrbanos               = new DevExpress.XtraGrid.GridControl();
         bindingSourceUrbanos             = new BindingSource(components);
         gridViewUrbanos                  = new DevExpress.XtraGrid.Views.Grid.GridView();
         colId2                           = new DevExpress.XtraGrid.Columns.GridColumn();
         colTarifaCodigo1                 = new DevExpress.XtraGrid.Columns.GridColumn();
         colTarifaId1                     = new DevExpress.XtraGrid.Columns.GridColumn();
         colVehiculoCodigo                = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloCodigo                = new DevExpress.XtraGrid.Columns.GridColumn();
         colValor2                        = new DevExpress.XtraGrid.Columns.GridColumn();
         colCreado1                       = new DevExpress.XtraGrid.Columns.GridColumn();
         colModificado1                    = new DevExpress.XtraGrid.Columns.GridColumn();
         colActivo1                       = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloNombre                = new DevExpress.XtraGrid.Columns.GridColumn();
         colVehiculoNombre                = new DevExpress.XtraGrid.Columns.GridColumn();
         colElementoCodigo                = new DevExpress.XtraGrid.Columns.GridColumn();
         colElementoNombre                = new DevExpress.XtraGrid.Columns.GridColumn();
         colArticuloTodos                 = new DevExpress.XtraGrid.Columns.GridColumn();
         labelControlSeleccion            = new DevExpress.XtraEditors.LabelControl();
         simpleButtonAceptar              = new DevExpress.XtraEditors.SimpleButton();
         labelControl3                    = new DevExpress.XtraEditors.LabelControl();

         labelMSG = new Label();

         ((ISupportInitialize)(TextBoxDescripcion.Properties)).BeginInit()                ;
         ((ISupportInitialize)(spinEditCantidad.Properties)).BeginInit()                  ;
         ((ISupportInitialize)(spinEditPrecioUnitario.Properties)).BeginInit()            ;
         ((ISupportInitialize)(spinEditTotal.Properties)).BeginInit()                     ;
         ((ISupportInitialize)(xtraTabControl1)).BeginInit()                              ;
         xtraTabControl1.SuspendLayout()                      ;
         xtraTabPageLibre.SuspendLayout()                     ;
         xtraTabPageNacionales.SuspendLayout()                ;
         ((ISupportInitialize)(gridControlNacionales)).BeginInit()   ;
         ((ISupportInitialize)(bindingSourceNacionales)).BeginInit() ;
         ((ISupportInitialize)(gridViewNacionales)).BeginInit()      ;
         xtraTabPageUrbano.SuspendLayout()                    ;
         ((ISupportInitialize)(gridControlUrbanos)).BeginInit()      ;
         ((ISupportInitialize)(bindingSourceUrbanos)).BeginInit()    ;
         ((ISupportInitialize)(gridViewUrbanos)).BeginInit()         ;
         SuspendLayout()                                      ;

         label1.Appearance.Font                           = new System.Drawing.Font( "Verdana" , 11F ) ;
         label1.Location                                  = new System.Drawing.Point(414, 353);
         label1.Name                                      = "label1";
         label1.Size                                      = new System.Drawing.Size(33, 18);
         label1.TabIndex                                  = 32;
         label1.Text                                      = "Total";

         labelCantidad.Appearance.Font                           = new System.Drawing.Font( "Verdana" , 11F ) ;
         labelCantidad.AutoSizeMode                       = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         labelCantidad.Location                           = new System.Drawing.Point(163, 353);
         labelCantidad.Name                               = "labelCantidad";
         labelCantidad.Size                               = new System.Drawing.Size(119, 18);
         labelCantidad.TabIndex                           = 50;
         labelCantidad.Text                               = "Cantidad";

         label10.Appearance.Font                           = new System.Drawing.Font( "Verdana" , 11F ) ;
         label10.Location                                 = new System.Drawing.Point(288, 352);
         label10.Name                                     = "label10";
         label10.Size                                     = new System.Drawing.Size(98, 18);
         label10.TabIndex                                 = 48;
         label10.Text                                     = "Precio Unitario";

         label12.Appearance.Font                           = new System.Drawing.Font( "Verdana" , 11F ) ;
         label12.Location                                 = new System.Drawing.Point(123, 121);
         label12.Name                                     = "label12";
         label12.Size                                     = new System.Drawing.Size(177, 18);
         label12.TabIndex                                 = 52;
         label12.Text                                     = "Descripción";

         TextBoxDescripcion.Location                      = new System.Drawing.Point( 123 , 145 );
         TextBoxDescripcion.Name                          = "TextBoxDescripcion";
         TextBoxDescripcion.Properties.Appearance.Font    = new System.Drawing.Font( "Verdana" , 11F ) ;
         TextBoxDescripcion.Properties.Appearance.Options.UseFont = true ;
         TextBoxDescripcion.Properties.MaxLength          = 80;
         TextBoxDescripcion.Size                          = new System.Drawing.Size( 524 , 24);
         TextBoxDescripcion.TabIndex                      = 1;

         codigosCtrlCargos.ClienteCodigoFiltro            = null ;
         codigosCtrlCargos.CodigoRuta                     = 0 ;
         codigosCtrlCargos.CompletarConCeros              = null ;
         codigosCtrlCargos.EnMayuscula                    = false ;
         codigosCtrlCargos.EstadoTipo                     = VO.EstadosTiposEn.Normal ;
         codigosCtrlCargos.FormularioPadre                = null ;
         codigosCtrlCargos.Location                       = new System.Drawing.Point( 123 , 95  ) ;
         codigosCtrlCargos.MaximumSize                    = new System.Drawing.Size( 1000 , 20 ) ;
         codigosCtrlCargos.MinimumSize                    = new System.Drawing.Size( 100 , 20 ) ;
         codigosCtrlCargos.Name                           = "codigosCtrlCargos";
         codigosCtrlCargos.Size                           = new System.Drawing.Size( 524 , 20 ) ;
         codigosCtrlCargos.SoloLectura                    = false ;
         codigosCtrlCargos.TabIndex                       = 0 ;
         codigosCtrlCargos.TipoListado                    = Ctrls.CualEn.ArticulosTodos ;
         codigosCtrlCargos.Valor                          = "" ;

         labelControlCodigo.Appearance.Font                           = new System.Drawing.Font( "Tahoma" , 8.25F , System.Drawing.FontStyle.Bold ) ;
         labelControlCodigo.Location                      = new System.Drawing.Point( 123 , 75 ) ;
         labelControlCodigo.Name                          = "labelControlCodigo";
         labelControlCodigo.Size                          = new System.Drawing.Size( 35 , 13 ) ;
         labelControlCodigo.TabIndex                      = 82 ;
         labelControlCodigo.Text                          = "Código" ;

         spinEditCantidad.EditValue                       = 1M ;
         spinEditCantidad.Location                        = new System.Drawing.Point(163, 373);
         spinEditCantidad.Name                            = "spinEditCantidad";
         spinEditCantidad.Properties.Appearance.Font      = new System.Drawing.Font( "Tahoma" , 11F ) ;
         spinEditCantidad.Properties.Appearance.Options.UseFont = true ;
         spinEditCantidad.Properties.Buttons.AddRange     ( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )});
         spinEditCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         spinEditCantidad.Properties.Mask.EditMask        = "n0";
         spinEditCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
         spinEditCantidad.Properties.MaxValue             = 999999999M;
         spinEditCantidad.Properties.MinValue             = -999999999M;
         spinEditCantidad.Size                            = new System.Drawing.Size(119, 24);
         spinEditCantidad.TabIndex                        = 87;

         spinEditPrecioUnitario.EditValue                 = 0M ;
         spinEditPrecioUnitario.Location                  = new System.Drawing.Point(288, 373);
         spinEditPrecioUnitario.Name                      = "spinEditPrecioUnitario";
         spinEditPrecioUnitario.Properties.Appearance.Font    = new System.Drawing.Font( "Tahoma" , 11F ) ;
         spinEditPrecioUnitario.Properties.Appearance.Options.UseFont = true ;
         spinEditPrecioUnitario.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )});
         spinEditPrecioUnitario.Properties.DisplayFormat.FormatString = "n2";
         spinEditPrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         spinEditPrecioUnitario.Properties.Mask.EditMask   = "n2";
         spinEditPrecioUnitario.Properties.Mask.UseMaskAsDisplayFormat = true;
         spinEditPrecioUnitario.Properties.MaxValue       = 999999999M;
         spinEditPrecioUnitario.Properties.MinValue       = -999999999M;
         spinEditPrecioUnitario.Size                      = new System.Drawing.Size(119, 24);
         spinEditPrecioUnitario.TabIndex                  = 88;

         spinEditTotal.EditValue                          = 0M ;
         spinEditTotal.Location                           = new System.Drawing.Point(414, 373);
         spinEditTotal.Name                               = "spinEditTotal";
         spinEditTotal.Properties.Appearance.Font         = new System.Drawing.Font( "Tahoma" , 11F ) ;
         spinEditTotal.Properties.Appearance.Options.UseFont = true ;
         spinEditTotal.Properties.Buttons.AddRange        ( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )});
         spinEditTotal.Properties.DisplayFormat.FormatString    = "n2";
         spinEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         spinEditTotal.Properties.Mask.EditMask           = "n2";
         spinEditTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
         spinEditTotal.Properties.ReadOnly                = true;
         spinEditTotal.Size                               = new System.Drawing.Size(119, 24);
         spinEditTotal.TabIndex                           = 97;
         spinEditTotal.TabStop                            = false;

         labelControl1.Appearance.Font                           = new System.Drawing.Font( "Verdana" , 11F ) ;
         labelControl1.Location                           = new System.Drawing.Point( 20 , 71 ) ;
         labelControl1.Name                               = "labelControl1";
         labelControl1.Size                               = new System.Drawing.Size( 96 , 18 ) ;
         labelControl1.TabIndex                           = 102 ;
         labelControl1.Text                               = "Código del cargo";

         labelControl2.Appearance.Font                    = new System.Drawing.Font( "Verdana" , 11F ) ;
         labelControl2.Location                           = new System.Drawing.Point(59, 95);
         labelControl2.Name                               = "labelControl2";
         labelControl2.Size                               = new System.Drawing.Size(57, 18);
         labelControl2.TabIndex                           = 103;
         labelControl2.Text                               = "seleccionar";

         labelControlNivel.Appearance.Font                = new System.Drawing.Font( "Verdana" , 11F ) ;
         labelControlNivel.Appearance.TextOptions.HAlignment     = DevExpress.Utils.HorzAlignment.Center;
         labelControlNivel.AutoSizeMode                         = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         labelControlNivel.Location                       = new System.Drawing.Point(189, 70);
         labelControlNivel.Name                           = "labelControlNivel";
         labelControlNivel.Size                           = new System.Drawing.Size(458, 18);
         labelControlNivel.TabIndex                       = 108;
         labelControlNivel.Text                           = " ";

         xtraTabControl1.Location                         = new System.Drawing.Point(12, 43);
         xtraTabControl1.Name                             = "xtraTabControl1";
         xtraTabControl1.SelectedTabPage                  = xtraTabPageLibre;
         xtraTabControl1.Size                             = new System.Drawing.Size(670, 273);
         xtraTabControl1.TabIndex                         = 133;
         xtraTabControl1.TabPages.AddRange(               new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageLibre, xtraTabPageNacionales, xtraTabPageUrbano });

         xtraTabPageLibre.Controls.Add                    ( labelControlNivel );
         xtraTabPageLibre.Controls.Add                    ( labelControlCodigo );
         xtraTabPageLibre.Controls.Add                    ( labelControl2 );
         xtraTabPageLibre.Controls.Add                    ( labelControl1 );
         xtraTabPageLibre.Controls.Add                    ( codigosCtrlCargos );
         xtraTabPageLibre.Controls.Add                    ( label12 );
         xtraTabPageLibre.Controls.Add                    ( TextBoxDescripcion );
         xtraTabPageLibre.Name                            = "xtraTabPageLibre";
         xtraTabPageLibre.Size                            = new System.Drawing.Size(664, 245);
         xtraTabPageLibre.Text                            = "Texto libre";

         xtraTabPageNacionales.Controls.Add               ( gridControlNacionales );
         xtraTabPageNacionales.Name                       = "xtraTabPageNacionales";
         xtraTabPageNacionales.Size                       = new System.Drawing.Size(664, 245);
         xtraTabPageNacionales.Text                       = "Nacionales";

         gridControlNacionales.DataSource                 = bindingSourceNacionales;
         gridControlNacionales.Dock                       = System.Windows.Forms.DockStyle.Fill;
         gridControlNacionales.Location                   = new System.Drawing.Point(0, 0);
         gridControlNacionales.MainView                   = gridViewNacionales;
         gridControlNacionales.Name                       = "gridControlNacionales";
         gridControlNacionales.Size                       = new System.Drawing.Size(664, 245);
         gridControlNacionales.TabIndex                   = 7;
         gridControlNacionales.ViewCollection.AddRange(   new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewNacionales });

         bindingSourceNacionales.DataSource               = typeof(TarifaMensajeroNacionalLineaVO);

         gridViewNacionales.Columns.AddRange              (new DevExpress.XtraGrid.Columns.GridColumn[] {colId1, colArticuloCodigo1, colArticuloNombre1, colTransito, colValor, colCreado2, colModificado2, colActivo2, colArticuloTodos1});
         gridViewNacionales.GridControl                   = gridControlNacionales;
         gridViewNacionales.Name                          = "gridViewNacionales";
         gridViewNacionales.OptionsBehavior.Editable      = false;
         gridViewNacionales.OptionsBehavior.ReadOnly      = true;
         gridViewNacionales.OptionsFind.AlwaysVisible     = true;
         gridViewNacionales.OptionsFind.FindNullPrompt    = "";
         gridViewNacionales.OptionsSelection.MultiSelect  = true;
         gridViewNacionales.OptionsView.EnableAppearanceEvenRow = true;
         gridViewNacionales.OptionsView.ShowAutoFilterRow = true;
         gridViewNacionales.OptionsView.ShowGroupPanel    = false;

         colId1.FieldName                                 = "Id";
         colId1.Name                                      = "colId1";

         colArticuloCodigo1.Caption                       = "Código";
         colArticuloCodigo1.FieldName                     = "ArticuloCodigo";
         colArticuloCodigo1.Name                          = "colArticuloCodigo1";
         colArticuloCodigo1.Visible                       = true;
         colArticuloCodigo1.VisibleIndex                  = 0;

         colArticuloNombre1.Caption                       = "Artículo";
         colArticuloNombre1.FieldName                     = "ArticuloNombre";
         colArticuloNombre1.Name                          = "colArticuloNombre1";
         colArticuloNombre1.Visible                       = true;
         colArticuloNombre1.VisibleIndex                  = 1;

         colTransito.FieldName                            = "Transito";
         colTransito.Name                                 = "colTransito";
         colTransito.Visible                              = true;
         colTransito.VisibleIndex                         = 2;

         colValor.DisplayFormat.FormatString              = "n2";
         colValor.DisplayFormat.FormatType                = DevExpress.Utils.FormatType.Numeric;
         colValor.FieldName                               = "Valor";
         colValor.Name                                    = "colValor";
         colValor.Visible                                 = true;
         colValor.VisibleIndex                            = 3;

         colCreado2.FieldName                             = "Creado";
         colCreado2.Name                                  = "colCreado2";

         colModificado2.FieldName                          = "Modificado";
         colModificado2.Name                               = "colModificado2";

         colActivo2.FieldName                             = "Activo";
         colActivo2.Name                                  = "colActivo2";

         colArticuloTodos1.Caption                        = "Todas las empresas";
         colArticuloTodos1.FieldName                      = "ArticuloTodos";
         colArticuloTodos1.Name                           = "colArticuloTodos1";

         xtraTabPageUrbano.Controls.Add                   (gridControlUrbanos );
         xtraTabPageUrbano.Name                           = "xtraTabPageUrbano";
         xtraTabPageUrbano.Size                           = new System.Drawing.Size(664, 245);
         xtraTabPageUrbano.Text                           = "Urbano";

         gridControlUrbanos.DataSource                    = bindingSourceUrbanos;
         gridControlUrbanos.Dock                          = System.Windows.Forms.DockStyle.Fill;
         gridControlUrbanos.Location                      = new System.Drawing.Point(0, 0);
         gridControlUrbanos.MainView                      = gridViewUrbanos;
         gridControlUrbanos.Name                          = "gridControlUrbanos";
         gridControlUrbanos.Size                          = new System.Drawing.Size(664, 245);
         gridControlUrbanos.TabIndex                      = 2;
         gridControlUrbanos.ViewCollection.AddRange(      new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewUrbanos});

         bindingSourceUrbanos.DataSource                 = typeof (TarifaMensajeroUrbanoLineaVO);

         gridViewUrbanos.Columns.AddRange                 ( new DevExpress.XtraGrid.Columns.GridColumn[] { colId2, colTarifaCodigo1, colTarifaId1, colVehiculoCodigo, colArticuloCodigo, colValor2, colCreado1, colModificado1, colActivo1, colArticuloNombre, colVehiculoNombre, colElementoCodigo, colElementoNombre, colArticuloTodos});
         gridViewUrbanos.GridControl                      = gridControlUrbanos;
         gridViewUrbanos.GroupSummary.AddRange            ( new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem( DevExpress.Data.SummaryItemType.Count, "Id", null , "" ) });
         gridViewUrbanos.Name                             = "gridViewUrbanos";
         gridViewUrbanos.OptionsBehavior.Editable         = false;
         gridViewUrbanos.OptionsBehavior.ReadOnly         = true;
         gridViewUrbanos.OptionsFind.AlwaysVisible        = true;
         gridViewUrbanos.OptionsFind.FindNullPrompt       = "";
         gridViewUrbanos.OptionsSelection.MultiSelect     = true;
         gridViewUrbanos.OptionsView.EnableAppearanceEvenRow = true;
         gridViewUrbanos.OptionsView.ShowAutoFilterRow    = true;
         gridViewUrbanos.OptionsView.ShowGroupPanel       = false;

         colId2.FieldName                                 = "Id";
         colId2.Name                                      = "colId2";

         colTarifaCodigo1.FieldName                       = "TarifaCodigo";
         colTarifaCodigo1.Name                            = "colTarifaCodigo1";

         colTarifaId1.FieldName                           = "TarifaId";
         colTarifaId1.Name                                = "colTarifaId1";

         colVehiculoCodigo.Caption                        = "Código de vehículo";
         colVehiculoCodigo.FieldName                      = "VehiculoCodigo";
         colVehiculoCodigo.Name                           = "colVehiculoCodigo";
         colVehiculoCodigo.Summary.AddRange(              new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "VehiculoCodigo", "")} );
         colVehiculoCodigo.Visible                        = true;
         colVehiculoCodigo.VisibleIndex                   = 2;
         colVehiculoCodigo.Width                          = 159;

         colArticuloCodigo.Caption                        = "Código";
         colArticuloCodigo.FieldName                      = "ArticuloCodigo";
         colArticuloCodigo.Name                           = "colArticuloCodigo";
         colArticuloCodigo.Visible                        = true;
         colArticuloCodigo.VisibleIndex                   = 0;
         colArticuloCodigo.Width                          = 189;

         colValor2.Caption                                = "Valor";
         colValor2.DisplayFormat.FormatString             = "n2";
         colValor2.DisplayFormat.FormatType               = DevExpress.Utils.FormatType.Numeric;
         colValor2.FieldName                              = "Valor";
         colValor2.Name                                   = "colValor2";
         colValor2.Visible                                = true;
         colValor2.VisibleIndex                           = 6;
         colValor2.Width                                  = 277;

         colCreado1.FieldName                             = "Creado";
         colCreado1.Name                                  = "colCreado1";

         colModificado1.FieldName                          = "Modificado";
         colModificado1.Name                               = "colModificado1";

         colActivo1.FieldName                             = "Activo";
         colActivo1.Name                                  = "colActivo1";

         colArticuloNombre.Caption                        = "Artículo";
         colArticuloNombre.FieldName                      = "ArticuloNombre";
         colArticuloNombre.Name                           = "colArticuloNombre";
         colArticuloNombre.Visible                        = true;
         colArticuloNombre.VisibleIndex                   = 1;
         colArticuloNombre.Width                          = 281;

         colVehiculoNombre.Caption                        = "Vehiculo";
         colVehiculoNombre.FieldName                      = "VehiculoNombre";
         colVehiculoNombre.Name                           = "colVehiculoNombre";
         colVehiculoNombre.Visible                        = true;
         colVehiculoNombre.VisibleIndex                   = 3;
         colVehiculoNombre.Width                          = 318;

         colElementoCodigo.Caption                        = "Código de elemento";
         colElementoCodigo.FieldName                      = "ElementoCodigo";
         colElementoCodigo.Name                           = "colElementoCodigo";
         colElementoCodigo.Visible                        = true;
         colElementoCodigo.VisibleIndex                   = 4;
         colElementoCodigo.Width                          = 134;

         colElementoNombre.Caption                        = "Elemento";
         colElementoNombre.FieldName                      = "ElementoNombre";
         colElementoNombre.Name                           = "colElementoNombre";
         colElementoNombre.Visible                        = true;
         colElementoNombre.VisibleIndex                   = 5;
         colElementoNombre.Width                          = 274;

         colArticuloTodos.Caption                         = "Todas las empresas";
         colArticuloTodos.FieldName                       = "ArticuloTodos";
         colArticuloTodos.Name                            = "colArticuloTodos";

         labelControlSeleccion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center ;
         labelControlSeleccion.AutoSizeMode                  = DevExpress.XtraEditors.LabelAutoSizeMode.None ;
         labelControlSeleccion.Location                   = new System.Drawing.Point( 13 , 320 ) ;
         labelControlSeleccion.Name                       = "labelControlSeleccion"  ;
         labelControlSeleccion.Size                       = new System.Drawing.Size( 664 , 23 ) ;
         labelControlSeleccion.TabIndex                   = 138  ;
         labelControlSeleccion.Text                       = " " ;         

         simpleButtonAceptar.Anchor                       = ( (AnchorStyles)( AnchorStyles.Bottom | AnchorStyles.Right ) ) ;
         simpleButtonAceptar.Image                        = Properties.Resources.Aceptar16;
         simpleButtonAceptar.Location                     = new System.Drawing.Point(581, 405);
         simpleButtonAceptar.Name                         = "simpleButtonAceptar";
         simpleButtonAceptar.Size                         = new System.Drawing.Size(104, 23);
         simpleButtonAceptar.TabIndex                     = 139 ;
         simpleButtonAceptar.Text                         = "Aceptar" ;
         simpleButtonAceptar.Click                        += simpleButtonAceptar_Click ;

         labelControl3.Appearance.Font                    = new System.Drawing.Font( "Tahoma" , 12F , System.Drawing.FontStyle.Bold ) ;
         labelControl3.Appearance.TextOptions.HAlignment  = DevExpress.Utils.HorzAlignment.Center ;
         labelControl3.AutoSizeMode                       = DevExpress.XtraEditors.LabelAutoSizeMode.None ;
         labelControl3.Location                           = new System.Drawing.Point( 13 , 8 ) ;
         labelControl3.Name                               = "labelControl3"  ;
         labelControl3.Size                               = new System.Drawing.Size( 664 , 26 ) ;
         labelControl3.TabIndex                           = 140  ;
         labelControl3.Text                               = "Albarán: Añadir línea" ;

         labelMSG.Anchor =  ( (AnchorStyles)    (  AnchorStyles.Top 
                                                 | AnchorStyles.Left 
                                                 | AnchorStyles.Right 
                                                ) ) ;
         labelMSG.Location = new System.Drawing.Point( 12 , 409 );
         labelMSG.Name = "labelMSG";
         labelMSG.Size = new System.Drawing.Size( 560 , 16 );
         labelMSG.TabIndex = 143;


         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
         ClientSize          = new System.Drawing.Size( 697 , 440 );

         Controls.Add        ( labelMSG ) ;
         Controls.Add        ( labelControl3 ) ;
         Controls.Add        ( simpleButtonAceptar ) ;
         Controls.Add        ( labelControlSeleccion ) ;
         Controls.Add        ( xtraTabControl1 ) ;
         Controls.Add        ( label10 );
         Controls.Add        ( spinEditCantidad );
         Controls.Add        ( label1 );
         Controls.Add        ( spinEditTotal );
         Controls.Add        ( labelCantidad );
         Controls.Add        ( spinEditPrecioUnitario );
         FormBorderStyle     = System.Windows.Forms.FormBorderStyle.FixedDialog;
         MaximizeBox         = false;
         MinimizeBox         = false;
         Name                = "PersonaAlbaranLineaForm2";
         Text                = "Albarán Línea";
         Load                += AlbaranLineaForm_Load;

         ((ISupportInitialize)(TextBoxDescripcion.Properties)).EndInit()                  ;
         ((ISupportInitialize)(spinEditCantidad.Properties)).EndInit()                    ;
         ((ISupportInitialize)(spinEditPrecioUnitario.Properties)).EndInit()              ;
         ((ISupportInitialize)(spinEditTotal.Properties)).EndInit()                       ;
         ((ISupportInitialize)(xtraTabControl1)).EndInit()                                ;
         xtraTabControl1.ResumeLayout(false)                  ;
         xtraTabPageLibre.ResumeLayout(false)                 ;
         xtraTabPageLibre.PerformLayout()                     ;
         xtraTabPageNacionales.ResumeLayout(false)            ;
         ((ISupportInitialize)(gridControlNacionales)).EndInit()     ;
         ((ISupportInitialize)(bindingSourceNacionales)).EndInit()   ;
         ((ISupportInitialize)(gridViewNacionales)).EndInit()        ;
         xtraTabPageUrbano.ResumeLayout(false)                ;
         ((ISupportInitialize)(gridControlUrbanos)).EndInit()        ;
         ((ISupportInitialize)(bindingSourceUrbanos)).EndInit()      ;
         ((ISupportInitialize)(gridViewUrbanos)).EndInit()           ;

         ResumeLayout(false) ;
         PerformLayout()     ;

      }

      private IContainer components = null;

      private DevExpress.XtraEditors.LabelControl label1;
      private DevExpress.XtraEditors.LabelControl labelCantidad;
      private DevExpress.XtraEditors.LabelControl label10;
      private DevExpress.XtraEditors.LabelControl label12;
      private DevExpress.XtraEditors.TextEdit TextBoxDescripcion;
      private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCargos;
      private DevExpress.XtraEditors.LabelControl labelControlCodigo;
      private DevExpress.XtraEditors.SpinEdit spinEditPrecioUnitario;
      private DevExpress.XtraEditors.SpinEdit spinEditCantidad;
      private DevExpress.XtraEditors.SpinEdit spinEditTotal;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.LabelControl labelControlNivel;
      private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
      private DevExpress.XtraTab.XtraTabPage xtraTabPageLibre;
      private DevExpress.XtraTab.XtraTabPage xtraTabPageNacionales;
      private DevExpress.XtraTab.XtraTabPage xtraTabPageUrbano;
      private BindingSource bindingSourceNacionales;
      private BindingSource bindingSourceUrbanos;
      private DevExpress.XtraGrid.GridControl gridControlNacionales;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewNacionales;
      private DevExpress.XtraGrid.Columns.GridColumn colId1;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre1;
      private DevExpress.XtraGrid.Columns.GridColumn colTransito;
      private DevExpress.XtraGrid.Columns.GridColumn colValor;
      private DevExpress.XtraGrid.Columns.GridColumn colCreado2;
      private DevExpress.XtraGrid.Columns.GridColumn colModificado2;
      private DevExpress.XtraGrid.Columns.GridColumn colActivo2;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloTodos1;
      private DevExpress.XtraGrid.GridControl gridControlUrbanos;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrbanos;
      private DevExpress.XtraGrid.Columns.GridColumn colId2;
      private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
      private DevExpress.XtraGrid.Columns.GridColumn colTarifaId1;
      private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
      private DevExpress.XtraGrid.Columns.GridColumn colValor2;
      private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
      private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
      private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
      private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
      private DevExpress.XtraGrid.Columns.GridColumn colElementoCodigo;
      private DevExpress.XtraGrid.Columns.GridColumn colElementoNombre;
      private DevExpress.XtraGrid.Columns.GridColumn colArticuloTodos;
      private DevExpress.XtraEditors.LabelControl labelControlSeleccion;
      private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private Label labelMSG;
    }
}
