/*
 * Edits one CRM management-type record in a DevExpress dialog. Ini(long) stores the record Id
 * before the form is shown, and Load fetches the record through CrmGestionTiposBLL, fills the
 * editors and keeps a cloned snapshot. Shown then registers the editors with Ct and hooks
 * per-field validation of the code. Grabar copies the editors into the record, checks that the
 * code is not empty or duplicated, saves it and takes a new snapshot. On closing, the record is
 * compared with the snapshot, and the user is offered a save before unsaved edits are lost.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using SB2.Commons.Tools.Winforms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
  public class CrmGestionTipoForm : DvxBase.BaseForm
  {
    #region Campos

    /// <summary>
    /// Stays 0 unless Ini(long) is called before the form loads, because Datos reads it only once,
    /// from Load.
    /// </summary>
    private long IdActual = 0;

    private CrmGestionTiposBLL Bl;
    private DXErrorProvider EP;
    /// <summary>
    /// p is the record being edited and Clon is the snapshot it is compared against. Both stay null
    /// until Datos finds the record.
    /// </summary>
    private CrmGestionTipoVO p, Clon;

    #endregion Campos

    #region Constructor

    public CrmGestionTipoForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
    {
      InitializeComponent();
    }

    #endregion Constructor

    #region Eventos

    /// <summary>
    /// Cargamos el ID del registro seleccionado en la popup
    /// </summary>
    /// <param name="_Id">Identificador del registro en sí</param>
    public void Ini(long _Id)
    {
      // Only stores the Id. The lookup happens later, when Load calls the private Ini().
      IdActual = _Id;
    }

    #region Eventos de formulario

    private void ImpuestoForm_Load(object sender, EventArgs e)
    {
      Ini();
    }

    #endregion Eventos de formulario

    #endregion Eventos

    #region Métodos
    private void Ini()
    {
      // Bl must exist before Datos runs, and EP before Validar is first reached from the
      // field-exit handler set up on Shown.
      Bl = new CrmGestionTiposBLL();
      EP = new DXErrorProvider();

      Datos();

      textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
    }
    private void Datos()
    {
      var vResult = Bl.BuscarPorId(IdActual);

      // On a failed lookup the message is shown and p and Clon stay null. The editors then keep
      // their designer values, and OnClosing skips the change check.
      if (!vResult.Ok)
      {
        vResult.MsgE("No se ha podido encontrar el registro");
        return;
      }

      p = vResult.Value;

      // The snapshot is taken from the record as loaded, before any editor value is read back into
      // p.
      Clonar(p);

      Poner();
    }

    public override void Grabar()
    {
      // Errors collected by Ct block the save, and its combined message Ct.CMsg is shown instead.
      if (Ct.ErroresListado.Count > 0)
      {
        XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (!Validar()) return;

      // Leer returns p itself, so the record is edited in place before saving.
      var vResult = Bl.Grabar(Leer());

      if (vResult.Ok)
      {
        p = vResult.Value;

        // The saved record becomes the new snapshot, so closing afterwards finds no changes.
        Clonar(p);

        DialogResult = DialogResult.OK;
        return;
      }

      // Reached only when the save fails. p and Clon are left as they were, so the record still
      // differs from the snapshot.
      vResult.MsgE("No se ha podido grabar el registro");
    }

    private void Poner()
    {
      // Once the record is saved (Id above zero), its code can no longer be edited.
      if (p.Id > 0)
        textEditCodigo.Properties.ReadOnly = true;

      // The name is also shown in bold as a heading above the editors.
      labelControlCodigo.Text = p.Nombre;

      barStaticItemId.Caption = p.Id.ToString();
      // The custom format writes day, month and year without separators or leading zeros. Day 5,
      // month 3 and a year ending in 24 show as 5324, followed by 24-hour time.
      barStaticItemCreado.Caption = p.Creado.ToString("dMy HH:mm");

      barStaticItemModificado.Caption = p.Modificado.ToString("dMy HH:mm");

      textEditCodigo.Text = p.Codigo.ToString();

      textEditNombre.Text = p.Nombre;

      barCheckItemActivo.Checked = p.Activo;
    }

    /// <summary>
    /// Writes the editor values into the same instance p and returns it. Because p changes in
    /// place, Clon holds the only copy of the values as loaded or last saved.
    /// </summary>
    private CrmGestionTipoVO Leer()
    {
      p.Codigo = textEditCodigo.Text;
      p.Nombre = textEditNombre.Text;

      p.Activo = barCheckItemActivo.Checked;
      
      return p;
    }
    /// <summary>
    /// Reads the editors into p, then rejects an empty or whitespace code and a code already held
    /// by another record. Existe is given p.Id so that the record being edited does not match its
    /// own code.
    /// </summary>
    private bool Validar()
    {
      var vResult = true;

      Leer();

      if (string.IsNullOrWhiteSpace(p.Codigo))
      {
        // An empty code fails without setting an error mark on the editor.
        vResult = false;
        return vResult;
      }

      var vResultExiste = Bl.Existe(p.Codigo, p.Id);

      if (!vResultExiste.Ok)
      {
        XtraMessageBox.Show(vResultExiste.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return vResult;
      }

      // A non-zero Id means another record already uses this code.
      if (vResultExiste.Value.Id != 0)
      {
        var vMensaje = $"Ya existe el código '{p.Codigo}'";
        EP.SetError(textEditCodigo, vMensaje);

        vResult = false;
      }
      else
      {
        // Clears the mark left by an earlier duplicate.
        EP.SetError(textEditCodigo, "");
      }

      return vResult;
    }

    #region Controls

    private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Grabar();
    }

    public override void Cntrls()
    {
      // The base setup runs first, and then Ct is configured and the editors are added.
      base.Cntrls();

      Ct.Mayuscula = u.s.MayusculasTodo;
      Ct.Limpiar = true;

      // Both editors are registered with Ct, whose ErroresListado Grabar checks before saving.
      Ct.Add(textEditCodigo, 0, "", true, "Código", 1, Commons.Dvx.TipoEn.Texto);
      Ct.Add(textEditNombre, 1, "Nombre", true, "Descripción del sector", 1, Commons.Dvx.TipoEn.Texto);

      Ct.AlDescribirCampo += (string _Descripcion) =>
      {
        // The status bar shows the description of the field being edited.
        barStaticItemCampo.Caption = _Descripcion;
      };

      // After the last field, focus moves to the first item of the main bar, the save button.
      Ct.AlSerUltimo += (BaseControl _c) =>
      {
        barManager1.Bars[0].ItemLinks[0].Focus();
      };

      // Validating on each field exit shows a duplicate code as soon as the user leaves the field.
      Ct.AlSalir += (BaseControl _c, string _Descripcion) =>
      {
        Validar();
      };

      Ct.AlErroresEncontrar += _d =>
      {
      };

      Ct.Foco();
    }

    #endregion Controls
    /// <summary>
    /// Controls are set up on Shown, after Load has already filled them with the record.
    /// </summary>
    private void VehiculoForm_Shown(object sender, EventArgs e)
    {
      Cntrls();
    }

    #endregion Métodos

    private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Notes are tied to the record through p.GUID, so this needs a loaded record. ShowDialog
      // blocks until the notes form closes.
      var oF = new NotaForm();

      oF.Ini((p.GUID));

      oF.Owner = this;
      oF.StartPosition = FormStartPosition.CenterParent;

      oF.ShowDialog();
    }

    /// <summary>
    /// Leer copies the editors into p first so that unsaved edits count as changes when p is
    /// compared with the snapshot taken at load or after the last save.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      // Without a loaded record there is nothing to compare, so the form closes without asking.
      if (p == null) return;
      Leer();

      // A result that is not Ok counts as a difference between p and the snapshot.
      var vResult = Util.ComparacionBaseVO(p, Clon);

      if (!vResult.Ok)
      {
        var vRpt = XtraMessageBox.Show(this, "Hay cambios. ¿Quieres guardar los cambios?", "Cambios",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        if (vRpt == DialogResult.Yes)
        {
          // A failed validation cancels the close so the user can correct the code. Answering No
          // closes without saving.
          if (!Validar())
          {
            e.Cancel = true;
            return;
          }

          // A successful save retakes the snapshot, so the form does not ask again.
          Grabar();

          // A save that did not happen leaves p different from the snapshot, so the form stays open.
          if (!Util.ComparacionBaseVO(p, Clon).Ok)
            e.Cancel = true;
        }
      }
    }

    private void Clonar(CrmGestionTipoVO _p)
    {
      // Each call replaces the snapshot that OnClosing compares p against.
      Clon = (CrmGestionTipoVO)_p.Clone();
    }

    #region Diseño

    private LabelControl LabelCodigo;
    private LabelControl LabelNombre;
    private Commons.Dvx.TextEditCodigo textEditCodigo;
    private TextEdit textEditNombre;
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
    private LabelControl labelControlCodigo;
    private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;

    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The code editor accepts at most 5 characters and the name at most 32. Grabar is the first
    /// link of the main bar, which is the link AlSerUltimo focuses. The Load and Shown handlers are
    /// wired at the end.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      LabelCodigo = new LabelControl();
      LabelNombre = new LabelControl();
      textEditCodigo = new Commons.Dvx.TextEditCodigo();
      textEditNombre = new TextEdit();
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
      labelControlCodigo = new LabelControl();
      ((ISupportInitialize)textEditCodigo.Properties).BeginInit();
      ((ISupportInitialize)textEditNombre.Properties).BeginInit();
      ((ISupportInitialize)barManager1).BeginInit();
      SuspendLayout();
      // 
      // LabelCodigo
      // 
      LabelCodigo.Location = new System.Drawing.Point(94, 74);
      LabelCodigo.Name = "LabelCodigo";
      LabelCodigo.Size = new System.Drawing.Size(33, 13);
      LabelCodigo.TabIndex = 31;
      LabelCodigo.Text = "Código";
      // 
      // LabelNombre
      // 
      LabelNombre.Location = new System.Drawing.Point(90, 100);
      LabelNombre.Name = "LabelNombre";
      LabelNombre.Size = new System.Drawing.Size(37, 13);
      LabelNombre.TabIndex = 32;
      LabelNombre.Text = "Nombre";
      // 
      // textEditCodigo
      // 
      textEditCodigo.Location = new System.Drawing.Point(132, 71);
      textEditCodigo.Mascara = "";
      textEditCodigo.Name = "textEditCodigo";
      textEditCodigo.Properties.MaxLength = 5;
      textEditCodigo.Size = new System.Drawing.Size(70, 20);
      textEditCodigo.TabIndex = 0;
      // 
      // textEditNombre
      // 
      textEditNombre.Location = new System.Drawing.Point(132, 97);
      textEditNombre.Name = "textEditNombre";
      textEditNombre.Properties.MaxLength = 32;
      textEditNombre.Size = new System.Drawing.Size(272, 20);
      textEditNombre.TabIndex = 1;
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
      bar1.BarName = "Menú principal";
      bar1.DockCol = 0;
      bar1.DockRow = 0;
      bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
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
      barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
      // 
      // barButtonItemNotas
      // 
      barButtonItemNotas.Caption = "Notas";
      barButtonItemNotas.Glyph = Properties.Resources.Notas16;
      barButtonItemNotas.Id = 10;
      barButtonItemNotas.Name = "barButtonItemNotas";
      barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNotas_ItemClick);
      // 
      // bar3
      // 
      bar3.BarName = "Barra de estado";
      bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      bar3.DockCol = 0;
      bar3.DockRow = 0;
      bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItemId),
        new DevExpress.XtraBars.LinkPersistInfo(barCheckItemActivo),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCreado),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItem5),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModificado),
        new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCampo) });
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
      barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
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
      barStaticItemCreado.Caption = "-";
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
      barStaticItemModificado.Caption = "-";
      barStaticItemModificado.Id = 6;
      barStaticItemModificado.Name = "barStaticItemModificado";
      barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barStaticItemCampo
      // 
      barStaticItemCampo.Caption = "...";
      barStaticItemCampo.Id = 9;
      barStaticItemCampo.Name = "barStaticItemCampo";
      barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barDockControl1
      // 
      barDockControl1.CausesValidation = false;
      barDockControl1.Dock = DockStyle.Top;
      barDockControl1.Location = new System.Drawing.Point(0, 0);
      barDockControl1.Size = new System.Drawing.Size(498, 26);
      // 
      // barDockControl2
      // 
      barDockControl2.CausesValidation = false;
      barDockControl2.Dock = DockStyle.Bottom;
      barDockControl2.Location = new System.Drawing.Point(0, 162);
      barDockControl2.Size = new System.Drawing.Size(498, 26);
      // 
      // barDockControl3
      // 
      barDockControl3.CausesValidation = false;
      barDockControl3.Dock = DockStyle.Left;
      barDockControl3.Location = new System.Drawing.Point(0, 26);
      barDockControl3.Size = new System.Drawing.Size(0, 136);
      // 
      // barDockControl4
      // 
      barDockControl4.CausesValidation = false;
      barDockControl4.Dock = DockStyle.Right;
      barDockControl4.Location = new System.Drawing.Point(498, 26);
      barDockControl4.Size = new System.Drawing.Size(0, 136);
      // 
      // labelControlCodigo
      // 
      labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      labelControlCodigo.Location = new System.Drawing.Point(132, 52);
      labelControlCodigo.Name = "labelControlCodigo";
      labelControlCodigo.Size = new System.Drawing.Size(35, 13);
      labelControlCodigo.TabIndex = 79;
      labelControlCodigo.Text = "Código";
      // 
      // CrmGestionTipoForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(498, 188);
      Controls.Add(labelControlCodigo);
      Controls.Add(textEditNombre);
      Controls.Add(textEditCodigo);
      Controls.Add(LabelNombre);
      Controls.Add(LabelCodigo);
      Controls.Add(barDockControl3);
      Controls.Add(barDockControl4);
      Controls.Add(barDockControl2);
      Controls.Add(barDockControl1);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "CrmGestionTipoForm";
      Text = "Tipo de gestión";
      Load += new EventHandler(ImpuestoForm_Load);
      Shown += new EventHandler(VehiculoForm_Shown);
      ((ISupportInitialize)textEditCodigo.Properties).EndInit();
      ((ISupportInitialize)textEditNombre.Properties).EndInit();
      ((ISupportInitialize)barManager1).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion Diseño
  }
}
