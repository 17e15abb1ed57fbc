/*
 * Edits one automatic-charge article in a fixed dialog. Ini stores the id, creates the business
 * objects once and calls Datos, which loads the record into p, keeps a baseline copy in Clon and
 * fills the editors through Poner. Leer copies the editors back into p. Validar checks the code,
 * the name, a duplicate code and that the tax exists, marking fields through EP. Grabar saves,
 * refreshes p and Clon and closes with OK, while OnClosing compares p with Clon to offer saving
 * pending edits. Ini has to run before the form is shown, since Datos, Grabar and the field
 * handlers all use Bl and p.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Data;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;
using DevExpress.Utils;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Articulos.CargosAutomaticos
{
    /// <summary>
    /// p and Clon stay null until Datos succeeds; OnClosing checks p for null so a form whose load
    /// failed closes without prompting.
    /// </summary>
    public class ArticuloCargoAutomaticoForm : BaseForm
    {
        #region " Variables Globales del Formulario "
        /// <summary>
        /// Business layer for reading, saving and the duplicate-code check; created in Ini and
        /// reused on later calls.
        /// </summary>
        ArticulosCargoAutomaticoBLL Bl;
        /// <summary>
        /// Used only by Validar, to confirm that the entered tax code exists.
        /// </summary>
        ImpuestosBLL ImpBl;
        /// <summary>
        /// Id given to Ini; Datos reads the record with it.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// Shared by every Validar check; setting an empty message clears the mark on that control.
        /// </summary>
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// Baseline taken by Clonar after each load and each save; OnClosing compares p against it.
        /// </summary>
        ArticuloVO Clon;
        /// <summary>
        /// The one instance that Poner shows and Leer overwrites; it is replaced by the object that
        /// the load or the save returns.
        /// </summary>
        ArticuloVO p;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Constructor"

        public ArticuloCargoAutomaticoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Articulos;
        }

        /// <summary>
        /// Must run before the form is shown, since Datos needs Bl. The business objects and error
        /// provider are created only once, so calling Ini again with another id reuses them.
        /// </summary>
        public void Ini( long _Id )
        {
            IdActual = _Id;

            // The designer leaves the listing type undetermined; it is set here, before Datos
            // fills the tax code.
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            if ( Bl == null ) Bl = new ArticulosCargoAutomaticoBLL();
            if ( ImpBl == null ) ImpBl = new ImpuestosBLL();
            if ( EP == null ) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            // Replaces the designer's empty mask with the characters the configuration allows in
            // codes.
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            // Datos runs last so the tax listing type, the code mask and the business objects
            // already exist when the editors are filled.
            Datos();
        }

        #endregion

        /// <summary>
        /// Wired to Load by the designer but empty; loading happens in Ini.
        /// </summary>
        private void ArticuloForm_Load( object sender, EventArgs e )
        {
         
        }

        /// <summary>
        /// If the read fails, p and Clon keep their previous values and the editors are not
        /// refilled.
        /// </summary>
        private void Datos()
        {
            var Rd = Bl.BuscarPorId( IdActual );
            if ( !Rd.Ok )
            {
                Rd.MsgE( "Error leyen los datos" );
                return;
            }
            p = Rd.Value;
            // The clone is taken from the loaded object before the editors are touched, so the
            // baseline holds stored values, not edited ones.
            Clonar( p );
            Poner();
        }

        #region "Funciones Sobre-escritas del Formulario Base"

        /// <summary>
        /// Refuses to save while the field controller still lists errors, then runs the full
        /// validation. Clonar runs before DialogResult is set because setting it closes a modal
        /// form, and OnClosing then compares p against Clon; with a fresh clone it finds no changes
        /// and does not prompt again.
        /// </summary>
        public override void Grabar()
        {
            // Ct is the field controller set up in Cntrls; its error list blocks saving before
            // Validar runs.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, Reportes.Aplicacion.App.NombreCorto, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!Validar())return;
            // Validar has already called Leer, so this passes the same p holding the current
            // editor values.
            var Rd = Bl.Grabar(Leer());
            if (!Rd.Ok)
            {
                Rd.MsgE("Error grabando");
                return;
            }
            // The saved object replaces p, so the status bar and later comparisons use what the
            // business layer returned.
            p = Rd.Value;
            Clonar(p);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills the editors and the status bar from p; the bold label above the code shows the
        /// name, not the code.
        /// </summary>
        private void Poner()
        {
            ( (Control) labelControlCodigo ).Text = p.Nombre ;
            // An existing item's code is locked. New items (Id 0) start with the general tax
            // instead.
            if ( p.Id > 0 )
            {
                ( (BaseEdit) textEditCodigo ).ReadOnly = true;
            }
            else
            {
                //Traer el impuesto general
                CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;
            }
            ( (Control) textEditCodigo ).Text = p.Codigo;
            ( (Control) textEditNombre ).Text = p.Nombre;
            // A saved item shows its own tax, replacing the default set above.
            if ( p.Id > 0 ) CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
            checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
            checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
            checkEditNoCobrarCombustible.Checked = p.NoCobrarCombustible;
            ( (Control) TextBoxCuentaContable ).Text = p.CuentaContable;
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            // The "hh" pattern is a 12-hour clock with no AM/PM marker, so 14:05 is shown as
            // 02:05.
            barStaticItemCreado.Caption = p.Creado.ToString( "dd-MM-yyyy hh:mm") ;
            barStaticItemModificado.Caption = p.Modificado.ToString( "dd-MM-yyyy hh:mm") ;
        }

        /// <summary>
        /// Copies the editors into the same p instance and returns it, so any call changes p in
        /// place. Clon stays a separate copy and is the baseline for the unsaved-changes check.
        /// Tipo is always forced to CargoAutomatico.
        /// </summary>
        private ArticuloVO Leer()
        {
            p.Codigo = ( (Control) textEditCodigo ).Text;
            p.Nombre = ( (Control) textEditNombre ).Text;
            p.ImpuestoCodigo = ( (Control) CodigosGestorImpuestos.TextBoxCodigo ).Text;
            p.NoAplicarSeguro = checkBoxNoAplicaSeguro.Checked;
            p.NoAplicarDescuento = checkEditNoAplicarDescuento.Checked;
            p.NoCobrarCombustible = checkEditNoCobrarCombustible.Checked;
            p.CuentaContable = ( (Control) TextBoxCuentaContable ).Text;
            p.Activo = barCheckItemActivo.Checked;
            p.Tipo = ArticuloTipoEn.CargoAutomatico;
            return p;
        }

        /// <summary>
        /// Calls Leer first, so validation works on the current editor values and p is updated even
        /// when the result is false.
        /// </summary>
        private bool Validar()
        {
            var Ok = true;
            Leer();
            if (string.IsNullOrWhiteSpace(p.Codigo))
            {
                EP.SetError((Control)textEditCodigo, "Ingrese el Codigo");
                Ok = false;
            }
            else
            {
                // Clears any mark left by an earlier failed check on this field.
                EP.SetError((Control)textEditCodigo, "");
            }
            // The name is checked straight from the editor, while the code is checked from p after
            // Leer; both hold the same text here.
            if (string.IsNullOrWhiteSpace(textEditNombre.Text))
            {
                EP.SetError((Control)textEditNombre, "Ingrese el Nombre" );
                Ok = false;
            }
            else
            {
                EP.SetError((Control)textEditNombre, "");
            }
            // The lookups run only when code and name are filled in. Existe receives p.Id, so the
            // item being edited does not count as its own duplicate. A non-zero Id in the result
            // means another item already uses the code.
            if ( Ok )
            {
                var rdx = Bl.Existe( p.Codigo, p.Id );
                if ( !rdx.Ok )
                {
                    MessageBox.Show( rdx.Message, Reportes.Aplicacion.App.NombreCorto, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                    return Ok;
                }
                if ( rdx.Value.Id != 0 )
                {
                     // The message names the code, name and type of the article that already uses
                     // the code.
                     var msg = string.Format( "Codigo ya existente {0} - {1} - {2}", rdx.Value.Codigo, rdx.Value.Nombre, rdx.Value.Tipo );
                    EP.SetError((Control)textEditCodigo, msg );
                    Ok = false;
                }
                else
                {
                    EP.SetError((Control)textEditCodigo, "");
                }
                //Validar el impuesto
                var rdxImp = ImpBl.BuscarPorCodigo( p.ImpuestoCodigo );
                if ( !rdxImp.Ok )
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show( rdxImp.Message, Reportes.Aplicacion.App.NombreCorto, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                    return Ok;
                }
                // A tax lookup whose Id is below 1 is treated as not found.
                if ( rdxImp.Value.Id < 1 )
                {
                    var msg = string.Format( "El impuesto {0} no existe", p.ImpuestoCodigo );
                    EP.SetError( (Control) CodigosGestorImpuestos.TextBoxCodigo, msg );
                    Ok = false;
                }
                else
                {
                    EP.SetError( (Control) CodigosGestorImpuestos.TextBoxCodigo, "" );
                }
            }
            return Ok;
        }

       

        /// <summary>
        /// Bar button handler; same path as any other call to Grabar.
        /// </summary>
        private void barButtonItemGrabar_ItemClick( object sender, ItemClickEventArgs e )
        {
            Grabar();
        }

        /// <summary>
        /// The numbers 0 to 6 give the field order. Leaving any field runs the full validation,
        /// including both lookups. After the last field, focus moves to the first link of the first
        /// bar.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            // Upper-casing of field input follows the user setting.
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditCodigo, 0, "Codigo del Articulo", true, "Ingrese el codigo del articulo", true);
            Ct.Add(textEditNombre, 1, "Nombre del articulo", true, "Ingrese el nombre del articulo", true);
            // The tax control's inner code editor is registered, not the control itself, and it is
            // the same editor that Leer reads and Validar marks.
            Ct.Add(CodigosGestorImpuestos.TextBoxCodigo, 2, "Codigo del impuesto", true, "Ingrese el codigo del impuesto", true);
            Ct.Add(checkBoxNoAplicaSeguro, 3, "No aplica el seguro?", true);
            Ct.Add(checkEditNoAplicarDescuento, 4, "No aplica el cobro de descuento?", true);
            Ct.Add(checkEditNoCobrarCombustible, 5, "No aplica el cobro de combustible", true);
            Ct.Add(TextBoxCuentaContable, 6, "Cuenta contable", true);
            // Shows the description of the focused field in the status bar's last item.
            Ct.AlDescribirCampo += ( _Descripcion ) => { barStaticItemCampo.Caption = _Descripcion; };
            // Bars[0] is bar1, whose first link is the Grabar button.
            Ct.AlSerUltimo += ( _c ) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.AlSalir += ( _Control, _Valor ) => { Validar(); };
            Ct.Foco();
        }

        /// <summary>
        /// Does nothing when the setting is off. Leer refreshes p so the comparison with Clon
        /// reflects the edits. If the user chooses Yes and validation fails, the close is
        /// cancelled. Choosing No closes without saving.
        /// </summary>
        protected override void OnClosing( CancelEventArgs e )
        {
            if ( !u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || p == null ) return;
            Leer();
            // A result with Ok false means that at least one compared value differs between p and
            // Clon.
            var Rd = Util.ComparacionBaseVO( p, Clon );
            if (Rd.Ok == false)
            {
                var r = DevExpress.XtraEditors.XtraMessageBox.Show("Desea almacenar los cambios?", "Se hicieron cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Grabar repeats the validation and closes with OK only on success.
                    Grabar();
                    // After a successful save, Clonar has made Clon match p, so the close goes on.
                    // If the save failed, they still differ and the close is cancelled.
                    if ( !Util.ComparacionBaseVO( p, Clon ).Ok ) e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Called after every successful load and save, so Clon reflects the values last read from
        /// or written through Bl.
        /// </summary>
        private void Clonar( ArticuloVO _p )
        {
            Clon = (ArticuloVO) _p.Clone();
        }

        #endregion



        #region "Windows Forms Designer generated code"

        /// <summary>
        /// Disposing the components container also releases the bar manager, which the designer
        /// created inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout. The code editor allows 5 characters, the name 60 and the accounting
        /// account 14. The tax control's listing type stays undetermined here until Ini sets it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticuloCargoAutomaticoForm));
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosGestorImpuestos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.checkBoxNoAplicaSeguro = new DevExpress.XtraEditors.CheckEdit();
            this.TextBoxCuentaContable = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditNoAplicarDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNoCobrarCombustible = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoCobrarCombustible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(73, 76);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 31;
            this.LabelCodigo.Text = "Codigo";
            // 
            // LabelNombre
            // 
            this.LabelNombre.Location = new System.Drawing.Point(69, 102);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new System.Drawing.Size(37, 13);
            this.LabelNombre.TabIndex = 32;
            this.LabelNombre.Text = "Nombre";
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(112, 73);
            this.textEditCodigo.Mascara = "";
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 5;
            this.textEditCodigo.Size = new System.Drawing.Size(70, 20);
            this.textEditCodigo.TabIndex = 0;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditNombre.Location = new System.Drawing.Point(112, 99);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 60;
            this.textEditNombre.Size = new System.Drawing.Size(437, 20);
            this.textEditNombre.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(61, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Impuesto";
            // 
            // CodigosGestorImpuestos
            // 
            this.CodigosGestorImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CodigosGestorImpuestos.ClienteCodigoFiltro = null;
            this.CodigosGestorImpuestos.CodigoRuta = 0;
            this.CodigosGestorImpuestos.CompletarConCeros = null;
            this.CodigosGestorImpuestos.EnMayuscula = false;
            this.CodigosGestorImpuestos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.CodigosGestorImpuestos.FormularioPadre = null;
            this.CodigosGestorImpuestos.Location = new System.Drawing.Point(112, 125);
            this.CodigosGestorImpuestos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosGestorImpuestos.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosGestorImpuestos.Name = "CodigosGestorImpuestos";
            this.CodigosGestorImpuestos.Size = new System.Drawing.Size(437, 20);
            this.CodigosGestorImpuestos.SoloLectura = false;
            this.CodigosGestorImpuestos.TabIndex = 3;
            this.CodigosGestorImpuestos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosGestorImpuestos.Valor = "";
            // 
            // checkBoxNoAplicaSeguro
            // 
            this.checkBoxNoAplicaSeguro.Location = new System.Drawing.Point(112, 151);
            this.checkBoxNoAplicaSeguro.Name = "checkBoxNoAplicaSeguro";
            this.checkBoxNoAplicaSeguro.Properties.Caption = "No Aplica Seguro";
            this.checkBoxNoAplicaSeguro.Size = new System.Drawing.Size(109, 20);
            this.checkBoxNoAplicaSeguro.TabIndex = 4;
            // 
            // TextBoxCuentaContable
            // 
            this.TextBoxCuentaContable.Location = new System.Drawing.Point(112, 201);
            this.TextBoxCuentaContable.Name = "TextBoxCuentaContable";
            this.TextBoxCuentaContable.Properties.MaxLength = 14;
            this.TextBoxCuentaContable.Size = new System.Drawing.Size(100, 20);
            this.TextBoxCuentaContable.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(25, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Cuenta Contable";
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
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "fecha";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "dd/mm/yy";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(614, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 264);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(614, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 240);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(614, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 240);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(112, 54);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 84;
            this.labelControlCodigo.Text = "Codigo";
            // 
            // checkEditNoAplicarDescuento
            // 
            this.checkEditNoAplicarDescuento.Location = new System.Drawing.Point(112, 176);
            this.checkEditNoAplicarDescuento.Name = "checkEditNoAplicarDescuento";
            this.checkEditNoAplicarDescuento.Properties.Caption = "No Aplica Descuentos";
            this.checkEditNoAplicarDescuento.Size = new System.Drawing.Size(157, 20);
            this.checkEditNoAplicarDescuento.TabIndex = 95;
            // 
            // checkEditNoCobrarCombustible
            // 
            this.checkEditNoCobrarCombustible.Location = new System.Drawing.Point(248, 176);
            this.checkEditNoCobrarCombustible.Name = "checkEditNoCobrarCombustible";
            this.checkEditNoCobrarCombustible.Properties.Caption = "No Aplica Cargo por combustible";
            this.checkEditNoCobrarCombustible.Size = new System.Drawing.Size(186, 20);
            this.checkEditNoCobrarCombustible.TabIndex = 108;
            // 
            // ArticuloCargoAutomaticoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 286);
            this.Controls.Add(this.checkEditNoCobrarCombustible);
            this.Controls.Add(this.checkEditNoAplicarDescuento);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextBoxCuentaContable);
            this.Controls.Add(this.checkBoxNoAplicaSeguro);
            this.Controls.Add(this.CodigosGestorImpuestos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.LabelNombre);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ArticuloForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticuloForm";
            this.Text = "Edicion de Articulos de Cargo Automatico";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoCobrarCombustible.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        /// <summary>
        /// Code editor whose Mascara is replaced in Ini; Poner makes it read-only for saved
        /// articles.
        /// </summary>
        private Beltatra.Commons.Dvx.TextEditCodigo textEditCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Tax lookup control: Poner sets its Valor, and Leer and Validar use its TextBoxCodigo.
        /// </summary>
        private Beltatra.FACT.Ctrls.CodigosCtrl CodigosGestorImpuestos;
        private DevExpress.XtraEditors.CheckEdit checkBoxNoAplicaSeguro;
        private DevExpress.XtraEditors.TextEdit TextBoxCuentaContable;
        private DevExpress.XtraEditors.LabelControl label2;
        /// <summary>
        /// Holds bar1 as the main menu with the Grabar button and bar3 as the status bar with the
        /// Id, Activo, dates and field description.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        /// <summary>
        /// Status-bar check item mapped to p.Activo by Poner and Leer.
        /// </summary>
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private LabelControl labelControlCodigo;
        private CheckEdit checkEditNoAplicarDescuento;
        /// <summary>
        /// Caption is rewritten by the AlDescribirCampo handler registered in Cntrls.
        /// </summary>
        private BarStaticItem barStaticItemCampo;
        private CheckEdit checkEditNoCobrarCombustible;
        #endregion
    }
}
