/*
 * Runs a two-pane editor: the left grid lists groups, and the right grid lists the lines of
 * whichever group is selected there. The Load handler must build the binding lists and grid
 * helpers before the Shown handler calls InfoA, because every later step reads GtA, GtB, ListadoA
 * and ListadoB. Selecting a group calls InfoB, so the right pane always follows the left. Bulk
 * saves and deletes hand a progress object to the business layer, bind the small info grid to it,
 * and reload the affected lists from that progress object's Fin callback.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Dvx;
using Exts = Beltatra.Commons.DvxExtensiones.Exts;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.Commons.VO;
using res = Beltatra.FACT.DvxBase.Localizacion;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.Grupos
{
    public partial class GruposForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Grid helper for the groups grid; its Seleccion is what InfoB, the line dialogs and the
        /// bulk actions read as the current group.
        /// </summary>
        GridToolsBase3<GrupoVO> GtA { get; set; }
        /// <summary>
        /// Bound list behind bindingSourceA; InfoA clears and refills it in place, so the binding
        /// source is never rebound after Load.
        /// </summary>
        BindingList<GrupoVO> ListadoA { get; set; }
        GruposBLL bl1 { get; set; }


        /// <summary>
        /// Grid helper for the lines grid; SeleccionadosListado supplies the rows that Borrar
        /// deletes.
        /// </summary>
        GridToolsBase3<GrupoLineaVO> GtB { get; set; }
        BindingList<GrupoLineaVO> ListadoB { get; set; }
        GrupoLineasBLL bl2 { get; set; }

        /// <summary>
        /// Splash manager owned by this form; Borrar's Fin callback checks whether its splash form
        /// is visible before closing it.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager SplScnM;

        public GruposForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            base.Tag = PesonaVentanaEn.Clientes_Grupos;
            // ClosingDelay is in milliseconds, so a finished splash stays up for half a second.
            this.SplScnM = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(DvxBase.SplashScreen0), true, true, true);
            this.SplScnM.ClosingDelay = 500;
        }

        /// <summary>
        /// Runs after Load, once GtA and ListadoA exist, so the first group query can fill the
        /// grid.
        /// </summary>
        private void DireccionesHabitualesForm_Shown(object sender, EventArgs e)
        {
            InfoA();
        }

        private void DireccionesHabitualesForm_Load(object sender, EventArgs e)
        {
            ListadoA = new BindingList<GrupoVO>();
            this.bindingSourceA.DataSource = ListadoA;

            ListadoB = new BindingList<GrupoLineaVO>();
            this.bindingSourceB.DataSource = ListadoB;

            GtA = new GridToolsBase3<GrupoVO>();
            // The groups grid is bound to ListadoA both here and through bindingSourceA, so both
            // views share one list instance.
            GtA.Ini(gridViewA, ListadoA, u.c.AdminGrdiCopiar);
            GtA.AlEntrar += (GrupoVO _O) => { GrupoEntrar(_O); };
            // Every change of group selection updates the status bar and reloads the right pane
            // for the new group.
            GtA.AlSeleccionar += (GrupoVO _O) => {
                barStaticItemCodigo.Caption = _O.Codigo.ToString();
                barStaticItemECadena.Caption = _O.Nombre.ToString();
                InfoB();
            };
            // This status item is shared with the lines grid, so it shows whichever grid reported
            // a multi-selection last.
            GtA.AlSeleccionarVariosCantidad += (long _Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };



            GtB = new GridToolsBase3<GrupoLineaVO>();
            GtB.Ini(gridViewB, ListadoB, u.c.AdminGrdiCopiar);
            GtB.AlEntrar += (GrupoLineaVO _O) => { IntegranteEntrar(_O); };
            GtB.AlSeleccionar += (GrupoLineaVO _O) => {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.ClienteCodigo.ToString();
            };
            GtB.AlSeleccionarVariosCantidad += (long _Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };


        }

        /// <summary>
        /// Opens the group dialog modally and reloads the group list only when it returns OK;
        /// passing an empty GrupoVO lets Nuevo reuse the same path.
        /// </summary>
        private void GrupoEntrar(GrupoVO _O)
        {
            GrupoForm FEntrar = new GrupoForm();
            FEntrar.Ini(_O);
            FEntrar.Owner = this;
            FEntrar.StartPosition = FormStartPosition.CenterParent;
            if (FEntrar.ShowDialog() == DialogResult.OK)
            {
                InfoA();
            }
        }

        /// <summary>
        /// The line dialog receives both the current group and the line; on OK only the right pane
        /// is reloaded.
        /// </summary>
        private void IntegranteEntrar(GrupoLineaVO _O)
        {
            GrupoLineaForm FEntrar = new GrupoLineaForm();
            FEntrar.Ini(GtA.Seleccion, _O);
            FEntrar.Owner = this;
            FEntrar.StartPosition = FormStartPosition.CenterParent;
            if (FEntrar.ShowDialog() == DialogResult.OK)
            {
                InfoB();
            }
        }



        /// <summary>
        /// On a failed query, an error message is shown and the method returns, leaving the
        /// previous rows in place.
        /// </summary>
        private void InfoA()
        {
            using (new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                bl1 = new GruposBLL();
                var rV = bl1.Listado();
                if (!rV.Ok)
                {
                    Exts.MsgE(rV, res.c.OperNoCorrecta);
                    return;
                }
                
                // GridInfoLeer runs before the list is emptied and GridInfoPoner after it is
                // refilled, so the pair brackets the whole refill.
                GtA.GridInfoLeer();
                ListadoA.Clear();
                for (int i =0; i<rV.Value.Count; i++) { ListadoA.Add(rV.Value[i]); }
                GtA.GridInfoPoner();
            }
        }
        private void InfoB()
        {
            // With no group selected, or a group whose code is blank or whitespace, the lines are
            // cleared without any query.
            if (GtA.Seleccion == null || string.IsNullOrWhiteSpace(GtA.Seleccion.Codigo))
            {
                ListadoB.Clear();
            }
            else
            {
                using (new Beltatra.Commons.Dvx.WaitCursor(this))
                {
                    bl2 = new GrupoLineasBLL();
                    var rV = bl2.ListadoPorGrupo(GtA.Seleccion.Codigo);
                    if (!rV.Ok)
                    {
                        Exts.MsgE(rV, res.c.OperNoCorrecta);
                        return;
                    }

                    GtB.GridInfoLeer();
                    ListadoB.Clear();
                    for (int i = 0; i < rV.Value.Count; i++) { ListadoB.Add(rV.Value[i]); }
                    GtB.GridInfoPoner();
                }
            }

        }

        /// <summary>
        /// The popup appears only when the right-click lands on a data row, not on headers or empty
        /// space.
        /// </summary>
        private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow == true) popupMenu1.ShowPopup(Control.MousePosition);
        }




        /// <summary>
        /// Adds clients to the selected group: it opens a client picker and builds one line per
        /// chosen client.
        /// </summary>
        private void FormularioAbrir()
        {
            if (GtA.Seleccion == null) return;
            Beltatra.FACT.BLL.ClientesBLL blCli = new Beltatra.FACT.BLL.ClientesBLL();

            BindingList<Cli2VO> lst = new BindingList<Cli2VO>();
            var f = new Beltatra.FACT.Forms.Admin.Clientes.ClientesListadoMini2Form();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(true);
            f.SeleccionMultiple(true);
            // A multi-selection replaces lst outright, while a single pick is appended, so both
            // callbacks feed the same list.
            f.AlSeleccionarMultiple += (BindingList<Cli2VO> _Lst) => { lst = _Lst; };
            f.AlSeleccionar += (_cli) =>
            {
                lst.Add(_cli);
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindingList<GrupoLineaVO> lstNuevo = new BindingList<GrupoLineaVO>();
                // Each client becomes a line carrying the group code, the client code and its
                // RazonSocial; if none were picked, an empty list is still sent to be saved.
                for (int i=0;i<lst.Count; i++)
                {
                    lstNuevo.Add(new GrupoLineaVO(GtA.Seleccion.Codigo, lst[i].Codigo, lst[i].RazonSocial));
                }

                var pV = u.c.ProIni();
                pV.Fin += () => {
                    InfoB();
                };
                // bl2 is created here when InfoB has not created one yet, for example when no
                // group with a code has been selected so far.
                this.SCWF(pV, this.bindingSourceInfo);
                (bl2 ?? (bl2 = new GrupoLineasBLL())).GrabarMasico(lstNuevo, pV);




            }
        }


        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GtA.Seleccion == null) return;
            // Ids below 1 are rejected, so the button only opens groups that have an id of at
            // least 1.
            if (GtA.Seleccion.Id < 1) return;

            this.GrupoEntrar(GtA.Seleccion);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Starts creation with a blank group through GrupoEntrar, which reloads the list if the
        /// dialog returns OK.
        /// </summary>
        public override void Nuevo()
        {
            GrupoVO Larg = new GrupoVO();
            GrupoEntrar(Larg);
        }

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BorrarGrupo();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InfoA();
        }

        /// <summary>
        /// Both this button and Imprimir start disabled in the designer; if enabled, they only show
        /// a notice.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Funcionalidad por hace", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Funcionalidad por hace", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemNuevaLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormularioAbrir();
        }

        private void barButtonItemAbrirLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GtB.Seleccion == null) return;
            if (GtB.Seleccion.Id < 1) return;

            this.IntegranteEntrar(GtB.Seleccion);
        }

        private void barButtonItemNuevoManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires a selected group; the new line is prefilled from that group's code and name
            // before the dialog opens.
            if (GtA.Seleccion == null) return;
            GrupoLineaVO Larg = new GrupoLineaVO();
            Larg.ClienteCodigo = GtA.Seleccion.Codigo;
            Larg.ClienteNombre = GtA.Seleccion.Nombre;
            IntegranteEntrar(Larg);
        }

        private void barButtonItemActualizarLineas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InfoB();
        }

        private void barButtonItemIntegranteBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Acts only while the lines grid has focus, so this override does nothing when focus is
        /// elsewhere.
        /// </summary>
        public override void Borrar()
        {
            if (!gridControlB.Focused) return;
            var lstIntegrantes = GtB.SeleccionadosListado();
            // The count in the prompt comes from the same list that is later deleted, so the
            // number shown matches the rows sent.
            string msgU = string.Format("Va a eliminar {0} Integrante(s) ¿Desea continuar?", lstIntegrantes.Count);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msgU, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;


            var pV = u.c.ProIni();
            pV.Fin += () => {
                InfoB();
                // Fin reloads the lines and then closes the wait form, but only if the splash
                // manager reports it visible.
                if (this.SplScnM.IsSplashFormVisible) { this.SCWC(this.bindingSourceInfo); }
            };
            // bl2 is created lazily on the next line if no earlier load has set it.
            this.SCWF(pV, this.bindingSourceInfo);
            (bl2 ?? (bl2 = new GrupoLineasBLL())).BorradoMasivoPorId(lstIntegrantes, pV);
        }

        private void barButtonItemPegarCodigos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GtA.Seleccion == null) return;
            BindingList<GrupoLineaVO> Lst3 = new BindingList<GrupoLineaVO>();
            var f = new GruposCodigosPegarForm();
            f.Owner = this;
            f.Ini(GtA.Seleccion);
            // The paste dialog hands back the lines it built; Lst3 stays empty unless AlAceptar
            // fires before OK.
            f.AlAceptar += (_o)=> {
                Lst3 = _o;
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                var pV = u.c.ProIni();
                pV.Fin += () => {
                    InfoB();
                };
                this.SCWF(pV, this.bindingSourceInfo);
                (bl2 ?? (bl2 = new GrupoLineasBLL())).GrabarMasico(Lst3, pV);




            }
        }

        public void BorrarGrupo()
        {
            // Returns quietly when no group is selected; otherwise the count shown in the prompt
            // is read again from the selection.
            if (GtA.SeleccionadosListado().Count < 1) return;

            var pLoop = GtA.SeleccionadosListado().Count;
            string msgU = string.Format("Se van a eliminar {0} registro/s\r\n ¿Desea Continuar?", pLoop);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msgU, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            var pV = u.c.ProIni();
            // Both panes reload, because the selected group, and with it the lines shown, may be
            // among those deleted.
            pV.Fin += () => {
                InfoA();
                InfoB();
            };
            this.SCWF(pV, this.bindingSourceInfo);
            // bl1 is the instance InfoA created; the Shown handler guarantees that InfoA has run
            // at least once before this point.
            bl1.BorradoMasivoPorId(GtA.SeleccionadosListado(), pV);


        }

        /// <summary>
        /// Opens the WaitFormInfo wait form over this form with the parent locked, then binds the
        /// info grid to the progress object's Listado.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            // Show the progress form. 
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo),
                false, true, DevExpress.XtraSplashScreen.ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;
            // Each property change on the progress object is forwarded to the wait form as an
            // Informacion command carrying that object.
            _p1.PropertyChanged += (a,b) => {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); 
            };
        }

    }
}
