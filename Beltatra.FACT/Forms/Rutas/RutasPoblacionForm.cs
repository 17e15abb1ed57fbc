/*
 * Edits one route-town record in a dialog. Ini loads the record by Id through the
 * PoblacionRutasBLL instance, and Poner copies it into the controls. Cntrls registers the editable
 * fields in tab order and hooks the field events. Grabar stops on field errors, runs Validar
 * (which calls Leer and asks Bl.Existe for a clash), then saves what Leer returns and closes with
 * OK. The field p is both the loaded record and the object that is saved, so every Leer call
 * overwrites it, including the one made each time a field is left.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Dialog for adding or editing one town on a route. Ini must be called before the form is
    /// used, because it creates the business object, the error provider and the converter that
    /// every other method relies on.
    /// </summary>
    public class RutasPoblacionForm : BaseForm
    {
        /// <summary>
        /// Set only in Ini and read only by Datos, as the key for the lookup.
        /// </summary>
        private long IdActual = 0;
        /// <summary>
        /// Read only by Poner, and only for a record whose Id is zero or less.
        /// </summary>
        private int RutaActual = 0;
        
        private PoblacionRutasBLL Bl;
        /// <summary>
        /// Holds the duplicate message beside the town-name box. Validar sets it or clears it on
        /// every run.
        /// </summary>
        private DXErrorProvider EP;
        /// <summary>
        /// The record being edited. It stays null until a lookup in Datos succeeds. Leer then
        /// writes into this same instance, and Grabar hands that instance to Bl.Grabar.
        /// </summary>
        private PoblacionRutaVO p;
        /// <summary>
        /// Used only in Leer, to turn the route control's text back into an integer route code.
        /// </summary>
        private UbConvert Ub;

        /// <summary>
        /// Designer-created controls, all built and placed by InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditPoblacionNombre;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.CheckEdit checkEditKM0;
        private DevExpress.XtraEditors.TextEdit textEditProvinciaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditPaisCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditCallejeroCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditManual;
        private DevExpress.XtraEditors.LabelControl lblCntrlRutaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigoPostal;
        private DevExpress.XtraEditors.LabelControl lblCntrlPoblacionNombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlAgenciaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlKilometros;
        private DevExpress.XtraEditors.LabelControl lblCntrlProvinciaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlPaisCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCallejeroCodigo;
        private CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.TextEdit textEditPoblacionSintetizada;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditZonaReparto;
        private DevExpress.XtraEditors.TextEdit textEditAux10;
        private DevExpress.XtraEditors.TextEdit textEditCodigoDestino;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; nothing is loaded until Ini is called.
        /// </summary>
        public RutasPoblacionForm() : base (Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// IdActual selects the record to load. RutaActual is kept apart so that a new record (Id
        /// 0) can be placed on the route it was opened from.
        /// </summary>
        public void Ini(PoblacionRutaVO _pr)
        {
            IdActual = _pr.Id;
            RutaActual = _pr.RutaCodigo;
            Bl = new PoblacionRutasBLL();
            EP = new DXErrorProvider();
            Ub = new UbConvert();
            // The route control is set up before Datos runs, so that Poner can fill its value.
            codigosCtrlRutas.TipoListado = CualEn.Rutas;
            codigosCtrlRutas.CodigoRuta = _pr.RutaCodigo;
            Datos();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
       
        }

        private void Datos()
        {
            // If the lookup fails, Poner is skipped and p keeps its previous value, so the fields
            // stay unfilled.
            ResultVO<PoblacionRutaVO> Resultado = Bl.BuscarPorId(IdActual);
            if (! Resultado.Ok)
            {
                Resultado.MsgE("[A14005] Error al buscar los datos desde RutasPoblacionForm.Datos(). ");
                return;
            }

            p = Resultado.Value;
            Poner();

        }

        /// <summary>
        /// Order matters here. Field-level errors from Ct block the save first. Validar then copies
        /// the controls into p and checks for duplicates. Only after that is the record read again
        /// and saved.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar())
                return;
            // Leer runs again even though Validar just filled p. It returns that same instance, so
            // Bl.Grabar receives p.
            ResultVO<PoblacionRutaVO> Resultado = Bl.Grabar(Leer());
            if (!Resultado.Ok)
            {
                Resultado.MsgE("[A14022] Error al Grabar los datos");
                return;
            }
            // In WinForms, setting DialogResult closes a form shown with ShowDialog. The early
            // returns above leave the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void Poner()
        {
            // Dates are shown day first, with a 24-hour clock and no seconds.
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm");

            // An existing record has its route and street-guide code locked. A new one takes the
            // route passed to Ini and always starts with Manual set to true.
            if (p.Id > 0)
            {
                codigosCtrlRutas.SoloLectura = true;
                spinEditCallejeroCodigo.Properties.ReadOnly = true;
            }
            else
            {
                p.RutaCodigo = RutaActual;
                p.Manual = true;
            }

            // The route goes into the lookup control as text, and Leer converts it back with
            // Ub.AEntero.
            codigosCtrlRutas.Valor = p.RutaCodigo.ToString();
            textEditCodigoPostal.Text = p.CodigoPostal;
            textEditPoblacionNombre.Text = p.PoblacionNombre;
            textEditAgenciaCodigo.Text = p.AgenciaCodigo;
            spinEditKilometros.EditValue = p.Kilometros;
            checkEditKM0.Checked = p.KM0;
            textEditProvinciaCodigo.Text = p.ProvinciaCodigo;
            textEditPaisCodigo.Text = p.PaisCodigo;
            spinEditCallejeroCodigo.EditValue = p.CallejeroCodigo;
            checkEditManual.Checked = p.Manual;
            // A null stored value is shown as empty rather than failing on Trim.
            textEditPoblacionSintetizada.Text = (p.PoblacionSintetizada ?? "").Trim().Trim('*');
            textEditAux10.Text = p.Aux10;
            textEditZonaReparto.Text = p.ZonaReparto;
            textEditCodigoDestino.Text = p.CodigoDestino;
        }

        /// <summary>
        /// This writes into the loaded instance p and returns that same object, not a copy. The
        /// Aux10, delivery-zone and destination-code boxes are display-only and are never read
        /// back.
        /// </summary>
        private PoblacionRutaVO Leer()
        {
            p.Activo = barCheckItemActivo.Checked;
            // This reverses Poner, which wrote the route code into the control as text.
            p.RutaCodigo = Ub.AEntero(codigosCtrlRutas.Valor);
            p.CodigoPostal = textEditCodigoPostal.Text;
            p.PoblacionNombre = textEditPoblacionNombre.Text;
            p.AgenciaCodigo = textEditAgenciaCodigo.Text;
            p.Kilometros = spinEditKilometros.Value;
            p.KM0 = checkEditKM0.Checked;
            p.ProvinciaCodigo = textEditProvinciaCodigo.Text;
            p.PaisCodigo = textEditPaisCodigo.Text;
            // The spin value is a decimal, and the cast drops any fraction. Its n0 mask normally
            // keeps it whole.
            p.CallejeroCodigo = (int)spinEditCallejeroCodigo.Value;
            p.Manual = checkEditManual.Checked;
            // The stored search name is wrapped in asterisks. For example, a box showing MADRID is
            // saved as *MADRID*.
            p.PoblacionSintetizada = "*" + textEditPoblacionSintetizada.Text + "*";
            return p;
        }

        /// <summary>
        /// Leer runs first so the duplicate check sees what is on screen, not what was loaded. The
        /// check also refreshes or clears the error shown on the town-name box.
        /// </summary>
        private bool Validar()
        {
            var Todook = true;

            Leer();
   
            ResultVO<PoblacionRutaVO> RExiste = Bl.Existe(p.RutaCodigo, p.CodigoPostal, p.PoblacionNombre, p.Id);
      
            if (!RExiste.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(RExiste.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Todook;
            }
            // Any match with a nonzero Id counts as a duplicate of this route, postal code and
            // town name.
            if (RExiste.Value.Id != 0)
            {
                string MiMansaje;
                MiMansaje = string.Format(
                    "No se permiten poblaciones en la ruta '{0}' de '{1}' con codigo postal '{2}'",
                    RExiste.Value.CallejeroCodigo,
                    RExiste.Value.PoblacionNombre,
                    RExiste.Value.CodigoPostal);

                EP.SetError(textEditPoblacionNombre, MiMansaje);
                Todook = false;
            }
            else
            { EP.SetError(textEditPoblacionNombre, ""); }

            return Todook;

        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();

            // Indexes 0 to 9 give the field order that Ct walks through.
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(codigosCtrlRutas.TextBoxCodigo, 0, CamposEn.RutaCodigo, true);
            Ct.Add(textEditCodigoPostal, 1, CamposEn.RutaCodigoPostal, true);
            Ct.Add(textEditPoblacionNombre, 2,
                CamposEn.RutaPoblacionNombre, true);
            Ct.Add(textEditAgenciaCodigo, 3, CamposEn.RutaAgenciaCodigo, true);
            Ct.Add(spinEditKilometros, 4, CamposEn.RutaKilometros, true);
            Ct.Add(checkEditKM0, 5, CamposEn.RutaKM0, true);
            Ct.Add(textEditProvinciaCodigo, 6, CamposEn.RutaProvinciaCodigo, true);
            Ct.Add(textEditPaisCodigo, 7, CamposEn.RutaPaisCodigo, true);
            Ct.Add(spinEditCallejeroCodigo, 8, CamposEn.RutaCallejeroCodigo, true);
            // This uses a literal caption because CamposEn has no entry for the Manual field here.
            Ct.Add(checkEditManual, 9, "Manua&l", true);

            // Whatever description is raised for the current field appears in the status bar's
            // Campo item.
            Ct.AlDescribirCampo += descr => { barStaticItemCampo.Caption = descr; };

            // After the last field, focus moves to the first link of the top bar, which is the
            // Grabar button.
            Ct.AlSerUltimo += a => { barManager1.Bars[0].ItemLinks[0].Focus(); };

            // Leaving a field re-runs the duplicate check, so the error icon updates before
            // saving. This also overwrites p with the current screen values.
            Ct.AlSalir += (a, b) =>
            {
                // The result is ignored here; only Grabar acts on it.
                Validar();
            };
            
            Ct.Foco();
        }



        private void textEditPoblacionNombre_EditValueChanged(object sender, System.EventArgs e)
        {
            // The synthesized-name box is disabled and read-only, so this handler is the only
            // thing that fills it. It runs on every change to the town name.
            textEditPoblacionSintetizada.Text = Util.SintetizarTexto(textEditPoblacionNombre.Text);
        }
        /// <summary>
        /// The container owns barManager1, so disposing it releases the bars before the base form
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The top bar holds only Grabar, and the bottom bar shows the Id, Activo,
        /// the two dates and the current field caption. The route control starts disabled. The
        /// synthesized-name, Aux10, delivery-zone and destination boxes are disabled and read-only.
        /// Only the town-name box has a change handler attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditPoblacionNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditKM0 = new DevExpress.XtraEditors.CheckEdit();
            this.textEditProvinciaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditPaisCodigo = new DevExpress.XtraEditors.TextEdit();
            this.spinEditCallejeroCodigo = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditManual = new DevExpress.XtraEditors.CheckEdit();
            this.lblCntrlRutaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPoblacionNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAgenciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlKilometros = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlProvinciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPaisCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCallejeroCodigo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.textEditPoblacionSintetizada = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAux10 = new DevExpress.XtraEditors.TextEdit();
            this.textEditZonaReparto = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoDestino = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacionNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKM0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCallejeroCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacionSintetizada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAux10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonaReparto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoDestino.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Barra principal";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Barra principal";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de herramientas";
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
            this.bar3.Text = "Barra de herramientas";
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
            this.barStaticItemId.Caption = "0";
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
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "Creado";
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
            this.barStaticItemModificado.Caption = "Creado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo:";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(522, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 258);
            this.barDockControl2.Size = new System.Drawing.Size(522, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 234);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(522, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 234);
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(125, 72);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Properties.MaxLength = 15;
            this.textEditCodigoPostal.Size = new System.Drawing.Size(100, 20);
            this.textEditCodigoPostal.TabIndex = 2;
            // 
            // textEditPoblacionNombre
            // 
            this.textEditPoblacionNombre.Location = new System.Drawing.Point(125, 94);
            this.textEditPoblacionNombre.Name = "textEditPoblacionNombre";
            this.textEditPoblacionNombre.Properties.MaxLength = 100;
            this.textEditPoblacionNombre.Size = new System.Drawing.Size(369, 20);
            this.textEditPoblacionNombre.TabIndex = 3;
            this.textEditPoblacionNombre.EditValueChanged += new System.EventHandler(this.textEditPoblacionNombre_EditValueChanged);
            // 
            // textEditAgenciaCodigo
            // 
            this.textEditAgenciaCodigo.Location = new System.Drawing.Point(125, 116);
            this.textEditAgenciaCodigo.Name = "textEditAgenciaCodigo";
            this.textEditAgenciaCodigo.Properties.MaxLength = 8;
            this.textEditAgenciaCodigo.Size = new System.Drawing.Size(100, 20);
            this.textEditAgenciaCodigo.TabIndex = 4;
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometros.Location = new System.Drawing.Point(310, 116);
            this.spinEditKilometros.Name = "spinEditKilometros";
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometros.Properties.Mask.EditMask = "n";
            this.spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometros.Size = new System.Drawing.Size(75, 20);
            this.spinEditKilometros.TabIndex = 5;
            // 
            // checkEditKM0
            // 
            this.checkEditKM0.Location = new System.Drawing.Point(125, 135);
            this.checkEditKM0.Name = "checkEditKM0";
            this.checkEditKM0.Properties.AutoWidth = true;
            this.checkEditKM0.Properties.Caption = "KM0";
            this.checkEditKM0.Size = new System.Drawing.Size(49, 19);
            this.checkEditKM0.TabIndex = 6;
            this.checkEditKM0.ToolTip = "Kilometros a cero";
            // 
            // textEditProvinciaCodigo
            // 
            this.textEditProvinciaCodigo.Location = new System.Drawing.Point(125, 155);
            this.textEditProvinciaCodigo.Name = "textEditProvinciaCodigo";
            this.textEditProvinciaCodigo.Properties.MaxLength = 3;
            this.textEditProvinciaCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditProvinciaCodigo.TabIndex = 7;
            // 
            // textEditPaisCodigo
            // 
            this.textEditPaisCodigo.Location = new System.Drawing.Point(310, 155);
            this.textEditPaisCodigo.Name = "textEditPaisCodigo";
            this.textEditPaisCodigo.Properties.MaxLength = 3;
            this.textEditPaisCodigo.Size = new System.Drawing.Size(75, 20);
            this.textEditPaisCodigo.TabIndex = 8;
            // 
            // spinEditCallejeroCodigo
            // 
            this.spinEditCallejeroCodigo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCallejeroCodigo.Location = new System.Drawing.Point(125, 176);
            this.spinEditCallejeroCodigo.Name = "spinEditCallejeroCodigo";
            this.spinEditCallejeroCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCallejeroCodigo.Properties.Mask.EditMask = "n0";
            this.spinEditCallejeroCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCallejeroCodigo.Size = new System.Drawing.Size(75, 20);
            this.spinEditCallejeroCodigo.TabIndex = 9;
            // 
            // checkEditManual
            // 
            this.checkEditManual.Location = new System.Drawing.Point(310, 135);
            this.checkEditManual.Name = "checkEditManual";
            this.checkEditManual.Properties.AutoWidth = true;
            this.checkEditManual.Properties.Caption = "Manua&l";
            this.checkEditManual.Size = new System.Drawing.Size(56, 19);
            this.checkEditManual.TabIndex = 10;
            // 
            // lblCntrlRutaCodigo
            // 
            this.lblCntrlRutaCodigo.Location = new System.Drawing.Point(60, 54);
            this.lblCntrlRutaCodigo.Name = "lblCntrlRutaCodigo";
            this.lblCntrlRutaCodigo.Size = new System.Drawing.Size(59, 13);
            this.lblCntrlRutaCodigo.TabIndex = 1;
            this.lblCntrlRutaCodigo.Text = "Codigo ruta:";
            // 
            // lblCntrlCodigoPostal
            // 
            this.lblCntrlCodigoPostal.Location = new System.Drawing.Point(54, 76);
            this.lblCntrlCodigoPostal.Name = "lblCntrlCodigoPostal";
            this.lblCntrlCodigoPostal.Size = new System.Drawing.Size(65, 13);
            this.lblCntrlCodigoPostal.TabIndex = 2;
            this.lblCntrlCodigoPostal.Text = "Codigo postal:";
            // 
            // lblCntrlPoblacionNombre
            // 
            this.lblCntrlPoblacionNombre.Location = new System.Drawing.Point(34, 98);
            this.lblCntrlPoblacionNombre.Name = "lblCntrlPoblacionNombre";
            this.lblCntrlPoblacionNombre.Size = new System.Drawing.Size(85, 13);
            this.lblCntrlPoblacionNombre.TabIndex = 3;
            this.lblCntrlPoblacionNombre.Text = "Nombre Población:";
            // 
            // lblCntrlAgenciaCodigo
            // 
            this.lblCntrlAgenciaCodigo.Location = new System.Drawing.Point(45, 120);
            this.lblCntrlAgenciaCodigo.Name = "lblCntrlAgenciaCodigo";
            this.lblCntrlAgenciaCodigo.Size = new System.Drawing.Size(74, 13);
            this.lblCntrlAgenciaCodigo.TabIndex = 4;
            this.lblCntrlAgenciaCodigo.Text = "Codigo agencia:";
            // 
            // lblCntrlKilometros
            // 
            this.lblCntrlKilometros.Location = new System.Drawing.Point(256, 120);
            this.lblCntrlKilometros.Name = "lblCntrlKilometros";
            this.lblCntrlKilometros.Size = new System.Drawing.Size(49, 13);
            this.lblCntrlKilometros.TabIndex = 5;
            this.lblCntrlKilometros.Text = "Kilometros:";
            // 
            // lblCntrlProvinciaCodigo
            // 
            this.lblCntrlProvinciaCodigo.Location = new System.Drawing.Point(40, 159);
            this.lblCntrlProvinciaCodigo.Name = "lblCntrlProvinciaCodigo";
            this.lblCntrlProvinciaCodigo.Size = new System.Drawing.Size(79, 13);
            this.lblCntrlProvinciaCodigo.TabIndex = 7;
            this.lblCntrlProvinciaCodigo.Text = "Codigo Provincia:";
            // 
            // lblCntrlPaisCodigo
            // 
            this.lblCntrlPaisCodigo.Location = new System.Drawing.Point(250, 159);
            this.lblCntrlPaisCodigo.Name = "lblCntrlPaisCodigo";
            this.lblCntrlPaisCodigo.Size = new System.Drawing.Size(55, 13);
            this.lblCntrlPaisCodigo.TabIndex = 8;
            this.lblCntrlPaisCodigo.Text = "Codigo País:";
            // 
            // lblCntrlCallejeroCodigo
            // 
            this.lblCntrlCallejeroCodigo.Location = new System.Drawing.Point(41, 180);
            this.lblCntrlCallejeroCodigo.Name = "lblCntrlCallejeroCodigo";
            this.lblCntrlCallejeroCodigo.Size = new System.Drawing.Size(78, 13);
            this.lblCntrlCallejeroCodigo.TabIndex = 9;
            this.lblCntrlCallejeroCodigo.Text = "Codigo Callejero:";
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.Enabled = false;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.EstadoCliente;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(125, 50);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(369, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 48;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutas.Valor = "";
            // 
            // textEditPoblacionSintetizada
            // 
            this.textEditPoblacionSintetizada.Enabled = false;
            this.textEditPoblacionSintetizada.Location = new System.Drawing.Point(125, 232);
            this.textEditPoblacionSintetizada.Name = "textEditPoblacionSintetizada";
            this.textEditPoblacionSintetizada.Properties.MaxLength = 100;
            this.textEditPoblacionSintetizada.Properties.ReadOnly = true;
            this.textEditPoblacionSintetizada.Size = new System.Drawing.Size(369, 20);
            this.textEditPoblacionSintetizada.TabIndex = 53;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 235);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Población sintetizada:";
            // 
            // textEditAux10
            // 
            this.textEditAux10.Enabled = false;
            this.textEditAux10.Location = new System.Drawing.Point(416, 206);
            this.textEditAux10.Name = "textEditAux10";
            this.textEditAux10.Properties.MaxLength = 100;
            this.textEditAux10.Properties.ReadOnly = true;
            this.textEditAux10.Size = new System.Drawing.Size(36, 20);
            this.textEditAux10.TabIndex = 59;
            // 
            // textEditZonaReparto
            // 
            this.textEditZonaReparto.Enabled = false;
            this.textEditZonaReparto.Location = new System.Drawing.Point(458, 206);
            this.textEditZonaReparto.Name = "textEditZonaReparto";
            this.textEditZonaReparto.Properties.MaxLength = 100;
            this.textEditZonaReparto.Properties.ReadOnly = true;
            this.textEditZonaReparto.Size = new System.Drawing.Size(36, 20);
            this.textEditZonaReparto.TabIndex = 60;
            // 
            // textEditCodigoDestino
            // 
            this.textEditCodigoDestino.Enabled = false;
            this.textEditCodigoDestino.Location = new System.Drawing.Point(374, 206);
            this.textEditCodigoDestino.Name = "textEditCodigoDestino";
            this.textEditCodigoDestino.Properties.MaxLength = 100;
            this.textEditCodigoDestino.Properties.ReadOnly = true;
            this.textEditCodigoDestino.Size = new System.Drawing.Size(36, 20);
            this.textEditCodigoDestino.TabIndex = 65;
            // 
            // RutasPoblacionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 283);
            this.Controls.Add(this.textEditCodigoDestino);
            this.Controls.Add(this.textEditZonaReparto);
            this.Controls.Add(this.textEditAux10);
            this.Controls.Add(this.textEditPoblacionSintetizada);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.textEditPoblacionNombre);
            this.Controls.Add(this.textEditAgenciaCodigo);
            this.Controls.Add(this.spinEditKilometros);
            this.Controls.Add(this.checkEditKM0);
            this.Controls.Add(this.textEditProvinciaCodigo);
            this.Controls.Add(this.textEditPaisCodigo);
            this.Controls.Add(this.spinEditCallejeroCodigo);
            this.Controls.Add(this.checkEditManual);
            this.Controls.Add(this.lblCntrlRutaCodigo);
            this.Controls.Add(this.lblCntrlCodigoPostal);
            this.Controls.Add(this.lblCntrlPoblacionNombre);
            this.Controls.Add(this.lblCntrlAgenciaCodigo);
            this.Controls.Add(this.lblCntrlKilometros);
            this.Controls.Add(this.lblCntrlProvinciaCodigo);
            this.Controls.Add(this.lblCntrlPaisCodigo);
            this.Controls.Add(this.lblCntrlCallejeroCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasPoblacionForm";
            this.Text = "Población en ruta";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacionNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKM0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCallejeroCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacionSintetizada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAux10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZonaReparto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoDestino.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
