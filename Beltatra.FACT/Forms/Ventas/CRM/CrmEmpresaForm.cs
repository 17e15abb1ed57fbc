/*
 * Edits one CRM company record and its three related lists (gestiones, contactos, competidores) in
 * a modal form. Ini stores the id and builds the business-logic objects, then Datos loads the
 * record, or starts a new one when the id is below 1, and Poner copies its fields into the
 * editors. Load restores the saved window size and position and, only when a record is present,
 * sets up the three grids and fills the gestiones list. Each grid tool's AlEntrar event opens a
 * child dialog for the row, and an OK result reloads that list. Grabar checks errors, validates,
 * saves, replaces the record with the saved one and closes the form with OK. Ini must run before
 * the form loads, because Load and Shown read the record that Datos sets.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using SB2.Commons.Tools.Winforms;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public partial class CrmEmpresaForm : BaseForm
    {
        UbConvert Uc;

        /// <summary>
        /// Created in Ini, so it is null until Ini runs. Datos uses it to load the record, Grabar
        /// to save it, and Shown to call VistoIncrementar.
        /// </summary>
        CrmEmpresasBLL Bl;

        /// <summary>
        /// The record being edited. It is set only by Datos and by a successful save. If the lookup
        /// by id fails it stays null; Load then skips the lists and Shown skips the view count.
        /// </summary>
        CrmEmpresaVO p = null;
        /// <summary>
        /// Passed to nothing in the shown code. Clonar runs with p right after every assignment of
        /// p, in both branches of Datos and after a successful save.
        /// </summary>
        CrmEmpresaVO Clon = null;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// The id given to Ini. Any value below 1, including 0 and negatives, makes Datos start a
        /// new record instead of querying the BLL.
        /// </summary>
        long IdActual = 0;

        /// <summary>
        /// Each list has a BLL, a BindingList and a grid tool, all created in Load past the p null
        /// check. The BindingList instance is kept for the form's lifetime and refilled in place by
        /// the matching Datos method.
        /// </summary>
        CrmGestionesGridTools gstGt;
        BindingList<CrmGestionVO> CrmGestionListado;
        CrmGestionesBLL gstBLL;

        CrmContactosGridTools CrmCntctGt;
        BindingList<CrmContactoVO> CrmContactoListado;
        CrmContactosBLL CrmCntctBLL;

        CrmCompetidoresGridTools CrmCmptdrGt;
        BindingList<CrmCompetidorVO> CrmCompetidorListado;
        CrmCompetidoresBLL CrmCmptdrBLL;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraEditors.TextEdit textEditRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditNombreFenlarexl;
        private DevExpress.XtraEditors.TextEdit textEditIdentificacionFiscal;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.TextEdit textEditTelefono1;
        private DevExpress.XtraEditors.TextEdit textEditTelefono2;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.TextEdit textEditWeb;
        private DevExpress.XtraEditors.TextEdit textEditFax;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.TextEdit textEditProvincia;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditFranquiciaCodigo;
        private DevExpress.XtraEditors.DateEdit dateEditAlta;
        private DevExpress.XtraEditors.TextEdit textEditCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditFacturacionAnual;
        private DevExpress.XtraEditors.TextEdit textEditPersonaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditContactoPrincipal;
        private DevExpress.XtraEditors.CheckEdit checkEditLocalUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditLocalCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditNacionalUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditNacionalCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditCargaUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditCargaCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditInternacionalUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditInternacionalCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditUrgenteUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditUrgenteCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditValijaDiariaUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditValijaDiariaCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditValijaSemanalUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditValijaSemanalCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditValijaMensualUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditValijaMensualCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditSobreUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditSobreCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditPaquetesUsa;
        private DevExpress.XtraEditors.SpinEdit spinEditPaquetesCantidad;
        private DevExpress.XtraEditors.SpinEdit spinEditPaquetesKilos;
        private DevExpress.XtraEditors.TextEdit textEditZonaCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditIntransferible;
        private DevExpress.XtraEditors.SpinEdit spinEditSeguroPorcentaje;
        private DevExpress.XtraEditors.LabelControl LabelRazonSocial;
        private DevExpress.XtraEditors.LabelControl LabelNombreFenlarexl;
        private DevExpress.XtraEditors.LabelControl LabelIdentificacionFiscal;
        private DevExpress.XtraEditors.LabelControl LabelDireccion;
        private DevExpress.XtraEditors.LabelControl LabelTelefono1;
        private DevExpress.XtraEditors.LabelControl LabelTelefono2;
        private DevExpress.XtraEditors.LabelControl LabelEmail;
        private DevExpress.XtraEditors.LabelControl LabelWeb;
        private DevExpress.XtraEditors.LabelControl LabelFax;
        private DevExpress.XtraEditors.LabelControl LabelPoblacion;
        private DevExpress.XtraEditors.LabelControl LabelProvincia;
        private DevExpress.XtraEditors.LabelControl LabelCodigoPostal;
        private DevExpress.XtraEditors.LabelControl LabelGrupo;
        private DevExpress.XtraEditors.LabelControl LabelFranquiciaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelObservaciones;
        private DevExpress.XtraEditors.LabelControl LabelEstadoCodigo;
        private DevExpress.XtraEditors.LabelControl LabelAlta;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.LabelControl LabelFormaPagoCodigo;
        private DevExpress.XtraEditors.LabelControl LabelFacturacionAnual;
        private DevExpress.XtraEditors.LabelControl LabelPersonaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelContactoPrincipal;
        private DevExpress.XtraEditors.LabelControl LabelPaquetesKilos;
        private DevExpress.XtraEditors.LabelControl LabelZonaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelActividadCodigo;
        private DevExpress.XtraEditors.LabelControl LabelSeguroPorcentaje;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemVisto;
        private DevExpress.XtraBars.BarCheckItem barCheckItemBorrado;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit textEditObservaciones;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageGestiones;
        private System.Windows.Forms.TabPage tabPageContactos;
        private System.Windows.Forms.TabPage tabPageCompetencia;
        private CodigosCtrl codigosCtrlCrmEstado;
        private CodigosCtrl codigosCtrlCrmActividad;
        private CodigosCtrl codigosCtrlCrmPagoForma;
        private CodigosCtrl codigosCtrlCrmGrupo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCIFIguales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNombreParecidos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraGrid.GridControl gridControlGestiones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGestiones;
        private System.Windows.Forms.BindingSource bindingSourceCrmGestiones;
        private System.Windows.Forms.BindingSource bindingSourceCrmContactos;
        private System.Windows.Forms.BindingSource bindingSourceCrmCompetidores;
        private DevExpress.XtraGrid.GridControl gridControlContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContactos;
        private DevExpress.XtraGrid.GridControl gridControlCompetencia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompetencia;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmEmpresaId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colNacimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGestionNueva;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonContactoNuevo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCompetidorNuevo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmEmpresaId1;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionHora;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionResultadoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionProximaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionProximaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaGestionFinalizada;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colLugar;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresaId;
        private DevExpress.XtraGrid.Columns.GridColumn colCompetidorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado2;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado2;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionResultadoNombre;
        private DevExpress.XtraEditors.TextEdit textEditVia;
        private DevExpress.XtraEditors.TextEdit textEditPiso;
        private DevExpress.XtraEditors.TextEdit textEditNumero;

        /// <summary>
        /// Only builds the controls and passes DvxFormTipoEn.Complejo to the base form. No data is
        /// loaded until Ini is called.
        /// </summary>
        public CrmEmpresaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown. It sets IdActual before calling Datos, which
        /// reads it to pick between a new record and a lookup by id.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;

            Uc = new UbConvert();
            Bl = new CrmEmpresasBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            // Runs after Bl is created, because the lookup branch in Datos calls Bl.BuscarPorId.
            Datos();
        }

        private void CrmEmpresaForm_Load(object sender, EventArgs e)
        {
            // Size and Location are read from u.s.VenCrmEmpresa before the p check. A form whose
            // record failed to load still opens with those values.
            Size = u.s.VenCrmEmpresa.Tamano;
            Location = u.s.VenCrmEmpresa.Ubicacion;
            // The grid fields, lists and BLLs for the three tabs are only assigned below this
            // line. CrmGestionDatos, CrmContactoDatos and CrmCompetidorDatos all dereference them
            // and p.Id, so they depend on this code having run with a loaded record.
            if (p == null) return;

            gstBLL = new CrmGestionesBLL();
            CrmGestionListado = new BindingList<CrmGestionVO>();
            gstGt = new CrmGestionesGridTools();
            // The BindingList passed here is the same instance CrmGestionDatos later clears and
            // refills, so the grid tool and bindingSourceCrmGestiones share one list.
            gstGt.Ini(gridViewGestiones, CrmGestionListado, u.c.AdminGrdiCopiar, true);
            // The lambda forwards the row object from the grid tool to CrmGestionEntrar, which
            // ignores a null row.
            gstGt.AlEntrar += (CrmGestionVO _O) => { CrmGestionEntrar(_O); };

            CrmCntctBLL = new CrmContactosBLL();
            CrmContactoListado = new BindingList<CrmContactoVO>();
            CrmCntctGt = new CrmContactosGridTools();
            CrmCntctGt.Ini(gridViewContactos, CrmContactoListado, u.c.AdminGrdiCopiar, true);
            CrmCntctGt.AlEntrar += (CrmContactoVO _O) => { CrmContactoEntrar(_O); };

            CrmCmptdrBLL = new CrmCompetidoresBLL();
            CrmCompetidorListado = new BindingList<CrmCompetidorVO>();
            CrmCmptdrGt = new CrmCompetidoresGridTools();
            CrmCmptdrGt.Ini(gridViewCompetencia, CrmCompetidorListado, u.c.AdminGrdiCopiar, true);
            CrmCmptdrGt.AlEntrar += (CrmCompetidorVO _O) => { CrmCompetidorEntrar(_O); };


            // Only the gestiones list is queried at load. The contactos and competidores lists are
            // filled by their own Datos methods, which in the shown code run when their child
            // dialogs return OK.
            CrmGestionDatos();
        }

        private void CrmEmpresaForm_Shown(object sender, EventArgs e)
        {
            if (p == null) return;
            // Called every time the form is shown with a record, whether or not the user later
            // saves. For a new record it receives whatever Id the fresh CrmEmpresaVO holds.
            Bl.VistoIncrementar(p.Id);
        }

        private void CrmGestionEntrar(CrmGestionVO _O)
        {
            if (_O == null) return;

            CrmGestionForm f = new CrmGestionForm();
            // The child form receives the company record p together with the row id, so it knows
            // both the parent and the row to open.
            f.Ini(p, _O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // Only an OK result triggers a reload. Any other result leaves the gestiones grid
            // exactly as it was.
            if (f.ShowDialog() == DialogResult.OK)
            {
                CrmGestionDatos();
            }
        }

        private void CrmContactoEntrar(CrmContactoVO _O)
        {
            if (_O == null) return;

            CrmContactoForm f = new CrmContactoForm();
            // Same pattern as CrmGestionEntrar, using the contact form and reloading only the
            // contactos list on OK.
            f.Ini(p, _O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                CrmContactoDatos();
            }
        }

        private void CrmCompetidorEntrar(CrmCompetidorVO _O)
        {
            if (_O == null) return;

            CrmCompetidorForm f = new CrmCompetidorForm();
            // Same pattern again, for the competitor form and the competidores list.
            f.Ini(p, _O.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                CrmCompetidorDatos();
            }
        }

        private void CrmGestionDatos()
        {
            // The WaitCursor lives for the using block, so it also covers the early return on
            // failure.
            using (new WaitCursor(this))
            {

                // Lists the gestiones for the current record's p.Id.
                ResultVO<BindingList<CrmGestionVO>> lRes = gstBLL.ListadoCrmGestiones(p.Id);
                // On failure, MsgE is called with L.Tb(114005) and the method returns before
                // Clear. The grid keeps its previous rows: if it showed 4 rows and the reload
                // fails, those 4 remain.
                if (!lRes.Ok)
                {
                    lRes.MsgE(L.Tb(114005));
                    return;
                }

                // The list is cleared and re-added into the same instance rather than replaced.
                // The grid tool set up in Load holds a reference to this instance. For example, if
                // 3 rows come back, Clear empties the list and the loop adds those 3.
                CrmGestionListado.Clear();
                for (Int32 i = 0; i < lRes.Value.Count; i++)
                {
                    CrmGestionListado.Add(lRes.Value[i]);
                }

                // Reassigned after every successful refill. The value is always the same
                // CrmGestionListado instance.
                bindingSourceCrmGestiones.DataSource = CrmGestionListado;
            }
        }

        private void CrmContactoDatos()
        {
            using (new WaitCursor(this))
            {
                // Lists the contacts by p.Id. Failure is handled like CrmGestionDatos: the old
                // rows stay and nothing is cleared.
                ResultVO<BindingList<CrmContactoVO>> lRes = CrmCntctBLL.ListadoPorEmpresaId(p.Id);
                if (!lRes.Ok)
                {
                    lRes.MsgE(L.Tb(114005));
                    return;
                }
                // Refilled in place so the CrmContactosGridTools instance from Load keeps working
                // on the same list.
                CrmContactoListado.Clear();
                for (Int32 i = 0; i < lRes.Value.Count; i++)
                {
                    CrmContactoListado.Add(lRes.Value[i]);
                }
                bindingSourceCrmContactos.DataSource = CrmContactoListado;
            }
        }


        private void CrmCompetidorDatos()
        {
            using (new WaitCursor(this))
            {
                // Same flow for competitors, queried by p.Id.
                ResultVO<BindingList<CrmCompetidorVO>> lRes = CrmCmptdrBLL.ListadoPorEmpresaId(p.Id);
                if (!lRes.Ok)
                {
                    lRes.MsgE(L.Tb(114005));
                    return;
                }
                // Cleared only after a successful query, then refilled one item at a time into the
                // instance shared with CrmCmptdrGt.
                CrmCompetidorListado.Clear();
                for (Int32 i = 0; i < lRes.Value.Count; i++)
                {
                    CrmCompetidorListado.Add(lRes.Value[i]);
                }
                bindingSourceCrmCompetidores.DataSource = CrmCompetidorListado;
            }
        }

        private void Datos()
        {
            // For example, Ini(0) builds an empty record, while Ini(42) asks Bl.BuscarPorId(42).
            if (IdActual < 1)
            {
                p = new CrmEmpresaVO();
                // A new record starts with PersonaCodigo taken from u.c.Usuario.Codigo. Clonar and
                // Poner then run on it just as on a loaded record.
                p.PersonaCodigo = u.c.Usuario.Codigo;

                Clonar(p);
                Poner();
            }
            else
            {

                // On success, p is replaced and both Clonar and Poner run. The editors are only
                // filled when a record exists.
                ResultVO<CrmEmpresaVO> aRes = Bl.BuscarPorId(IdActual);
                if (aRes.Ok)
                {
                    p = aRes.Value;
                    Clonar(p);
                    Poner();
                }
                else
                {
                    // On failure, p keeps its previous value, which is null on the first call. The
                    // editors are not filled, Load skips the lists, and Shown skips
                    // VistoIncrementar.
                    aRes.MsgE(L.Tb(114005));
                }
            }
        }

        /// <summary>
        /// Runs three gates in order: errors listed in Ct, then Validar, then the BLL save. Any
        /// failing gate stops the save and leaves the form open.
        /// </summary>
        public override void Grabar()
        {
            // Checked before Validar. If Ct.ErroresListado holds any entries, Ct.CMsg is shown
            // with caption L.Tb(8749) and a hand icon, and nothing else runs.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this, Ct.CMsg, L.Tb(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }



            // A false result stops silently here. Any message is up to Validar.
            if (!Validar()) return;

            // Bl.Grabar saves whatever Leer returns. p itself is not changed until the save
            // succeeds.
            ResultVO<CrmEmpresaVO> aRes = Bl.Grabar(Leer());
            if (aRes.Ok)
            {
                // p is replaced by the object the BLL returned rather than kept, so the form holds
                // the saved record from now on.
                p = aRes.Value;
                Clonar(p);
                // On a form opened with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller. Poner is not called again, so the editors keep what the user
                // typed.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure, MsgE is called with L.Tb(114022). p keeps its old value and the
                // editors keep the unsaved input, so the user can correct it and try again.
                aRes.MsgE(L.Tb(114022));
            }
        }

        /// <summary>
        /// Copies every field of p into its editor. Text boxes use Text, date, spin and check
        /// editors use EditValue, and the CodigosCtrl pickers use Valor. It needs a non-null p,
        /// which Datos only guarantees before calling it.
        /// </summary>
        private void Poner()
        {
            if (p.Id < 0)
            {
                
                textEditPersonaCodigo.Text = u.c.Usuario.Nombre;
            }
            // The Activo and Borrado flags are shown as checked states of bar items, not as
            // editors in the form body.
            barCheckItemActivo.Checked = p.Activo;

            // The id, visto count and both timestamps are shown as captions of status bar items.
            barStaticItemId.Caption = p.Id.ToString();
            // L.Tb(114041) is passed as the ToString argument for both Creado and Modificado, so
            // the two timestamps are always rendered the same way.
            barStaticItemCreado.Caption = p.Creado.ToString(L.Tb(114041));
            barStaticItemModificado.Caption = p.Modificado.ToString(L.Tb(114041));
            barStaticItemVisto.Caption = p.Visto.ToString();
            barCheckItemBorrado.Checked = p.Borrado;

            textEditRazonSocial.Text = p.RazonSocial;
            textEditNombreFenlarexl.Text = p.NombreFenlarexl;
            textEditIdentificacionFiscal.Text = p.IdentificacionFiscal;
            textEditVia.Text = p.Via;
            textEditDireccion.Text = p.Direccion;
            textEditNumero.Text = p.Numero;
            textEditPiso.Text = p.Piso;
            textEditTelefono1.Text = p.Telefono1;
            textEditTelefono2.Text = p.Telefono2;
            textEditEmail.Text = p.Email;
            textEditWeb.Text = p.Web;
            textEditFax.Text = p.Fax;
            textEditPoblacion.Text = p.Poblacion;
            textEditProvincia.Text = p.Provincia;
            textEditCodigoPostal.Text = p.CodigoPostal;
            // Coded fields (grupo, estado, forma de pago, actividad) go through CodigosCtrl.Valor.
            // FranquiciaCodigo and ZonaCodigo are plain text editors.
            codigosCtrlCrmGrupo.Valor = p.GrupoCodigo;
            textEditFranquiciaCodigo.Text = p.FranquiciaCodigo;
            textEditObservaciones.Text = p.Observaciones;
            codigosCtrlCrmEstado.Valor = p.EstadoCodigo;
            // The date goes in through EditValue, so the DateEdit receives p.Alta as an object.
            dateEditAlta.EditValue = p.Alta;
            textEditCodigo.Text = p.Codigo;
            codigosCtrlCrmPagoForma.Valor = p.FormaPagoCodigo;
            // Numeric fields are assigned through EditValue.
            spinEditFacturacionAnual.EditValue = p.FacturacionAnual;
            textEditPersonaCodigo.Text = p.PersonaNombre;
            textEditContactoPrincipal.Text = p.ContactoPrincipal;
            // Each service kind has a check editor for its Usa flag paired with a spin editor for
            // its Cantidad. Paquetes adds a third spin editor for Kilos.
            checkEditLocalUsa.EditValue = p.LocalUsa;
            spinEditLocalCantidad.EditValue = p.LocalCantidad;
            checkEditNacionalUsa.EditValue = p.NacionalUsa;
            spinEditNacionalCantidad.EditValue = p.NacionalCantidad;
            checkEditCargaUsa.EditValue = p.CargaUsa;
            spinEditCargaCantidad.EditValue = p.CargaCantidad;
            checkEditInternacionalUsa.EditValue = p.InternacionalUsa;
            spinEditInternacionalCantidad.EditValue = p.InternacionalCantidad;
            checkEditUrgenteUsa.EditValue = p.UrgenteUsa;
            spinEditUrgenteCantidad.EditValue = p.UrgenteCantidad;
            checkEditValijaDiariaUsa.EditValue = p.ValijaDiariaUsa;
            spinEditValijaDiariaCantidad.EditValue = p.ValijaDiariaCantidad;
            checkEditValijaSemanalUsa.EditValue = p.ValijaSemanalUsa;
            spinEditValijaSemanalCantidad.EditValue = p.ValijaSemanalCantidad;
            checkEditValijaMensualUsa.EditValue = p.ValijaMensualUsa;
            spinEditValijaMensualCantidad.EditValue = p.ValijaMensualCantidad;
            checkEditSobreUsa.EditValue = p.SobreUsa;
            spinEditSobreCantidad.EditValue = p.SobreCantidad;
            checkEditPaquetesUsa.EditValue = p.PaquetesUsa;
            spinEditPaquetesCantidad.EditValue = p.PaquetesCantidad;
            spinEditPaquetesKilos.EditValue = p.PaquetesKilos;
            textEditZonaCodigo.Text = p.ZonaCodigo;
            codigosCtrlCrmActividad.Valor = p.ActividadCodigo;
            // The last fields are assigned the same way: the Intransferible flag through a check
            // editor and SeguroPorcentaje through a spin editor.
            checkEditIntransferible.EditValue = p.Intransferible;
            spinEditSeguroPorcentaje.EditValue = p.SeguroPorcentaje;
        }
    }
}
