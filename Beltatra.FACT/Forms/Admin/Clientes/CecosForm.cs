/*
 * A two-pane maintenance screen for cost centres. The left grid lists clients, loaded once when
 * the form is first shown; choosing or entering a client fills the right grid with that client's
 * cost centres. Two grid-tool helpers route row events: the client helper drives Datos, and the
 * cost-centre helper tracks SeleccionB and opens the edit dialog through Entrar. ListadoB is
 * created once in Load and bound to bindingSourceB, and every reload refills that same list. New,
 * delete, import and the edit dialog each end by calling Datos, so the right grid shows current
 * data afterwards.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class CecosForm : BaseForm
    {

        /// <summary>
        /// Helper over the client grid; its Seleccion is the client whose code Datos, Nuevo, Entrar
        /// and the import all read.
        /// </summary>
        private GridToolsBase<CodDescVO> gtCli;
        private BindingList<CodDescVO> ListadoA;

        private CecosFormGridTools Gt;

        private BindingList<CecoVO> ListadoB;
        /// <summary>
        /// Last highlighted or entered cost centre, null until a row is chosen; the Abrir button
        /// hands it to Entrar, which ignores null.
        /// </summary>
        private CecoVO SeleccionB;

        private CecosBLL bll;



        public CecosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Eventos y Metodos Locales"
        private void CecosForm_Shown(object sender, System.EventArgs e)
        {
            // Clients are fetched on Shown rather than Load, so the window is already visible
            // while the wait cursor runs.
            DatosClientes();

            this.Tag = PesonaVentanaEn.Clientes_Cecos;
        }

        #region "Inicializar"
        /// <summary>
        /// Evento LOAD del formulario
        /// </summary>
        private void CecosForm_Load(object sender, System.EventArgs e)
        {
            // The saved column layout is restored only when the setting is on and the file exists;
            // FormClosing writes the same file under the same setting.
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.CeCosGridCnfg)) gridViewB.RestoreLayoutFromXml(u.c.CeCosGridCnfg);


            bll = new CecosBLL();

            ListadoA = new BindingList<CodDescVO>();
            ListadoB = new BindingList<CecoVO>();
            // The grid is bound to this exact list instance, which is why Datos clears and refills
            // it instead of replacing it.
            bindingSourceB.DataSource = ListadoB;

       

            gtCli = new GridToolsBase<CodDescVO>();
            gtCli.Ini(gridViewA, ListadoA, u.c.AdminGrdiCopiar);
            // Entering and selecting a client both reload the cost centres; selecting also writes
            // the client's code and description to the status bar.
            gtCli.AlEntrar += _O => Datos();
            gtCli.AlSeleccionar += _O =>
            {
                barStaticItemCodigo.Caption = _O.Codigo.ToString();
                barStaticItemECadena.Caption = _O.Descripcion.ToString();

                Datos();
            };
            // Shows how many client rows are selected.
            gtCli.AlSeleccionarVarios += _Os => { barStaticItemSeleccionados.Caption = _Os.Count.ToString(); };


            Gt = new CecosFormGridTools();
            Gt.Ini(gridViewB, ListadoB, u.c.AdminGrdiCopiar);
            // Entrar opens a modal dialog, so SeleccionB is set only after it closes. SeleccionB
            // is also updated whenever a row is highlighted.
            Gt.AlEntrar += _O =>
            {
                Entrar(_O);
                SeleccionB = _O;
            };
            Gt.AlSeleccionar += _O =>
            {
                SeleccionB = _O;
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Nombre.ToString();
            };
            // Shares the status item with the client grid's count, so it shows whichever grid
            // changed its selection last.
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }
        /// <summary>
        /// Cerrar el Formulario
        /// </summary>
        private void CecosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (u.s.GridGrabarAjustes) gridViewB.SaveLayoutToXml(u.c.CeCosGridCnfg);
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Cargar listado reducido de Clientes
        /// </summary>
        private void DatosClientes()
        {
            ResultVO<BindingList<CodDescVO>> Rsql = new ResultVO<BindingList<CodDescVO>>();
            using (new WaitCursor(this))
            {
                var bll = new ClientesBLL();
                Rsql = bll.ListadoReducido(null);
            }

            // On failure the error is shown and the previous client list stays in place.
            if (!Rsql.Ok)
            {
                Rsql.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005) );
                return;
            }

            ListadoA = Rsql.Value;
            bindingSourceA.DataSource = ListadoA;
        }
      

        /// <summary>
        /// Cargar Centro de Coste por Código del Cliente
        /// </summary>
        private void Datos()
        {
            // With no client, or one with a blank code, the right grid is emptied and the BLL is
            // not called.
            if (gtCli.Seleccion == null || string.IsNullOrWhiteSpace(gtCli.Seleccion.Codigo))
            {
                ListadoB.Clear();
                return;
            }

            ResultVO<BindingList<CecoVO>> Rsql= new ResultVO<BindingList<CecoVO>>();
            using (new WaitCursor(this))
            {
                bll = new CecosBLL();
                Rsql = bll.ListadoCecosPorClienteCodigo(gtCli.Seleccion.Codigo);
            }

            // On failure ListadoB is left untouched rather than cleared.
            if (!Rsql.Ok) 
            {
                Rsql.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005) );
                return;
            }

            // Refilling item by item keeps bindingSourceB pointing at ListadoB; for example 3 old
            // rows and 5 returned leave exactly the 5 new rows in the grid.
            ListadoB.Clear();
            for (int i = 0; i < Rsql.Value.Count; i++)
            {
                ListadoB.Add(Rsql.Value[i]);
            }
        }
        #endregion
        #endregion

        #region "Eventos para GRIDVIEW"

        private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu appears only for clicks on a data row, not on headers or empty space.
            if (!e.HitInfo.InRow) return;

            popupMenu1.ShowPopup(Control.MousePosition);
        }
        #endregion

        #region "Eventos y Metodos Locales"

        #region "Inicializar"
   
        /// <summary>
        /// Ver registros del Centro de Coste
        /// </summary>
        private void Entrar(CecoVO _O)
        {
            // Passes the cost centre's Id and the selected client's code to CecoForm, so a client
            // must be selected. The list is reloaded only when the dialog returns OK; cancelling
            // leaves the grid as it was.
            if (_O == null) return;

            var f = new CecoForm();
            f.Go(_O.Id, gtCli.Seleccion.Codigo);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
        #endregion


        #endregion

        #region "Cinta de Opciones"

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(SeleccionB);
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Crear nuevo registro
        /// </summary>
        public override void Nuevo()
        {
            // Builds an empty cost centre tied to the selected client and reuses the edit dialog
            // path, so a saved new record appears after the same OK-then-reload step.
            if (gtCli.Seleccion == null) return;
            var _O = new CecoVO();
            _O.ClienteCodigo = gtCli.Seleccion.Codigo;
            Entrar(_O);
        }

        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ver and Imprimir start disabled in the designer and, when invoked, only display an
            // information message.
            DevExpress.XtraEditors.XtraMessageBox.Show(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The return value is written back to the setting, so the choice made during this
            // export carries over to the next one.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlB, this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(533496) , u.s.ArchivoAbrirAlExportar);
        }






        /// <summary>
        /// Borrar registros seleccionados del formulario
        /// </summary>
        public override void Borrar()
        {
            // Acts only while the cost-centre grid has focus. The confirmation shows the count of
            // selected rows, and answering No stops before anything is deleted.
            if (!gridControlB.Focused) return;

            var Listado = Gt.SeleccionadosListado();

            var msg = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(533507) , Listado.Count);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125387) , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

          

            // The progress object's Fin callback reloads the list once the batch delete finishes;
            // the splash is wired to it before BorradoMasivoPorId starts so progress changes reach
            // the wait form.
            var _p1 = u.c.ProIni();
            _p1.Fin += () =>
            {
                Datos();
            };
            SCWF(_p1, bindingSourceInfo);
            bll.BorradoMasivoPorId(Listado, _p1);
        }

        #region "Splash-Progress 1 Registro"
        private void SCWF(ProgresoVO p1)
        {
            // Opens the wait form, binds bindingSourceInfo to the progress list, then forwards
            // each property change of p1 to the wait form as an information command.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            bindingSourceInfo.DataSource = p1.Listado;
            p1.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, p1);
            };
        }
        #endregion
        #endregion

        private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires a selected client; the list is reloaded after the import dialog closes,
            // whatever its result.
            if (gtCli.Seleccion == null) return;
            var f = new CecosImportarForm();
            f.Ini(gtCli.Seleccion.Codigo);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            Datos();
        }

        private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates the import-format action to Herramientas.CecoImportacionFormato.
            Herramientas.CecoImportacionFormato();
        }
    }
}
