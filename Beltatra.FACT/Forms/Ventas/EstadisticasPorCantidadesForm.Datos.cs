/*
 * Loads the data behind each tab of a sales statistics form and exports each tab's grid. Every
 * Datos method takes the menu options (date range, grouping flag, client, department and others).
 * It calls the matching bl statistics method under a wait cursor. On success it puts the returned
 * BindingList into that tab's binding source; on failure it shows the result's error through MsgE.
 * The export handlers pass u.s.ArchivoAbrirAlExportar into Exportar and store the returned value
 * back into it, so each export starts from what the previous one returned. A tab change calls
 * Inis.
 */
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.Forms;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Lines;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraRichEdit.Layout.Engine;
using DevExpress.Office.Utils;
using DevExpress.XtraCharts;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class EstadisticasPorCantidadesForm : BaseForm
    {
        /// <summary>
        /// Chooses between two bl overloads. With a single ClienteCodigo it filters by that client
        /// and DptoCodigo; without one it passes the ClientesCodigos collection and no department.
        /// </summary>
        private void DatosClientes(EstadisticaMenuOpcionesVO _p)
        {
            // Declared outside the using block so the result is still reachable after the wait
            // cursor's scope ends; either branch below replaces this initial instance.
            ResultVO < BindingList<EstadisticaVO>> r= new ResultVO<BindingList<EstadisticaVO>>();
            // The using block covers only the data call; the result is checked after it, so any
            // error message appears outside the wait cursor's scope.
            using (new WaitCursor(this))
            {
                // A code of only spaces counts as no client, so a blank ClienteCodigo falls
                // through to the multi-client overload.
                if (!String.IsNullOrWhiteSpace(_p.ClienteCodigo))
                {
                    r = bl.EstadisticaAlbaranesAnoMesClientes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
                }
                else
                {
                    r = bl.EstadisticaAlbaranesAnoMesClientes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClientesCodigos, null);
                }
            }
            // On failure bindingSourceClientes is not assigned, so the grid keeps whatever data it
            // already showed.
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceClientes.DataSource = r.Value;
        }
        /// <summary>
        /// Runs only when a department is chosen. It returns silently when neither a client nor a
        /// department is set, and warns and returns when a client is set without a department.
        /// </summary>
        private void DatosDepartamentos(EstadisticaMenuOpcionesVO _p)
        {
            // Example: ClienteCodigo "" and DptoCodigo "" return here with no message, no title
            // change and no query.
            if (String.IsNullOrWhiteSpace(_p.ClienteCodigo)&&(String.IsNullOrWhiteSpace(_p.DptoCodigo)))
                return;
            // Reached with a client code but no department. The user is told to pick one in the
            // statistics menu and nothing is loaded.
            if (String.IsNullOrWhiteSpace(_p.DptoCodigo))
            {
                XtraMessageBox.Show("No se ha seleccionado el departamento, la estadística no tendría ningún sentido si no seleccionas el deprtamento. Selecciónalo en el menú de estadísticas.", "¡Atento!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set before the query runs, so the title changes even if the query fails. It requires
            // chartControlDptos to have at least one title. Example: client "C1" and department
            // "D2" give "Ventas de : C1 en subdestinos Beltatra del dpto.  D2". A department with
            // no client passes the guards and leaves the client part of the title empty.
            this.chartControlDptos.Titles[0].Text = "Ventas de : " + _p.ClienteCodigo + " en subdestinos Beltatra del dpto.  " + _p.DptoCodigo;

            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesDptos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceDptos.DataSource = r.Value;
        }
        /// <summary>
        /// Unlike the department and CECO loaders, this loader does no validation: empty client or
        /// department codes are passed straight to bl.
        /// </summary>
        private void DatosReembolsos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesReembolsos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            // A failed result leaves bindingSourceReembolsos as it was.
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceReembolsos.DataSource = r.Value;
        }

        /// <summary>
        /// Follows the same pattern as the refunds loader, but calls the PortesDebidos query and
        /// fills bindingSourcePortesDebidos.
        /// </summary>
        private void DatosPortesDebidos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesPortesDebidos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else   this.bindingSourcePortesDebidos.DataSource = r.Value;
        }
        /// <summary>
        /// Same pattern again, feeding bindingSourceArticulos. The articles export button reads
        /// from gridControl1.
        /// </summary>
        private void DatosArticulos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesArticulos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceArticulos.DataSource = r.Value;
        }
         /// <summary>
         /// Same pattern, feeding bindingSourceTransitos with no check on the selected codes.
         /// </summary>
         private void DatosTransitos(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesTransitos(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceTransitos.DataSource = r.Value;
        }
        /// <summary>
        /// Same pattern, feeding bindingSourceZonas.
        /// </summary>
        private void DatosZonas(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesZonas(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceZonas.DataSource = r.Value;
        }
        /// <summary>
        /// Same pattern, feeding bindingSourceEstados.
        /// </summary>
        private void DatosEstados(EstadisticaMenuOpcionesVO _p)
        {
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesEstados(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceEstados.DataSource = r.Value;
        }

        /// <summary>
        /// RegionsOrigen drives both the chart title and the query flag, so the title always
        /// matches the choice between origin and destination provinces. The title is set before the
        /// query, even when the query later fails.
        /// </summary>
        private void DatosRegiones(EstadisticaMenuOpcionesVO _p)
        {
            // Requires chartControlRegiones to have at least one title.
            this.chartControlRegiones.Titles[0].Text = _p.RegionsOrigen ? "Ventas por provincias de origen" : "Ventas por provincias de destino";
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesEspanaRegionesAnoMes(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.RegionsOrigen, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceRegiones.DataSource = r.Value;
        }
        /// <summary>
        /// Uses the same guard as the department loader, but keyed on CecoCodigo. DptoCodigo is
        /// passed through without being checked here, so it may be empty.
        /// </summary>
        private void DatosCecos(EstadisticaMenuOpcionesVO _p)
        {
            // With neither a client nor a CECO selected, the method returns silently and leaves
            // bindingSourceCECO unchanged.
            if (String.IsNullOrWhiteSpace(_p.ClienteCodigo) && (String.IsNullOrWhiteSpace(_p.CecoCodigo)))
                return;
            // A client without a CECO gets an error box and no query.
            if (String.IsNullOrWhiteSpace(_p.CecoCodigo))
            {
                XtraMessageBox.Show("No se ha seleccionado el centro, la estadística no tendría ningún sentido si no seleccionas el centro / CECO. Selecciónalo en el menú de estadísticas.", "¡Atento!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ResultVO<BindingList<EstadisticaVO>> r = new ResultVO<BindingList<EstadisticaVO>>();
            using (new WaitCursor(this))
            {
                r = bl.EstadisticaAlbaranesAnoMesCeco(_p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.CecoCodigo, null);
            }
            if (!r.Ok)
            {
                r.MsgE("Problema definiendo las estadisticas más completas.");
            }
            else this.bindingSourceCECO.DataSource = r.Value;
        }

        private void simpleButtonExportarGeneral_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = DataGridGlobal.Exportar(this, "Todos",u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonFacturados_Click(object sender, EventArgs e)
        {
            // Exports gridControlSinFacturar under the name "Albaranes-facturados".
            u.s.ArchivoAbrirAlExportar = gridControlSinFacturar.Exportar(this, "Albaranes-facturados", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonClientes_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlClientes.Exportar(this, "Estadisticas-ventas-por-clientes", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonDptos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlDepartamentos.Exportar(this, "Estadisticas-ventas-por-dptos", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonReembolsos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlReembolsos.Exportar(this, "Estadisticas-reembolsos", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonPortesDebidos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlPortesDebidos.Exportar(this, "Estadisticas-portes-debidos", u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonArticulos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControl1.Exportar(this, "Estadisticas-articulos", u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonTransitos_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlTransitos.Exportar(this, "Estadisticas-transitos", u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonZonas_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlZonas.Exportar(this, "Estadisticas-zonas", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonEstados_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlEstados.Exportar(this, "Estadisticas-estados", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonRegiones_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlRegiones.Exportar(this, "Estadisticas-regiones", u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonCeco_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = gridControlCeco.Exportar(this, "Estadisticas-ceco", u.s.ArchivoAbrirAlExportar);
        }

        /// <summary>
        /// Every page change calls Inis, whichever page was selected and whether or not its data
        /// was already loaded.
        /// </summary>
        private void xtraTabControlEstadisticas_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.Inis();
        }

        /// <summary>
        /// Managed components are released only when disposing is true. The base class's Dispose
        /// always runs afterwards, on both the disposing and the finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
