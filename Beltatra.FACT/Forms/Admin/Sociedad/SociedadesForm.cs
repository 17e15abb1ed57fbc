/*
 * Shows company records (SociedadVO) in a read-only, multi-select grid, with a second grid below
 * for progress messages, and opens a dialog to view, edit or create one. Load creates the BLL and
 * the bound list, restores the saved grid layout when the setting allows, and wires the grid
 * tools' events to Entrar and to the status bar. Shown then focuses the find box and loads data
 * through Datos. Borrar runs a bulk delete whose progress completion reloads the list.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Forms.Admin.Personal;
using System.IO;
using System.Data.OleDb;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.Sociedad
{
	public partial class SociedadesForm : Beltatra.FACT.DvxBase.BaseForm
	{
        #region - Propiedades -
        /// <summary>
        /// Created in Form1_Load; Datos and the button handlers use it, so they rely on Load having
        /// run first.
        /// </summary>
        SociedadesGridTools Gt;
        /// <summary>
        /// This same instance is bound to bindingSourceListado and handed to Gt, so Datos refills
        /// it in place rather than replacing it.
        /// </summary>
        BindingList<SociedadVO> Listado;				// Lista usada para mostrar datos en pantalla
        SociedadesBLL bll;								// BLL de Telmedor
		#endregion

		public SociedadesForm() : base(DvxFormTipoEn.Nada)
		{
			InitializeComponent();
            Tag = PesonaVentanaEn.Sociedades;
        }

		private void Form1_Load(object sender, EventArgs e)
		{
			bll = new SociedadesBLL();
            Listado = new BindingList<SociedadVO>();
			bindingSourceListado.DataSource = Listado;
			// The layout is restored only when the setting is on and the file exists, but
			// FormClosing saves it either way.
			if (u.s.GridGrabarAjustes)
			{
				if (File.Exists(u.c.SociedadesGridCnfg)) gridView1.RestoreLayoutFromXml(u.c.SociedadesGridCnfg);
			}
            Gt = new SociedadesGridTools();
			Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
			Gt.AlEntrar += _O =>
			{
				Entrar(_O.Id);
			};
			Gt.AlSeleccionar += _O =>
			{
				barStaticItemSID.Caption = _O.Id.ToString();
				barStaticItemSCadena.Caption = _O.RazonSocial;
			};
			Gt.AlSeleccionarVariosCantidad += _Os =>
			{
				barStaticItemSeleccionados.Caption = _Os.ToString();
			};
		}
		private void Form1_Shown(object sender, EventArgs e)
		{
			if (gridView1.IsFindPanelVisible)
			{
				// Indexing [0] assumes a control named "FindControl" exists, which the
				// IsFindPanelVisible check above is there to cover.
				DevExpress.XtraGrid.Controls.FindControl FC = (DevExpress.XtraGrid.Controls.FindControl)gridView1.GridControl.Controls.Find("FindControl", true)[0];
				FC.FindEdit.Focus();
			}
			Datos();
		}
		private void SociedadesForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			gridView1.SaveLayoutToXml(u.c.SociedadesGridCnfg);
		}
		#region -- Metodos --
		// Datos
		void Datos()
		{
            #region >> Carga de datos estandard <<
			using (WaitCursor w = new WaitCursor(this))
			{
				ResultVO<BindingList<SociedadVO>> R = bll.Listado();
				// On failure the message is shown and the list keeps its previous rows.
				if (!R.Ok) { R.MsgE(A._114005); return; }
				// GridInfoLeer runs before the list is cleared and GridInfoPoner after it is
				// refilled, so keep that order around the reload.
				Gt.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < R.Value.Count; i++)
                {
                    Listado.Add(R.Value[i]);
                }				
				Gt.GridInfoPoner();
			}
            #endregion
        }
		#endregion

		#region -- Eventos - Botones de datos --
		// Menu
		private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
            #region
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
            #endregion
        }
        // Abrir
        void Entrar(Int64 _Id)
        {			
            SociedadForm f = new SociedadForm();
            f.Ini(_Id);
            f.StartPosition = FormStartPosition.CenterParent;
            f.Owner = this;
            // The list is reloaded only when the dialog returns OK.
            if(f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
		private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (Gt.Seleccion == null) return;
			// Ids below 1 are skipped here; Id 0 is what opens the dialog for a new record.
			if (Gt.Seleccion.Id < 1) return;
			Entrar(Gt.Seleccion.Id);
		}
		// Nuevo
		private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Entrar(0);
		}
		public override void Nuevo()
		{
			Entrar(0);
		}
		// Eliminar
		private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Borrar();
		}
		private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Datos();
		}
		private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			XtraMessageBox.Show(this, A._90007, A._8749, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			XtraMessageBox.Show(this, A._90007, A._8749, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		// Borrado
		public override void Borrar()
		{
			// Nothing is deleted unless the list grid has focus.
			if (!gridControl1.Focused) return;
			BindingList<SociedadVO> Temp = Gt.SeleccionadosListado();
			String Mens = String.Format(A._599981, Temp.Count);
			if (XtraMessageBox.Show(Mens, A._125387, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
			ProgresoVO P = u.c.ProIni();
			// The list is reloaded when the delete's progress reports its end.
			P.Fin += () => { Datos(); };
			SCWF(P, bindingSourceInfo);
			bll.BorradoMasivoPorId(Temp, P);
			// The wait form is closed if it is still visible after the bulk delete returns.
			if (splashScreenManager1.IsSplashFormVisible) SCWC(bindingSourceInfo);
		}
		#endregion
	}
}
