/*
 * Edits one town distance record: a two-character province code, a town name, kilometres, and
 * hours and minutes. Ini stores the Id, creates the business objects and loads the record into p,
 * which Poner copies to the controls. Leer writes the controls back into that same p. Validar uses
 * it to ask Bl.Existe whether the province code and town pair is already taken, and Grabar saves
 * it and closes the dialog with OK. Two lookup dialogs, a postcode list and a street map, can fill
 * both fields. Cntrls wires Ct so that leaving a field cleans text fields and reruns the duplicate
 * check.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Callejeros;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    public class PoblacionKmDistanciaForm : BaseForm
    {
        /// <summary>
        /// Business object for the distance records: it loads by Id, checks for duplicates, saves
        /// and builds the clash message. It is created in Ini, like PobBll and EP.
        /// </summary>
        PoblacionKmDistanciasBLL Bl;
        PoblacionRutasBLL PobBll;
        /// <summary>
        /// Id of the record to load, set only by Ini.
        /// </summary>
        long IdActual = 0;
        DXErrorProvider EP;
        /// <summary>
        /// The record being edited. It stays null until Datos loads successfully, and Validar
        /// refuses to go on while it is null.
        /// </summary>
        PoblacionKmDistanciaVO p;
        BarManager barManager1;
        Bar bar1;
        BarButtonItem barButtonItemGrabar;
        Bar bar3;
        BarStaticItem barStaticItem1;
        BarStaticItem barStaticItemId;
        BarStaticItem barStaticItem3;
        BarStaticItem barStaticItemCreado;
        BarStaticItem barStaticItem5;
        BarStaticItem barStaticItemModificado;
        BarCheckItem barCheckItemActivo;
        BarDockControl barDockControl1;
        BarDockControl barDockControl2;
        BarDockControl barDockControl3;
        BarDockControl barDockControl4;
        BarStaticItem barStaticItemCampo;
        TextEdit textEditPoblacion;
        LabelControl lblCntrlCodigo;
        private TextEdit textEditProvinciaCodigo;
        private SimpleButton simpleButtonPoblacionOrigen;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonCallejeroOrigen;
        private BarDockControl barDockControl5;
        private SpinEdit spinEditMinutos;
        private LabelControl labelControl6;
        private SpinEdit spinEditHoras;
        private LabelControl labelControl5;
        private SpinEdit spinEditKilometros;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; Bl, PobBll and EP remain null until Ini runs.
        /// </summary>
        public PoblacionKmDistanciaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before the form is shown: it creates the business objects and loads the
        /// record with this Id into the controls.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Bl = new PoblacionKmDistanciasBLL();
            PobBll = new PoblacionRutasBLL();
            // A new error provider is made on each Ini call; Validar marks the province code field
            // through it.
            EP = new DXErrorProvider();
            Datos();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the record for IdActual and, only when the load succeeds, replaces p and
        /// refreshes the controls through Poner.
        /// </summary>
        private void Datos()
        {
            ResultVO<PoblacionKmDistanciaVO> result;
            result = Bl.BuscarPorId(IdActual, null);
            if (result.Ok == false)
            {
                // On a failed load the message is shown and p is left as it was, so the controls
                // keep their previous values.
                result.MsgE(null);
                return;
            }

            p = result.Value;
            Poner();
        }

        /// <summary>
        /// Also reached from the save button in the top bar. The order matters: Ct's field errors
        /// are checked first, then Validar's duplicate check, then the save. A field error or a
        /// duplicate ends the method with the form still open.
        /// </summary>
        public override void Grabar()
        {
            // Field errors collected by Ct stop the save before the duplicate lookup runs.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Validar() == false) return;
            ResultVO<PoblacionKmDistanciaVO> result;
            // Validar already filled p from the controls; Leer fills the same object again before
            // it is passed to the save.
            result = Bl.Grabar(Leer(), null);
            if (result.Ok == false)
            {
                result.MsgE(null);
            }
            else
            {
                // Setting DialogResult on a modal form closes it. On failure the form stays open
                // with the user's edits.
                DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// Copies p into the editors and the status bar. The Id and the two dates are shown only as
        /// captions, so Leer never reads them back.
        /// </summary>
        void Poner()
        {
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("///" + "yyyy");
            barStaticItemModificado.Caption = p.Modificado.ToString("///" + "yyyy");
            spinEditKilometros.EditValue = p.Kilometros;
            textEditPoblacion.Text = p.Poblacion;
            textEditProvinciaCodigo.Text = p.ProvinciaCodigo;
            spinEditHoras.EditValue = p.Horas;
            spinEditMinutos.EditValue = p.Minutos;
           
        }


        PoblacionKmDistanciaVO Leer()
        {
            // Writes into the same p that Datos loaded and returns it. Ini must have run first,
            // and the loaded Id is kept for the save.
            p.Activo = barCheckItemActivo.Checked;
            // Value is a decimal, so kilometres keep their fraction, unlike hours and minutes
            // below.
            p.Kilometros = spinEditKilometros.Value;
            p.Poblacion = textEditPoblacion.Text;
            p.ProvinciaCodigo = textEditProvinciaCodigo.Text;
            // The casts truncate any fraction: 2.9 hours is stored as 2.
            p.Horas = (int) spinEditHoras.Value;
            p.Minutos = (int) spinEditMinutos.Value;
            return p;
        }


        /// <summary>
        /// Returns false when p is missing or when Existe finds another record with the same
        /// province code and town. A clash leaves an error mark on the province code field until a
        /// later call clears it.
        /// </summary>
        bool Validar()
        {
            bool ok = true;
            if (p == null) return false;
            // Leer copies the controls into p first, so the duplicate check sees what is on screen
            // rather than what was loaded.
            Leer();
            var result = Bl.Existe(p.ProvinciaCodigo, p.Poblacion, p.Id);
            if (result.Ok == false)
            {
                XtraMessageBox.Show(result.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ok;
            }
            else if (result.Value.Id != 0)
            {
                // Existe reports a clash by returning a record with a non-zero Id. The error is
                // shown on the province code field even though the clash is on the province code
                // and town pair.
                EP.SetError(textEditProvinciaCodigo, Bl.Msg(p) + " ya existe.");
                ok = false;
            }
            else
            {             
                EP.SetError(textEditProvinciaCodigo, "");
            }

            return ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the five editors with Ct under their label texts and marks the province code
        /// and town with the required-field message. It then hooks Ct's events and hands focus to
        /// Ct.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditProvinciaCodigo, 0, lblCntrlCodigo.Text, true, Telmedor.VO.Const.CampoObligatorio, true);
            Ct.Add(textEditPoblacion, 1, labelControl2.Text, true, Telmedor.VO.Const.CampoObligatorio, true);
            Ct.Add(spinEditKilometros, 2, labelControl4.Text, true);
            Ct.Add(spinEditHoras, 3, labelControl5.Text, true);
            Ct.Add(spinEditMinutos, 4, labelControl6.Text, true);

            // The status bar's last item shows the description Ct raises for the current field.
            Ct.AlDescribirCampo += _Descripcion => { barStaticItemCampo.Caption = _Descripcion; };
            Ct.AlSerUltimo += a =>
            {
                // Bars[0] is the top bar and its first link is the save button, so focus moves to
                // it after the last field.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                // Exact type match: SpinEdit derives from TextEdit but does not pass this test, so
                // only the two text fields are cleaned. The duplicate check then reruns each time
                // any field is left.
                if (_c.GetType() == typeof(TextEdit)) _c.Text = Util.LimpiarNivel2(_c.Text);
                Validar();
            };
            Ct.Foco();
        }

        private void simpleButtonPoblacionOrigen_Click(object sender, EventArgs e)
        {
            var f = new PoblacionCodigoPostalListaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormClosed += (a, b) =>
            {
                // Drops the captured reference once the list closes.
                f = null;
            };
            f.AlAceptar += _p =>
            {
                // The list's postcode goes into the province code field unshortened, unlike the
                // street-map path, which passes it through Recortar.
                textEditProvinciaCodigo.Text = _p.CodigoPostal;
                textEditPoblacion.Text = _p.PoblacionNombre;
            };
            // The postcode list opens filtered by the trimmed text of both fields, with the same
            // route code 1 that Buscar uses.
            f.Ini(1, textEditPoblacion.Text.Trim(), textEditProvinciaCodigo.Text.Trim());
            f.simpleButtonAceptar.Visible = false;
            // Modal: this returns only after the list closes, and by then any AlAceptar selection
            // has already been written into the fields.
            f.ShowDialog();
        }

        /// <summary>
        /// Looks up the postcode typed in the province code field under route code 1. On success it
        /// overwrites both fields with the record's postcode and town name; on failure it shows the
        /// message and leaves them alone.
        /// </summary>
        void Buscar(bool _Origen)
        {

            string codigopostal = string.Empty;
            string ciudad = string.Empty;
            ResultVO<PoblacionRutaVO> result = new ResultVO<PoblacionRutaVO>();
            codigopostal = textEditProvinciaCodigo.Text.Trim();
            ciudad = textEditPoblacion.Text.Trim();
            result = PobBll.BuscarPorRutaCodigoyCodigoPostal(1, codigopostal);


            if (result.Ok == false)
            {
                XtraMessageBox.Show(result.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (result.Ok == true)
            {
                textEditProvinciaCodigo.Text = result.Value.CodigoPostal;
                textEditPoblacion.Text = result.Value.PoblacionNombre;
            }
        }

        private void simpleButtonCallejeroOrigen_Click(object sender, EventArgs e)
        {
            Callejero(true);
        }

        /// <summary>
        /// Opens the street-map dialog modally. Accepting an entry fills the province code with the
        /// first two characters of its postcode and the town with its Entidad.
        /// </summary>
        void Callejero(bool _orgen)
        {
            var f = new CallejeroUrbanoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += _o =>
            {
                textEditProvinciaCodigo.Text = Recortar(_o.CodigoPostal);
                textEditPoblacion.Text = _o.Entidad;
            };
            f.FormClosed += (a, b) =>
            {
                f = null;
            };
            f.ShowDialog();
        }

        string Recortar(string _cp)
        {
            // Keeps only the first two characters, matching the two-character limit of the
            // province code field: "28013" becomes "28". Blank or shorter codes come back
            // unchanged.
            if (string.IsNullOrWhiteSpace(_cp)) return _cp;
            else if (_cp.Length == 2) return _cp;
            else if (_cp.Length > 2) return _cp.Substring(0, 2);
            else return _cp;
        }

        /// <summary>
        /// components owns barManager1, so disposing it also releases the bars and their items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. bar1 is the top bar holding only the save button, and bar3 is the
        /// status bar with the Id, active check, dates and field description, in that order. The
        /// province code field accepts 2 characters and the town 100. The kilometre spinner steps
        /// by 0.25 between -999999 and 999999.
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
            textEditPoblacion = new TextEdit();
            lblCntrlCodigo = new LabelControl();
            textEditProvinciaCodigo = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl4 = new LabelControl();
            simpleButtonPoblacionOrigen = new SimpleButton();
            simpleButtonCallejeroOrigen = new SimpleButton();
            barDockControl5 = new BarDockControl();
            spinEditHoras = new SpinEdit();
            labelControl5 = new LabelControl();
            spinEditMinutos = new SpinEdit();
            labelControl6 = new LabelControl();
            spinEditKilometros = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditProvinciaCodigo.Properties).BeginInit();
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
            bar1.BarName = "";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemGrabar, BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "";
            barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            barButtonItemGrabar.Id = 8;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += new ItemClickEventHandler(barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            bar3.BarName = "";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barStaticItem1),
                new LinkPersistInfo(barStaticItemId),
                new LinkPersistInfo(barCheckItemActivo),
                new LinkPersistInfo(barStaticItem3),
                new LinkPersistInfo(barStaticItemCreado),
                new LinkPersistInfo(barStaticItem5),
                new LinkPersistInfo(barStaticItemModificado),
                new LinkPersistInfo(barStaticItemCampo) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "";
            barStaticItem1.Id = 0;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            barStaticItemId.Caption = "";
            barStaticItemId.Id = 1;
            barStaticItemId.Name = "barStaticItemId";
            barStaticItemId.TextAlignment = StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            barCheckItemActivo.Caption = "";
            barCheckItemActivo.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            barCheckItemActivo.Id = 7;
            barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "";
            barStaticItem3.Id = 3;
            barStaticItem3.Name = "barStaticItem3";
            barStaticItem3.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            barStaticItemCreado.Caption = "";
            barStaticItemCreado.Id = 4;
            barStaticItemCreado.Name = "barStaticItemCreado";
            barStaticItemCreado.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "";
            barStaticItem5.Id = 5;
            barStaticItem5.Name = "barStaticItem5";
            barStaticItem5.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            barStaticItemModificado.Caption = "";
            barStaticItemModificado.Id = 6;
            barStaticItemModificado.Name = "barStaticItemModificado";
            barStaticItemModificado.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            barStaticItemCampo.Caption = "";
            barStaticItemCampo.Id = 9;
            barStaticItemCampo.Name = "barStaticItemCampo";
            barStaticItemCampo.TextAlignment = StringAlignment.Near;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = DockStyle.Top;
            barDockControl1.Location = new Point(0, 0);
            barDockControl1.Size = new Size(634, 26);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = DockStyle.Bottom;
            barDockControl2.Location = new Point(0, 205);
            barDockControl2.Size = new Size(634, 26);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = DockStyle.Left;
            barDockControl3.Location = new Point(0, 26);
            barDockControl3.Size = new Size(0, 179);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = DockStyle.Right;
            barDockControl4.Location = new Point(634, 26);
            barDockControl4.Size = new Size(0, 179);
            // 
            // textEditPoblacion
            // 
            textEditPoblacion.Location = new Point(137, 82);
            textEditPoblacion.Name = "textEditPoblacion";
            textEditPoblacion.Properties.MaxLength = 100;
            textEditPoblacion.Size = new Size(330, 20);
            textEditPoblacion.TabIndex = 2;
            // 
            // lblCntrlCodigo
            // 
            lblCntrlCodigo.Location = new Point(37, 85);
            lblCntrlCodigo.Name = "lblCntrlCodigo";
            lblCntrlCodigo.Size = new Size(32, 13);
            lblCntrlCodigo.TabIndex = 1;
            lblCntrlCodigo.Text = "";
            // 
            // textEditProvinciaCodigo
            // 
            textEditProvinciaCodigo.Location = new Point(76, 82);
            textEditProvinciaCodigo.Name = "textEditProvinciaCodigo";
            textEditProvinciaCodigo.Properties.MaxLength = 2;
            textEditProvinciaCodigo.Size = new Size(55, 20);
            textEditProvinciaCodigo.TabIndex = 2;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(76, 49);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(43, 26);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(142, 62);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(45, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(20, 111);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(49, 13);
            labelControl4.TabIndex = 1;
            labelControl4.Text = "";
            // 
            // simpleButtonPoblacionOrigen
            // 
            simpleButtonPoblacionOrigen.Location = new Point(545, 81);
            simpleButtonPoblacionOrigen.Name = "simpleButtonPoblacionOrigen";
            simpleButtonPoblacionOrigen.Size = new Size(75, 23);
            simpleButtonPoblacionOrigen.TabIndex = 14;
            simpleButtonPoblacionOrigen.Text = "";
            simpleButtonPoblacionOrigen.Click += new EventHandler(simpleButtonPoblacionOrigen_Click);
            // 
            // simpleButtonCallejeroOrigen
            // 
            simpleButtonCallejeroOrigen.Location = new Point(473, 81);
            simpleButtonCallejeroOrigen.Name = "simpleButtonCallejeroOrigen";
            simpleButtonCallejeroOrigen.Size = new Size(62, 23);
            simpleButtonCallejeroOrigen.TabIndex = 21;
            simpleButtonCallejeroOrigen.Text = "";
            simpleButtonCallejeroOrigen.Click += new EventHandler(simpleButtonCallejeroOrigen_Click);
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = DockStyle.Right;
            barDockControl5.Location = new Point(634, 26);
            barDockControl5.Size = new Size(0, 179);
            // 
            // spinEditHoras
            // 
            spinEditHoras.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditHoras.Location = new Point(191, 108);
            spinEditHoras.Name = "spinEditHoras";
            spinEditHoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditHoras.Properties.Mask.EditMask = "";
            spinEditHoras.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditHoras.Size = new Size(75, 20);
            spinEditHoras.TabIndex = 27;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(157, 111);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(28, 13);
            labelControl5.TabIndex = 28;
            labelControl5.Text = "";
            // 
            // spinEditMinutos
            // 
            spinEditMinutos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditMinutos.Location = new Point(315, 108);
            spinEditMinutos.Name = "spinEditMinutos";
            spinEditMinutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditMinutos.Properties.Mask.EditMask = "";
            spinEditMinutos.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditMinutos.Size = new Size(64, 20);
            spinEditMinutos.TabIndex = 29;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(272, 111);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(37, 13);
            labelControl6.TabIndex = 30;
            labelControl6.Text = "";
            // 
            // spinEditKilometros
            // 
            spinEditKilometros.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditKilometros.Location = new Point(75, 108);
            spinEditKilometros.MenuManager = barManager1;
            spinEditKilometros.Name = "spinEditKilometros";
            spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditKilometros.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            spinEditKilometros.Properties.Mask.EditMask = "";
            spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditKilometros.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            spinEditKilometros.Properties.MinValue = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            spinEditKilometros.Size = new Size(75, 20);
            spinEditKilometros.TabIndex = 37;
            // 
            // PoblacionKmDistanciaForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 231);
            Controls.Add(spinEditKilometros);
            Controls.Add(spinEditMinutos);
            Controls.Add(labelControl6);
            Controls.Add(spinEditHoras);
            Controls.Add(labelControl5);
            Controls.Add(simpleButtonCallejeroOrigen);
            Controls.Add(simpleButtonPoblacionOrigen);
            Controls.Add(textEditProvinciaCodigo);
            Controls.Add(textEditPoblacion);
            Controls.Add(labelControl4);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(lblCntrlCodigo);
            Controls.Add(barDockControl5);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PoblacionKmDistanciaForm";
            Text = "";
            Load += new EventHandler(ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditProvinciaCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditHoras.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMinutos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditKilometros.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
