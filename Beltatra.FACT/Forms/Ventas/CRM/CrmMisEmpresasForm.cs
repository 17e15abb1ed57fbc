/*
 * Lists the CRM companies assigned to the current user's seller code in a read-only grid. From
 * there the user can open or create a company in a modal dialog, reassign the selected rows to
 * another seller, export, or import. Load must run before anything else, because it creates the
 * business object, the bound list and the grid helper that every later handler uses. Shown then
 * does the first load. Long operations take a progress object whose lines fill the lower info grid
 * and are mirrored to the wait form. Its Fin callback reloads the list. When the grid settings
 * option is on, the grid layout is saved to XML on closing and restored on load.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
	public partial class CrmMisEmpresasForm : Beltatra.FACT.DvxBase.BaseForm
	{
		/// <summary>
		/// Helper that turns grid events into AlEntrar, AlSeleccionar and
		/// AlSeleccionarVariosCantidad, and exposes the focused row (Seleccion) and the selected
		/// rows (SeleccionadosListado).
		/// </summary>
		CrmMisEmpresasGridTools Gt;
		/// <summary>
		/// Created once in Load and refilled in place by Datos, so the grid and Gt keep pointing at
		/// the same instance.
		/// </summary>
		System.ComponentModel.BindingList<Beltatra.FACT.VO.CrmEmpresaVO> Listado; // DataSource del Grid
		Beltatra.FACT.BLL.CrmEmpresasBLL bll;

		public CrmMisEmpresasForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)			
		{
			InitializeComponent();

			//tipo para la petición
			Tag = Admin.Personal.PesonaVentanaEn.Ventas_Crm;
		}

		/// <summary>
		/// The saved layout is only restored when the setting is on and the file already exists, so
		/// the first run keeps the designer layout.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			//grid Layout
			if(u.s.GridGrabarAjustes)
				if(File.Exists(u.c.CrmEmpresasGridCnfg))
					gridView1.RestoreLayoutFromXml(u.c.CrmEmpresasGridCnfg);

			//Instancias vacias
			bll = new Beltatra.FACT.BLL.CrmEmpresasBLL();
			Listado = new BindingList<VO.CrmEmpresaVO>(); Gt = new CrmMisEmpresasGridTools();

			// Gt gets the same Listado that Datos fills, so its selection events report items from
			// the current data.
			Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
			Gt.AlEntrar += new Action<Beltatra.FACT.VO.CrmEmpresaVO>((_O) => { Entrar(_O.Id); });
			Gt.AlSeleccionar += new Action<Beltatra.FACT.VO.CrmEmpresaVO>((_O) => { barStaticItemSID.Caption = _O.Id.ToString(); });
			Gt.AlSeleccionarVariosCantidad += new Action<Int64>((_Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); });

			//acceso
			if(!u.c.Usuario.Administrador)
				barButtonItemExportar.Enabled = false;
        }

        /// <summary>
        /// Writes the layout that the next Load restores.
        /// </summary>
        private void CrmEmpresasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //grid Layout
            if (u.s.GridGrabarAjustes)
                gridView1.SaveLayoutToXml(u.c.CrmEmpresasGridCnfg);
        }
        private void Form1_Shown(object sender, EventArgs e)
		{
			//enfocus en el find
			if(gridView1.IsFindPanelVisible)
			{
				// Takes the first control named FindControl inside the grid and focuses its
				// editor, so typing goes straight into the search box.
				var f = gridView1.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
				f.FindEdit.Focus();
			}
			
			//datos al imciar
			Datos();
		}
		/// <summary>
		/// Asks for the companies of the current user's seller code. On failure it shows the
		/// message and leaves the previous rows untouched. On success it clears Listado and adds
		/// the rows one by one, so 3 returned rows leave exactly 3 items.
		/// </summary>
		void Datos()
		{
			using(new WaitCursor(this))
			{
				//Parametros
				var r = bll.ListadoCrmEmpresaPorVendedor(u.c.Usuario.Codigo, false);
				if(!r.Ok) { r.MsgE("Al buscando datos."); return; }

				Listado.Clear(); for(int i = 0; i < r.Value.Count; i++) Listado.Add(r.Value[i]);
				bindingSourceListado.DataSource = Listado;
			}
		}
		
		private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			// The context menu appears only for a right click on a data row, not on headers or
			// empty space.
			if(e.HitInfo.InRow)
			{
				popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
			}
		}
		/// <summary>
		/// Opens the detail form for the given Id, modal and centred. The list reloads only when
		/// that form closes with OK. Nuevo passes 0.
		/// </summary>
		void Entrar(Int64 _Id)
		{
			CrmEmpresaForm f = new CrmEmpresaForm(); f.Ini(_Id);
			f.StartPosition = FormStartPosition.CenterParent; f.Owner = this;
			if(f.ShowDialog() == DialogResult.OK)
			{
				Datos();
			}
		}
		private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no focused row the button does nothing.
			if(Gt.Seleccion == null) return;
			Entrar(Gt.Seleccion.Id);
		}
		private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Nuevo(); 
		}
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
			DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cambiar el 'enfoque' a algo más allá de este Form: Se quedaría tu recurso aún necesitándose y si está enfocado se le quita la importancia al tenerlo 'encima', este código lo que hace es enviarlo detrás de este Form, para que el usuario no le de importancia al Form anterior y se guarde en windows los caches correctos.", "Recuerda", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraEditors.XtraMessageBox.Show(this, "Cambiar el 'enfoque' a algo más allá de este Form: Se quedaría tu recurso aún necesitándose y si está enfocado se le quita la importancia al tenerlo 'encima', este código lo que hace es enviarlo detrás de este Form, para que el usuario no le de importancia al Form anterior y se guarde en windows los caches correctos.", "Recuerda", MessageBoxButtons.OK, MessageBoxIcon.Information);					
		}
        public override void Nuevo()
        {
			Entrar(0);
        }
        /// <summary>
        /// Runs only when the grid has focus. It asks for confirmation, showing the number of
        /// selected rows. On Yes it starts a progress object whose Fin reloads the list.
        /// </summary>
        public override void Borrar()
        {if(!gridControl1.Focused) return;
			
			//validamos
			string d = string.Format(@"Hay '{0}' registros seleccionados, 
¿Desea 'Borrarlos'? Podrá recuperarlos posteriormente si es necesario.", Gt.SeleccionadosListado().Count);
			if(DevExpress.XtraEditors.XtraMessageBox.Show(d, "Recuerda", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
			
			//ejecutamos
			var p = u.c.ProIni(null);
			p.Fin += () => { Datos(); };
			SCWF(p, bindingSourceInfo);
			if(splashScreenManager1.IsSplashFormVisible) SCWC(bindingSourceInfo);
        }
		/// <summary>
		/// Shows the wait form and binds the info grid to the progress lines. Every property change
		/// of the progress object is then pushed to the wait form through SendCommand.
		/// </summary>
		void SCWF(Beltatra.Commons.VO.ProgresoVO _p1)
		{
			// show the wait form
			DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
			bindingSourceInfo.DataSource = _p1.Listado; _p1.PropertyChanged += (a, b)=>
			{
				//pasamos los cambios a la ventanita esa del an allá
				DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
			};
		}
		private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The current open-after-export choice is passed in and the returned value is stored
			// back, so the next export starts from it.
			u.s.ArchivoAbrirAlExportar = Beltatra.Commons.Dvx.GridExportarTools.Exportar(gridControl1, this, "gridControlFormulario", u.s.ArchivoAbrirAlExportar);
		}
		private void barButtonItemAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			//Select a otro vendedor
			CodDescVO v = new CodDescVO();
			CrmEmpresaAsignarForm f = new CrmEmpresaAsignarForm(); f.Owner = this; f.StartPosition= FormStartPosition.CenterParent;
			f.AlAsignar += (_o) => { v = _o; };
			f.ShowDialog();
			if(string.IsNullOrWhiteSpace(v.Codigo)) return;

			//validamos
			if(!gridControl1.Focused) return;
			string m = string.Format(@"Hay '{0}' registros seleccionados, 
¿Desea 'Asignarlos al vendedor '{1}'? Podrá reasignarlos posteriormente a otro vendedor si es necesario.", Gt.SeleccionadosListado().Count, v.Descripcion);
			if(DevExpress.XtraEditors.XtraMessageBox.Show(m, "Recuerda", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
			
			//ejecutamos
			var p = u.c.ProIni(null);
			// Fin reloads the list and then closes the wait form if it is still visible.
			p.Fin += () => { Datos(); if(splashScreenManager1.IsSplashFormVisible) SCWC(bindingSourceInfo); };
			SCWF(p, bindingSourceInfo);

			// Sends the selected rows, the chosen seller and the progress object that reports
			// back.
			bll.AsignarVendedor(Gt.SeleccionadosListado(), v, p);
		}

        private void barButtonItemImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportarExportar.CrmEmpresasImportarForm f = new ImportarExportar.CrmEmpresasImportarForm();
            f.Owner = this; f.StartPosition = FormStartPosition.CenterParent;
            // Each AlImportar raise calls Actualizar, whatever the bool carries.
            f.AlImportar += new EventHandler<bool>((a, B) => {
                // Refrescar
                Actualizar();
            });
            f.ShowDialog();
        }
    }
}
