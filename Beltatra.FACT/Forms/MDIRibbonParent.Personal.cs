/*
 * Opens the windows behind this group of ribbon buttons in the main window. Most buttons call an
 * open method that keeps one instance per window in a field of this class. If the field holds a
 * form, that form is brought to the front; otherwise a new form is made an MDI child of this
 * window, usually maximized, and shown. Each such form's FormClosed handler disposes it and clears
 * the field, so the next click builds a fresh one. The two temperature windows are instead built
 * anew on every click and shown as modal dialogs.
 */
using System.Windows.Forms;

using Beltatra.FACT.Forms.Admin.Impuestos;
using Beltatra.FACT.Forms.Admin.Articulos;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.Forms.Trafico.Accesos;
using Beltatra.FACT.Forms.Admin.TarifasMensajeros;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Forms.Admin.PersonalAnticipos;
using Beltatra.FACT.Forms.Trafico.Temperaturas;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Rutas.Urbanos;

namespace Beltatra.FACT.Forms 
{
	public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		
		/// <summary>
		/// The work is in the open method, which is internal, so code elsewhere in the assembly can
		/// open the same window without a ribbon click.
		/// </summary>
		private void barButtonItemImpresionConPuntoControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ImpEtiPunControl_Frm_FormOpen();
		}

		internal void ImpEtiPunControl_Frm_FormOpen()
		{
			// A non-null field means the window is still open, because only the FormClosed handler
			// below clears it; a second click raises the existing child instead of creating a
			// copy.
			if (ImpEtiPunControl_Frm != null)
			{
				this.ImpEtiPunControl_Frm.BringToFront();
			}
			else
			{
				this.ImpEtiPunControl_Frm = new ImpresionYPuntoControlForm();
				// MdiParent must be set before Show so the form opens inside this window's MDI
				// client area instead of as a separate top-level window.
				this.ImpEtiPunControl_Frm.MdiParent = this;
				this.ImpEtiPunControl_Frm.WindowState = FormWindowState.Maximized;
				this.ImpEtiPunControl_Frm.FormClosing += (sender, e) =>
				{
					
				};
				// Disposing and nulling the field here keeps the null check above correct: if the
				// field were not cleared, the next call would call BringToFront on a closed,
				// disposed form.
				this.ImpEtiPunControl_Frm.FormClosed += (sender, e) =>
				{
					this.ImpEtiPunControl_Frm.Dispose();
					this.ImpEtiPunControl_Frm = null;
				};
				this.ImpEtiPunControl_Frm.Show();
			}
		}
		private void barButtonItemDispositivosAccesos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DispositivosAccesoForm_FormOpen();
		}


		/// <summary>
		/// Same single-instance pattern, with the window held in DispositivosAccesoForm and built
		/// as a WebApiAccesosForm.
		/// </summary>
		internal void DispositivosAccesoForm_FormOpen()
		{
			if (DispositivosAccesoForm != null)
			{
				this.DispositivosAccesoForm.BringToFront();
			}
			else
			{
				this.DispositivosAccesoForm = new WebApiAccesosForm();
				this.DispositivosAccesoForm.MdiParent = this;
				this.DispositivosAccesoForm.WindowState = FormWindowState.Maximized;
				this.DispositivosAccesoForm.FormClosing += (sender, e) =>
				{

				};
				this.DispositivosAccesoForm.FormClosed += (sender, e) =>
				{
					this.DispositivosAccesoForm.Dispose();
					this.DispositivosAccesoForm = null;
				};
				this.DispositivosAccesoForm.Show();
			}
		}
		private void barButtonItemTarifasDeMensajeros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TarMensajeroFrm_FormOpen();
		}


		/// <summary>
		/// Same pattern for the TarifasMensajerosForm, cached in TarMensajeroFrm.
		/// </summary>
		internal void TarMensajeroFrm_FormOpen()
		{
			if (TarMensajeroFrm != null)
			{
				this.TarMensajeroFrm.BringToFront();
			}
			else
			{
				this.TarMensajeroFrm = new TarifasMensajerosForm();
				this.TarMensajeroFrm.MdiParent = this;
				this.TarMensajeroFrm.WindowState = FormWindowState.Maximized;
				this.TarMensajeroFrm.FormClosing += (sender, e) =>
				{

				};
				this.TarMensajeroFrm.FormClosed += (sender, e) =>
				{
					this.TarMensajeroFrm.Dispose();
					this.TarMensajeroFrm = null;
				};
				this.TarMensajeroFrm.Show();
			}
		}

		private void barButtonItemPesoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PesoCambiarFrm_FormOpen();
		}


		/// <summary>
		/// The check, the close handler and the creation all use PesCambiarFrm, so only one
		/// PesoCambiarForm exists at a time.
		/// </summary>
		internal void PesoCambiarFrm_FormOpen()
		{
			if (PesCambiarFrm != null)
			{
				this.PesCambiarFrm.BringToFront();
			}
			else
			{
				this.PesCambiarFrm = new PesoCambiarForm();
				this.PesCambiarFrm.MdiParent = this;
				this.PesCambiarFrm.WindowState = FormWindowState.Maximized;
				this.PesCambiarFrm.FormClosing += (sender, e) =>
				{

				};
				this.PesCambiarFrm.FormClosed += (sender, e) =>
				{
					this.PesCambiarFrm.Dispose();
					this.PesCambiarFrm = null;
				};
				this.PesCambiarFrm.Show();
			}
		}
				
		private void barButtonItemPersonalFacturacionConsultar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PersonalAlbsConsultarFrm_FormOpen();
		}

		/// <summary>
		/// Same pattern, caching a PersonalAlbaranesConsultasForm in PersonalAlbsConsultarFrm.
		/// </summary>
		internal void PersonalAlbsConsultarFrm_FormOpen()
		{
			if (PersonalAlbsConsultarFrm != null)
			{
				this.PersonalAlbsConsultarFrm.BringToFront();
			}
			else
			{
				this.PersonalAlbsConsultarFrm = new PersonalAlbaranesConsultasForm();
				this.PersonalAlbsConsultarFrm.MdiParent = this;
				this.PersonalAlbsConsultarFrm.WindowState = FormWindowState.Maximized;
				this.PersonalAlbsConsultarFrm.FormClosing += (sender, e) =>
				{

				};
				this.PersonalAlbsConsultarFrm.FormClosed += (sender, e) =>
				{
					this.PersonalAlbsConsultarFrm.Dispose();
					this.PersonalAlbsConsultarFrm = null;
				};
				this.PersonalAlbsConsultarFrm.Show();
			}
		}

        private void barButtonItemPersonalConsultarFacturacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			PersoFacturasConsultarFrm_FormOpen();
        }

        /// <summary>
        /// The window built here is a PersonalFacturacionConsultasForm, cached in the field
        /// PersoFacturaGenFrm.
        /// </summary>
        internal void PersoFacturasConsultarFrm_FormOpen()
        {
			if (PersoFacturaGenFrm != null)
			{
				this.PersoFacturaGenFrm.BringToFront();
			}
			else
			{
				this.PersoFacturaGenFrm = new PersonalFacturacionConsultasForm();
				this.PersoFacturaGenFrm.MdiParent = this;
				this.PersoFacturaGenFrm.WindowState = FormWindowState.Maximized;
				this.PersoFacturaGenFrm.FormClosing += (sender, e) =>
				{

				};
				this.PersoFacturaGenFrm.FormClosed += (sender, e) =>
				{
					this.PersoFacturaGenFrm.Dispose();
					this.PersoFacturaGenFrm = null;
				};
				this.PersoFacturaGenFrm.Show();
			}
        }

        private void barButtonItemTarifasDeFenlarexles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

        private void barButtonItemPersonalAnticipos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			PersonalAnticiposFrm_FormOpen();
        }

		/// <summary>
		/// Same pattern for the AnticiposForm, held in PersonalAnticiposFrm.
		/// </summary>
		internal void PersonalAnticiposFrm_FormOpen()
		{
			if (PersonalAnticiposFrm != null)
			{
				this.PersonalAnticiposFrm.BringToFront();
			}
			else
			{
				this.PersonalAnticiposFrm = new AnticiposForm();
				this.PersonalAnticiposFrm.MdiParent = this;
				this.PersonalAnticiposFrm.WindowState = FormWindowState.Maximized;
				this.PersonalAnticiposFrm.FormClosing += (sender, e) =>
				{

				};
				this.PersonalAnticiposFrm.FormClosed += (sender, e) =>
				{
					this.PersonalAnticiposFrm.Dispose();
					this.PersonalAnticiposFrm = null;
				};
				this.PersonalAnticiposFrm.Show();
			}
		}

        private void barButtonItemImportarTemperaturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			ImportarTemperaturas_FormOpen();
        }

		/// <summary>
		/// No field is kept for this window. A new import form is built on each call and shown with
		/// ShowDialog, which blocks until the form closes, so at most one can be open at a time.
		/// </summary>
		internal void ImportarTemperaturas_FormOpen()
		{
			ImportarTemperaturasForm Frm = new ImportarTemperaturasForm();
			// Setting Owner together with CenterParent centers the dialog over this main window.
			Frm.Owner = this;
			Frm.StartPosition = FormStartPosition.CenterParent;
			// Ini runs before the AlMostrar subscription and before ShowDialog, so whatever it
			// prepares is in place before the form is displayed.
			Frm.Ini();

			Frm.AlMostrar += () => 
			{
				
			};


			Frm.ShowDialog();
		}

        private void barButtonItemRegistroTemperaturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// This click builds the dialog directly, with no separate open method, so there is no
			// internal entry point for it; each click creates a new modal form owned by and
			// centered on this window.
			RegistrosTemperaturaForm Frm = new RegistrosTemperaturaForm();
			Frm.Owner = this;
			Frm.StartPosition = FormStartPosition.CenterParent;
			Frm.ShowDialog();
        }


        private void barButtonItemReglasMensajeros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			ReglasMensajeroFrm_FormOpen();
        }

        /// <summary>
        /// This window sets no WindowState, so it opens in whatever state its own form defines
        /// rather than maximized.
        /// </summary>
        internal void ReglasMensajeroFrm_FormOpen()
        {
			if (ReglasMensajeroFrm != null)
			{
				this.ReglasMensajeroFrm.BringToFront();
			}
			else
			{
				this.ReglasMensajeroFrm = new ReglasMensajeroForm();
				this.ReglasMensajeroFrm.MdiParent = this;
				this.ReglasMensajeroFrm.FormClosing += (sender, e) =>
				{

				};
				this.ReglasMensajeroFrm.FormClosed += (sender, e) =>
				{
					this.ReglasMensajeroFrm.Dispose();
					this.ReglasMensajeroFrm = null;
				};
				this.ReglasMensajeroFrm.Show();
			}
		}


        private void barButtonItemDistancias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			DistanciasFrm_FormOpen();
        }

        /// <summary>
        /// Same pattern for the DistanciasForm, opened maximized.
        /// </summary>
        internal void DistanciasFrm_FormOpen()
        {
			if (DistanciasFrm != null)
			{
				this.DistanciasFrm.BringToFront();
			}
			else
			{
				this.DistanciasFrm = new DistanciasForm();
				this.DistanciasFrm.MdiParent = this;
				this.DistanciasFrm.WindowState = FormWindowState.Maximized;
				this.DistanciasFrm.FormClosing += (sender, e) =>
				{

				};
				this.DistanciasFrm.FormClosed += (sender, e) =>
				{
					this.DistanciasFrm.Dispose();
					this.DistanciasFrm = null;
				};
				this.DistanciasFrm.Show();
			}
		}
        private void barButtonItemImpuestosPorZonas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			ImpuestosPorZonasFrm_FormOpen();
        }

        /// <summary>
        /// This open method is private, so only this class can open the window. WindowState is set
        /// after the handlers are attached but still before Show, so the form still opens
        /// maximized.
        /// </summary>
        private void ImpuestosPorZonasFrm_FormOpen()
        {
			if (ImpuestoZonasFrm != null)
			{
				this.ImpuestoZonasFrm.BringToFront();
			}
			else
			{
				this.ImpuestoZonasFrm = new ImpuestoZonasForm();
				this.ImpuestoZonasFrm.MdiParent = this;
				this.ImpuestoZonasFrm.FormClosing += (sender, e) =>
				{

				};
				this.ImpuestoZonasFrm.FormClosed += (sender, e) =>
				{
					this.ImpuestoZonasFrm.Dispose();
					this.ImpuestoZonasFrm = null;
				};
				this.ImpuestoZonasFrm.WindowState = FormWindowState.Maximized;
				this.ImpuestoZonasFrm.Show();
			}
		}

        private void barButtonItemFamiliasArticulos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			FamiliasArticulosFrm_FormOpen();
        }

        /// <summary>
        /// Private like the tax-zone method, with WindowState likewise set just before Show.
        /// </summary>
        private void FamiliasArticulosFrm_FormOpen()
        {
			if (ArticuloFamiliasFrm != null)
			{
				this.ArticuloFamiliasFrm.BringToFront();
			}
			else
			{
				this.ArticuloFamiliasFrm = new ArticuloFamiliasForm();
				this.ArticuloFamiliasFrm.MdiParent = this;
				this.ArticuloFamiliasFrm.FormClosing += (sender, e) =>
				{

				};
				this.ArticuloFamiliasFrm.FormClosed += (sender, e) =>
				{
					this.ArticuloFamiliasFrm.Dispose();
					this.ArticuloFamiliasFrm = null;
				};
				this.ArticuloFamiliasFrm.WindowState = FormWindowState.Maximized;
				this.ArticuloFamiliasFrm.Show();
			}
		}

		/// <summary>
		/// Releases the components container only when disposing is true, which means the call came
		/// from Dispose rather than from the finalizer. base.Dispose then releases the form's own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
