/*
 * Edits one stored distance record: an origin and a destination, each a two-character province
 * code plus a town name, with kilometres, hours, minutes and an active flag. A caller builds the
 * form and calls Ini with the record Id. Ini creates the business objects, and Datos and Poner
 * load the record into the field p and onto the controls. On save, Leer copies the controls back
 * into that same p, Validar asks Bl.Existe whether another record already matches, and Grabar
 * stores it through Bl.Grabar before closing with DialogResult.OK. Either side can also be filled
 * from a postal-code list dialog or a street directory dialog, each returning its choice through
 * an AlAceptar event.
 */
namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraBars;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Dvx;
    using DevExpress.XtraEditors;
    using Beltatra.Commons.VO;
    using DevExpress.XtraBars.Alerter;
    using Beltatra.FACT.DvxBase;
    using Beltatra.Commons.DvxExtensiones;

    /// <summary>
    /// Edit dialog for one origin and destination distance record. It holds kilometres, hours and
    /// minutes, plus an active flag.
    /// </summary>
    public class PoblacionesKmDistanciaForm : BaseForm
    {
        /// <summary>
        /// Id of the record being edited, set only by Ini and read once by Datos to fetch it.
        /// </summary>
        private long IdActual = 0;
        /// <summary>
        /// Used for the load, the duplicate check, the duplicate message and the save; it is null
        /// until Ini runs.
        /// </summary>
        private FACT.BLL.PoblacionesKmDistanciasBLL Bl;
        /// <summary>
        /// Town lookup object, called only from Buscar.
        /// </summary>
        private FACT.BLL.PoblacionRutasBLL PobBll;
        /// <summary>
        /// Shows the duplicate marks on the two province code fields. Because it is created in Ini,
        /// Validar depends on Ini having run first.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// The single record object shared by Poner, Leer, Validar and Grabar for the life of the
        /// dialog.
        /// </summary>
        private FACT.VO.PoblacionesKmDistanciaVO p;

        /// <summary>
        /// Builds the controls with the Complejo form kind, but they hold only designer defaults
        /// until Ini loads a record.
        /// </summary>
        public PoblacionesKmDistanciaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown: it creates the BLL objects and loads record _Id into
        /// the controls.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Bl = new FACT.BLL.PoblacionesKmDistanciasBLL();
            PobBll = new FACT.BLL.PoblacionRutasBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            // Runs last because it calls Bl.BuscarPorId, so it must stay after the Bl assignment.
            Datos();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
        }

        private void Datos()
        {
            ResultVO<FACT.VO.PoblacionesKmDistanciaVO> ret = Bl.BuscarPorId(IdActual);
            // On failure p is not assigned and the controls keep their designer defaults.
            if (!ret.Ok)
            {
                ret.MsgE("TablaTipoFormError.001");
                return;
            }

            // From here on p is the loaded object that Leer updates in place and Grabar sends
            // back.
            p = ret.Value;
            Poner();
        }

        /// <summary>
        /// Reached from the Grabar bar button. Each stage that fails returns early and leaves the
        /// dialog open with the user's values intact, so they can correct them and save again.
        /// </summary>
        public override void Grabar()
        {
            // Field errors collected by Ct are checked before the duplicate lookup, so an invalid
            // form never reaches Bl.Existe.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            if (!Validar())
                return;

            // Leer fills the same p that Validar just checked, so the object saved is exactly the
            // one tested for duplicates.
            ResultVO<FACT.VO.PoblacionesKmDistanciaVO> ret = Bl.Grabar(Leer());
            if (!ret.Ok)
            {
                ret.MsgE("TablaTipoFormError.003");
                return;
            }

            // Setting DialogResult closes the modal dialog and tells the caller the record was
            // saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Does the reverse of Leer, with one exception. Id, Creado and Modificado are only shown
        /// in the status bar and are never read back into p.
        /// </summary>
        private void Poner()
        {
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            // Uses the same pattern as the "00/00/0000 00:00" placeholder captions.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm");
            spinEditKilometros.EditValue = p.Kilometros;
            textEditOPoblacion.Text = p.OPoblacion;
            textEditDPoblacion.Text = p.DPoblacion;
            textEditOProvinciaCodigo.Text = p.OProvinciaCodigo;
            textEditDProvinciaCodigo.Text = p.DProvinciaCodigo;
            spinEditHoras.EditValue = p.Horas;
            spinEditMinutos.EditValue = p.Minutos;
        }


        /// <summary>
        /// Writes into the same p instance loaded by Datos and returns it, so Validar and Grabar
        /// share one object.
        /// </summary>
        private FACT.VO.PoblacionesKmDistanciaVO Leer()
        {
            // The active flag is read from the status bar check item, not from a control in the
            // form body.
            p.Activo = barCheckItemActivo.Checked;
            // Kilometros takes the spinner's decimal Value with no cast, unlike the hour and
            // minute values below.
            p.Kilometros = spinEditKilometros.Value;
            p.OPoblacion = textEditOPoblacion.Text;
            p.DPoblacion = textEditDPoblacion.Text;
            p.OProvinciaCodigo = textEditOProvinciaCodigo.Text;
            p.DProvinciaCodigo = textEditDProvinciaCodigo.Text;
            // The (int) cast truncates toward zero, so 2.7 hours is stored as 2.
            p.Horas = (int)spinEditHoras.Value;
            // Truncated the same way as Horas, so 45.9 minutes becomes 45.
            p.Minutos = (int)spinEditMinutos.Value;
            return p;
        }

        /// <summary>
        /// Called by Grabar as the save gate, and by the AlSalir handler after every field exit.
        /// Each call rewrites p from the screen and refreshes the error marks. The result is false
        /// only when Existe succeeds and returns a record with a non-zero Id.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            // Copies the screen into p first, so Bl.Existe checks the values being edited rather
            // than the ones last loaded.
            Leer();

            ResultVO<FACT.VO.PoblacionesKmDistanciaVO> eret = Bl.Existe(p);
            if (!eret.Ok)
            {
                // A failed lookup shows its message and returns without changing the existing
                // error marks.
                DevExpress.XtraEditors.XtraMessageBox.Show(eret.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return ok;
            }

            // A non-zero Id means another record already matches this origin and destination. Both
            // code fields are flagged, and the flag is cleared again once the match goes away.
            if (eret.Value.Id != 0)
            {
                // Both fields get the same text from Bl.Msg(p), with " !!" appended.
                EP.SetError(textEditOProvinciaCodigo, Bl.Msg(p) + " !!");
                EP.SetError(textEditDProvinciaCodigo, Bl.Msg(p) + " !!");
                ok = false;
            }
            else
            {
                EP.SetError(textEditOProvinciaCodigo, "");
                EP.SetError(textEditDProvinciaCodigo, "");
            }

            return ok;
        }

        #region FormateoCampos


        /// <summary>
        /// The bar button goes through the same Grabar override, so it passes the same field,
        /// duplicate and save checks.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e) => Grabar();

        /// <summary>
        /// Calls base.Cntrls first. It then passes the seven editable fields to Ct.Add with indexes
        /// 0 to 6 and attaches handlers to the AlDescribirCampo, AlSerUltimo and AlSalir events
        /// before calling Ct.Foco.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            // Ct uppercases all registered fields. The indexes 0 to 6 set the order in which the
            // fields are visited.
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditOProvinciaCodigo, 0, "Código postal del origen", true, "TEXTO", true);
            Ct.Add(textEditOPoblacion, 1, "Población del origen", true, "TEXTO", true);
            Ct.Add(textEditDProvinciaCodigo, 2, "Código postal del origen", true, "TEXTO", true);
            Ct.Add(textEditDPoblacion, 3, "Población del origen", true, "TEXTO", true);
            Ct.Add(spinEditKilometros, 4, "Kilometros", true);
            Ct.Add(spinEditHoras, 5, "Kilometros", true);
            Ct.Add(spinEditMinutos, 6, "Kilometros", true);

            // Writes the received description into barStaticItemCampo, the last item on the status
            // bar.
            Ct.AlDescribirCampo += delegate (string _Descripcion) { barStaticItemCampo.Caption = _Descripcion; };
            // After the last field, focus moves to the first link of the main bar, which is the
            // Grabar button.
            Ct.AlSerUltimo += delegate (BaseControl a) { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // The handler receives the control being left and its description. Only the control is
            // used here.
            Ct.AlSalir += delegate (BaseControl _c, string _Descripcion)
            {
                // The match is on the exact type, so SpinEdit controls, which derive from
                // TextEdit, are not cleaned here.
                if (_c.GetType() == typeof(TextEdit))
                    _c.Text = Commons.Tools.Util.LimpiarNivel2(_c.Text);

                // Runs on every field exit so the duplicate marking follows the user's edits
                // without waiting for save.
                Validar();
            };
            Ct.Foco();
        }
        #endregion

        /// <summary>
        /// Opens the postal-code list as a modal child centred on this form, preset with the origin
        /// text.
        /// </summary>
        private void simpleButtonPoblacionOrigen_Click(object sender, EventArgs e)
        {
            PoblacionCodigoPostalListaForm f = new PoblacionCodigoPostalListaForm ();
            f.Owner = this; f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Drops the local reference once the modal list closes.
            f.FormClosed += delegate (object a, System.Windows.Forms.FormClosedEventArgs b) { f = null; };
            // Copies CodigoPostal and PoblacionNombre exactly as the list returns them. The
            // directory path is different, because it passes the code through Recortar.
            f.AlAceptar += delegate (FACT.VO.PoblacionRutaVO _p) { textEditOProvinciaCodigo.Text = _p.CodigoPostal; textEditOPoblacion.Text = _p.PoblacionNombre; };
            // Opens the list already filtered by the current origin text. The list's own accept
            // button is hidden, so selection comes only through AlAceptar.
            f.Ini(1, textEditOPoblacion.Text.Trim(), textEditOProvinciaCodigo.Text.Trim());
            f.simpleButtonAceptar.Visible = false;
            f.ShowDialog();
        }

        private void simpleButtonPoblacionDestino_Click(object sender, EventArgs e)
        {
            PoblacionCodigoPostalListaForm f = new PoblacionCodigoPostalListaForm();
            f.Owner = this; f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.FormClosed += delegate (object a, System.Windows.Forms.FormClosedEventArgs b) { f = null; };
            f.AlAceptar += delegate (FACT.VO.PoblacionRutaVO _p) { textEditDProvinciaCodigo.Text = _p.CodigoPostal; textEditDPoblacion.Text = _p.PoblacionNombre; };
            // Same as the origin lookup, but the choice fills the destination fields.
            f.Ini(1, textEditDPoblacion.Text.Trim(), textEditDProvinciaCodigo.Text.Trim());
            f.simpleButtonAceptar.Visible = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Looks up one side's typed code with PobBll. On success it overwrites both fields of that
        /// side with the returned code and town name. On failure it shows the error and leaves the
        /// typed values as they are.
        /// </summary>
        private void Buscar(bool _Origen)
        {
            string codpostal = string.Empty;
            string descripcion = string.Empty;
            ResultVO<FACT.VO.PoblacionRutaVO> ret = new ResultVO<FACT.VO.PoblacionRutaVO>();

            // The flag picks which pair of fields, origin or destination, is read and then
            // overwritten with the lookup result.
            if (_Origen)
            {
                codpostal = textEditOProvinciaCodigo.Text.Trim();
                descripcion = textEditOPoblacion.Text.Trim();
            }else
            {
                codpostal = textEditDProvinciaCodigo.Text.Trim();
                descripcion = textEditDPoblacion.Text.Trim();
            }

            // Passes the same first argument, 1, that the list dialogs receive in Ini, and sends
            // only the postal code.
            ret = PobBll.BuscarPorRutaCodigoyCodigoPostal(1, codpostal);
            if (!ret.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ret.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if(_Origen)
            {
                textEditOProvinciaCodigo.Text = ret.Value.CodigoPostal;
                textEditOPoblacion.Text = ret.Value.PoblacionNombre;
            }
            else
            {
                textEditDProvinciaCodigo.Text = ret.Value.CodigoPostal;
                textEditDPoblacion.Text = ret.Value.PoblacionNombre;
            }

        }

        private void simpleButtonCallejeroOrigen_Click(object sender, EventArgs e) {this.Callejero(true); }

        private void simpleButtonCallejeroDestino_Click(object sender, EventArgs e) { this.Callejero(false); }

        /// <summary>
        /// Opens the street directory modally, centred on this form. The flag from the two button
        /// handlers decides which side the selection fills.
        /// </summary>
        private void Callejero(bool _orgen)
        {
            Beltatra.FACT.Forms.Callejeros.CallejeroUrbanoForm f = new Callejeros.CallejeroUrbanoForm();

            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // The handler captures _orgen, so each directory instance writes only to the side
            // whose button opened it.
            f.AlAceptar += delegate (FACT.VO.CallejeroUrbanoVO _o)
            {
                if (_orgen)
                {
                    // The directory returns a full postal code, which is cut to the two-character
                    // province code.
                    textEditOProvinciaCodigo.Text = Recortar(_o.CodigoPostal);
                    // The town name comes from Entidad, not from a population list.
                    textEditOPoblacion.Text = _o.Entidad;
                }
                else
                {
                    textEditDProvinciaCodigo.Text = Recortar(_o.CodigoPostal);
                    textEditDPoblacion.Text = _o.Entidad;
                }


            };
            f.FormClosed += delegate (object a, System.Windows.Forms.FormClosedEventArgs b) { f = null; };
            f.ShowDialog();
        }

        /// <summary>
        /// Keeps only the first two characters, because the code fields hold two characters
        /// (MaxLength 2). For example, "28001" becomes "28". Null, blank or one-character input is
        /// returned unchanged.
        /// </summary>
        private string Recortar(string _cp)
        {
            // Whitespace-only input is returned untouched rather than trimmed, so "  " stays as
            // two spaces.
            if ( string.IsNullOrWhiteSpace(_cp)) return _cp;
            if (_cp.Length == 2) return _cp;
            if (_cp.Length > 2) return _cp.Substring(0, 2);
            return _cp;
        }



        #region Diseñador

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes barManager1, which was created with
                // components as its owner.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Diseñador
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Manages two bars. bar1 is the main menu and holds only the Grabar button. bar3 is the
        /// status bar and holds the Id, Activo, Creado, Modificado and current-field items.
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
        /// The active flag sits in the status bar and is written by Poner and read by Leer.
        /// </summary>
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        /// <summary>
        /// Its caption is replaced on each AlDescribirCampo event and starts as "Campo".
        /// </summary>
        private BarStaticItem barStaticItemCampo;
        private TextEdit textEditOPoblacion;
        private LabelControl lblCntrlCodigo;
        /// <summary>
        /// Origin province code field, limited to two characters when typed. The directory dialog
        /// fills it through Recortar.
        /// </summary>
        private TextEdit textEditOProvinciaCodigo;
        private SimpleButton simpleButtonPoblacionDestino;
        private SimpleButton simpleButtonPoblacionOrigen;
        private TextEdit textEditDProvinciaCodigo;
        private TextEdit textEditDPoblacion;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonCallejeroDestino;
        private SimpleButton simpleButtonCallejeroOrigen;
        private BarDockControl barDockControl5;
        private SpinEdit spinEditMinutos;
        private LabelControl labelControl6;
        private SpinEdit spinEditHoras;
        private LabelControl labelControl5;
        private SpinEdit spinEditKilometros;

        /// <summary>
        /// The kilometre spinner moves in steps of 0.25, shows two decimals and ranges from -999999
        /// to 999999. The hour and minute spinners show whole numbers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemGrabar = new BarButtonItem();
            bar3 = new Bar();
            barStaticItem1 = new BarStaticItem();
            barStaticItemId = new BarStaticItem();
            barCheckItemActivo = new BarCheckItem();
            barStaticItem3 = new BarStaticItem();
            barStaticItemCreado = new BarStaticItem();
            barStaticItem5 = new BarStaticItem();
            barStaticItemModificado = new BarStaticItem();
            barStaticItemCampo = new BarStaticItem();
            barDockControl1 = new BarDockControl();
            barDockControl2 = new BarDockControl();
            barDockControl3 = new BarDockControl();
            barDockControl4 = new BarDockControl();
            textEditOPoblacion = new TextEdit();
            lblCntrlCodigo = new LabelControl();
            textEditOProvinciaCodigo = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            textEditDPoblacion = new TextEdit();
            textEditDProvinciaCodigo = new TextEdit();
            labelControl4 = new LabelControl();
            simpleButtonPoblacionOrigen = new SimpleButton();
            simpleButtonPoblacionDestino = new SimpleButton();
            simpleButtonCallejeroDestino = new SimpleButton();
            simpleButtonCallejeroOrigen = new SimpleButton();
            barDockControl5 = new BarDockControl();
            spinEditHoras = new SpinEdit();
            labelControl5 = new LabelControl();
            spinEditMinutos = new SpinEdit();
            labelControl6 = new LabelControl();
            spinEditKilometros = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditOPoblacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditOProvinciaCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDPoblacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDProvinciaCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditHoras.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMinutos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditKilometros.Properties).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barStaticItemCampo });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 11;
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Menú principal";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Menú principal";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Glyph = Properties.Resources.Grabar16;
            barButtonItemGrabar.Id = 8;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += barButtonItemGrabar_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Barra de estado";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barStaticItem1), new LinkPersistInfo(barStaticItemId), new LinkPersistInfo(barCheckItemActivo), new LinkPersistInfo(barStaticItem3), new LinkPersistInfo(barStaticItemCreado), new LinkPersistInfo(barStaticItem5), new LinkPersistInfo(barStaticItemModificado), new LinkPersistInfo(barStaticItemCampo) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Id:";
            barStaticItem1.Id = 0;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            barStaticItemId.Caption = "0";
            barStaticItemId.Id = 1;
            barStaticItemId.Name = "barStaticItemId";
            barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            barCheckItemActivo.Caption = "Activo";
            barCheckItemActivo.CheckBoxVisibility = CheckBoxVisibility.AfterText;
            barCheckItemActivo.Id = 7;
            barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "Creado:";
            barStaticItem3.Id = 3;
            barStaticItem3.Name = "barStaticItem3";
            barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            barStaticItemCreado.Caption = "00/00/0000 00:00";
            barStaticItemCreado.Id = 4;
            barStaticItemCreado.Name = "barStaticItemCreado";
            barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "Modificado:";
            barStaticItem5.Id = 5;
            barStaticItem5.Name = "barStaticItem5";
            barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            barStaticItemModificado.Caption = "00/00/0000 00:00";
            barStaticItemModificado.Id = 6;
            barStaticItemModificado.Name = "barStaticItemModificado";
            barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            barStaticItemCampo.Caption = "Campo";
            barStaticItemCampo.Id = 9;
            barStaticItemCampo.Name = "barStaticItemCampo";
            barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(634, 26);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 205);
            barDockControl2.Size = new System.Drawing.Size(634, 26);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 26);
            barDockControl3.Size = new System.Drawing.Size(0, 179);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(634, 26);
            barDockControl4.Size = new System.Drawing.Size(0, 179);
            // 
            // textEditOPoblacion
            // 
            textEditOPoblacion.Location = new System.Drawing.Point(137, 82);
            textEditOPoblacion.Name = "textEditOPoblacion";
            textEditOPoblacion.Properties.MaxLength = 100;
            textEditOPoblacion.Size = new System.Drawing.Size(330, 20);
            textEditOPoblacion.TabIndex = 2;
            // 
            // lblCntrlCodigo
            // 
            lblCntrlCodigo.Location = new System.Drawing.Point(37, 85);
            lblCntrlCodigo.Name = "lblCntrlCodigo";
            lblCntrlCodigo.Size = new System.Drawing.Size(32, 13);
            lblCntrlCodigo.TabIndex = 1;
            lblCntrlCodigo.Text = "Origen:";
            // 
            // textEditOProvinciaCodigo
            // 
            textEditOProvinciaCodigo.Location = new System.Drawing.Point(76, 82);
            textEditOProvinciaCodigo.Name = "textEditOProvinciaCodigo";
            textEditOProvinciaCodigo.Properties.MaxLength = 2;
            textEditOProvinciaCodigo.Size = new System.Drawing.Size(55, 20);
            textEditOProvinciaCodigo.TabIndex = 2;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(76, 49);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(43, 26);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Provincia\nCódigo";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(142, 62);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(45, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Población";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(33, 111);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(36, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Destino:";
            // 
            // textEditDPoblacion
            // 
            textEditDPoblacion.Location = new System.Drawing.Point(137, 108);
            textEditDPoblacion.Name = "textEditDPoblacion";
            textEditDPoblacion.Properties.MaxLength = 100;
            textEditDPoblacion.Size = new System.Drawing.Size(330, 20);
            textEditDPoblacion.TabIndex = 2;
            // 
            // textEditDProvinciaCodigo
            // 
            textEditDProvinciaCodigo.Location = new System.Drawing.Point(76, 108);
            textEditDProvinciaCodigo.Name = "textEditDProvinciaCodigo";
            textEditDProvinciaCodigo.Properties.MaxLength = 2;
            textEditDProvinciaCodigo.Size = new System.Drawing.Size(55, 20);
            textEditDProvinciaCodigo.TabIndex = 2;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(20, 137);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(49, 13);
            labelControl4.TabIndex = 1;
            labelControl4.Text = "Kilometros";
            // 
            // simpleButtonPoblacionOrigen
            // 
            simpleButtonPoblacionOrigen.Location = new System.Drawing.Point(545, 81);
            simpleButtonPoblacionOrigen.Name = "simpleButtonPoblacionOrigen";
            simpleButtonPoblacionOrigen.Size = new System.Drawing.Size(75, 23);
            simpleButtonPoblacionOrigen.TabIndex = 14;
            simpleButtonPoblacionOrigen.Text = "Opciones...";
            simpleButtonPoblacionOrigen.Click += simpleButtonPoblacionOrigen_Click;
            // 
            // simpleButtonPoblacionDestino
            // 
            simpleButtonPoblacionDestino.Location = new System.Drawing.Point(545, 107);
            simpleButtonPoblacionDestino.Name = "simpleButtonPoblacionDestino";
            simpleButtonPoblacionDestino.Size = new System.Drawing.Size(75, 23);
            simpleButtonPoblacionDestino.TabIndex = 14;
            simpleButtonPoblacionDestino.Text = "Opciones...";
            simpleButtonPoblacionDestino.Click += simpleButtonPoblacionDestino_Click;
            // 
            // simpleButtonCallejeroDestino
            // 
            simpleButtonCallejeroDestino.Location = new System.Drawing.Point(473, 107);
            simpleButtonCallejeroDestino.Name = "simpleButtonCallejeroDestino";
            simpleButtonCallejeroDestino.Size = new System.Drawing.Size(62, 23);
            simpleButtonCallejeroDestino.TabIndex = 20;
            simpleButtonCallejeroDestino.Text = "🏠";
            simpleButtonCallejeroDestino.Click += simpleButtonCallejeroDestino_Click;
            // 
            // simpleButtonCallejeroOrigen
            // 
            simpleButtonCallejeroOrigen.Location = new System.Drawing.Point(473, 81);
            simpleButtonCallejeroOrigen.Name = "simpleButtonCallejeroOrigen";
            simpleButtonCallejeroOrigen.Size = new System.Drawing.Size(62, 23);
            simpleButtonCallejeroOrigen.TabIndex = 21;
            simpleButtonCallejeroOrigen.Text = "🏠";
            simpleButtonCallejeroOrigen.Click += simpleButtonCallejeroOrigen_Click;
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl5.Location = new System.Drawing.Point(634, 26);
            barDockControl5.Size = new System.Drawing.Size(0, 179);
            // 
            // spinEditHoras
            // 
            spinEditHoras.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditHoras.Location = new System.Drawing.Point(191, 134);
            spinEditHoras.Name = "spinEditHoras";
            spinEditHoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditHoras.Properties.Mask.EditMask = "n0";
            spinEditHoras.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditHoras.Size = new System.Drawing.Size(75, 20);
            spinEditHoras.TabIndex = 27;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(157, 137);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(28, 13);
            labelControl5.TabIndex = 28;
            labelControl5.Text = "Horas";
            // 
            // spinEditMinutos
            // 
            spinEditMinutos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditMinutos.Location = new System.Drawing.Point(315, 134);
            spinEditMinutos.Name = "spinEditMinutos";
            spinEditMinutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditMinutos.Properties.Mask.EditMask = "n0";
            spinEditMinutos.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditMinutos.Size = new System.Drawing.Size(64, 20);
            spinEditMinutos.TabIndex = 29;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(272, 137);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(37, 13);
            labelControl6.TabIndex = 30;
            labelControl6.Text = "Minutos";
            // 
            // spinEditKilometros
            // 
            spinEditKilometros.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditKilometros.Location = new System.Drawing.Point(76, 134);
            spinEditKilometros.MenuManager = barManager1;
            spinEditKilometros.Name = "spinEditKilometros";
            spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditKilometros.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            spinEditKilometros.Properties.Mask.EditMask = "n2";
            spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditKilometros.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            spinEditKilometros.Properties.MinValue = new decimal(new int[] { 999999, 0, 0, int.MinValue });
            spinEditKilometros.Size = new System.Drawing.Size(75, 20);
            spinEditKilometros.TabIndex = 36;
            // 
            // PoblacionesKmDistanciaForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(634, 231);
            Controls.Add(spinEditKilometros);
            Controls.Add(spinEditMinutos);
            Controls.Add(labelControl6);
            Controls.Add(spinEditHoras);
            Controls.Add(labelControl5);
            Controls.Add(simpleButtonCallejeroDestino);
            Controls.Add(simpleButtonCallejeroOrigen);
            Controls.Add(simpleButtonPoblacionDestino);
            Controls.Add(simpleButtonPoblacionOrigen);
            Controls.Add(textEditDProvinciaCodigo);
            Controls.Add(textEditOProvinciaCodigo);
            Controls.Add(textEditDPoblacion);
            Controls.Add(textEditOPoblacion);
            Controls.Add(labelControl4);
            Controls.Add(labelControl2);
            Controls.Add(labelControl3);
            Controls.Add(labelControl1);
            Controls.Add(lblCntrlCodigo);
            Controls.Add(barDockControl5);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PoblacionesKmDistanciaForm";
            Text = "Poblaciones Kilometros y Tiempo de Distancia";
            Load += ArticuloForm_Load;
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditOPoblacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditOProvinciaCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDPoblacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDProvinciaCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditHoras.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMinutos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditKilometros.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        #endregion

    }

}
