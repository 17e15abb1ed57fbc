/*
 * Lists personnel delivery notes (PersonaAlbaranVO) in a grid and starts the batch jobs run on
 * them. Load first runs Reparar, which may drop the persona albarán tables; in that case Shown
 * closes the form, and otherwise Load sets up the grid helper, a 60-day date range and the search
 * controls. Datos (date, personnel and invoiced filter), the search list and the number search all
 * clear Listado and refill it through the ClienteNombre, VehiculoNombre and PersonaNombre chain,
 * which fills name columns from lazily cached lookups. Delete, generate, value, invoice and
 * bulk-charge each create a progress object whose Fin event reruns Datos.
 */
using DevExpress.XtraBars;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Personal;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelmedorForms = Beltatra.FACT.u;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public partial class PersonalAlbaranesConsultasForm : BaseForm
    {
        #region Propiedades

        /// <summary>
        /// Set up in Form1_Load with gridViewPersonaAlbs and Listado; its Seleccion and
        /// SeleccionadosListado feed the action buttons.
        /// </summary>
        private PersonalAlbaranesConsultasFormGridTools Gt;

        /// <summary>
        /// Created once in Form1_Load and bound to bindingSourceListado, so every reload clears and
        /// refills this same instance instead of replacing it.
        /// </summary>
        private BindingList<PersonaAlbaranVO> Listado;

        private PersonaAlbaranesBLL bll;

        private PersonaAlbaranLineasBLL LiBll;

        private ValorarPersonalMensajerosBLL valBLL;

        private PlataformaBLL PlBll;

        private AlbaranesBLL aBll;

        private PersonalBLL perBl;

        /// <summary>
        /// Created in the constructor; VehiculosNombres recreates it if it is null.
        /// </summary>
        private VehiculosBLL vehBl;

        /// <summary>
        /// Messenger code to CodDescVO cache, filled on first need by MensajerosNombres and kept
        /// for the life of the form.
        /// </summary>
        private Dictionary<string, CodDescVO> MensajerosLst;

        /// <summary>
        /// Vehicle code to CodDescVO cache, filled on first need by VehiculosNombres and kept for
        /// the life of the form.
        /// </summary>
        private Dictionary<string, CodDescVO> VehiculosLst;

        /// <summary>
        /// Not created in the constructor; barButtonItemFacturar_ItemClick creates a new instance
        /// on each invoicing run.
        /// </summary>
        private PersonaFacturasBLL perFacBll;

        #endregion Propiedades

        public PersonalAlbaranesConsultasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            this.Tag = PesonaVentanaEn.Facturacion_Consultas;

            PlBll = new PlataformaBLL();
            aBll = new AlbaranesBLL();
            vehBl = new VehiculosBLL();
            perBl = new PersonalBLL();
            bll = new PersonaAlbaranesBLL();
            LiBll = new PersonaAlbaranLineasBLL();
            valBLL = new ValorarPersonalMensajerosBLL();
        }

        /// <summary>
        /// Form1_Load sets this after Reparar reports a completed repair; Form1_Shown reads it and
        /// closes the form instead of loading data.
        /// </summary>
        private bool Salir = false;

        /// <summary>
        /// Runs three database checks and shows each failure in its own message box. Item1 is false
        /// if any check or the drop failed. Item2 is true once the drop has been attempted. The
        /// drop needs all checks to succeed, the column check to have processed rows with a
        /// non-blank value, and both tables to be empty. For example, Procesados 1 with a value and
        /// counts 0 and 0 leads to the drop, while a count of 3 in either table skips it.
        /// </summary>
        private Tuple<bool, bool> Reparar()
        {
            bool bOk = true;
            bool bERROR = false;

            ResultVO<string> rc = this.bll.ColumnaAlbaranExiste();
            if (!rc.Ok)
            {
                XtraMessageBox.Show(this, rc.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOk = false;
            }

            ResultVO<int> rcPAC = this.bll.PersonaAlbaranesCantidad();
            if (!rcPAC.Ok)
            {
                XtraMessageBox.Show(this, rcPAC.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOk = false;
            }

            ResultVO<int> rcPALC = this.bll.PersonaAlbaranLineasCantidad();
            if (!rcPALC.Ok)
            {
                XtraMessageBox.Show(this, rcPALC.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOk = false;
            }

            // If any check failed, its counts are not trusted, so no drop is attempted.
            if (bOk)
            {
                if (rc.Procesados > 0 && !String.IsNullOrWhiteSpace(rc.Value) && rcPAC.Value < 1 && rcPALC.Value < 1)
                {
                    ResultVO r = this.bll.DropTablesPersonaAlbaranesYLineas();
                    if (!r.Ok)
                    {
                        XtraMessageBox.Show(this, r.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bOk = false;
                    }
                    // This is set even when the drop fails. Form1_Load then sees Item1 false,
                    // shows the generic error and goes on loading instead of exiting.
                    bERROR = true;
                }
            }

            return new Tuple<bool, bool>(bOk, bERROR);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Tuple<bool, bool> rRep = this.Reparar();
            if (!rRep.Item1)
            {
                XtraMessageBox.Show(this, "Se ha producido un error al comprobar la configuración de la base datos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Only a successful repair ends the load early. The grid, dates and search wiring
            // below are skipped, and Shown closes the form.
            if (rRep.Item1 && rRep.Item2)
            {
                string s = "La configuración de la tablas de la base datos ha cambiado y se ha corregido.";
                XtraMessageBox.Show(this, s, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Salir = true;
                return;
            }

            // The saved layout is restored only when the setting is on and the file exists.
            // RecogidasConsultasForm_FormClosing writes the same file.
            if (TelmedorForms.s.GridGrabarAjustes)
            {
                if (System.IO.File.Exists(TelmedorForms.c.PersonaAlbsGridCnfg))
                    this.gridViewPersonaAlbs.RestoreLayoutFromXml(TelmedorForms.c.PersonaAlbsGridCnfg);
            }

            // The default range runs from 60 days before today up to today. Datos reads it back as
            // f[0] and f[1].
            this.fechasCtrl1.Valor(DateTime.Now.Date.AddDays(-60).Date, DateTime.Now.Date);

            // The list must exist before Gt.Ini, which receives this same list.
            this.Listado = new BindingList<VO.PersonaAlbaranVO>();
            this.bindingSourceListado.DataSource = this.Listado;

            this.Gt = new PersonalAlbaranesConsultasFormGridTools();
            this.Gt.Ini(this.gridViewPersonaAlbs, this.Listado, u.c.AdminGrdiCopiar, false, String.Empty);

            // Entrar ignores negative ids and treats 0 as a new record. The selection handlers
            // copy Id and PersonaAlbaran into the status bar, and the multi-select count into
            // barStaticItemSeleccionados.
            this.Gt.AlEntrar += (_O) => { this.Entrar(_O.Id); };
            this.Gt.AlSeleccionar += (_O) => { this.barStaticItemSID.Caption = _O.Id.ToString(); this.barStaticItemSCadena.Caption = _O.PersonaAlbaran.ToString(); };
            this.Gt.AlSeleccionarVariosCantidad += (_Os) => { this.barStaticItemSeleccionados.Caption = _Os.ToString(); };

            // ********* GRID COLLORES *******************
            this.Gt.Colores();

            // Both the end-date Enter and a range selection reload the grid at once.
            this.fechasCtrl1.AlFechaFinEnter += (a, b) =>
            {
                this.Datos();
            };
            this.fechasCtrl1.AlSeleccionar += (a, b) =>
            {
                this.Datos();
            };

            // Each option added here needs a case in BuscarListaCtrl1_AlBuscar; any other option
            // ends in the 'no seleccionable' error result.
            List<BuscarPorEn> bLst = new List<BuscarPorEn>();

            bLst.Add(BuscarPorEn.Albaranes);
            bLst.Add(BuscarPorEn.PersonaAlbaranes);
            bLst.Add(BuscarPorEn.ServiciosUrbanos);
            bLst.Add(BuscarPorEn.Referencia1);
            bLst.Add(BuscarPorEn.Referencia2);

            this.buscarListaCtrl1.Ini(bLst);

            this.buscarListaCtrl1.AlBuscar += this.BuscarListaCtrl1_AlBuscar;

            // A number search replaces the grid contents with the single matching record.
            this.numeroBuscarCtrl1.AlNumero += (_v) => { this.DatosAlbaranBuscar(_v); };
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            if (Salir)
            {
                this.Close();
            }
            else
            {
                if (this.gridViewPersonaAlbs.IsFindPanelVisible)
                {
                    // Searches the grid's child controls recursively for the one named FindControl
                    // and focuses its edit box, so typing filters at once.
                    DevExpress.XtraGrid.Controls.FindControl c = this.gridViewPersonaAlbs.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    c.FindEdit.Focus();
                }
                // The first data load happens here, after the form is visible, not in Form1_Load.
                this.Datos();
            }
        }

        /// <summary>
        /// On success the list is cleared even when Procesados is 0, which leaves the grid empty.
        /// On failure the current rows stay and MsgE reports the error. Unlike Datos, this does not
        /// call Gt.GridInfoLeer or GridInfoPoner around the refill.
        /// </summary>
        private void DatosAlbaranBuscar(long _Numero)
        {
            ResultVO<PersonaAlbaranVO> rc = new ResultVO<PersonaAlbaranVO>();

            using (new WaitCursor(this))
            {
                rc = this.bll.BuscarPorAlbaran(_Numero);
            }

            if (rc.Ok)
            {
                this.Listado.Clear();
                if (rc.Procesados > 0)
                {
                    // Client, then vehicle, then messenger names are filled. Each helper changes
                    // the object in place and returns it, so the calls nest.
                    this.Listado.Add(this.PersonaNombre(this.VehiculoNombre(this.ClienteNombre(rc.Value))));
                }
            }
            else
                rc.MsgE("Listado personal por campaña");
        }

        /// <summary>
        /// Reloads using the date range, the personnel selection and the invoiced filter.
        /// Gt.GridInfoLeer runs before the query, but GridInfoPoner runs only after a successful
        /// refill. On failure the old rows stay and a message box shows the error.
        /// </summary>
        private void Datos()
        {
            this.Gt.GridInfoLeer();

            ResultVO<System.ComponentModel.BindingList<VO.PersonaAlbaranVO>> rc = new ResultVO<System.ComponentModel.BindingList<VO.PersonaAlbaranVO>>();

            DateTime[] f = this.fechasCtrl1.Valor();

            using (new WaitCursor(this))
            {
                // Facturados() also sets the checkbox caption to match its state while returning
                // the filter.
                rc = this.bll.ListadoPorFechasPersonalSinFacturarFacturadoTodos(f[0], f[1], this.personalBarraCtrl1.Valores(), this.Facturados());
            }
            if (!rc.Ok)
            {
                XtraMessageBox.Show(this, rc.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                this.Listado.Clear();
                for (int i = 0; i < rc.Value.Count; i++)
                {
                    this.Listado.Add(this.PersonaNombre(this.VehiculoNombre(this.ClienteNombre(rc.Value[i]))));
                }
                this.Gt.GridInfoPoner();
            }
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only for clicks on a row; clicks on headers or empty space keep the
            // grid's own menu.
            if (e.HitInfo.InRow)
            {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Accion de Entrar
        /// </summary>
        /// <param name="_Id"> Nº de la opción</param>
        private void Entrar(long _Id)
        {
            // Negative ids do nothing. Id 0 opens the edit form in new mode, and any positive id
            // opens that record for modification.
            if (_Id < 0) return;

            PersonaAlbaranLocalForm f = new PersonaAlbaranLocalForm();

            if (_Id == 0)
            {
                // den nuevo
                f.Ini(FormularioModoEn.Nuevo, 0);
            }
            else
            {
                // es una modificacion
                f.Ini(FormularioModoEn.Modificar, _Id);
            }

            f.StartPosition = FormStartPosition.CenterParent;

            f.Owner = this;

            // AlAceptar matches rows by PersonaAlbaran, not by Id. A matching row is replaced in
            // place with its names resolved; otherwise the returned record is appended with only
            // the client name filled.
            f.AlAceptar += (_v, _o) =>
            {
                for (int i = 0; i < this.Listado.Count; i++)
                {
                    if (this.Listado[i].PersonaAlbaran == _o.PersonaAlbaran)
                    {
                        this.Listado[i] = this.PersonaNombre(this.VehiculoNombre(this.PersonaNombre(this.ClienteNombre(_o))));
                        return;
                    }
                }
                this.Listado.Add(this.ClienteNombre(_o));
            };

            // AlAceptar has already updated Listado, so nothing is done with the dialog result.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens without a focused row or when its Id is below 1.
            if (this.Gt.Seleccion == null || this.Gt.Seleccion.Id < 1) return;

            this.Entrar(this.Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Entrar(0);
        }

        /// <summary>
        /// Same as the Nuevo button: opens the edit form in new mode.
        /// </summary>
        public override void Nuevo()
        {
            Entrar(0);
        }

        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This guard checks only the focused row. The rows deleted are all those returned by
            // SeleccionadosListado, and their count appears in both message lines.
            if (this.Gt.Seleccion == null || this.Gt.Seleccion.Id < 1) return;

            BindingList<PersonaAlbaranVO> rLst = this.Gt.SeleccionadosListado();

            string m1 = String.Format("Se van a borrar ({0}) Registros de Albaran", rLst.Count);
            string m2 = String.Empty;

            m2 = m2 + String.Format(" por el usuario '{0}' que afecta a {1} registro/s, ¿Estás seguro?", TelmedorForms.c.Usuario.Usuario, rLst.Count);

            AvisoPreguntaForm f = new AvisoPreguntaForm();

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterScreen;

            f.Ini("Warning", "Aviso", m1 + Environment.NewLine + m2);

            // Any answer other than OK cancels the delete before a progress object is created.
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // This is the progress sequence every batch action here uses. Fin reloads the grid,
            // SCWF binds the progress to the info grid, then the BLL call runs. Fin is attached
            // before the call starts, so it is in place however soon the call finishes.
            ProgresoVO Progreso = TelmedorForms.c.ProIni();
            Progreso.Fin += () => { this.Datos(); };
            this.SCWF(Progreso, this.bindingSourceInfo);

            this.bll.BorradoMasivo(rLst, Progreso);
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ImprimirAlb(this.Gt.Seleccion, false);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ImprimirAlb(this.Gt.Seleccion, true);
        }

        /// <summary>
        /// v goes straight to PersonaAlbaranImprimir; Ver passes false and Imprimir passes true.
        /// Both callers pass Gt.Seleccion as _o, so the guard and the line load act on the same
        /// record.
        /// </summary>
        private void ImprimirAlb(PersonaAlbaranVO _o, bool v)
        {
            if (this.Gt.Seleccion == null || this.Gt.Seleccion.Id < 1) return;

            // Lines are loaded into _o.Lineas before printing. If loading fails, nothing is
            // printed.
            ResultVO<BindingList<PersonaAlbaranLineaVO>> rl = this.LiBll.ListadoPorAlbaran(_o.PersonaAlbaran);
            if (!rl.Ok) { rl.MsgE("Error al cargar la cabecera"); return; }
            _o.Lineas = rl.Value;

            ResultVO r = PersonaAlbaranImprimirBLL.PersonaAlbaranImprimir(this.Gt.Seleccion, v,  this);

            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void RecogidasConsultasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TelmedorForms.s.GridGrabarAjustes)
            {
                // Writes the layout file that Form1_Load restores, but only while the same setting
                // is on.
                this.gridViewPersonaAlbs.SaveLayoutToXml(TelmedorForms.c.PersonaAlbsGridCnfg);
            }
        }

        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            this.Datos();
        }

        /// <summary>
        /// arg1 holds the entered values. The three number searches convert them with
        /// Herramientas.Texto2AlbaranesNumeros, while the two reference searches pass the strings
        /// unchanged. A failed query leaves the current rows in place.
        /// </summary>
        private void BuscarListaCtrl1_AlBuscar(string[] arg1, BuscarPorEn sl)
        {
            ResultVO<BindingList<PersonaAlbaranVO>> rc = new ResultVO<BindingList<PersonaAlbaranVO>>();

            // Every case below overwrites this starting error result.
            rc = new ResultVO<BindingList<PersonaAlbaranVO>>(false, "Seleccionado '" + sl.ToString() + "' no seleccionable", 0);

            switch (sl)
            {
                case BuscarPorEn.Albaranes:
                    long[] a = Herramientas.Texto2AlbaranesNumeros(arg1);
                    rc = this.bll.ListadoPorAlbaranes(a);
                    break;

                case BuscarPorEn.PersonaAlbaranes:
                    long[] p = Herramientas.Texto2AlbaranesNumeros(arg1);
                    rc = this.bll.ListadoPorPersonaAlbaranes(p);
                    break;

                case BuscarPorEn.ServiciosUrbanos:
                    long[] su = Herramientas.Texto2AlbaranesNumeros(arg1);
                    rc = this.bll.ListadoPorServiciosUrbano(su);
                    break;

                case BuscarPorEn.Referencia1:
                    rc = this.bll.ListadoPorReferencia1(arg1);
                    break;

                case BuscarPorEn.Referencia2:
                    rc = this.bll.ListadoPorReferencia2(arg1);
                    break;

                default:
                    rc = new ResultVO<BindingList<PersonaAlbaranVO>>(false, "Selección '" + sl.ToString() + "' no seleccionable", 0);
                    break;
            }

            if (rc.Ok)
            {
                // GridInfoLeer runs before Listado.Clear and GridInfoPoner after the refill, the
                // same order Datos uses.
                this.Gt.GridInfoLeer();

                this.Listado.Clear();

                for (int i = 0; i < rc.Value.Count; i++)
                {
                    this.Listado.Add(this.PersonaNombre(this.VehiculoNombre(this.ClienteNombre(rc.Value[i]))));
                }

                this.Gt.GridInfoPoner();
            }
            else
                rc.MsgE("Error de la consulta");
        }

        private void SCWF(ProgresoVO _p1)
        {
            // Shows the wait form without locking the parent and binds the info grid to the
            // progress listing.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm((Form)this, typeof(WaitFormInfo), false, true, DevExpress.XtraSplashScreen.ParentFormState.Unlocked);
            this.bindingSourceInfo.DataSource = _p1.Listado;
            // Each property change of the progress object is sent to the wait form as an
            // Informacion command, but only while a splash form is open.
            _p1.PropertyChanged += (a, b) =>
            {
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        /// <summary>
        /// The client list lives in the shared TelmedorForms.c and is reused by every form. It is
        /// fetched only while it is null or empty, and stays unset if the fetch fails.
        /// </summary>
        private void ClientesNombres()
        {
            if (TelmedorForms.c.ClientesLst == null || TelmedorForms.c.ClientesLst.Count < 1)
            {
                if (TelmedorForms.c.Alb_CliBll == null)
                    TelmedorForms.c.Alb_CliBll = new ClientesBLL();

                ResultVO<Dictionary<string, Cli2VO>> rc = TelmedorForms.c.Alb_CliBll.DiccionarioClientes(null);

                if (rc.Ok)
                {
                    TelmedorForms.c.ClientesLst = rc.Value;
                }
            }
        }

        private PersonaAlbaranVO ClienteNombre(PersonaAlbaranVO _p)
        {
            // When the client-name column is hidden, the row is returned unchanged and no client
            // list is loaded.
            if (!this.colClienteNombre.Visible)
                return _p;

            this.ClientesNombres();

            // Codes missing from the dictionary leave ClienteNombre as the BLL returned it.
            if (TelmedorForms.c.ClientesLst != null && TelmedorForms.c.ClientesLst.ContainsKey(_p.ClienteCodigo))
                _p.ClienteNombre = ((CliVO)TelmedorForms.c.ClientesLst[_p.ClienteCodigo]).RazonSocial;

            return _p;
        }

        private void MensajerosNombres()
        {
            // A failed load leaves the cache null or empty, so the next row tries again.
            if (this.MensajerosLst == null || this.MensajerosLst.Count < 1)
            {
                if (this.perBl == null)
                    this.perBl = new PersonalBLL();

                ResultVO<BindingList<CodDescVO>> rc = this.perBl.ListadoMensajerosReducido(true);

                if (rc.Ok)
                {
                    // ToDictionary throws if two messengers share the same Codigo.
                    this.MensajerosLst = rc.Value.ToDictionary(m => m.Codigo);
                }
            }
        }

        private PersonaAlbaranVO PersonaNombre (PersonaAlbaranVO _p)
        {
            // When the messenger-name column is hidden, the row is returned unchanged and no
            // messenger query runs.
            if (!this.colMensajeroNombre.Visible) return _p;

            this.MensajerosNombres();

            if (this.MensajerosLst != null && this.MensajerosLst.Count > 0)
            {
                // Rows whose PersonaCodigo is not in the cache keep their current PersonaNombre.
                if(MensajerosLst.ContainsKey(_p.PersonaCodigo))
                    _p.PersonaNombre = this.MensajerosLst[_p.PersonaCodigo].Descripcion;
            }

            return _p;
        }

        private void VehiculosNombres()
        {
            // Loaded once per form. After a failed load, the next row to be named tries again.
            if (this.VehiculosLst == null || this.VehiculosLst.Count < 1)
            {
                if (this.vehBl == null)
                    this.vehBl = new VehiculosBLL();

                ResultVO<BindingList<CodDescVO>> rc = this.vehBl.ListadoReducido(true);

                if (rc.Ok)
                {
                    this.VehiculosLst = rc.Value.ToDictionary(m => m.Codigo);
                }
            }
        }

        private PersonaAlbaranVO VehiculoNombre(PersonaAlbaranVO _p)
        {
            // When the vehicle-name column is hidden, the row is returned unchanged and no vehicle
            // query runs.
            if (!this.colVehiculoNombre.Visible) return _p;

            this.VehiculosNombres();

            if (this.VehiculosLst != null && this.VehiculosLst.Count > 0)
            {
                // Rows whose VehiculoCodigo is not in the cache keep their current VehiculoNombre.
                if(this.VehiculosLst.ContainsKey(_p.VehiculoCodigo))
                    _p.VehiculoNombre = this.VehiculosLst[_p.VehiculoCodigo].Descripcion;
            }

            return _p;
        }

        private void barButtonItemGenerarAlbaranesMensajero_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This starts as an empty parameter object and is replaced only when the dialog raises
            // AlAceptar.
            MensajeroGeneracionParametrosVO o = new MensajeroGeneracionParametrosVO();

            AlbaranesMensajeroGenerarForm f = new AlbaranesMensajeroGenerarForm();

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;

            f.AlAceptar += (_o) => { o = _o; };

            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // After OK, a run with no messengers selected does nothing and creates no progress
            // object.
            if (o.MensajerosListado.Count < 1) return;

            ProgresoVO Progreso = TelmedorForms.c.ProIni();

            Progreso.Fin += () => { this.Datos(); };

            this.SCWF(Progreso, this.bindingSourceInfo);

            this.bll.GenerarAlbaranesDeMensajero(o, Progreso);
        }

        private void barButtonItemValorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindingList<PersonaAlbaranVO> Lst = this.Gt.SeleccionadosListado();
            // Nothing runs without at least one selected row. The selection is read again when it
            // is passed to Valorar.
            if (Lst == null || Lst.Count < 1) return;

            ProgresoVO Progreso = TelmedorForms.c.ProIni();

            Progreso.Fin += () => { this.Datos(); };

            this.SCWF(Progreso, this.bindingSourceInfo);

           this.valBLL.Valorar(this.Gt.SeleccionadosListado(), Progreso);
        }


        private void checkEditConsulta_CheckStateChanged(object sender, EventArgs e)
        {
            // Called only to refresh the checkbox caption. The returned filter is discarded, and
            // Datos reads it again on the next query.
            this.Facturados();
        }

        private PersonaAlbaranConsultaEn Facturados()
        {
            PersonaAlbaranConsultaEn cpmFP = PersonaAlbaranConsultaEn.SinFacturar;
            switch (this.checkEditConsulta.CheckState)
            {
                case System.Windows.Forms.CheckState.Unchecked:
                    this.checkEditConsulta.Text = "Sin Facturar";
                    cpmFP = PersonaAlbaranConsultaEn.SinFacturar;
                    break;

                case System.Windows.Forms.CheckState.Checked:
                    this.checkEditConsulta.Text = "Facturados";
                    cpmFP = PersonaAlbaranConsultaEn.Facturados;
                    break;

                case System.Windows.Forms.CheckState.Indeterminate:
                    this.checkEditConsulta.Text = "Todos";
                    cpmFP = PersonaAlbaranConsultaEn.Todos; ;
                    break;
            }

            return cpmFP;
        }

        private void barButtonItemFacturar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime f1 = new DateTime(1900, 1, 1);
            DateTime f2 = new DateTime(1900, 1, 1);
            string[] Personas = { };
            string SociedadCodigo = string.Empty;

            FacturacionPersonalGenerarForm f = new FacturacionPersonalGenerarForm();

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;

            // The dialog's range, personnel codes and company code reach these locals only through
            // AlAceptar.
            f.AlAceptar += (_f1, _f2, _Personas, _SociedadCodigo) =>
            {
                f1 = _f1;
                f2 = _f2;
                Personas = _Personas;
                SociedadCodigo = _SociedadCodigo;
            };

            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // If AlAceptar never fired or no personnel was chosen, Personas stays empty and no
            // invoices are generated.
            if (Personas.Length < 1) return;

            this.perFacBll = new PersonaFacturasBLL();

            ProgresoVO Progreso = TelmedorForms.c.ProIni();

           Progreso.Fin += () => { this.Datos(); };

           this.SCWF(Progreso, this.bindingSourceInfo);

           // The current user's code is passed together with the chosen range, personnel codes and
           // company code.
           this.perFacBll.GenerarFacturasDePersonal(TelmedorForms.c.Usuario.Codigo, f1, f2, Personas, SociedadCodigo, Progreso);
        }

        private void barButtonItemCargosMasivosManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The line template is edited by PersonaAlbaranLineaForm2, built on a blank
            // PersonaAlbaranVO with Urbano coverage, and AlAceptar replaces r with the edited
            // line.
            PersonaAlbaranLineaVO r = new PersonaAlbaranLineaVO();

            BindingList<PersonaAlbaranVO> Lst = this.Gt.SeleccionadosListado();
            if (Lst == null || Lst.Count < 1) return;

            PersonaAlbaranLineaForm2 f = new PersonaAlbaranLineaForm2();

            f.Ini2(new PersonaAlbaranVO(), r, AlbaranCoberturaEn.Urbano);

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;

            f.AlAceptar += (_l) => { r = _l; };

            f.ShowDialog();

            // The confirmation lists the count of selected notes and the article, quantity, price
            // and total of the line; answering anything but Yes stops the run.
            string m = String.Format("Se van a agregar las líneas, a '{0}' albaranes", Lst.Count) +
                       String.Format("Artículo '{0}', Cantidad '{1}', Precio '{2}' y Total '{3}', ¿Estás seguro de que deseas continuar?", r.ArticuloCodigo, r.Cantidad, r.Precio, r.Total);

            if (XtraMessageBox.Show(this, m, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            ProgresoVO Progreso = TelmedorForms.c.ProIni();

            Progreso.Fin += () => { this.Datos(); };

            this.SCWF(Progreso, this.bindingSourceInfo);

            // All selected notes and the single line r are passed together to
            // CargosMasivosManualAgregar.
            this.bll.CargosMasivosManualAgregar(Lst, r, Progreso);
        }
    }
}
