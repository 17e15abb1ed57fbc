/*
 * Manages web users per client: the left grid lists clients, the right grid lists the web users of
 * the focused client, and the bottom grid shows the messages of bulk operations. Load creates the
 * business object, the lists and two grid helpers wired to the status bar; Shown then loads the
 * clients, and entering or selecting a client reloads its users through Datos. Editing, creating
 * and importing go through modal dialogs, after which both lists are reloaded. Bulk operations
 * share one sequence: confirm, create a progress object whose Fin reloads both grids, open the
 * wait form, run the business call, then close the wait form.
 */
using static Beltatra.FACT.Cadenas;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using WaitCursor = Beltatra.Commons.Dvx.WaitCursor;

namespace Beltatra.FACT.Forms.WebManager;

public partial class ClientesWebForm : BaseForm {

    /// <summary>
    /// Client grid helper; its Seleccion is the client used by Datos, Entrar, Nuevo and
    /// UsuarioAgregarMasivo.
    /// </summary>
    private ClientesWebGridTools gtCli;
    private BindingList<Cli1VO> ListadoA;

    private ClienteWebGridTools Gt;
    private BindingList<UsuarioWebVO> ListadoB;
    private UsuariosWebBLL bll;
    private ClienteWebBuscarForm CliBusFrm;

    public ClientesWebForm() : base(DvxFormTipoEn.Nada) {
        InitializeComponent();
        Tag = PesonaVentanaEn.WebManager;
    }


    /// <summary>
    /// Runs after Load, so the business object and grid helpers that DatosCli and Datos use already
    /// exist.
    /// </summary>
    private void DireccionesHabitualesForm_Shown(object sender, EventArgs e) {
        DatosCli();
    }

    private void DireccionesHabitualesForm_Load(object sender, EventArgs e) {
        bll = new UsuariosWebBLL();
        ListadoA = new BindingList<Cli1VO>();
        ListadoB = new BindingList<UsuarioWebVO>();
        gtCli = new ClientesWebGridTools();
        gtCli.Ini(gridViewA, ListadoA, u.c.AdminGrdiCopiar);
        // Both entering and selecting a client reload the user grid, so the right grid follows the
        // focused client.
        gtCli.AlEntrar += _O => Datos();
        gtCli.AlSeleccionar += _O => {
            barStaticItemCodigo.Caption = _O.Codigo.ToString();
            barStaticItemECadena.Caption = _O.Nombre.ToString();
            Datos();
        };
        // Both helpers write to the same status item, so it shows the count from whichever grid
        // raised the event last.
        gtCli.AlSeleccionarVariosCantidad += _Os => {
            barStaticItemSeleccionados.Caption = _Os.ToString();
        };



        Gt = new ClienteWebGridTools();
        Gt.Ini(gridViewB, ListadoB, u.c.AdminGrdiCopiar);
        Gt.AlEntrar += _O => { Entrar(_O); };
        Gt.AlSeleccionar += _O => {
            barStaticItemSID.Caption = _O.Id.ToString();
            barStaticItemSCadena.Caption = _O.Usuario.ToString();
        };
        Gt.AlSeleccionarVariosCantidad += _Os => {
            barStaticItemSeleccionados.Caption = _Os.ToString();
        };
    }

    private void DptosForm2_FormClosing(object sender, FormClosingEventArgs e) { }

    private void DatosCli() {
        // On failure the message is shown and the previously bound client list stays in place.
        using (new WaitCursor(this)) {
            var res = bll.ClienteUsuariosWebListado();
            if (!res.Ok) {
                res.MsgE(Texto(114005));
                return;
            }
            ListadoA = res.Value;
            bindingSourceA.DataSource = ListadoA;
        }
    }

    private void Datos() {
        // With no client, or a blank code, the user grid is emptied instead of queried.
        if (gtCli.Seleccion == null || string.IsNullOrWhiteSpace(gtCli.Seleccion.Codigo)) {
            ListadoB = new BindingList<UsuarioWebVO>();
            bindingSourceB.DataSource = ListadoB;
        } else {
            var res = new ResultVO<BindingList<UsuarioWebVO>>();
            using (new WaitCursor(this)) {
                res = bll.ListadoPorClienteCodigo(gtCli.Seleccion.Codigo);
            }
            // The error message is shown after the wait cursor is released, because the using
            // block only wraps the query.
            if (!res.Ok) {
                res.MsgE(Texto(114005));
            } else {
                ListadoB = res.Value;
                bindingSourceB.DataSource = ListadoB;
            }
        }
    }

    private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // The context menu appears only when the right click lands on a row.
        if (e.HitInfo.InRow) popupMenu1.ShowPopup(Control.MousePosition);
    }


    /// <summary>
    /// The same dialog serves editing and creating; gtCli.Seleccion must be set, because its Codigo
    /// is read without a check. Both lists reload only when the dialog returns OK.
    /// </summary>
    private void Entrar(UsuarioWebVO _O) {
        var frm = new ClienteWebForm();
        frm.Ini(_O.Id, gtCli.Seleccion.Codigo);
        frm.Owner = this;
        frm.StartPosition = FormStartPosition.CenterParent;
        if (frm.ShowDialog() == DialogResult.OK) {
            DatosCli();
            Datos();
        }
    }

    private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) {
        if (Gt.Seleccion == null) return;
        Entrar(Gt.Seleccion);
    }

    private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) {
        Nuevo();
    }

    public override void Nuevo() {
        // With no client focused, nothing happens; otherwise a fresh user tied to that client's
        // code is opened.
        if (gtCli.Seleccion == null) return;
        var u = new UsuarioWebVO();
        u.ClienteCodigo = gtCli.Seleccion.Codigo;
        Entrar(u);
    }

    private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) {
        Borrar();
    }

    private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) {
        DatosCli();
        Datos();
    }

    /// <summary>
    /// Ver and Imprimir start disabled in the designer and only show an informational message.
    /// </summary>
    private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e) {
        XtraMessageBox.Show(Texto(90007), Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e) {
        XtraMessageBox.Show(Texto(90007), Texto(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e) {
        // The open-after-export setting returned by the export is written back, so the next export
        // starts with the user's last choice.
        u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, Texto(125301), u.s.ArchivoAbrirAlExportar);
    }



    public override void Borrar() {
        // Acts only while the user grid has focus, so a delete issued while the client grid is
        // focused does nothing.
        if (!gridControlB.Focused) return;
        var msg = string.Format(Texto(125326), Gt.SeleccionadosListado().Count);
        if (XtraMessageBox.Show(msg, Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
        var pro = u.c.ProIni();
        // Fin is attached before the business call starts, so both grids reload when the progress
        // finishes.
        pro.Fin += () => {
            DatosCli();
            Datos();
        };
        // The wait form stays open for the whole business call and is closed by SCWC afterwards.
        SCWF(pro, bindingSourceInfo);
        bll.BorradoMasivoPorId(Gt.SeleccionadosListado(), pro);
        SCWC(bindingSourceInfo);
    }



    /// ******** Cambiar Peso defecto *******************
    public void PesoDefectoCambiar() {
        if (!gridControlB.Focused) return;
        // Val starts at 1 and is replaced only when the dialog raises Cambio; an OK without a
        // Cambio event applies 1.
        decimal Val = 1;
        var Od = new PesoDefectoForm();
        Od.Owner = this;
        Od.StartPosition = FormStartPosition.CenterParent;
        Od.Cambio += _Val => Val = _Val;
        if (Od.ShowDialog() != DialogResult.OK) return;
        // The confirmation shows the selected row count and the new weight, formatted with the
        // format string from Texto(125546).
        var msg = string.Format(Texto(125406), Gt.SeleccionadosListado().Count, Val.ToString(Texto(125546)));
        if (XtraMessageBox.Show(this, msg, Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
        var pro = u.c.ProIni();
        pro.Fin += () => {
            DatosCli();
            Datos();
        };
        SCWF(pro, bindingSourceInfo, bindingSourceA, bindingSourceB);
        bll.PesoDefectoCambiarPorId(Gt.SeleccionadosListado(), Val, pro);
        SCWC(bindingSourceInfo, bindingSourceA, bindingSourceB);
    }

    private void barButtonItemPesoDefectoCambiar_ItemClick(object sender, ItemClickEventArgs e) {
        PesoDefectoCambiar();
    }

    private void SCWF(ProgresoVO _p1) {
        // Shows the wait form with the parent locked and binds the info grid to the progress
        // listing. Every property change on the progress is then forwarded to the wait form as an
        // Informacion command.
        SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
        bindingSourceInfo.DataSource = _p1.Listado;
        _p1.PropertyChanged += (a, b) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
    }
    #region Importar


    private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e) {
        var frm = new ImportarExportar.ClienteWebImportarForm();
        frm.Owner = this;
        frm.StartPosition = FormStartPosition.CenterParent;
        frm.ShowDialog();
        // Reloads both lists whatever result the import dialog returns.
        DatosCli();
        Datos();

    }

    private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e) {
        Tools.Herramientas.ClienteWebFormato();
    }

    #endregion
    #region Agregar masivamente

    /// <summary>
    /// Abre el dialogo para meter  un usario al diferentes clientes a la vez
    /// </summary>
    private void barButtonItemUsuarioAgrergarMasivamente_ItemClick(object sender, ItemClickEventArgs e) {
        var frm = new ClienteWebForm();
        frm.Owner = this;
        frm.StartPosition = FormStartPosition.CenterParent;
        // Masivo puts the dialog in bulk mode before it is shown; AlGrabar hands the entered user
        // to UsuarioAgregarMasivo instead of saving a single record.
        frm.Masivo();
        frm.AlGrabar += _o => {
            UsuarioAgregarMasivo(_o);

        };
        if (frm.ShowDialog() != DialogResult.OK) return;
        DatosCli();
        Datos();

    }

    /// <summary>
    /// Añade el usuario de el los clientes seleccionados
    /// </summary>
    public void UsuarioAgregarMasivo(UsuarioWebVO _o) {
        var bllcli = new ClientesBLL();
        // The target clients are the rows selected in the client grid; with 3 selected, the
        // confirmation reports 3 and the business call receives those 3.
        var lc = gtCli.SeleccionadosListado();
        var msg = string.Format(Texto(125551), lc.Count);
        if (XtraMessageBox.Show(msg, Texto(125614), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
        var pro = u.c.ProIni();

        pro.Fin += () => {
            DatosCli();
            Datos();
        };
        SCWF(pro, bindingSourceInfo, bindingSourceA, bindingSourceB);
        bll.UsuariosGenerarMasivo(lc, _o, pro);
        SCWC(bindingSourceInfo, bindingSourceA, bindingSourceB);
    }

    #endregion

    #region Buscar asistente

    /// <summary>
    /// Abre la ventana de filtrar por un cliente web
    /// </summary>
    private void barButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e) {
        CliBusFrm_FormOpen();
    }

    internal void CliBusFrm_FormOpen() {
        // Keeps a single search window: a second click brings the open one to the front, and
        // FormClosed clears the field so the next click creates a new window.
        if (CliBusFrm != null) {
            CliBusFrm.BringToFront();
        } else {
            {
                CliBusFrm = new ClienteWebBuscarForm();
                CliBusFrm.Owner = this;
                CliBusFrm.FormClosing += CliBusFrm_FormClosing;
                CliBusFrm.FormClosed += CliBusFrm_FormClosed;
                CliBusFrm.AlSeleccionar += _o => {
                    // Single quotes are doubled so the code stays one filter literal: O'B becomes
                    // [Codigo]='O''B'. A null code yields [Codigo]=''.
                    gridViewA.ActiveFilterString = "[Codigo]='" + _o.ClienteCodigo?.Replace("'", "''") + "'";
                };

                CliBusFrm.Show();
            }
        }
    }

    private void CliBusFrm_FormClosed(object sender, FormClosedEventArgs e) {
        // Disposes the closed window and clears the reference that CliBusFrm_FormOpen tests.
        CliBusFrm.Dispose();
        CliBusFrm = null;
    }

    private void CliBusFrm_FormClosing(object sender, FormClosingEventArgs e) {
    }

    #endregion
}
