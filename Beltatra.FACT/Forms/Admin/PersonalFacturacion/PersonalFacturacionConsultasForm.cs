/*
 * Lists staff invoices for a date range and a set of staff, and lets the user open, create,
 * un-consolidate, print and generate them. Datos asks the invoice BLL for the range from
 * fechasCtrl1 and the staff from personalBarraCtrl1, then refills the shared BindingList Listado,
 * which bindingSourceListado shows in the main grid; a search by number instead leaves at most one
 * row. Edits made in the detail dialog are written back into Listado by matching Numero. Bulk
 * un-consolidation and invoice generation report to a ProgresoVO whose Fin event calls Datos
 * again. Load must run before any reload, because Listado and Gt are created there.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons;
using Beltatra.Commons.Log;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Beltatra.FACT.Properties;
using System.Resources;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Data;
using DevExpress.XtraExport.Implementation;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public partial class PersonalFacturacionConsultasForm : DvxBase.BaseForm
    {
        PersonalFacturacionConsultasFormGridTools Gt;
        /// <summary>
        /// Created in Form1_Load and bound to bindingSourceListado. Every handler changes this same
        /// instance rather than replacing it, so the grid stays bound to it.
        /// </summary>
        BindingList<PersonaFacturaVO> Listado;
        PersonaFacturasBLL bll;
        PersonaAlbaranLineasBLL LiBll;
        Plataformas.PlataformaBLL PlBll;
        AlbaranesBLL aBll;
        PersonalBLL perBl;
        VehiculosBLL vehBl;
        /// <summary>
        /// Cache keyed by Codigo. It is filled on first use by MensajerosNombres, and again
        /// whenever it is still null or empty.
        /// </summary>
        Dictionary<string, CodDescVO> MensajerosLst;
        Dictionary<string, CodDescVO> VehiculosLst;

        /// <summary>
        /// The BLL objects are created once here and reused by every query and action on this form.
        /// </summary>
        public PersonalFacturacionConsultasForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Admin.Personal.PesonaVentanaEn.Facturacion_Consultas;

            PlBll = new Plataformas.PlataformaBLL();
            aBll = new AlbaranesBLL();
            vehBl = new VehiculosBLL();
            perBl = new PersonalBLL();
            bll = new PersonaFacturasBLL();
            LiBll = new PersonaAlbaranLineasBLL();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Grid layout is restored here only when the setting is on and the file exists, and it
            // is saved again in FormClosing under the same setting.
            if (u.s.GridGrabarAjustes)
            {
                if (File.Exists(u.c.PersonaFacturasGridCnfg))
                    gridViewPersonaAlbs.RestoreLayoutFromXml(u.c.PersonaFacturasGridCnfg);
            }

            // The default range starts 60 days before today's date, at midnight, and ends at
            // today's date.
            fechasCtrl1.Valor(DateTime.Now.Date.AddDays(-60), DateTime.Now.Date);

            // The list must exist and be bound before Gt.Ini receives it and before any Datos call
            // fills it.
            Listado = new BindingList<PersonaFacturaVO>();
            bindingSourceListado.DataSource = Listado;

            Gt = new PersonalFacturacionConsultasFormGridTools();
            Gt.Ini(gridViewPersonaAlbs, Listado, u.c.AdminGrdiCopiar, false);
            Gt.AlEntrar += (PersonaFacturaVO _O) => { Entrar(_O.Numero); };
            Gt.AlSeleccionar += (PersonaFacturaVO _O) => {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Numero.ToString();
            };
            Gt.AlSeleccionarVariosCantidad += (long _Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
            Gt.Colores();
            // Entering the end date or picking a range reloads at once, without pressing
            // Consultar.
            fechasCtrl1.AlFechaFinEnter += (a, b) => { Datos();
            };
            fechasCtrl1.AlSeleccionar += (a, b) => { Datos(); };
            numeroBuscarCtrl1.AlNumero += (long _v) => { DatosServicioBuscar(_v); };
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            if (gridViewPersonaAlbs.IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl Busqueda1 = gridViewPersonaAlbs.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                Busqueda1.FindEdit.Focus();
            }

            // Shown fires after Load, so Listado and Gt exist by the time this first load runs.
            Datos();
        }

        private void Datos()
        {
            Gt.GridInfoLeer();

            ResultVO<BindingList<PersonaFacturaVO>> R = new ResultVO<BindingList<PersonaFacturaVO>>();
            DateTime[] F = fechasCtrl1.Valor();

            using (WaitCursor wc = new WaitCursor(this))
            {
                // The query runs inside the using block, so the wait cursor stays up only for the
                // call itself.
                R = bll.ListadocPorFechasPersonas(F[0], F[1], personalBarraCtrl1.Valores());
            }

            // If the query fails, the error is shown and the rows already on screen are kept
            // unchanged.
            if (!R.Ok)
            {
                R.MsgE(Recursos.ErrorAlDatos);
            }
            else
            {
                // The list is cleared and refilled in place, which keeps the grid's binding to
                // Listado.
                Listado.Clear();
                for (int i = 0; i < R.Value.Count; i++)
                {
                    Listado.Add(MensaNombre(R.Value[i]));
                }
                Gt.GridInfoPoner();
            }
        }

        /// <summary>
        /// Replaces the grid contents with the invoice that has the given number, ignoring the date
        /// and staff filters.
        /// </summary>
        private void DatosServicioBuscar(long _Numero)
        {
            Gt.GridInfoLeer();

            ResultVO<PersonaFacturaVO> R = new ResultVO<PersonaFacturaVO>();
            DateTime[] F = fechasCtrl1.Valor();

            using (WaitCursor wc = new WaitCursor(this))
            {
                R = bll.BuscarPorFacturaNumero(_Numero);
            }

            if (!R.Ok)
            {
                R.MsgE(Recursos.ErrorAlDatos);
            }
            else
            {
                Listado.Clear();
                // When Procesados is 0, the list stays cleared, so a number that matches nothing
                // leaves the grid empty.
                if (R.Procesados > 0)
                {
                    Listado.Add(MensaNombre(R.Value));
                }
                Gt.GridInfoPoner();
            }
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu opens only when the right-click lands on a data row, not on headers
            // or empty space.
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// Opens the invoice dialog for a number and keeps Listado in step with what the dialog
        /// reports. Negative numbers are ignored, and both Nuevo paths pass 0.
        /// </summary>
        private void Entrar(long _FacturaNumero)
        {
            if (_FacturaNumero < 0) return;
            PersonaFacturaForm form = new PersonaFacturaForm();
            form.StartPosition = FormStartPosition.CenterParent;
            form.Owner = this;
            form.Ini(_FacturaNumero);
            form.AlAceptar += (bool _v, PersonaFacturaVO _o) => {
                // The first row whose Numero matches is replaced; if none matches, the returned
                // invoice is appended as a new row.
                for (int i = 0; i < Listado.Count; i++)
                {
                    if (Listado[i].Numero == _o.Numero)
                    {
                        Listado[i] = MensaNombre(_o);
                        return;
                    }
                }
                Listado.Add(_o);
            };
            form.AlCambiar += (PersonaFacturaVO _o) => {
                for (int i = 0; i < Listado.Count; i++)
                {
                    if (Listado[i].Numero == _o.Numero)
                    {
                        Listado[i] = MensaNombre(_o);
                        return;
                    }
                }
                Listado.Add(_o);
            };
            // Removes only the first row whose Numero matches the un-consolidated invoice, then
            // stops.
            form.AlDesconsolidar += (long _o) => {
                for (int i = 0; i < Listado.Count; i++)
                {
                    if (Listado[i].Numero == _o)
                    {
                        Listado.Remove(Listado[i]);
                        return;
                    }
                }
            };
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a focused selection with a positive Id; any other row is ignored.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Numero);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Entrar(0);
        }

        public override void Nuevo()
        {
            Entrar(0);
        }

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The guard checks only Gt.Seleccion, but the action below covers every row in
            // SeleccionadosListado, so with three rows selected the prompt reads 3.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            var sels = Gt.SeleccionadosListado();
            var pregunta = String.Format("¿Está seguro de querer desconsolidar {0} facturas?", sels.Count);
            var info = $"{Environment.NewLine}Pasarán a modo borrador para que puedan ser editadas.";
            info += $"{Environment.NewLine}Usr: {u.c.Usuario.Usuario} Facturas: {sels.Count}";
            if (XtraMessageBox.Show(this, pregunta + "?" + info, "Desconsolidar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The bulk operation reports through PV, and its Fin event reloads the list so
                // un-consolidated invoices show their new state.
                ProgresoVO PV = u.c.ProIni();
                PV.Fin += () => { Datos(); };
                SCWF(PV, bindingSourceInfo);
                bll.DesconsolidarMasivoPorNumero(sels, PV);
            }
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImprimirAlb(FacturaAccionEn.Ver);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImprimirAlb(FacturaAccionEn.Imprimir);
        }

        /// <summary>
        /// Prints or previews every selected invoice after the user confirms options in
        /// PersonaFacturaImprimirForm.
        /// </summary>
        private void ImprimirAlb(FacturaAccionEn _A)
        {
            TelmedorLog.Trace("Inidcio de Impresion de " + Recursos.Albaran.ToLower());
            
            var sels = Gt.SeleccionadosListado();
            if (sels.Count < 1) return;

            // Continuar becomes true only when the dialog raises AlImprimir, so closing the dialog
            // any other way cancels without printing.
            bool Continuar = false;
            PersonaFacturaImprimirVO o = new PersonaFacturaImprimirVO();
            PersonaFacturaImprimirForm f = new PersonaFacturaImprimirForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(_A);
            f.AlImprimir += (_o) =>
            {
                o = _o;
                Continuar = true;
            };
            f.ShowDialog();
            if (!Continuar) return;

            ResultVO R = new ResultVO();
            using (WaitCursor wc = new WaitCursor(this))
            {
                // The whole selection and the options chosen in the dialog go to the print BLL in
                // a single call, while a wait cursor is shown.
                R = Imprimir.PersonaAlbaranImprimirBLL.PersonaFacturaImprimir(sels, this, o,_A);
            }
            if (!R.Ok)
            {
                XtraMessageBox.Show(this, R.Message, "Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RecogidasConsultasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Paired with the restore in Form1_Load, so column changes carry over to the next time
            // the form opens.
            if (u.s.GridGrabarAjustes)
            {
                gridViewPersonaAlbs.SaveLayoutToXml(u.c.PersonaFacturasGridCnfg);
            }
        }
        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        private void BuscarListaCtrl1_AlBuscar(string[] arg1, BuscarPorEn sl)
        {
            ResultVO<BindingList<PersonaFacturaVO>> R = new ResultVO<BindingList<PersonaFacturaVO>>(false, "BuscarListaCtrl1_AlBuscar Buscar " + sl.ToString() + " demasiado complejo y problematico", 0);
            if (R.Ok)
            {
                Gt.GridInfoLeer();

                Listado.Clear();
                for (int i = 0; i < R.Value.Count; i++)
                {
                    Listado.Add(R.Value[i]);
                }
                Gt.GridInfoPoner();
            }
            else
            {
                R.MsgE("Error al recuparar los datos");
            }
        }

        /// <summary>
        /// Opens the wait form and binds the info grid to the progress list. Every later property
        /// change on the ProgresoVO is forwarded to the splash screen, and the ?. sends nothing
        /// once no splash form is active.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default?.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        private void ClientesNombres()
        {
            if (u.c.ClientesLst == null || u.c.ClientesLst.Count < 1)
            {
                if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
                ResultVO<Dictionary<string, Cli2VO>> R = u.c.Alb_CliBll.DiccionarioClientes();
                if (R.Ok)
                {
                    u.c.ClientesLst = R.Value;
                }
            }
        }

        /// <summary>
        /// Loads the reduced courier list once and indexes it by Codigo. ToDictionary throws if two
        /// entries share a Codigo.
        /// </summary>
        private void MensajerosNombres()
        {
            if (MensajerosLst == null || MensajerosLst.Count < 1)
            {
                if (perBl == null) perBl = new PersonalBLL();
                ResultVO<BindingList<CodDescVO>> R = perBl.ListadoMensajerosReducido(true);
                if (R.Ok)
                {
                    MensajerosLst = R.Value.ToDictionary(m => m.Codigo);
                }
            }
        }
        /// <summary>
        /// Returns the same instance unchanged. Its only effect is to fill MensajerosLst on first
        /// use while the PersonaNombre column is visible.
        /// </summary>
        private PersonaFacturaVO MensaNombre(PersonaFacturaVO _p)
        {
            if (colPersonaNombre.Visible)
            {
                MensajerosNombres();
            }
            return _p;
        }

        private void VehiculosNombres()
        {
            if (VehiculosLst == null || VehiculosLst.Count < 1)
            {
                if (vehBl == null) vehBl = new VehiculosBLL();
                ResultVO<BindingList<CodDescVO>> R = vehBl.ListadoReducido();
                if (R.Ok)
                {
                    VehiculosLst = R.Value.ToDictionary(m => m.Codigo);
                }
            }
        }

        private void barButtonItemGenerarFacturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // These values are used only if AlAceptar sets them. Because ShowDialog must also
            // return OK, the 1900-01-01 dates never reach the BLL.
            DateTime f1 = new DateTime(1900, 1, 1);
            DateTime f2 = new DateTime(1900, 1, 1);
            string[] Personas = new string[0];
            string SociedadCodigo = string.Empty;

            FacturacionPersonalGenerarForm f = new FacturacionPersonalGenerarForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (_f1, _f2, _Personas, _SociedadCodigo) =>
            {
                f1 = _f1;
                f2 = _f2;
                Personas = _Personas;
                SociedadCodigo = _SociedadCodigo;
            };
            if (f.ShowDialog() != DialogResult.OK) return;
            // Generation is skipped when the dialog returned no staff, even if the user pressed
            // OK.
            if (Personas.Length < 1) return;

            ProgresoVO PV = u.c.ProIni();
            PV.Fin += () => { Datos(); };
            SCWF(PV, bindingSourceInfo);
            // Runs generation for the current user's code over the chosen range, staff and
            // company, and reports through PV, whose Fin event reloads the grid.
            bll.GenerarFacturasDePersonal(u.c.Usuario.Codigo, f1, f2,  Personas, SociedadCodigo, PV);
        }
    
    }
}
