/*
 * Edits one line of a person's delivery note (albarán), either as free text or by picking a row
 * from the person's courier rate. Ini loads the rate's national and urban lines into two read-only
 * grids, and Ini2 opens the dialog without rates and hides those tabs. Picking a grid row runs
 * Seleccion, which builds a new line and copies it into the editors through Poner. Once the form
 * has loaded, editing quantity or price recomputes the total. Aceptar runs Grabar, which reads the
 * editors back into the line, raises AlAceptar and closes with OK. Ini or Ini2 must run before the
 * form is used, because the line and note are set only there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.TarifasMensajeros;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion {

   public partial class PersonaAlbaranLineaForm2 : BaseForm {

      #region 1 DECLARACIONES

      #region 0-1 BLL

      /// <summary>
      /// Both business objects are created anew on each call to Ini or Ini2.
      /// </summary>
      private PersonaAlbaranLineasBLL AlbLinBll ;
      private ArticulosBLL            ArtBll ;

      #endregion

      #region 0-3 VO

      private string                       ArtTipo = String.Empty;
      private PersonaAlbaranVO             Alb ;
      private PersonaAlbaranLineaVO        Lin ;
      private PersonaVO                    Per ;
      private AlbaranCoberturaEn           AlTip ;
      private TarifaMensajerosBLL          TarfBLL      ;
      /// <summary>
      /// These lists become the data sources of the two grids, so adding to them fills the grids.
      /// </summary>
      private BindingList<TarifaMensajeroNacionalLineaVO>     NacLineas ;
      private BindingList<TarifaMensajeroUrbanoLineaVO>       UrbLineas ;
      #endregion

      #region 0-4 Controles

      private TarifasMensajerosNacionalLineasFormGridTools NacGt;
      private TarifasMensajerosUrbanosLineasFormGridTools  UrbGt;
      /// <summary>
      /// Created only in Ini; Msg uses it to put a warning icon next to the total.
      /// </summary>
      private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;

      #endregion

      /// <summary>Constructor</summary>
      public PersonaAlbaranLineaForm2()
         : base( DvxFormTipoEn.Complejo ) {

         InitializeComponent();

         Tag = Forms.Admin.Personal.PesonaVentanaEn.Albaranes ;
      }
   #endregion

   #region 2 EVENTOS …ALACEPTAR

      /// <summary>
      /// Raised by Grabar with the line just read from the editors, before the dialog result is set
      /// and the form closes.
      /// </summary>
      public event Action <PersonaAlbaranLineaVO> AlAceptar ;

      #endregion


   //--------------------------------- PONER LOS DATOS EN CONTROLES

      #region 3-2 public void Ini( Per, Alb, AlbLin, AlTip ) …INICIAR ALBARANLINEAS

      public void Ini ( PersonaVO _Per , PersonaAlbaranVO _Alb , PersonaAlbaranLineaVO _AlbLin , AlbaranCoberturaEn _AlTip ) {

         // On any null argument Ini returns at once, leaving fields, grids and editors as they
         // were.
         if ( _Per      == null ) return ;
         if ( _Alb      == null ) return ;
         if ( _AlbLin   == null ) return ;

          Per    = _Per ;
          Alb    = _Alb ;
          Lin    = _AlbLin ;
          AlTip  = _AlTip ;
          AlbLinBll = new PersonaAlbaranLineasBLL();
          ArtBll    = new ArticulosBLL();
          ArtTipo = String.Empty;

         TarfBLL      = new TarifaMensajerosBLL();
         EP           = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
         NacLineas    = new BindingList<TarifaMensajeroNacionalLineaVO>();
         UrbLineas    = new BindingList<TarifaMensajeroUrbanoLineaVO>();

         // This replaces the design-time type binding with the live lists, so the grid columns
         // bind to the loaded rate lines.
         bindingSourceNacionales.DataSource = NacLineas;
         bindingSourceUrbanos.DataSource    = UrbLineas;

         NacGt = new TarifasMensajerosNacionalLineasFormGridTools();
         // The grid tools receive the view and its list. Their AlSeleccionar callback goes to the
         // Seleccion overload that matches the row type.
         NacGt.Ini                       ( gridViewNacionales , NacLineas 
                                           , u.c.AdminGrdiCopiar
                                           , false ,string.Empty );

         NacGt.AlEntrar                 += _O => { };
         NacGt.AlSeleccionar            += _O => { Seleccion(_O);    };
         UrbGt                          = new TarifasMensajerosUrbanosLineasFormGridTools();
         UrbGt.Ini                      ( gridViewUrbanos , UrbLineas
                                           , u.c.AdminGrdiCopiar 
                                           , false , string.Empty );

         UrbGt.AlEntrar                 += _O => { };
         UrbGt.AlSeleccionar            += _O => { Seleccion(_O);    };
              
         // If the person has no rate code, a warning goes to labelMSG and both grids stay empty.
         if  ( string.IsNullOrWhiteSpace( Per.TarifaMensajeroCodigo ) )
         {
            string CMsg = "La persona " + Per.Codigo + " - "
                  + Per.Nombre + " no tiene tarifa asignada" ;
            Msg( CMsg );
         }
         else
         {
             // If the rate lookup fails, its message is shown in an error box and the grids stay
             // empty; the editors are still loaded below.
             var TariRes =  TarfBLL.BuscarPorTarifaCodigoCompleta ( Per.TarifaMensajeroCodigo );
             if ( !TariRes.Ok )
             {
                 XtraMessageBox.Show(this, TariRes.Message, "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error) ;
             }
             else
             { 
                 for ( int i = 0 ; i < TariRes.Value.Nacionales.Count ; i++ ) 
                 { 
                     NacLineas.Add( TariRes.Value.Nacionales[ i] )   ; 
                 } 
                 for ( int i = 0 ; i < TariRes.Value.Urbanos.Count ; i++ ) 
                 { 
                     UrbLineas.Add( TariRes.Value.Urbanos[ i] )   ; 
                 }
             }
         }

         // The editors always start from the line that was passed in, whether or not the rates
         // loaded.
         codigosCtrlCargos.Valor             = _AlbLin.ArticuloCodigo   ;

         spinEditCantidad.EditValue          = _AlbLin.Cantidad         ;
         spinEditPrecioUnitario.EditValue    = _AlbLin.Precio           ;
         TextBoxDescripcion.Text             = _AlbLin.Descripcion      ;
         spinEditTotal.EditValue             = _AlbLin.Total           ;
      }
      #endregion

      #region 3-2 public void Ini2( Alb, AlbLin, AlTip ) …INICIAR ALBARANLINEAS

      /// <summary>
      /// Ini2 takes no person and loads no rates. It does not create EP, and it hides both rate
      /// tabs so only the free-text tab is left.
      /// </summary>
      public void Ini2 ( PersonaAlbaranVO _Alb , PersonaAlbaranLineaVO _AlbLin , AlbaranCoberturaEn _AlTip ) {

         if ( _Alb      == null ) return ;
         if ( _AlbLin   == null ) return ;

          Alb    = _Alb ;
          Lin    = _AlbLin ;
          AlTip  = _AlTip ;
          AlbLinBll = new PersonaAlbaranLineasBLL();
          ArtBll    = new ArticulosBLL();

         codigosCtrlCargos.Valor             = _AlbLin.ArticuloCodigo   ;

         spinEditCantidad.EditValue          = _AlbLin.Cantidad         ;
         spinEditPrecioUnitario.EditValue    = _AlbLin.Precio           ;
         TextBoxDescripcion.Text             = _AlbLin.Descripcion      ;
         spinEditTotal.EditValue             = _AlbLin.Total            ;
         xtraTabPageNacionales.PageVisible   = false ;
         xtraTabPageUrbano.PageVisible = false ;
      }
      #endregion

      #region X Generico 

      /// <summary>
      /// Builds a fresh line that replaces Lin, so edits made to the previous line are dropped. For
      /// example, code A1, article X, vehicle V and element E give the description "A1 - X / V /
      /// E". Quantity is one, so price and total both equal Valor.
      /// </summary>
      private void Seleccion(TarifaMensajeroUrbanoLineaVO _O)
      {
         Lin = new PersonaAlbaranLineaVO();
         Lin.PersonaAlbaran   = Alb.PersonaAlbaran;
         Lin.ArticuloCodigo   = _O.ArticuloCodigo;
         Lin.Descripcion      = _O.ArticuloCodigo
                              + " - "+ _O.ArticuloNombre 
                              +" / "+ _O.VehiculoNombre 
                              +" / " +_O.ElementoNombre 
                              ;  
         Lin.Cantidad         = Decimal.One;
         Lin.Precio           = _O.Valor;
         Lin.Total            = _O.Valor;
         Lin.Nivel            = PersonaAlbaranLineaNivelEn.Seccion;

         // The price is shown in currency format ("c") for the current culture, after the
         // description.
         labelControlSeleccion.Text = Lin.Descripcion + " / " + Lin.Precio.ToString ("c") ;

         Poner() ;
      }
      private void Seleccion(TarifaMensajeroNacionalLineaVO _O)
      {
         Lin = new PersonaAlbaranLineaVO();
         Lin.PersonaAlbaran   = Alb.PersonaAlbaran;
         Lin.ArticuloCodigo   = _O.ArticuloCodigo;
         // For example, code A1, article X and transit T give "A1 - X / T".
         Lin.Descripcion      = string.Format("{0} - {1} / {2}", _O.ArticuloCodigo , _O.ArticuloNombre , _O.Transito );
         Lin.Cantidad         = Decimal.One;
         Lin.Precio           = _O.Valor;
         Lin.Total            = _O.Valor;
         Lin.Nivel            = PersonaAlbaranLineaNivelEn.Seccion;

         labelControlSeleccion.Text = Lin.Descripcion + " / " + Lin.Precio.ToString ("c") ;

         Poner() ;
      }

      #endregion

      #region 3 EVENTOS DEL FORMULARIO

      private void AlbaranLineaForm_Load(object sender, EventArgs e) {

         // Skips event wiring in the designer, so the editors do not recompute while the form is
         // being designed.
         if ( DesignMode) return ;

         Eventos();
      }
      #region 3-1 Eventos Generales
      private void Eventos()
      {

         // When the code changes, the description is filled only if it is still blank, so typed
         // text is kept. A quantity of zero or less is reset to 1 before the total is recomputed.
         codigosCtrlCargos.AlCambiar      += (_Cod , _Descrip ) => {
                                  
                   if ( String.IsNullOrWhiteSpace( TextBoxDescripcion.Text ) ) 
                                 TextBoxDescripcion.Text = _Descrip ;

                   if ( spinEditCantidad.Value <= 0)  
                                  spinEditCantidad.Value = 1 ;

                   Cambio(this , new System.EventArgs() ) ;
                   TextBoxDescripcion.Focus();
                                             };
         // Both ValueChanged and Leave recompute, so the total is refreshed on each change and
         // again when focus leaves the editor.
         spinEditCantidad.ValueChanged       += Cambio;
         spinEditPrecioUnitario.ValueChanged += Cambio;

         spinEditCantidad.Leave               += Cambio;
         spinEditPrecioUnitario.Leave         += Cambio;
      }

      /// <summary>Cambiar contenido de registro VO</summary>
      private void Cambio( object sender , System.EventArgs e) {
         // Lin is null until Ini or Ini2 has set it, so no total is computed before then.
         if (null == Lin)  return ;
         Calcular();
      }

      /// <summary>Grabar</summary>
      public override void Grabar()
      {
        // Leer runs first, so Lin holds the editor values whatever tab is selected. The checks
        // below apply only to the free-text tab, so a line picked from a grid is accepted without
        // them.
        Leer();
         if ( xtraTabControl1.SelectedTabPage == xtraTabPageLibre ) 
         {
            // If Ct.ErroresListado has entries, Ct.CMsg is shown and nothing is saved.
            if ( Ct.ErroresListado.Count > 0 ) 
            {
               XtraMessageBox.Show(this, Ct.CMsg, "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error) ;
               return ;
            }
            if (!codigosCtrlCargos.Validar()) {
                 XtraMessageBox.Show(this, "No se puede guardar, el código [" + codigosCtrlCargos.TextBoxCodigo.Text + "] es inválido", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error) ;
                 return ;
               }
         }

         // Subscribers get the line before the dialog closes with OK.
         AlAceptar?.Invoke ( Lin ) ;
         DialogResult = DialogResult.OK;
         Close()           ;
      
      }
      #endregion

      #region 3-3 private PersonaAlbaranLineaVO Leer()
      /// <summary>
      /// Overwrites the current Lin in place and returns it. Total is copied from the total editor
      /// rather than recomputed, and Activo and Nivel are always forced.
      /// </summary>
      private PersonaAlbaranLineaVO  Leer()
      {
         Lin.ArticuloCodigo        = codigosCtrlCargos.Valor;
         Lin.Descripcion           = TextBoxDescripcion.Text;
         Lin.Cantidad              = spinEditCantidad.Value;
         Lin.Precio                = spinEditPrecioUnitario.Value ;
         Lin.Total                 = spinEditTotal.Value;
         Lin.Activo                = true;
         Lin.Nivel                 = PersonaAlbaranLineaNivelEn.Seccion;
         return Lin;
      }
      #endregion
      
      #region OtrosMétodos
      /// <summary>
      /// Copies Lin into the editors. Total takes Lin.Precio, which equals Lin.Total for lines
      /// built by Seleccion because their quantity is one.
      /// </summary>
      private void Poner()
      {
         codigosCtrlCargos.Valor          = Lin.ArticuloCodigo ;

         TextBoxDescripcion.Text          = Lin.Descripcion   ;
         spinEditCantidad.Value           = Lin.Cantidad      ;
         spinEditPrecioUnitario.Value     = Lin.Precio        ;
         spinEditTotal.Value              = Lin.Precio        ;
      }
      #endregion

      #region 3-4 private void Calcular()
      private void Calcular()
      {
         // Example: quantity 3 and unit price 12.50 give a total of 37.50.
         spinEditTotal.Value = spinEditPrecioUnitario.Value * spinEditCantidad.Value ;
      }
      #endregion

      #endregion

      #region 4 CONTROLES

      /// <summary>Añadir los controles a la lista de controles</summary>
      public override void Cntrls () {

         base.Cntrls();

         Ct.Mayuscula   = u.s.MayusculasTodo ;

         // Code and description may be left empty (not required). The index gives each control's
         // place in the list: code first, then description.
         Ct.Add(codigosCtrlCargos.TextBoxCodigo            , 0 , "Código" , true ) ;
         // The final argument is true for every control added here.
         Ct.Add(TextBoxDescripcion                         , 1 , "Descrip" , true ) ;
         Ct.Add(spinEditCantidad                           , 2 ,  "Cantidad" , true ) ;
         Ct.Add(spinEditPrecioUnitario                     , 3 ,  "Precio U." , true ) ;
         Ct.Add(spinEditTotal                              , 4 ,  "Total" , true ) ;
         Ct.Add(simpleButtonAceptar                        , 5 ,  "Aceptar", true ) ;

        Ct.AlDescribirCampo      += _d => { }  ; 
        Ct.AlSerUltimo           += a => { }  ; 
        Ct.AlErroresEncontrar    += _d => { }  ; 
        Ct.Foco();
      }
      #endregion

      #region 7-1 Botón Aceptar

      /// <summary>
      /// The button takes the same path as the base form's Grabar.
      /// </summary>
      private void simpleButtonAceptar_Click(object sender, EventArgs e) {
         Grabar() ;
      }
      #endregion

      /// <summary>
      /// A blank or whitespace message clears and hides labelMSG and removes the warning on the
      /// total. Any other message is shown yellow on red, with a warning icon on the total.
      /// </summary>
      private void Msg(string _msg = "")
      {
         if (string.IsNullOrWhiteSpace(_msg))
         {
            labelMSG.Text = string.Empty;
            EP.SetError(spinEditTotal, "");
            labelMSG.Visible = false;
         }
         else
         {
            labelMSG.Text = _msg;
            labelMSG.ForeColor = System.Drawing.Color.Yellow;
            labelMSG.BackColor = System.Drawing.Color.Red;
            labelMSG.Visible = true;
            EP.SetError(spinEditTotal, _msg, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
         }
      }

   } // Partial FORM es la clase def
} // namespace 
