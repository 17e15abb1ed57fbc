/*
 * A DevExpress dialog for viewing and editing one country record (code, name in four other
 * languages, ISO codes, phone code and zone), loaded by Id through PaisesBLL. Ini(long) loads the
 * record: Datos reads it into p, takes a snapshot in Clon and fills the controls through Poner.
 * Leer writes the screen back into that same p. Before Grabar saves p and sets DialogResult to OK,
 * Validar checks that no other record uses the code or name. OnClosing compares p with Clon and,
 * if they differ, offers to validate and save before the form closes.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Log;
using Beltatra.FACT.BLL;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.FACT.Reportes;
using DevExpress.XtraPrinting;

namespace Beltatra.FACT.Forms.Rutas
{
    public class PaisForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Stays 0 until Ini(long) sets it, and Datos reads the record with whatever value is here.
        /// </summary>
        private long IdActual = 0;
        PaisesBLL Bl;
        DXErrorProvider EP;
        /// <summary>
        /// The record being edited. Leer changes it in place, and Datos and a successful Grabar
        /// replace it with the object the business layer returns.
        /// </summary>
        PaisVO p;
        /// <summary>
        /// Written only by Clonar. OnClosing compares p against it to decide whether there are
        /// unsaved edits.
        /// </summary>
        PaisVO Clon;
        DireccionVO DirClon;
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
        private DevExpress.XtraEditors.SpinEdit spinEditCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.TextEdit textEditIngles;
        private DevExpress.XtraEditors.TextEdit textEditFrances;
        private DevExpress.XtraEditors.TextEdit textEditAleman;
        private DevExpress.XtraEditors.TextEdit textEditItaliano;
        private DevExpress.XtraEditors.TextEdit textEditISO2;
        private DevExpress.XtraEditors.TextEdit textEditISO3;
        private DevExpress.XtraEditors.TextEdit textEditTelefonoCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlNombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlIngles;
        private DevExpress.XtraEditors.LabelControl lblCntrlFrances;
        private DevExpress.XtraEditors.LabelControl lblCntrlAleman;
        private DevExpress.XtraEditors.LabelControl lblCntrlItaliano;
        private DevExpress.XtraEditors.LabelControl lblCntrlISO2;
        private DevExpress.XtraEditors.LabelControl lblCntrlISO3;
        private DevExpress.XtraEditors.LabelControl lblCntrlTelefonoCodigo;
        private DevExpress.XtraEditors.TextEdit textEditZona;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        
        public PaisForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the form is used. Bl and EP are only created in Ini, and Grabar,
        /// Validar and OnClosing rely on them and on p.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Ini();
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent but empty; the record is loaded by Ini, not on
        /// load.
        /// </summary>
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            
        }

        void Ini()
        {
            // The null checks let Ini run again to reload a record without replacing the existing
            // Bl and EP.
            if (Bl == null)
            {
                Bl = new PaisesBLL();
            }

            if (EP == null)
            {
                EP = new DXErrorProvider();
            }

            Datos();
        }

        /// <summary>
        /// Runs on every Ini call, so calling Ini again with another Id reloads the screen and
        /// resets the snapshot.
        /// </summary>
        void Datos()
        {
            ResultVO<PaisVO> r = null;

            //Leemos los datos
            r = Bl.BuscarPorId(IdActual);

            //Evaluamos
            if (!r.Ok)
            {
                // On a failed read p and Clon keep their previous values and the fields are not
                // filled.
                r.MsgE(114005.T());
                return;
            }

            p = r.Value;
            // The snapshot must be taken before the user edits anything, because OnClosing
            // compares p against it to detect unsaved changes.
            Clonar(p);
            Poner();
        }

        /// <summary>
        /// The checks run in this order: the errors listed on Ct, then Validar, which already pulls
        /// the screen into p. Leer runs once more for the save, so the object sent to Bl.Grabar is
        /// p itself.
        /// </summary>
        public override void Grabar()
        {

            //Control de errores
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ct.CMsg, 8749.T(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Validamos
            if (!Validar())
                return;

            //Grabamos
            ResultVO<PaisVO> r = Bl.Grabar(Leer());

            //Operación correcta
            if (!r.Ok)
            {
                // On a failed save DialogResult is left unchanged, and OnClosing relies on that to
                // keep the form open.
                r.MsgE(114022.T());
                return;
            }

            p = r.Value;
            // Taking a new snapshot after a good save makes p and Clon equal again, so closing
            // right after saving raises no warning.
            Clonar(p);

            //Guardar y salir
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies p into the status bar and editors; the two dates are formatted with the text that
        /// 114041.T() returns.
        /// </summary>
        private void Poner()
        {
            barCheckItemActivo.Checked = p.Activo;

            barStaticItemId.Caption = p.Id.ToString();

            barStaticItemCreado.Caption = p.Creado.ToString(114041.T());
            barStaticItemModificado.Caption = p.Modificado.ToString(114041.T());

            // Once the record has an Id above zero, its code can no longer be changed here.
            if (p.Id > 0)
                spinEditCodigo.Properties.ReadOnly = true;

            // EditValue takes the code as an int; the designer mask "f0" shows it with no
            // decimals.
            spinEditCodigo.EditValue = p.Codigo;
            textEditNombre.Text = p.Nombre;
            textEditIngles.Text = p.Ingles;
            textEditFrances.Text = p.Frances;
            textEditAleman.Text = p.Aleman;
            textEditItaliano.Text = p.Italiano;
            textEditISO2.Text = p.ISO2;
            textEditISO3.Text = p.ISO3;
            textEditTelefonoCodigo.Text = p.TelefonoCodigo;
            textEditZona.Text = p.Zona;
        }

        /// <summary>
        /// Writes the screen values into p itself and returns that same object, so any call leaves
        /// p different from Clon.
        /// </summary>
        private PaisVO Leer()
        {
            p.Activo = barCheckItemActivo.Checked;

            // The cast from decimal truncates toward zero. A value outside the Int32 range throws
            // OverflowException.
            p.Codigo = (Int32)spinEditCodigo.Value;
            p.Nombre = textEditNombre.Text;
            p.Ingles = textEditIngles.Text;
            p.Frances = textEditFrances.Text;
            p.Aleman = textEditAleman.Text;
            p.Italiano = textEditItaliano.Text;
            p.ISO2 = textEditISO2.Text;
            p.ISO3 = textEditISO3.Text;
            p.TelefonoCodigo = textEditTelefonoCodigo.Text;
            p.Zona = textEditZona.Text;

            // Returns p rather than a new object, so callers and the snapshot comparison see the
            // same instance.
            return p;
        }

        /// <summary>
        /// Returns true only when neither the code nor the name is found on another record. Each
        /// check also sets or clears the error mark on its own editor, so calling it again
        /// refreshes both marks.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            // Reads the screen first so both lookups check what is typed now, not what was loaded.
            Leer();

            // Passing the record's own Id keeps it from being reported as its own duplicate. A
            // returned Id other than 0 means another record already holds the value.
            var reC = Bl.Existe(p.Codigo, p.Id);

            //Operación correcta
            if (!reC.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, reC.Message, 8749.T(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ok;
            }

            // Example: editing Id 5 with code 34 while Id 9 already has code 34 returns a value
            // whose Id is 9, so the code editor is marked. With no clash the returned Id is 0 and
            // the mark is cleared.
            if (reC.Value.Id != 0)
            {
                // The clashing record's code, name and ISO3 fill placeholders 0, 1 and 2 of the
                // message.
                string msg = string.Format(356152.T(), reC.Value.Codigo, reC.Value.Nombre, reC.Value.ISO3);

                // Marking the editor does not stop the method; ok turns false and the name check
                // still follows.
                EP.SetError(spinEditCodigo, msg);
                ok = false;
            }
            else
            {
                // Setting an empty text removes any error mark left by an earlier check.
                EP.SetError(spinEditCodigo, "");
            }

            // The name is checked even when the code already clashed, so both fields can show an
            // error at once.
            var reN = Bl.Existe(p.Nombre, p.Id);

            //Operación correcta
            if (!reN.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, reN.Message, 8749.T(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ok;
            }

            if (reN.Value.Id != 0)
            {
                // Same rule as the code check, applied to the name editor with its own message
                // text.
                string msg = string.Format(376152.T(), reN.Value.Codigo, reN.Value.Nombre, reN.Value.ISO3);

                EP.SetError(textEditNombre, msg);
                ok = false;
            }
            else
            {
                EP.SetError(textEditNombre, "");
            }

            return ok;
        }

        /// <summary>
        /// The toolbar button and the close prompt both save through the same Grabar path.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the editors from code to phone code with positions 0 to 8 and hooks the
        /// per-field events, then sets the starting focus.
        /// </summary>
        public override void Cntrls()
        {
            //Iniciamos el control
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            Ct.Add(spinEditCodigo, 0, 54118.T(), true);
            Ct.Add(textEditNombre, 1, 7548.T(), true);
            Ct.Add(textEditIngles, 2, 376664.T(), true);
            Ct.Add(textEditFrances, 3, 376677.T(), true);
            Ct.Add(textEditAleman, 4, 376692.T(), true);
            Ct.Add(textEditItaliano, 5, 376705.T(), true);
            Ct.Add(textEditISO2, 6, 376722.T(), true);
            Ct.Add(textEditISO3, 7, 376731.T(), true);
            Ct.Add(textEditTelefonoCodigo, 8, 376740.T(), true);

            //Extras
            Ct.AlDescribirCampo += (string _Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };

            // After the last field, focus goes to the first link of the first bar. That bar holds
            // only the Grabar button.
            Ct.AlSerUltimo += new Action<DevExpress.XtraEditors.BaseControl>(delegate(DevExpress.XtraEditors.BaseControl a)
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            });

            // Runs on every field exit, so each exit calls Leer and two Existe lookups through
            // Validar.
            Ct.AlSalir += new Action<DevExpress.XtraEditors.BaseControl, string>(delegate(DevExpress.XtraEditors.BaseControl _c, string _Descripcion)
            {
                // The text is cleaned before Validar runs, so the duplicate check sees the cleaned
                // value.
                _c.Text = _c.Text.LimpiarNivel2();

                Validar();
            });

            //Ponemos el foco en el primer control
            Ct.Foco();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // When this setting is off, the form closes without comparing or warning.
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
                return;

            // Nothing was loaded, so there are no edits to compare.
            if (p == null)
                return;

            // Pulls the current edits into p so the comparison against Clon sees them.
            Leer();

            //Comparamos
            ResultVO r = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);

            //Avisamos de que se perderá los cambios realizados 
            if (!r.Ok)
            {
                // Answering No lets the form close and drops the edits; Yes validates and then
                // saves.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, 116148.T(), 116203.T(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Validamos
                    if (!Validar())
                    {
                        // Keeps the form open so the user can correct the duplicate marked on the
                        // field.
                        e.Cancel = true;
                        return;
                    }

                    //Grabamos
                    Grabar();

                    // Keeps the form open when the record could not be saved.
                    if (DialogResult != DialogResult.OK)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Called with p after each load and each successful save; the previous snapshot is
        /// replaced.
        /// </summary>
        private void Clonar(PaisVO _p)
        {
            Clon = (PaisVO)_p.Clone();
        }

        #region "Windows Forms Designer generated code "
        /// <summary>
        /// Disposing the components container also releases barManager1, which InitializeComponent
        /// creates on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Created in InitializeComponent; Dispose only releases it when it is not null.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The first bar is the main menu and holds only the Grabar button, which AlSerUltimo
        /// focuses through Bars[0].ItemLinks[0]. The status bar shows Id, Activo, the two dates and
        /// the current field's description. Maximum lengths are 128 for the name and translations,
        /// 2 for ISO2, 3 for ISO3 and 5 for phone code and zone.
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
            this.spinEditCodigo = new DevExpress.XtraEditors.SpinEdit();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditIngles = new DevExpress.XtraEditors.TextEdit();
            this.textEditFrances = new DevExpress.XtraEditors.TextEdit();
            this.textEditAleman = new DevExpress.XtraEditors.TextEdit();
            this.textEditItaliano = new DevExpress.XtraEditors.TextEdit();
            this.textEditISO2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditISO3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefonoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlIngles = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlFrances = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlAleman = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlItaliano = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlISO2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlISO3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlTelefonoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditZona = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIngles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAleman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItaliano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditISO2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditISO3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZona.Properties)).BeginInit();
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
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Herramientas";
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
            this.bar3.BarName = "Barra de estado";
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
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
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
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "29/05/2006";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "29/05/2006";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(484, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 256);
            this.barDockControl2.Size = new System.Drawing.Size(484, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 232);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(484, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 232);
            // 
            // spinEditCodigo
            // 
            this.spinEditCodigo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCodigo.Location = new System.Drawing.Point(86, 73);
            this.spinEditCodigo.Name = "spinEditCodigo";
            this.spinEditCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCodigo.Properties.Mask.EditMask = "f0";
            this.spinEditCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCodigo.Size = new System.Drawing.Size(75, 20);
            this.spinEditCodigo.TabIndex = 1;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(86, 94);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 128;
            this.textEditNombre.Size = new System.Drawing.Size(224, 20);
            this.textEditNombre.TabIndex = 2;
            // 
            // textEditIngles
            // 
            this.textEditIngles.Location = new System.Drawing.Point(86, 115);
            this.textEditIngles.Name = "textEditIngles";
            this.textEditIngles.Properties.MaxLength = 128;
            this.textEditIngles.Size = new System.Drawing.Size(224, 20);
            this.textEditIngles.TabIndex = 3;
            // 
            // textEditFrances
            // 
            this.textEditFrances.Location = new System.Drawing.Point(86, 136);
            this.textEditFrances.Name = "textEditFrances";
            this.textEditFrances.Properties.MaxLength = 128;
            this.textEditFrances.Size = new System.Drawing.Size(224, 20);
            this.textEditFrances.TabIndex = 4;
            // 
            // textEditAleman
            // 
            this.textEditAleman.Location = new System.Drawing.Point(86, 157);
            this.textEditAleman.Name = "textEditAleman";
            this.textEditAleman.Properties.MaxLength = 128;
            this.textEditAleman.Size = new System.Drawing.Size(224, 20);
            this.textEditAleman.TabIndex = 5;
            // 
            // textEditItaliano
            // 
            this.textEditItaliano.Location = new System.Drawing.Point(86, 178);
            this.textEditItaliano.Name = "textEditItaliano";
            this.textEditItaliano.Properties.MaxLength = 128;
            this.textEditItaliano.Size = new System.Drawing.Size(224, 20);
            this.textEditItaliano.TabIndex = 6;
            // 
            // textEditISO2
            // 
            this.textEditISO2.Location = new System.Drawing.Point(396, 94);
            this.textEditISO2.Name = "textEditISO2";
            this.textEditISO2.Properties.MaxLength = 2;
            this.textEditISO2.Size = new System.Drawing.Size(27, 20);
            this.textEditISO2.TabIndex = 7;
            // 
            // textEditISO3
            // 
            this.textEditISO3.Location = new System.Drawing.Point(396, 115);
            this.textEditISO3.Name = "textEditISO3";
            this.textEditISO3.Properties.MaxLength = 3;
            this.textEditISO3.Size = new System.Drawing.Size(40, 20);
            this.textEditISO3.TabIndex = 8;
            // 
            // textEditTelefonoCodigo
            // 
            this.textEditTelefonoCodigo.Location = new System.Drawing.Point(396, 136);
            this.textEditTelefonoCodigo.Name = "textEditTelefonoCodigo";
            this.textEditTelefonoCodigo.Properties.MaxLength = 5;
            this.textEditTelefonoCodigo.Size = new System.Drawing.Size(63, 20);
            this.textEditTelefonoCodigo.TabIndex = 9;
            // 
            // lblCntrlCodigo
            // 
            this.lblCntrlCodigo.Location = new System.Drawing.Point(45, 76);
            this.lblCntrlCodigo.Name = "lblCntrlCodigo";
            this.lblCntrlCodigo.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlCodigo.TabIndex = 1;
            this.lblCntrlCodigo.Text = "Código";
            // 
            // lblCntrlNombre
            // 
            this.lblCntrlNombre.Location = new System.Drawing.Point(41, 97);
            this.lblCntrlNombre.Name = "lblCntrlNombre";
            this.lblCntrlNombre.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlNombre.TabIndex = 2;
            this.lblCntrlNombre.Text = "Nombre";
            // 
            // lblCntrlIngles
            // 
            this.lblCntrlIngles.Location = new System.Drawing.Point(49, 118);
            this.lblCntrlIngles.Name = "lblCntrlIngles";
            this.lblCntrlIngles.Size = new System.Drawing.Size(29, 13);
            this.lblCntrlIngles.TabIndex = 3;
            this.lblCntrlIngles.Text = "Inglés";
            // 
            // lblCntrlFrances
            // 
            this.lblCntrlFrances.Location = new System.Drawing.Point(40, 139);
            this.lblCntrlFrances.Name = "lblCntrlFrances";
            this.lblCntrlFrances.Size = new System.Drawing.Size(38, 13);
            this.lblCntrlFrances.TabIndex = 4;
            this.lblCntrlFrances.Text = "Francés";
            // 
            // lblCntrlAleman
            // 
            this.lblCntrlAleman.Location = new System.Drawing.Point(43, 160);
            this.lblCntrlAleman.Name = "lblCntrlAleman";
            this.lblCntrlAleman.Size = new System.Drawing.Size(35, 13);
            this.lblCntrlAleman.TabIndex = 5;
            this.lblCntrlAleman.Text = "Alemán";
            // 
            // lblCntrlItaliano
            // 
            this.lblCntrlItaliano.Location = new System.Drawing.Point(42, 181);
            this.lblCntrlItaliano.Name = "lblCntrlItaliano";
            this.lblCntrlItaliano.Size = new System.Drawing.Size(36, 13);
            this.lblCntrlItaliano.TabIndex = 6;
            this.lblCntrlItaliano.Text = "Italiano";
            // 
            // lblCntrlISO2
            // 
            this.lblCntrlISO2.Location = new System.Drawing.Point(366, 97);
            this.lblCntrlISO2.Name = "lblCntrlISO2";
            this.lblCntrlISO2.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlISO2.TabIndex = 7;
            this.lblCntrlISO2.Text = "ISO2";
            // 
            // lblCntrlISO3
            // 
            this.lblCntrlISO3.Location = new System.Drawing.Point(366, 118);
            this.lblCntrlISO3.Name = "lblCntrlISO3";
            this.lblCntrlISO3.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlISO3.TabIndex = 8;
            this.lblCntrlISO3.Text = "ISO3";
            // 
            // lblCntrlTelefonoCodigo
            // 
            this.lblCntrlTelefonoCodigo.Location = new System.Drawing.Point(315, 139);
            this.lblCntrlTelefonoCodigo.Name = "lblCntrlTelefonoCodigo";
            this.lblCntrlTelefonoCodigo.Size = new System.Drawing.Size(78, 13);
            this.lblCntrlTelefonoCodigo.TabIndex = 9;
            this.lblCntrlTelefonoCodigo.Text = "Código telefono";
            // 
            // textEditZona
            // 
            this.textEditZona.Location = new System.Drawing.Point(396, 178);
            this.textEditZona.Name = "textEditZona";
            this.textEditZona.Properties.MaxLength = 5;
            this.textEditZona.Size = new System.Drawing.Size(40, 20);
            this.textEditZona.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(366, 181);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Zona";
            // 
            // PaisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.textEditZona);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEditCodigo);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditIngles);
            this.Controls.Add(this.textEditFrances);
            this.Controls.Add(this.textEditAleman);
            this.Controls.Add(this.textEditItaliano);
            this.Controls.Add(this.textEditISO2);
            this.Controls.Add(this.textEditISO3);
            this.Controls.Add(this.textEditTelefonoCodigo);
            this.Controls.Add(this.lblCntrlCodigo);
            this.Controls.Add(this.lblCntrlNombre);
            this.Controls.Add(this.lblCntrlIngles);
            this.Controls.Add(this.lblCntrlFrances);
            this.Controls.Add(this.lblCntrlAleman);
            this.Controls.Add(this.lblCntrlItaliano);
            this.Controls.Add(this.lblCntrlISO2);
            this.Controls.Add(this.lblCntrlISO3);
            this.Controls.Add(this.lblCntrlTelefonoCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaisForm";
            this.Text = "Articulo";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIngles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAleman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItaliano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditISO2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditISO3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZona.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
