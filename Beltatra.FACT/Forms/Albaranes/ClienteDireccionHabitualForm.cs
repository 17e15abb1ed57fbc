/*
 * Lets a user create or edit one client's usual delivery address and save it through
 * DireccionesBLL. The caller first calls one of the two public Ini overloads to choose the
 * starting data. Load then builds the helpers, and Datos fills p in one of three ways: it loads
 * the stored record, starts an empty one, or reuses an object handed in. Poner then copies p into
 * the controls. Shown registers the field rules in Ct. On save, Grabar checks Ct's errors, Validar
 * requires a code, Leer rebuilds p from the controls, Existe is asked whether the code is taken,
 * and Bl.Grabar stores the result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Dialog to create or edit a usual delivery address of one client. The starting data depends
    /// on Origen, which an Ini overload sets.
    /// </summary>
    public class ClienteDireccionHabitualForm : BaseForm
    {
        #region Global

        /// <summary>
        /// Data access for addresses: Datos loads through BuscarPorId, and Grabar calls Existe and
        /// Grabar. It is created in the private Ini, so it is null until Load has run.
        /// </summary>
        DireccionesBLL Bl;
        UbConvert Uc;
        /// <summary>
        /// Shows the error mark that Validar puts on the code box. It is created on Load together
        /// with the other helpers.
        /// </summary>
        ErrorProvider EP;
        /// <summary>
        /// Id of the stored address to load. Only the AbrirClienteDireccionesHabitualesForm branch
        /// of Datos reads it.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// Kept apart from p because Datos copies it into p after p may have been replaced by a new
        /// or loaded object.
        /// </summary>
        string ClienteCodigo = string.Empty;
        /// <summary>
        /// The address being edited, shared by Datos, Poner, Leer and Grabar. Leer reassigns it
        /// from direccionCtrl1 on each call.
        /// </summary>
        DireccionVO p;
        /// <summary>
        /// Selects the Datos branch. The second Ini fixes it to GrabarAlbaranForm, and the first
        /// takes it from the caller.
        /// </summary>
        DirHabOrigenEn Origen;

        #endregion Global

        #region Form

        public ClienteDireccionHabitualForm() : base(DvxFormTipoEn.Complejo)
        {
            // Also hooks Load and Shown. A public Ini must therefore be called before the form is
            // shown, because Load reads Origen, IdActual, ClienteCodigo and p.
            InitializeComponent();
        }

        /// <summary>
        /// Abre el form desde un listado para modifica una dirección
        /// </summary>
        public void Ini(string _ClienteCodigo, long _IdActual, DirHabOrigenEn _Origen)
        {
            // An existing p is kept. The object made here only survives if the caller passes
            // GrabarAlbaranForm, because the other two Datos branches replace p.
            if (p == null) p = new DireccionVO();
            this.IdActual = _IdActual;
            this.ClienteCodigo = _ClienteCodigo;
            this.Origen = _Origen;
        }

        /// <summary>
        /// Abre el form desde albaranesform
        /// </summary>
        public void Ini(string _ClienteCodigo, DireccionVO _Dir, string _Ref1 = "", string _Ref2 = "", string _Obs = "")
        {
            this.Origen = DirHabOrigenEn.GrabarAlbaranForm;
            // p now refers to the caller's object, so the four assignments below change the object
            // that was passed in.
            this.p = _Dir;
            // These overwrite whatever the passed object held. With the defaults, omitted texts
            // become empty strings: a call that gives only _Ref1 empties Referencia2 and
            // Observaciones.
            this.p.Referencia1 = _Ref1;
            this.p.Referencia2 = _Ref2;
            this.p.Observaciones = _Obs;
            this.p.ClienteCodigo = _ClienteCodigo;
            this.ClienteCodigo = _ClienteCodigo;
        }

        private void ClienteDireccionGrabarForm_Load(object sender, EventArgs e)
        {
            // Calls the private parameterless Ini, not either public overload.
            Ini();
        }

        /// <summary>
        /// Field rules are registered on Shown, after Load has already filled the controls through
        /// Datos and Poner. Grabar reads Ct, so Cntrls must have run before a save.
        /// </summary>
        private void ClienteDireccionHabitualForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void Ini()
        {
            // Each helper is created only if missing, so a repeated Load keeps the existing
            // instances before Datos runs.
            if (Uc == null) Uc = new UbConvert();
            if (Bl == null) Bl = new DireccionesBLL();
            if (EP == null) EP = new System.Windows.Forms.ErrorProvider();
            Datos();
        }

        private void Datos()
        {
            // An Origen with no matching case leaves p and the controls as they are.
            switch (Origen)
            {
                case DirHabOrigenEn.AbrirClienteDireccionesHabitualesForm:
                    // On failure, MsgE reports it and Poner is skipped, so the controls keep their
                    // designer texts.
                    ResultVO<DireccionVO> r = Bl.BuscarPorId(IdActual, null);
                    if (r.Ok)
                    {
                        p = r.Value;
                        Poner();
                    }
                    else r.MsgE("Dirección");
                    break;
                // A new address discards any object built in Ini and starts empty for the stored
                // client.
                case DirHabOrigenEn.NuevoClienteDireccionesHabitualesForm:
                        p = new DireccionVO();
                        p.ClienteCodigo = ClienteCodigo;
                        Poner();
                    break;
                // This path keeps the DireccionVO passed to the second Ini, with its comments and
                // notes, and only restores the client code.
                case DirHabOrigenEn.GrabarAlbaranForm:
                        p.ClienteCodigo = ClienteCodigo;
                        Poner();
                    break;
            }
        }

        /// <summary>
        /// Replaces p with the object built by direccionCtrl1. Comment and note texts set earlier
        /// are taken from the text boxes, not from the old p.
        /// </summary>
        private DireccionVO Leer()
        {
            p = direccionCtrl1.Valor();
            // Leer itself does not trim the code text, so it goes to Existe and Grabar as typed.
            p.Codigo = TextBoxDirHabCodigo.Text;
            p.Activo = barCheckItemActivo.Checked;
            p.Referencia1 = textEditRef1.Text;
            p.Referencia2 = textEditRef2.Text;
            p.Observaciones = textEditObservaciones.Text;
            return p;
        }

        private void Poner()
        {
            // The client code label also becomes the title of the address control.
            labelControlCodigo.Text = p.ClienteCodigo;
            direccionCtrl1.Titulo = labelControlCodigo.Text;
            direccionCtrl1.Valor(p);
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            // hh is the 12-hour hour, so a time of 14:05 shows as 02.05 after the date part.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yy / hh.mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yy / hh.mm");
            TextBoxDirHabCodigo.Text = p.Codigo;
            textEditRef1.Text = p.Referencia1;
            textEditRef2.Text = p.Referencia2;
            textEditObservaciones.Text = p.Observaciones;
            TextBoxDirHabCodigo.Focus();
        }

        private bool Validar()
        {
            // Ok starts true and only the code check can clear it. Leer runs first so that p
            // reflects the current control values.
            bool Ok = true;
            Leer();
            //--- Validamos -------------------------------------------------------------------------------------
            if (Ok) // Codigo
            {
                // Whitespace-only counts as empty. An empty code marks the code box and blocks the
                // save.
                if (!string.IsNullOrWhiteSpace(p.Codigo))
                {

                }
                else
                {
                    string cMsg = string.Format($"No se ha informado el código de dirección");
                    EP.SetError(TextBoxDirHabCodigo, cMsg);
                    Ok = false;
                }
            }
           
            return Ok;
        }

        #endregion Form

        #region Eventos

        public override void Grabar()
        {
            // Ct only holds errors for the fields registered in Cntrls, so this check runs before
            // the code check in Validar.
            if (Ct.ErroresListado.Count > 0)
            {
                // Ct.CMsg supplies the text shown, and the save stops before Validar or Leer run.
                XtraMessageBox.Show(Ct.CMsg, DvxMensaje.CompruebaLosDatos, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Validar has already run Leer. The Leer that follows rebuilds p again from the same
            // controls.
            if (!Validar())return;
            // Leer assigns p and returns it, so pAux and p are the same object. The Id set on pAux
            // below is therefore also seen through p.
            DireccionVO pAux = Leer();
            ResultVO<DireccionVO> oE = Bl.Existe(p.ClienteCodigo, p.Codigo, p.Id);
            // Ok false here means the lookup itself failed. A code that is already in use is read
            // from oE.Value instead.
            if (!oE.Ok)
            {
                XtraMessageBox.Show(oE.Message, DvxMensaje.CompruebaLosDatos, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A non-zero Id in the Existe result means another address of this client already uses
            // this code. If the user accepts, the save carries that record's Id instead of the
            // current one.
            if (oE.Value.Id != 0)
            {
                string cMsg = $"El código de dirección habitual {p.Codigo} ya existe en nuestra base de datos.";
                cMsg += $"Esta es la información actual: {oE.Value.Nombre}, ¿desea modificada con los datos del código {p.Codigo}?";
                DialogResult r = XtraMessageBox.Show(cMsg, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Any answer other than Yes stops the save with nothing stored.
                if (r != DialogResult.Yes) return;
                pAux.Id = oE.Value.Id;
            }

            // pAux carries the found Id if the user accepted the overwrite, and otherwise p's own
            // Id.
            ResultVO<DireccionVO> oG = Bl.Grabar(pAux, null);
            if (oG.Ok)
            {
                // Setting DialogResult closes the form when it was opened with ShowDialog. A
                // failed save leaves it open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                oG.MsgE("Documento");
            }
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toolbar button runs the same checks as any other call to Grabar.
            Grabar();
        }

        #endregion Eventos

        #region Métodos

        public override void Cntrls()
        {
            // The base setup runs before any field is added to Ct.
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            // The numbers 0 to 13 give the order in which Ct walks the fields. Everything typed is
            // upper-cased.
            Ct.Add(TextBoxDirHabCodigo, 0, "Dirección", true);
            Ct.Add(direccionCtrl1.TextBoxNombre, 1, "Nombre", true, "3", 3u, TipoEn.Texto, true);
            Ct.Add(direccionCtrl1.TextBoxVia, 2, "Vía(C/)", true);
            Ct.Add(direccionCtrl1.TextBoxDireccion, 3, "Dirección", true);
            Ct.Add(direccionCtrl1.TextBoxNumero, 4, "Número", true);
            Ct.Add(direccionCtrl1.TextBoxPiso, 5, "Piso/Letra", true);
            Ct.Add(direccionCtrl1.TextBoxPoblacion, 6, "Población", true);
            Ct.Add(direccionCtrl1.TextBoxCodigoPostal, 7, "CP (Código Postal)", true);
            Ct.Add(direccionCtrl1.TextBoxZona, 8, "Zona", true);
            Ct.Add(direccionCtrl1.textEditProvincia, 9, "Provincia", true);
            Ct.Add(direccionCtrl1.textEditPais, 10, "País", true);
            Ct.Add(direccionCtrl1.TextBoxTelefono, 11, "Teléfono", true);
            Ct.Add(direccionCtrl1.TextBoxEmail, 12, "Email", true);
            Ct.Add(direccionCtrl1.TextBoxIdentificacion, 13, "Identificación: " , true);

            // Each field description that Ct raises is written to barStaticItemCampo, the last
            // link of the status bar.
            Ct.AlDescribirCampo += delegate(string _d)
            {
                barStaticItemCampo.Caption = _d;
            };

            // After the last registered field, focus jumps to the first link of bar 0, which is
            // the Grabar button of the main menu.
            Ct.AlSerUltimo += delegate(BaseControl _c)
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.Foco();
        }

        #endregion Métodos

        #region Diseñador

        /// <summary>
        /// Owns barManager1, and Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Beltatra.FACT.Ctrls.DireccionCtrl direccionCtrl1;
        private DevExpress.XtraEditors.TextEdit TextBoxDirHabCodigo;
        private DevExpress.XtraEditors.LabelControl label1;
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
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditRef2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditRef1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires Load, Shown and the Grabar button. bar1 is added first
        /// and holds only the Grabar link, so Bars[0].ItemLinks[0] in Cntrls reaches that button.
        /// The code, comment #1, comment #2 and notes boxes accept at most 15, 30, 50 and 80
        /// characters. Poner overwrites the Id, Creado and Modificado captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.direccionCtrl1 = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.TextBoxDirHabCodigo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRef1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRef2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDirHabCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // direccionCtrl1
            // 
            this.direccionCtrl1.Location = new System.Drawing.Point(35, 98);
            this.direccionCtrl1.MaximumSize = new System.Drawing.Size(422, 232);
            this.direccionCtrl1.MinimumSize = new System.Drawing.Size(422, 232);
            this.direccionCtrl1.Name = "direccionCtrl1";
            this.direccionCtrl1.Size = new System.Drawing.Size(422, 232);
            this.direccionCtrl1.TabIndex = 32;
            this.direccionCtrl1.Titulo = null;
            this.direccionCtrl1.TituloNombreContacto = "Nombre";
            this.direccionCtrl1.ZonaForzada = null;
            // 
            // TextBoxDirHabCodigo
            // 
            this.TextBoxDirHabCodigo.Location = new System.Drawing.Point(233, 73);
            this.TextBoxDirHabCodigo.Name = "TextBoxDirHabCodigo";
            this.TextBoxDirHabCodigo.Properties.MaxLength = 15;
            this.TextBoxDirHabCodigo.Size = new System.Drawing.Size(122, 20);
            this.TextBoxDirHabCodigo.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(108, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Código de dirección";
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
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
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
            this.barStaticItem3.Caption = "0";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "Creado:";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "0";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "Creado:";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "barStaticItem6";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(524, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 456);
            this.barDockControl2.Size = new System.Drawing.Size(524, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 432);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(524, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 432);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Location = new System.Drawing.Point(185, 53);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 83;
            this.labelControlCodigo.Text = "Código";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(108, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "Código Cliente:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 339);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "Comentario #1";
            // 
            // textEditRef1
            // 
            this.textEditRef1.Location = new System.Drawing.Point(107, 336);
            this.textEditRef1.Name = "textEditRef1";
            this.textEditRef1.Properties.MaxLength = 30;
            this.textEditRef1.Size = new System.Drawing.Size(223, 20);
            this.textEditRef1.TabIndex = 93;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 365);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 13);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "Comentario #2";
            // 
            // textEditRef2
            // 
            this.textEditRef2.Location = new System.Drawing.Point(108, 362);
            this.textEditRef2.Name = "textEditRef2";
            this.textEditRef2.Properties.MaxLength = 50;
            this.textEditRef2.Size = new System.Drawing.Size(223, 20);
            this.textEditRef2.TabIndex = 95;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 391);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 98;
            this.labelControl4.Text = "Observaciones";
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Location = new System.Drawing.Point(107, 388);
            this.textEditObservaciones.Name = "textEditObservaciones";
            this.textEditObservaciones.Properties.MaxLength = 80;
            this.textEditObservaciones.Size = new System.Drawing.Size(395, 20);
            this.textEditObservaciones.TabIndex = 97;
            // 
            // ClienteDireccionHabitualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 481);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditRef2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditRef1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlCodigo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBoxDirHabCodigo);
            this.Controls.Add(this.direccionCtrl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClienteDireccionHabitualForm";
            this.Text = "Direcciones Habituales";
            this.Load += new System.EventHandler(this.ClienteDireccionGrabarForm_Load);
            this.Shown += new System.EventHandler(this.ClienteDireccionHabitualForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDirHabCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Diseñador
    }
}
