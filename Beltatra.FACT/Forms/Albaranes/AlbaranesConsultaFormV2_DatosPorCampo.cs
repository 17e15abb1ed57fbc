/*
 * Sets up the albarán query screen: the grid, helper objects and filter controls. It fills the
 * grid from a query on date range, client groups and invoiced state, and builds single-field query
 * rules for the other filters. Listado is the shared BindingList handed to the grid tools in Ini,
 * and Datos clears and refills that same instance instead of replacing it. Filter values
 * round-trip through AlbsMemo: MemoriaPoner puts them into the controls during Ini, and
 * MemoriaGrabar reads them back when the form closes. Edit forms opened from here reload the grid
 * when they close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Albaranes
{
	public partial class AlbaranesConsultaForm
	{
		private void Ini()
		{
			Ps = u.c.ProIni();
			// Each property change on Ps is forwarded to the default splash screen as a Procesando
			// command, with Ps itself as the argument.
			Ps.PropertyChanged += (sndr, e0) =>
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
					Commons.Dvx.SplashScreen1.SplashScreenCommand.Procesando, Ps);
			};
			// A saved layout is restored only when layout saving is enabled and the file already
			// exists, so the first run keeps the designer layout.
			if (u.s.GridGrabarAjustes)
			{
				if (System.IO.File.Exists(u.c.AlbaranesGridCnfg))
					gridViewAlbs.RestoreLayoutFromXml(u.c.AlbaranesGridCnfg);
			}
			//GRID
			bindingSourceInfo.DataSource = u.r.Listado;
			Tt = new ToolTip();
			//MEMO
			AlbsMemo = new Tools.Memoria.AlbaranesConsultaFormMemoriaVO();
			//BLL
			Bl = new BLL.AlbaranesBLL();
			CliBLL = new BLL.ClientesBLL();
			aiBll = new BLL.ArchivoInfosBLL();
			atBLL = new BLL.AlbaranesTmpBLL();
			plaBll = new Plataformas.PlataformaBLL();

			Commons.VO.ResultVO<Dictionary<string, VO.Cli2VO>> c = CliBLL.DiccionarioClientes();
			// If the client dictionary cannot be loaded, an empty dictionary is used instead, so
			// DicCli is never null after Ini.
			if (c.Ok) DicCli = c.Value;
			else DicCli = new Dictionary<string, VO.Cli2VO>();

			//DATA
			Listado = new BindingList<VO.AlbaranVO>();
			Listado.ListChanged += Listado_ListChanged;

			//GRID TOOLS
			Gu = new AlbaranesConsultaGridTools();
			// Listado must be created before this call, because Gu receives it here together with
			// the grid view.
			Gu.Ini(gridViewAlbs, Listado, 
				u.c.AdminGrdiCopiar, true, "");
			Gu.AlEntrar += (_O) => { AlbaranAbrir(_O); };
			// On a row selection, the status bar shows the row's Id and its number formatted with
			// u.AlbaranString, then FiltroDinamico runs with the current selection.
			Gu.AlSeleccionar += (_O) => {
				barStaticItemSID.Caption = _O.Id.ToString();
				barStaticItemAlbaran.Caption = _O.Albaran.ToString(u.AlbaranString);
				FiltroDinamico(Gu.Seleccion);
			};
			Gu.AlSeleccionarVariosCantidad += (_Os) => {
				barStaticItemSeleccionados.Caption = _Os.ToString();
			};
			Gu.Formatos();

			// Both operator combos get the same items, from OperadoresLogicosSQL1 split on single
			// spaces, and start at the first item. MemoriaPoner then overwrites this with the
			// stored operator, so these items must exist before it runs.
			comboBoxEditTotal.Properties.Items.AddRange(
				Commons.VO.UbConstantes.OperadoresLogicosSQL1.Split(' '));
			comboBoxEditTotalLinea.Properties.Items.AddRange(
				Commons.VO.UbConstantes.OperadoresLogicosSQL1.Split(' '));
			comboBoxEditTotal.SelectedIndex = 0;
			comboBoxEditTotalLinea.SelectedIndex = 0;

			ArticuloEnAlbaranCtrlConLinea.TipoListado = Ctrls.CualEn.ArticulosTodos;
			List<VO.BuscarPorEn> l1 = new List<VO.BuscarPorEn>();
			l1.Add(VO.BuscarPorEn.AlbaranClienteUnidad);
			l1.Add(VO.BuscarPorEn.AlbaranProveedor);
			l1.Add(VO.BuscarPorEn.AlbaranMesSede);
			l1.Add(VO.BuscarPorEn.AlbaranMesSerieProducto);
			l1.Add(VO.BuscarPorEn.AlbaranMesSerieProductoCliente);
			l1.Add(VO.BuscarPorEn.AlbaranMesSerieProveedorProducto);
			l1.Add(VO.BuscarPorEn.AlbaranCobroPago);
			l1.Add(VO.BuscarPorEn.AlbaranCargoAdicional);
			l1.Add(VO.BuscarPorEn.AlbaranSelecterAlbaran);
			buscarListaCtrl1.Ini(l1);
			buscarListaCtrl1.AlBuscar += BuscarPor;
			//MEMORIA
			MemoriaPoner();
			//BOTONES
			ConsultasBotones();
			ArticulosCambiarBototnes();
			ZonasCambiarBototnes();
			//EVENTOS
			fechasCtrl1.AlFechaFinEnter += (a,b) =>
			{
				// Pressing Enter on the end date, or picking a single day, reloads the grid at
				// once with the current filters.
				Datos();
			};
			fechasCtrl1.AlUnDia += (a, b) =>
			{
				Datos();
			};

			ArticuloEnAlbaranCtrlConLinea.simpleButtonAceptar.Click += simpleButtonLineasContieneSiNo_Click;

			// These article-code controls all report through the same ArticuloCodigoEnAlbaran
			// handler, so a change there affects each of them.
			ArticuloCodigoEnAlbaranCtrlReembolsos.AlAceptar += ArticuloCodigoEnAlbaran;

			articuloCodigoEnAlbaranCtrlGestionOrigen.AlAceptar += ArticuloCodigoEnAlbaran;

			articuloCodigoEnAlbaranCtrlAcuse.AlAceptar += ArticuloCodigoEnAlbaran;

			articuloCodigoEnAlbaranCtrlConControl.AlAceptar += ArticuloCodigoEnAlbaran;
			articuloCodigoEnAlbaranCtrlAnticipos.AlAceptar += ArticuloCodigoEnAlbaran;
			articuloCodigoEnAlbaranCtrlCobrarCuentaCliente.AlAceptar += ArticuloCodigoEnAlbaran;
			articuloCodigoEnAlbaranCtrlValor.AlAceptar += ArticuloCodigoEnAlbaran;

			articuloCodigoEnAlbaranCtrlGestionDestino.AlAceptar += ArticuloCodigoEnAlbaran;
			articuloCodigoEnAlbaranCtrlPortesDebidos.AlAceptar += ArticuloCodigoEnAlbaran;
		}

		/// <summary>
		/// Saves the filter state through MemoriaGrabar. Then, only when layout saving is on, it
		/// writes the grid layout to the same file Ini restores it from.
		/// </summary>
		private void AlbaranesConsultaForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			MemoriaGrabar();

			if (u.s.GridGrabarAjustes)
			{
				gridViewAlbs.SaveLayoutToXml(u.c.AlbaranesGridCnfg);
			}
		}

		/// <summary>
		/// Copies the stored filter values into the controls, the inverse of MemoriaGrabar. A value
		/// added to one method needs adding to the other.
		/// </summary>
		private void MemoriaPoner()
		{
			AlbsMemo = u.s.AlbaranesConsultaMemoria;
			gruposCtrlClientes.Valor(AlbsMemo.Clientes);
			fechasCtrl1.Valor(AlbsMemo.FechaI, AlbsMemo.FechaO);
			spinEditTotal.Value = AlbsMemo.Total;
			spinEditTotalLinea.Value = AlbsMemo.TotalLinea;
			spinEditKilosDesde.Value = AlbsMemo.PesoI;
			spinEditKilosHasta.Value = AlbsMemo.PesoO;
			comboBoxEditPesosOpciones.SelectedIndex = AlbsMemo.PesoOpcion;
			TextBoxArticulosCodigos.Text = AlbsMemo.Articulos;
			TextBoxZonasCodigos.Text = AlbsMemo.Zonas;

			comboBoxEditTotal.EditValue = AlbsMemo.OperadorAlbaranTotal;
			comboBoxEditTotalLinea.EditValue = AlbsMemo.OperadorAlbaranLineaTotal;
			// A stored position of zero or less means nothing was saved, and the info splitter
			// goes to three quarters of its height. For example, a height of 402 gives 402/4 = 100
			// with integer division, so the position is 300.
			if (AlbsMemo.SplitterInfo <= 0)
			{
				int h = splitContainerControlInfo.Height / 4;
				splitContainerControlInfo.SplitterPosition = h * 3;
			}
			else
			{
				splitContainerControlInfo.SplitterPosition = AlbsMemo.SplitterInfo;
			}
			if (AlbsMemo.SplitterMenu <= 0)
			{
				// 170 is the fallback position when no menu splitter position was stored.
				splitContainerControlMenu.SplitterPosition = 170;
			}
			else
			{
				splitContainerControlMenu.SplitterPosition = AlbsMemo.SplitterMenu;
			}

			Facturados(AlbsMemo.ALbsConsultFacturados);

			// The stored flag maps true to Si and false to No, the reverse of the mapping in
			// MemoriaGrabar.
			VO.EstadoEn estalbsiaSiNo = AlbsMemo.LineasTienenSiNo ? VO.EstadoEn.Si : VO.EstadoEn.No;
			ArticuloEnAlbaranCtrlConLinea.Ini(AlbsMemo.LineasTienenArticuloSiNo, Ctrls.CualEn.ArticulosTodos, estalbsiaSiNo, VO.CargosAdicionalesEn.Todos);

			albaranAbrirCtrl1.Ini(this, u.s.AlbaConsulAlbaranTBCB);
		}

		/// <summary>
		/// Reads the filter controls back into AlbsMemo, stores it and persists the settings.
		/// </summary>
		private void MemoriaGrabar()
		{
			AlbsMemo.Clientes = gruposCtrlClientes.Valor();
			DateTime[] f = fechasCtrl1.Valor();
			AlbsMemo.FechaI = f[0];
			AlbsMemo.FechaO = f[1];
			AlbsMemo.Total = spinEditTotal.Value;
			AlbsMemo.TotalLinea = spinEditTotalLinea.Value;
			AlbsMemo.PesoI = spinEditKilosDesde.Value;
			AlbsMemo.PesoO = spinEditKilosHasta.Value;
			AlbsMemo.PesoOpcion = comboBoxEditPesosOpciones.SelectedIndex;

			AlbsMemo.Articulos = TextBoxArticulosCodigos.Text;
			AlbsMemo.Zonas = TextBoxZonasCodigos.Text;
			AlbsMemo.SplitterInfo = splitContainerControlInfo.SplitterPosition;
			AlbsMemo.SplitterMenu = splitContainerControlMenu.SplitterPosition;

			// Facturados() with no argument returns the current choice, stored here as an int.
			// MemoriaPoner passes it back through the one-argument call.
			AlbsMemo.ALbsConsultFacturados = (int)Facturados();

			// Any state other than Si is stored as false.
			AlbsMemo.LineasTienenSiNo = ArticuloEnAlbaranCtrlConLinea.Tiene == VO.EstadoEn.Si ? true : false;
			AlbsMemo.LineasTienenArticuloSiNo = ArticuloEnAlbaranCtrlConLinea.ArticuloCodigo;
			AlbsMemo.OperadorAlbaranTotal = comboBoxEditTotal.EditValue.ToString();
			AlbsMemo.OperadorAlbaranLineaTotal = comboBoxEditTotalLinea.EditValue.ToString();

			// AlbsMemo and the albaranAbrirCtrl1 configuration are assigned before SettingsGrabar
			// runs, so that call sees both.
			u.s.AlbaranesConsultaMemoria = AlbsMemo;

			u.s.AlbaConsulAlbaranTBCB = albaranAbrirCtrl1.Configuracion;

			Commons.Aplicacion.BeltatraApp.SettingsGrabar();
		}

		/// <summary>
		/// Opens the edit form with the two stored grab-and-continue flags as defaults.
		/// </summary>
		internal void AlbFrm_FormOpen(long _Id)
		{
			AlbFrm_FormOpenV2(_Id, u.s.AlbaranGrabarYContinuar, u.s.AlbaranGrabarYContinuarCliDep);
		}

		internal void AlbFrm_FormOpenV2(long _Id, bool _GrabarYCont = false, bool _GrabarYContCliDep = false, string _CodCliCont = "", string _CodDepCont = "", string _CodCecoCont = "")
		{
			FormularioModoEn modo = FormularioModoEn.Nuevo;
			// An Id below 1 opens a new record and any other Id opens that record for editing; for
			// example, 0 gives Nuevo and 57 gives Modificar.
			if (_Id < 1) { modo = FormularioModoEn.Nuevo; } else { modo = FormularioModoEn.Modificar; }
			var AlbFrm = new AlbaranFormV2();
				AlbFrm.Ini(modo, _Id, 0, _CodCliCont, _CodDepCont, _CodCecoCont, null, false, false, _GrabarYCont, _GrabarYContCliDep);
			AlbFrm.Owner = this;
			AlbFrm.AlAceptar += (_R, _A, _L) => {
				// The reload here runs only when the incoming Id is greater than the saved
				// record's Id. For a new record (_Id 0, saved Id 57) the test is false, so the
				// grid refreshes only when the form closes.
				if (_Id > _R.Id)
				{
					Datos();
					gridViewAlbs.FocusedRowHandle = 0;
				}
				// When either flag is set, albaranAbrirCtrl1 selects the saved record's Id.
				if (_A || _L) {
					albaranAbrirCtrl1.SeleccionarRegistro(_R.Id);
				}
			};
			// Closing the edit form always reloads the grid and focuses the first row, so changes
			// made in it show up.
			AlbFrm.FormClosed += (_sender, _e0) => {
				Datos();
				gridViewAlbs.FocusedRowHandle = 0;
			};
			AlbFrm.Show();
			_GrabarYCont = false;
			_GrabarYContCliDep = false;
			_CodCliCont = "";
			_CodDepCont = "";
			_CodCecoCont = "";
		}

		/// <summary>
		/// Follows the same flow as AlbFrm_FormOpenV2 for AlbaranLocalFormV2, whose Ini takes the
		/// two bool flags after the three code strings.
		/// </summary>
		internal void AlbLocFrm_FormOpen(long _Id, bool _GrabarYCont = false, bool _GrabarYContCliDep = false, string _CodCliCont = "", string _CodDepCont = "", string _CodCecoCont = "")
		{
			FormularioModoEn modo = FormularioModoEn.Nuevo;
			if (_Id < 1) { modo = FormularioModoEn.Nuevo; } else { modo = FormularioModoEn.Modificar; }
			var f = new AlbaranLocalFormV2();
			f.Ini(modo, _Id, false, false, _CodCliCont, _CodDepCont, _CodCecoCont, _GrabarYCont, _GrabarYContCliDep);
			f.Owner = this;
			f.AlAceptar += (_R, _A, _L) => {
				if (_Id > _R.Id)
				{
					Datos();
					gridViewAlbs.FocusedRowHandle = 0;
				}
				if (_A || _L)
				{
					albaranAbrirCtrl1.SeleccionarRegistro(_R.Id);
				}
			};
			f.FormClosed += (_sender, _e0) => { Datos(); gridViewAlbs.FocusedRowHandle = 0; };
			f.Show();
			_GrabarYCont = false;
			_GrabarYContCliDep = false;
			_CodCliCont = "";
			_CodDepCont = "";
			_CodCecoCont = "";
		}

		/// <summary>
		/// Binding on bindingSourceAlbs is suspended while Datos2 clears and refills Listado, then
		/// resumed.
		/// </summary>
		private void Datos(Commons.VO.ProgresoVO _p = null)
		{
			bindingSourceAlbs.SuspendBinding();
			Datos2(_p);
			bindingSourceAlbs.ResumeBinding();
		}

		private void Datos2(Commons.VO.ProgresoVO _p = null)
		{
			// The scroll position and focused row are captured before the reload and put back at
			// the end, so the view stays near the same place.
			int t = gridViewAlbs.TopRowIndex;
			int r = gridViewAlbs.FocusedRowHandle;
			Commons.VO.ResultVO<BindingList<VO.AlbaranVO>> r1 = new Commons.VO.ResultVO<BindingList<VO.AlbaranVO>>();
			r1.Value = new BindingList<VO.AlbaranVO>();
			r1.Ok = false;
			DateTime[] f1 = fechasCtrl1.Valor();
			//BLL
			Commons.VO.ProgresoVO p1 = u.c.ProIni();
				using (new Commons.Dvx.WaitCursor(this))
			{
				// The query takes the date range, the chosen client groups and the invoiced
				// choice. It uses the fresh progress object p1, not the _p passed in.
				r1 = Bl.ListadocPorFechasClientes(f1[0], f1[1], gruposCtrlClientes.Valores(), Facturados(),
					false, false, p1);
			}
			if (r1.Ok)
			{
				// On success, Listado is cleared and refilled item by item through CliNombre,
				// keeping the same BindingList instance given to the grid tools in Ini.
				Listado.Clear();
				using (new Commons.Dvx.WaitCursor(this))
				{
					for (int i = 0; i < r1.Value.Count; i++)
					{
						VO.AlbaranVO a = CliNombre(r1.Value[i]);
						Listado.Add(a);
					}
				}
				if (bindingSourceAlbs.DataSource != Listado) bindingSourceAlbs.DataSource = Listado;
				else { if (_p != null) _p.ErrorAdd("ERROR: BindingSource ABTUVO"); }
			}
			else
			{
				// On failure, Listado keeps its previous rows, and SCWC is called with both
				// binding sources before the error message is shown.
				SCWC(bindingSourceInfo, new BindingSource[] { bindingSourceAlbs });
				r1.MsgE("Info. albs. cl.");
			}
			try
			{
				gridViewAlbs.FocusedRowHandle = r;
				gridViewAlbs.TopRowIndex = t;
			}
			catch { }
		}

		/// <summary>
		/// Builds a query-only rule on AlbaranFacturaLinea matching ArticuloId as text against the
		/// typed codes. Blank or whitespace input returns without querying.
		/// </summary>
		private void DatosArticulos()
		{
			string buscar = TextBoxArticulosCodigos.Text;
			if (string.IsNullOrWhiteSpace(buscar))
				return;
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFacturaLinea";
			r.Campos = new BindingList<Commons.VO.ReglaCampoVO>();
			r.Cambios = new BindingList<Commons.VO.ReglaCambioVO>();
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "ArticuloId";
			c.Tipo = Commons.VO.CampoTipoEn.Texto;
			c.Valor = buscar;
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}

		/// <summary>
		/// ZonaOrigen and ZonaDestino are both matched with == against the same typed text. Blank
		/// input returns without querying.
		/// </summary>
		private void DatosZonas()
		{
			string buscar = TextBoxZonasCodigos.Text;
			if (string.IsNullOrWhiteSpace(buscar))
				return;
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.Campos = new BindingList<Commons.VO.ReglaCampoVO>();
			r.Cambios = new BindingList<Commons.VO.ReglaCambioVO>();
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "ZonaOrigen";
			c.Tipo = Commons.VO.CampoTipoEn.Texto;
			c.Valor = buscar;
			c.Operador = Bl.S2En("==");
			r.Campos.Add(c);
			Commons.VO.ReglaCampoVO c2 = new Commons.VO.ReglaCampoVO();
			c2.Nombre = "ZonaDestino";
			c2.Tipo = Commons.VO.CampoTipoEn.Texto;
			c2.Valor = buscar;
			c2.Operador = Bl.S2En("==");
			r.Campos.Add(c2);

			DatosDeConsultas(r);
		}

		private void DatosPesos()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranEntregaCamion1";
			r.Campos = new BindingList<Commons.VO.ReglaCampoVO>();
			r.Cambios = new BindingList<Commons.VO.ReglaCambioVO>();
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			// The field name comes from the visible text of the weight option combo, mapped by
			// keyword. None of the mapped names contains another keyword, so the first matching
			// keyword wins; for example, "Peso neto" becomes PesoNeto. Text that matches no
			// keyword is sent unchanged as the field name.
			c.Nombre = comboBoxEditPesosOpciones.Text;
			if (c.Nombre.ToUpperInvariant().Contains("TOTAL"))
				c.Nombre = "PesoTotal";
			if (c.Nombre.ToUpperInvariant().Contains("NETO"))
				c.Nombre = "PesoNeto";
			if (c.Nombre.ToUpperInvariant().Contains("BRUTO"))
				c.Nombre = "PesoBruto";
			if (c.Nombre.ToUpperInvariant().Contains("CAMION"))
				c.Nombre = "Camion";

			if (c.Nombre.ToUpperInvariant().Contains("REFERENCIA"))
				c.Nombre = "RefAlb";

			// The range is sent as "from;to" in the current culture's number format; for example,
			// 100 and 2500 give "100;2500".
			c.Tipo = Commons.VO.CampoTipoEn.Numero; c.Valor = spinEditKilosDesde.Value.ToString() + ";" + spinEditKilosHasta.Value.ToString();
			c.Operador = Commons.VO.CampoOperadorEn.IgualREntreValores;
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}
 
		/// <summary>
		/// Uses the same from;to range pattern as DatosPesos, on the Bultos field of
		/// AlbaranFactura.
		/// </summary>
		private void DatosBultos()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.Campos = new BindingList<Commons.VO.ReglaCampoVO>();
			r.Cambios = new BindingList<Commons.VO.ReglaCambioVO>();
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "Bultos"; 
			c.Tipo = Commons.VO.CampoTipoEn.Numero; 
			c.Valor = spinEditBultosDesde.Value.ToString() + ";" + spinEditBultosHasta.Value.ToString();
			c.Operador = Commons.VO.CampoOperadorEn.IgualREntreValores;
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}
 
		private void DatosTotal()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.Campos = new BindingList<Commons.VO.ReglaCampoVO>();
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "Total";
			c.Tipo = Commons.VO.CampoTipoEn.Numero;
			// The operator is the text chosen in comboBoxEditTotal, converted by Bl.S2En and
			// applied to the Total field.
			c.Operador = Bl.S2En(comboBoxEditTotal.Text);
			c.Valor = spinEditTotal.Value.ToString();
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}

		/// <summary>
		/// SinFacturar and SiFacturados differ only in the operator on Facturados: Igual to "0"
		/// here, Distinto from "0" there.
		/// </summary>
		private void SinFacturar()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "Facturados";
			c.Tipo = Commons.VO.CampoTipoEn.Binario;
			c.Operador = Commons.VO.CampoOperadorEn.Igual;
			c.Valor = "0";
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}

		private void SiFacturados()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "Facturados";
			c.Tipo = Commons.VO.CampoTipoEn.Binario;
			c.Operador = Commons.VO.CampoOperadorEn.Distinto;
			c.Valor = "0";
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}

		private void NoValorados()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			// The rule matches rows whose Anulado field equals "0".
			c.Nombre = "Anulado";
			c.Tipo = Commons.VO.CampoTipoEn.Logico;
			c.Operador = Commons.VO.CampoOperadorEn.Igual;
			c.Valor = "0";
			r.Campos.Add(c);
			DatosDeConsultas(r);
		}
 
		private void DatosTotalLineas()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFacturaLinea";
			r.ConsultaSolo = true;
			Commons.VO.ReglaCampoVO c = new Commons.VO.ReglaCampoVO();
			c.Nombre = "Total";
			c.Tipo = Commons.VO.CampoTipoEn.Numero;
			// Works like DatosTotal, but against the Total field of AlbaranFacturaLinea, using the
			// line operator combo and spin edit.
			c.Operador = Bl.S2En(comboBoxEditTotalLinea.Text);
			c.Valor = spinEditTotalLinea.Value.ToString();
			r.Campos.Add(c);
			DatosDeConsultas(r);

		}

		/// <summary>
		/// Sends a rule that has only the table name set and no field conditions.
		/// </summary>
		private void SinLineas()
		{
			Commons.VO.ReglaVO r = new Commons.VO.ReglaVO();
			r.TablaNombre = "AlbaranFactura";
			r.ConsultaSolo = true;
			DatosDeConsultas(r);
		}
	}
}
