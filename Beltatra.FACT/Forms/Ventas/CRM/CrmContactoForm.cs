/*
 * Edits one CRM contact of a company in a modal dialog. Ini records the company and id, loads the
 * contact through CrmContactosBLL, keeps a clone as a snapshot and fills the controls. On Shown,
 * Cntrls registers the fields with the base form's Ct helper, whose leave event copies the
 * controls back into the record. Grabar saves the record and refreshes the snapshot. On closing,
 * the record is compared with the snapshot, and the user may save or stay on the form.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Beltatra.FACT.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using Telmedor.VO;
using Beltatra.Commons.Data;
using DevExpress.XtraBars;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public class CrmContactoForm : BaseForm
    {

        //--------------------------------- Propiedades Generales ------------------------------------
        private CrmContactosBLL Bl;
        /// <summary>
        /// Set by Ini and read only by Datos to look up the record.
        /// </summary>
        private long IdActual = 0;
        private DXErrorProvider EP;
        /// <summary>
        /// Null until Datos loads a record; Validar and OnClosing test for null before using it,
        /// while Poner, Leer and the notes handler dereference it directly.
        /// </summary>
        CrmContactoVO p;
        /// <summary>
        /// Snapshot of the last loaded or saved state. It is only read in OnClosing.
        /// </summary>
        CrmContactoVO Clon;
        /// <summary>
        /// Owner company. It supplies the window title and the CrmEmpresaId written by every Leer.
        /// </summary>
        CrmEmpresaVO Empresa;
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
        /// <summary>
        /// Shows the description of the field being edited; the Ct AlDescribirCampo handler in
        /// Cntrls updates it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private BarButtonItem barButtonItemNotas;
        private IContainer components;
        private TextEdit textEditNombre;
        private TextEdit textEditCargo;
        private TextEdit textEditTelefono1;
        private TextEdit textEditTelefono2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private Commons.Controles.DateEditCtrl dateEditCtrlFechaNacimiento;

        //--------------------------------- Constructores y destructores -----------------------------


        /// <summary>
        /// Constructor del form de contacto CRM
        /// </summary>
        public CrmContactoForm()
            : base(DvxFormTipoEn.Complejo)
        {
            // Builds the bars and editors and hooks the Load and Shown handlers. No record is
            // loaded yet, so the captions show their designer placeholders until Ini runs.
            InitializeComponent();

            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        //============================== Métodos =================================


        private void ImpuestoForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Must be called before the form is shown. Bl, Empresa and p are only set here, and Cntrls
        /// runs on Shown.
        /// </summary>
        public void Ini(CrmEmpresaVO _Empresa, long _Id)
        {
            // _Empresa is dereferenced here first, so a null company fails before any data is
            // loaded.
            Text = "Contacto de Empresa " + _Empresa.RazonSocial;
            IdActual = _Id;
            Empresa = _Empresa;

            // Bl has to exist before Datos, which is the last step of Ini.
            Bl = new CrmContactosBLL();
            EP = new DXErrorProvider();

            Datos();
        }

        private void Datos()
        {
            var r = Bl.BuscarPorId(IdActual);
            // On failure p keeps its previous value and the fields are not filled.
            if (!r.Ok)
            {
                r.MsgE("Error buscando los datos del contacto");
                return;
            }
            p = r.Value;

            // This snapshot is the baseline for detecting unsaved changes on close. It must be a
            // separate object because Leer writes into p in place.
            Clonar(p);
            Poner();
        }

        /// <summary>
        /// Reached from the Grabar button and from OnClosing when the user agrees to save.
        /// </summary>
        public override void Grabar()
        {

            // Ct collects field errors as the user edits. Saving is refused while any remain.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Tiene unos errores, por favor corrijalos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Nothing is sent to the BLL and the snapshot is unchanged, so closing will still
                // find differences.
                return;
            }

            // Validar returns false only when no record is loaded. Otherwise it has already copied
            // the fields into p.
            if (!Validar()) return;

            // Leer returns p itself, so the BLL receives the edited record and not a copy.
            var r = Bl.Grabar(Leer());

            if (r.Ok)
            {
                // Both the current record and the snapshot are replaced with what Grabar returned.
                // Setting DialogResult closes the modal dialog, and OnClosing then finds no
                // differences.
                p = r.Value;
                Clonar(p);
                DialogResult = DialogResult.OK;
            }
            else
            {
                // p keeps the edited values but Clon still holds the old snapshot, so a later
                // close still prompts to save.
                r.MsgE("Error al grabar contacto");
            }
        }

        /// <summary>
        /// Shows the values of p on the controls and the status bar. Both timestamps use
        /// day/month/year with 24-hour time and seconds.
        /// </summary>
        private void Poner()
        {
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");
            textEditNombre.Text = p.Nombre;
            textEditCargo.Text = p.Cargo;
            textEditTelefono1.Text = p.Telefono1;
            textEditTelefono2.Text = p.Telefono2;
            // The custom date control takes its value through a method call rather than a
            // property.
            dateEditCtrlFechaNacimiento.Value(p.Nacimiento);
        }

        /// <summary>
        /// Reverse of Poner. Together the two cover the same five editable fields.
        /// </summary>
        private CrmContactoVO Leer()
        {
            // The same instance is mutated and returned. The company id always comes from the
            // company passed to Ini, not from the loaded record.
            p.CrmEmpresaId = Empresa.Id;
            p.Nombre = textEditNombre.Text;
            p.Cargo = textEditCargo.Text;
            p.Telefono1 = textEditTelefono1.Text;
            p.Telefono2 = textEditTelefono2.Text;
            p.Nacimiento = dateEditCtrlFechaNacimiento.Value();
            return p;
        }

        private bool Validar()
        {
            bool isValid = true;


            // Grabar stops silently in this case. OnClosing never reaches it because it returns
            // earlier on a null p.
            if (p == null) return false;

            // Copies the fields into p. Because Ct calls this whenever a field is left, p follows
            // the edits as they happen.
            Leer();

            return isValid;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Called from the Shown handler after Ini has placed the data, so the values Ct starts
        /// with are the loaded ones.
        /// </summary>
        public override void Cntrls()
        {
            // Base setup runs before the Ct options and field registrations that follow.
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            // The indices 0 to 4 set the field order Ct walks through. The birth-date entry is
            // registered through its inner date editor.
            Ct.Add(textEditNombre, 0, "Nombre del contacto", true, "64", true);
            // Each entry pairs a control with its position and the text shown in
            // barStaticItemCampo.
            Ct.Add(textEditCargo, 1, "Cargo del contacto", true);
            Ct.Add(textEditTelefono1, 2, "Teléfono 1", true);
            Ct.Add(textEditTelefono2, 3, "Teléfono 2", true);
            Ct.Add(dateEditCtrlFechaNacimiento.dateEditFecha, 4, "Fecha de nacimiento", true);

            Ct.AlDescribirCampo += _Descripcion =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };

            Ct.AlSerUltimo += _c =>
            {
                // Bars[0] is the main menu, and its first link is Grabar, so leaving the last
                // field moves focus to the save button.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.AlSalir += (_c, _Descripcion) =>
            {
                // The return value is ignored. The call is made so that Leer keeps p in step with
                // the controls.
                Validar();
            };

            Ct.AlErroresEncontrar += _d =>
            {
            };

            Ct.Foco();
        }
        private void VehiculoForm_Shown(object sender, EventArgs e)
        {
            // Runs on Shown so the controls are wired after Ini has loaded and placed the data.
            Cntrls();

        }

        /// <summary>
        /// p must already be loaded, since its GUID is read without a null check.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            NotaForm f = new NotaForm();
            // Notes are linked to the contact by its GUID, not by its numeric id.
            f.Ini(p.GUID);
            // The owner and CenterParent placement keep the modal notes dialog over this form.
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;

            f.ShowDialog();
        }


        /// <summary>
        /// The close is only cancelled in three cases: validation fails, the save fails, or the
        /// save leaves differences. Answering No closes the form without saving.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // With no record loaded there is nothing to compare, so the close goes ahead.
            if (p == null) return;
            Leer();
            // Leer must run first: it copies the edited fields into p, so the comparison is
            // against the snapshot taken after the last load or save. A failed result means the
            // two differ.
            var r = Util.ComparacionBaseVO(p, Clon);
            if (!r.Ok)
            {
                if (XtraMessageBox.Show("Los datos han cambiado, desea guardar los cambios?", "Cerrando el contacto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (Validar() == false)
                    {
                        // Cancelling keeps the form open with the edits still on the controls.
                        e.Cancel = true;
                        return;
                    }

                    // Grabar sets DialogResult and re-clones on success, so the close goes on
                    // without asking again.
                    Grabar();
                    // If Grabar refused or failed, Clon is unchanged and still differs from p, so
                    // the close is cancelled and the user stays on the form.
                    if (!Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// Replaces the snapshot with a clone of the given record. It is called after each load and
        /// each successful save.
        /// </summary>
        private void Clonar(CrmContactoVO _p)
        {
            Clon = (CrmContactoVO)_p.Clone();
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns barManager1, which was created with it in InitializeComponent, so
            // disposing the container also releases the bar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            textEditNombre = new TextEdit();
            textEditCargo = new TextEdit();
            textEditTelefono1 = new TextEdit();
            textEditTelefono2 = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl5 = new LabelControl();
            dateEditCtrlFechaNacimiento = new Commons.Controles.DateEditCtrl();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCargo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditTelefono1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditTelefono2.Properties).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barStaticItemCampo, barButtonItemNotas });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 11;
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FloatPosition, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FloatPosition, barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Main menu";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Glyph = Properties.Resources.Grabar16;
            barButtonItemGrabar.Id = 8;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += barButtonItemGrabar_ItemClick;
            // 
            // barButtonItemNotas
            // 
            barButtonItemNotas.Caption = "Notas";
            barButtonItemNotas.Glyph = Properties.Resources.Notas16;
            barButtonItemNotas.Id = 10;
            barButtonItemNotas.Name = "barButtonItemNotas";
            barButtonItemNotas.ItemClick += barButtonItemNotas_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemId), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemActivo), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCreado), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem5), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModificado), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCampo) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "| Id:";
            barStaticItem1.Id = 0;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            barStaticItemId.Caption = "-1";
            barStaticItemId.Id = 1;
            barStaticItemId.Name = "barStaticItemId";
            barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            barCheckItemActivo.Caption = "Activo";
            barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            barCheckItemActivo.Id = 7;
            barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "|  Creado :";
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
            barStaticItem5.Caption = "|  Modificado:";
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
            barDockControl1.Size = new System.Drawing.Size(556, 26);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 177);
            barDockControl2.Size = new System.Drawing.Size(556, 26);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 26);
            barDockControl3.Size = new System.Drawing.Size(0, 151);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(556, 26);
            barDockControl4.Size = new System.Drawing.Size(0, 151);
            // 
            // textEditNombre
            // 
            textEditNombre.Location = new System.Drawing.Point(100, 46);
            textEditNombre.Name = "textEditNombre";
            textEditNombre.Properties.MaxLength = 64;
            textEditNombre.Size = new System.Drawing.Size(390, 20);
            textEditNombre.TabIndex = 1;
            // 
            // textEditCargo
            // 
            textEditCargo.Location = new System.Drawing.Point(100, 72);
            textEditCargo.Name = "textEditCargo";
            textEditCargo.Properties.MaxLength = 64;
            textEditCargo.Size = new System.Drawing.Size(390, 20);
            textEditCargo.TabIndex = 1;
            // 
            // textEditTelefono1
            // 
            textEditTelefono1.Location = new System.Drawing.Point(100, 98);
            textEditTelefono1.Name = "textEditTelefono1";
            textEditTelefono1.Properties.MaxLength = 16;
            textEditTelefono1.Size = new System.Drawing.Size(116, 20);
            textEditTelefono1.TabIndex = 1;
            // 
            // textEditTelefono2
            // 
            textEditTelefono2.Location = new System.Drawing.Point(292, 98);
            textEditTelefono2.Name = "textEditTelefono2";
            textEditTelefono2.Properties.MaxLength = 16;
            textEditTelefono2.Size = new System.Drawing.Size(116, 20);
            textEditTelefono2.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(59, 49);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(37, 13);
            labelControl1.TabIndex = 7;
            labelControl1.Text = "Nombre";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(67, 75);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(29, 13);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "Cargo";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(45, 101);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(51, 13);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Teléfono 1";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 127);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(84, 13);
            labelControl4.TabIndex = 7;
            labelControl4.Text = "Fecha Nacimiento";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(235, 101);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(51, 13);
            labelControl5.TabIndex = 7;
            labelControl5.Text = "Teléfono 2";
            // 
            // dateEditCtrlFechaNacimiento
            // 
            dateEditCtrlFechaNacimiento.Location = new System.Drawing.Point(100, 121);
            dateEditCtrlFechaNacimiento.Name = "dateEditCtrlFechaNacimiento";
            dateEditCtrlFechaNacimiento.Size = new System.Drawing.Size(116, 23);
            dateEditCtrlFechaNacimiento.TabIndex = 80;
            // 
            // CrmContactoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(556, 203);
            Controls.Add(dateEditCtrlFechaNacimiento);
            Controls.Add(labelControl4);
            Controls.Add(labelControl5);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(textEditNombre);
            Controls.Add(textEditCargo);
            Controls.Add(textEditTelefono1);
            Controls.Add(textEditTelefono2);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CrmContactoForm";
            Text = "Contacto";
            Load += ImpuestoForm_Load;
            Shown += VehiculoForm_Shown;
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCargo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditTelefono1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditTelefono2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
