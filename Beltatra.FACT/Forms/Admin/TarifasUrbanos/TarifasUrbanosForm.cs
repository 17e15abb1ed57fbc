/*
 * Lets the user browse client tariffs and edit their lines. The left grid lists client-tariff
 * rows. Selecting a row refills the middle grid with that tariff's table fields and the right grid
 * with its lines. The three BindingLists are created and bound once in Load, then only cleared and
 * refilled by DatosClientes, Datos0 and DatosLineas. Single records are edited in modal dialogs.
 * Bulk actions create a process with ProIni, subscribe a Fin handler that reloads grids, pass it
 * to SCWF, and only then start the BLL call. Shown's first load depends on the objects Load
 * creates.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telmedor.Tools;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
	public partial class TarifasUrbanosForm: BaseForm
	{
		/// <summary>
		/// These lists are bound to the grids and are never replaced after Load, so the binding
		/// sources and grid tools keep pointing at the same instances.
		/// </summary>
		private BindingList<CliTarfVO> TarifasListado;
		private BindingList<TablaCampoVO> TarfsListado;
		private BindingList<TarifaUrbanoLineaVO> Lineas;

		private GridToolsBase3<CliTarfVO> GtCli;
		private TarifasUrbanosCamposFormGridTools GtTc;
		private TarifasUrbanosLineasFormGridTools Gt;

		private TarifasUrbanosBLL Bll;
		private TarifasUrbanoLineasBLL LinBll;
		private ArticulosUrbanosBLL ArtUrBll;
		private ArticulosBLL ArtBll;
		/// <summary>
		/// Snapshot filled by the element copy button and read by paste; the paste button stays
		/// disabled until a copy yields at least one item.
		/// </summary>
		private BindingList<TarifaUrbanoLineaVO> UrbanoELementosCopiar;
		private TarifaUrbanoVO UrbanoTarifaDuplicar;

		public TarifasUrbanosForm()
			:base(DvxFormTipoEn.Nada)
		{
			InitializeComponent();
			Tag = PesonaVentanaEn.Tarifas_Urbanos;
		}

		/// <summary>
		/// Shown fires after Load, so Bll and TarifasListado already exist when the client list is
		/// first filled.
		/// </summary>
		private void TarifasUrbanosForm_Shown(object sender, EventArgs e) { DatosClientes(); }

		private void TarifasUrbanosForm_Load(object sender, EventArgs e)
		{
			// The saved layout is restored only when the setting is on and the file exists;
			// FormClosing writes back to the same path under the same setting.
			if(u.s.GridGrabarAjustes)
				if(File.Exists(u.c.TarifaUrbanosArticulosGridCnfg))
					gridViewArticulos.RestoreLayoutFromXml(u.c.TarifaUrbanosArticulosGridCnfg);

			Bll=new TarifasUrbanosBLL();
			ArtBll=new ArticulosBLL();
			LinBll=new TarifasUrbanoLineasBLL();
			ArtUrBll=new ArticulosUrbanosBLL();
			TarifasListado=new BindingList<CliTarfVO>();
			Lineas=new BindingList<TarifaUrbanoLineaVO>();
			TarfsListado=new BindingList<TablaCampoVO>();

			// Replaces the design-time type sources with the live lists.
			bindingSourceCliTar.DataSource=TarifasListado;
			bindingSourceLineas.DataSource=Lineas;
			bindingSourceTarCamp.DataSource=TarfsListado;

			GtCli=new GridToolsBase3<CliTarfVO>();
			GtCli.Ini(gridViewTarifas,TarifasListado,u.c.AdminGrdiCopiar,false,"");
			GtCli.AlEntrar+=(_O) => { EntrarTarifa(_O); };
			// Datos0 and DatosLineas both read GtCli.Seleccion, so they load the row that was just
			// selected.
			GtCli.AlSeleccionar+=(_O) =>
			{
				barStaticItemCodigo.Caption=_O.TarifaCodigo.ToString();
				barStaticItemECadena.Caption=_O.TarifaNombre.ToString();
				Datos0();
				DatosLineas();
			};
			GtCli.AlSeleccionarVariosCantidad+=(_Os) => { barStaticItemSeleccionados.Caption=_Os.ToString(); };

			GtTc=new TarifasUrbanosCamposFormGridTools();
			GtTc.Ini(gridViewTarifas2,TarfsListado,u.c.AdminGrdiCopiar,false,"");
			// Entering a field row opens the tariff dialog for the client-tariff row selected in
			// the left grid, not for the field row.
			GtTc.AlEntrar+=(_O) => { EntrarTarifa(GtCli.Seleccion); };
			GtTc.AlSeleccionar+=(_O) => { };
			GtTc.AlSeleccionarVariosCantidad+=(_Os) => { };

			Gt=new TarifasUrbanosLineasFormGridTools();
			Gt.Ini(gridViewArticulos,Lineas,u.c.AdminGrdiCopiar,false,"");
			Gt.AlEntrar+=(_O) => { EntrarUrbLin(_O); };
			Gt.AlSeleccionar+=(_O) => { barStaticItemSID.Caption=_O.Id.ToString(); };
			Gt.AlSeleccionarVariosCantidad+=(_Os) => { barStaticItemSeleccionados.Caption=_Os.ToString(); };

			barTarifas.OptionsBar.DrawDragBorder=false;
			// Each toolbar's offset matches its grid's X position; the Move handlers below keep
			// them aligned after layout changes.
			barTarifas.Offset=gridControlTarifas.Location.X;
			barArticulos.OptionsBar.DrawDragBorder=false;
			barArticulos.Offset=gridControlArticulos.Location.X;
		}

		private void TarifasUrbanosForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(u.s.GridGrabarAjustes)
				gridViewArticulos.SaveLayoutToXml(u.c.TarifaUrbanosArticulosGridCnfg);
		}

		private void DatosClientes()
		{
			// On a failed call the list is left empty after the error message.
			TarifasListado.Clear();
			var resultT=Bll.ClientesTarifasReducidoListado();
			if(!resultT.Ok)
			{
				resultT.MsgE();
				return;
			}

			for(int x=0;x<resultT.Value.Count;x++)
			{
				TarifasListado.Add(resultT.Value[x]);
			}
		}

		private void Datos0()
		{
			// The list is cleared before any check, so each early return leaves the grid empty
			// rather than stale. The tariff is found by code first, and its field list is then
			// requested from that result.
			TarfsListado.Clear();
			if(GtCli.Seleccion==null||string.IsNullOrWhiteSpace(GtCli.Seleccion.TarifaCodigo))
				return;

			var resultT=new ResultVO<TarifaUrbanoVO>();
			using(new WaitCursor(this))
			{
				resultT=Bll.BuscarPorTarifaCodigo(GtCli.Seleccion.TarifaCodigo);
			}
			if(!resultT.Ok)
			{
				resultT.MsgE(C.C114005);
				return;
			}

			var resultT0=new ResultVO<BindingList<TablaCampoVO>>();
			using(new WaitCursor(this))
			{
				resultT0=Bll.ListadoTablaCampos(resultT.Value);
			}
			if(!resultT0.Ok)
			{
				resultT0.MsgE(C.C114005);
				return;
			}

			for(int x=0;x<resultT0.Value.Count;x++)
			{
				TarfsListado.Add(resultT0.Value[x]);
			}
		}

		private void DatosLineas()
		{
			// Same clear-then-check pattern as Datos0, loading the lines of the selected tariff
			// code.
			Lineas.Clear();
			if(GtCli.Seleccion==null||string.IsNullOrWhiteSpace(GtCli.Seleccion.TarifaCodigo))
				return;

			var resultT=new ResultVO<BindingList<TarifaUrbanoLineaVO>>();
			using(new WaitCursor(this))
			{
				resultT=LinBll.ListadoPorTarifaCodigoConNombres(GtCli.Seleccion.TarifaCodigo,null);
			}
			if(!resultT.Ok)
			{
				resultT.MsgE(C.C114005);
				return;
			}

			for(int x=0;x<resultT.Value.Count;x++)
			{
				Lineas.Add(resultT.Value[x]);
			}
		}

		private void gridViewB_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// The context menu only opens when the right-click hits a row; headers and empty space
			// get no menu.
			if(e.HitInfo.InRow)
			{
				popupMenu1.ShowPopup(MousePosition);
			}
		}

		#region Cliente Tarifas
		/// <summary>
		/// Opens the tariff dialog by Id. OK reloads only the client list; the other grids reload
		/// when the selection changes.
		/// </summary>
		private void EntrarTarifa(CliTarfVO _O)
		{
			if(_O==null) return;

			TarifaUrbanoForm frm=new TarifaUrbanoForm();
			frm.Ini(_O.Id);
			frm.Owner=this;
			frm.StartPosition=FormStartPosition.CenterParent;
			if(frm.ShowDialog()==DialogResult.OK)
			{
				DatosClientes();
			}
		}

		/// <summary>
		/// Overload for a tariff object that is not yet saved, as built by TarifaNueva.
		/// </summary>
		private void EntrarTarifa(TarifaUrbanoVO _O)
		{
			if(_O==null) return;

			TarifaUrbanoForm frm=new TarifaUrbanoForm();
			frm.Ini(_O);
			frm.Owner=this;
			frm.StartPosition=FormStartPosition.CenterParent;
			if(frm.ShowDialog()==DialogResult.OK)
			{
				DatosClientes();
			}
		}

		private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The toolbar's Abrir button opens the selected line, not the tariff.
			EntrarUrbLin(Gt.Seleccion);
		}

		private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
		{
			TarifaNueva();
		}

		private void TarifaNueva()
		{
			var O=new TarifaUrbanoVO();
			// The new tariff is prefilled with the selected row's tariff code.
			O.TarifaUrbanoCodigo=GtCli.Seleccion.TarifaCodigo;
			EntrarTarifa(O);
		}

		public override void Nuevo()
		{
			// Dispatch by focus: with the tariffs grid focused a new tariff is created, otherwise
			// a new line.
			if(gridControlTarifas.Focused)
			{
				TarifaNueva();
				return;
			}

			TarifaUrbanoLineaNuevo();
		}

		private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Borrar();
		}

		private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
		{
			DatosClientes();
		}

		private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Ver and Imprimir show the same informational message; both buttons start disabled.
			XtraMessageBox.Show(C.C90007,C.C8749,MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
		{
			XtraMessageBox.Show(C.C90007,C.C8749,MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		public override void Borrar() { return; }
		#endregion Cliente Tarifas

		#region Urbano Linea Tarifas
		private void TarifaUrbanoLineaNuevo()
		{
			var O=new TarifaUrbanoLineaVO();
			// The new line gets the selected tariff code; its Id is left at the default before
			// opening the dialog.
			O.TarifaCodigo=GtCli.Seleccion.TarifaCodigo;
			EntrarUrbLin(O);
		}

		private void barButtonItemNuevaLinea_ItemClick(object sender, ItemClickEventArgs e)
		{
			TarifaUrbanoLineaNuevo();
		}

		private void barButtonItemAbrirLinea_ItemClick(object sender, ItemClickEventArgs e)
		{
			EntrarUrbLin(Gt.Seleccion);
		}

		private void EntrarUrbLin(TarifaUrbanoLineaVO _O)
		{
			if(_O==null) return;

			TarifaUrbanoLineaForm f=new TarifaUrbanoLineaForm();

			// Each save in the dialog raises AlGrabar, which patches the grid at once, so the OK
			// result needs no reload.
			f.Go(_O.Id,GtCli.Seleccion.TarifaCodigo);
			f.Owner=this;
			f.StartPosition=FormStartPosition.CenterParent;
			f.AlGrabar+=(_o) => { GridActualizar(_o); };
			if(f.ShowDialog()==DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// Actualización del grid después de grabar un registro
		/// </summary>
		/// <param name="_o"></param>
		private void GridActualizar(TarifaUrbanoLineaVO _o)
		{
			// Linear search by Id. A match replaces the item in place, and the BindingList reports
			// the change so the row repaints. If no line has that Id, such as a freshly saved one,
			// it is appended.
			for(int x=0;x<Lineas.Count;x++)
			{
				if(Lineas[x].Id==_o.Id)
				{
					Lineas[x]=_o;
					return;
				}
			}

			Lineas.Add(_o);
		}
		#endregion Urbano Linea Tarifas

		private void barButtonItemBorraLinea_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Runs only with the lines grid focused; the confirmation shows the number of selected
			// rows, and No ends without changes.
			if(!gridControlArticulos.Focused) return;
			var ListaA=Gt.SeleccionadosListado();

			string p=string.Format(C.C596764,ListaA.Count);

			if(XtraMessageBox.Show(p,C.C125387,MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
				return;

			// Fin is attached before the BLL call starts, so the reload of the lines is in place
			// when the process finishes.
			var pro=u.c.ProIni(null,null);
			pro.Fin+=() =>
			{
				DatosLineas();
			};
			SCWF(pro,bindingSourceInfo,bindingSourceLineas);
			LinBll.BorradoMasivoPorId(ListaA,pro);
		}

		private void gridControlArticulos_Move(object sender, EventArgs e)
		{
			barArticulos.BeginUpdate();
			barArticulos.Offset=gridControlArticulos.Location.X;
			barArticulos.EndUpdate();
		}

		private void gridControlTarifas_Move(object sender, EventArgs e)
		{
			barTarifas.BeginUpdate();
			barTarifas.Offset=gridControlTarifas.Location.X;
			barTarifas.EndUpdate();
		}

		private void barButtonItemCombinar_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Starts empty so the count shown is 0 if the dialog never raises AlCombinar; if it is
			// raised more than once, only the last list is kept.
			List<TarifaUrbanoLineaVO> lst=new List<TarifaUrbanoLineaVO>();

			TarifaUrbanoCombinarForm f=new TarifaUrbanoCombinarForm();
			f.Owner=this;
			f.StartPosition=FormStartPosition.CenterParent;
			f.Ini(GtCli.Seleccion.Id);
			f.AlCombinar+=(snd,_lst) => { lst=_lst; };
			if(f.ShowDialog()!=DialogResult.OK)
				return;

			var p=string.Format(C.C596827,lst.Count);
			if(XtraMessageBox.Show(p,C.C480870,MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
				return;

			var pro=u.c.ProIni(null,null);
			pro.Fin+=() =>
			{
				DatosLineas();
			};
			SCWF(pro,bindingSourceInfo,bindingSourceLineas);
			LinBll.GrabarMasivo(lst,pro);
		}

		private void barButtonItemTarifaCopiar_ItemClick(object sender, ItemClickEventArgs e)
		{

		}

		private void barButtonItemTarifaPegar_ItemClick(object sender, ItemClickEventArgs e)
		{

		}

		private void barButtonItemTarifaDuplicar_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Duplication proceeds only when the dialog supplied a non-blank code through
			// AlDuplicar.
			UrbanoTarifaDuplicar=new TarifaUrbanoVO();
			CodDescVO Nuevo=new CodDescVO();

			TarifaUrbanoDuplicarForm f=new TarifaUrbanoDuplicarForm();
			f.AlDuplicar+=(sndr,_o) => { Nuevo=_o; };
			f.Owner=this;
			f.StartPosition=FormStartPosition.CenterParent;
			f.ShowDialog();
			if(string.IsNullOrWhiteSpace(Nuevo.Codigo))
				return;

			using(new WaitCursor(this))
			{
				// The complete tariff is loaded first; on failure the message is shown and no
				// process starts.
				var UrRtV=Bll.BuscarPorTarifaCodigoCompleta(GtCli.Seleccion.TarifaCodigo,null);
				if(!UrRtV.Ok)
				{
					XtraMessageBox.Show(this,UrRtV.Message,C.C8749,MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				UrbanoTarifaDuplicar=UrRtV.Value;
			}

			var pro=u.c.ProIni(null,null);
			pro.Fin+=() =>
			{
				// A duplicate adds a new tariff, so all three grids reload, not just the lines.
				DatosClientes();
				Datos0();
				DatosLineas();
				SCWC(bindingSourceInfo,bindingSourceLineas);
			};
			SCWF(pro,bindingSourceInfo,bindingSourceLineas);

			Bll.TarifaUrbanoDuplicar(UrbanoTarifaDuplicar,Nuevo,pro);
		}

		private void barButtonItemElementoCopiar_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Each selected line goes through CopiarPropiedades into a new TarifaUrbanoLineaVO,
			// and those new objects are stored instead of the grid rows. SeleccionadosListado is
			// called again on every pass.
			Comparar C=new Comparar();
			UrbanoELementosCopiar=new BindingList<TarifaUrbanoLineaVO>();
			using(new WaitCursor(this))
			{
				for(int x=0;x<Gt.SeleccionadosListado().Count;x++)
				{
					TarifaUrbanoLineaVO UrbL=new TarifaUrbanoLineaVO();
					C.CopiarPropiedades<TarifaUrbanoLineaVO,TarifaUrbanoLineaVO>(Gt.SeleccionadosListado()[x],UrbL);
					UrbanoELementosCopiar.Add(UrbL);
				}
			}
			// An empty selection leaves the paste button as it was.
			if(UrbanoELementosCopiar.Count>0)barButtonItemElementoPegar.Enabled=true;
		}

		private void barButtonItemElementoPegar_ItemClick(object sender, ItemClickEventArgs e)
		{
			if(UrbanoELementosCopiar.Count>0)
			{
				var pro=u.c.ProIni(null,null);
				pro.Fin+=() =>
				{
					Datos0();
					DatosLineas();
					SCWC(bindingSourceInfo,bindingSourceLineas);
				};
				SCWF(pro,bindingSourceInfo,bindingSourceLineas);

				// The copied lines are saved under the tariff code selected now, which can differ
				// from the one they were copied from.
				LinBll.ElementosGrabar(UrbanoELementosCopiar,GtCli.Seleccion.TarifaCodigo,pro);
			}
		}

		private void barButtonItemTarifasAplicarPorcentaje_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Stays 0 unless the percentage dialog raises AlAceptar.
			decimal val=0;
			// The target list comes from the selected client-tariff rows; its count feeds both the
			// confirmation text and the percentage dialog.
			var lst=Bll.TarifasExtraer1PorCadaUno(GtCli.SeleccionadosListado());

			var cs=string.Format(C.C584087,lst.Count);
			var be=C.C158274;
			be+=string.Format(C.C584176,u.c.Usuario.Usuario,lst.Count);
			var f=new AvisoPreguntaForm();
			f.Owner=this;
			f.StartPosition=FormStartPosition.CenterScreen;
			f.Ini(C.C584332,C.C584332,cs+C.C60287+be);
			// Two dialogs in turn, confirmation then value; cancelling either one stops before any
			// process is created.
			if(f.ShowDialog()!=DialogResult.OK)
				return;

			var f0=new TarifaPorcentajeForm();
			f0.Owner=this;
			f0.StartPosition=FormStartPosition.CenterParent;
			f0.Ini(lst.Count);
			f0.AlAceptar+=(_v) => { val=_v; };
			if(f0.ShowDialog()!=DialogResult.OK)
				return;

			// This checks the count of selected rows, not of lst.
			if(GtCli.SeleccionadosListado().Count>0)
			{
				var pro=u.c.ProIni(null,null);
				pro.Fin+=() =>
				{
					Datos0();
					DatosLineas();
					SCWC(bindingSourceInfo);
				};
				SCWF(pro,bindingSourceInfo);

				LinBll.PreciosAplicarPorcentaje(lst,val,pro);
			}
		}
	}
}
