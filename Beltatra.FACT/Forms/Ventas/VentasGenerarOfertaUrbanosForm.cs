/*
 * Loads an urban tariff, either by its code or through the tariff code stored on a client. It
 * fills the lines grid, the fields grid and three checked lists of grouped articles, vehicles and
 * elements. The user can then change line prices by a percentage, or by adding or subtracting an
 * amount, either on every line or only on lines whose article, vehicle and element are all
 * checked. Changes are written in place into the shared Lineas list bound to the grid, and each
 * step is logged into p1, whose listing feeds the events grid. Grabar writes Lineas in bulk under
 * the loaded tariff, while Grabar como saves the header under a new code and then writes the lines
 * under it. Ini must have run before any code is entered, because Limpiar and TarifaDatos use p1
 * and the BLL objects that Ini creates.
 */
using DevExpress.Utils;
using DevExpress.Utils.ToolTip;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.Forms.Admin.TarifasUrbanos;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaUrbanosForm : Beltatra.FACT.DvxBase.BaseForm
    {
        Beltatra.Commons.Convertidores.UbConvert Uc;
        /// <summary>
        /// Reads the tariff header, its field table and the grouped article, vehicle and element
        /// lists, and saves the header in Grabar como; it is created by Ini.
        /// </summary>
        private TarifasUrbanosBLL TarBll;
        /// <summary>
        /// Reads the lines with their names and writes them back in Grabar and Grabar como; it is
        /// created by Ini.
        /// </summary>
        private TarifasUrbanoLineasBLL TaLBll;
        private TarifasArticulosGridTools gtArt;

        /// <summary>
        /// Created once by Ini, which binds its Listado to the events grid. Limpiar clears that
        /// listing, price edits and bulk adjustments append to it, and MCET drives its counters.
        /// </summary>
        private ProgresoVO p1;
        /// <summary>
        /// The loaded tariff header, which Limpiar replaces with a new empty instance. Both save
        /// handlers do nothing unless it is non-null with an Id of at least 1.
        /// </summary>
        TarifaUrbanoVO p;

        /// <summary>
        /// Number of decimal places ValAmp rounds every adjusted price to; it is static, so all
        /// instances of the form share it.
        /// </summary>
        private static int decimalesRedondeo = 2;

        private DXErrorProvider Ep;

        /// <summary>
        /// Passes the Complejo form type to the base, builds the designer controls, then stores a
        /// window identifier in Tag.
        /// </summary>
        public VentasGenerarOfertaUrbanosForm():base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Ventas_Ofertas;
        }

        /// <summary>
        /// The single list bound to the lines grid. Load creates it and hands it to Gt, and later
        /// loads clear and refill it instead of replacing it, so the binding source and Gt keep
        /// pointing at the same instance.
        /// </summary>
        BindingList<TarifaUrbanoLineaVO> Lineas;
        /// <summary>
        /// Creates each collaborator only when it is missing, so repeated calls are harmless. The
        /// events grid is bound to p1.Listado only the first time p1 is created.
        /// </summary>
        public void Ini()
        {
            if (TarBll == null) TarBll = new TarifasUrbanosBLL();
            if (TaLBll == null) TaLBll = new TarifasUrbanoLineasBLL();
            if (Uc == null) Uc = new Beltatra.Commons.Convertidores.UbConvert();
            if (p1 == null)
            {
                p1 = new ProgresoVO();
                bindingSourceInfo.DataSource = p1.Listado;
            }
        }

        

        private void VentasGenerarOfertaUrbanosForm_Load(object sender, EventArgs e)
        {
            // Restores the lines grid column layout from the file that FormClosing writes, so the
            // user's column changes carry over between sessions; on the first run no file exists
            // and the designer layout stays.
            if (System.IO.File.Exists(u.c.OfertaEconomicasUrbanosGridCnfg)) gridViewTarrifaLineas.RestoreLayoutFromXml(u.c.OfertaEconomicasUrbanosGridCnfg);

            // Both lists are created before the binding sources and grid tools receive them; every
            // later load only changes their contents.
            Lineas = new BindingList<TarifaUrbanoLineaVO>();
            Campos = new BindingList<TablaCampoVO>();
            bindingSourceLineas.DataSource = Lineas;
            bindingSourceTarCamp.DataSource = Campos;

            codigosCtrlTarifa.TipoListado = Ctrls.CualEn.TarifasUrbanos;
            codigosCtrlTarifa.TextBoxCodigo.Properties.MaxLength = 8;
            codigosCtrlCliente.TipoListado = Ctrls.CualEn.Clientes;
            // Any change of the tariff code reloads that tariff. A change of the client code
            // resolves the client's tariff and loads it through the same path.
            codigosCtrlTarifa.AlCambiar += (_Codigo, _Descrip) => { TarifaDatos(_Codigo); };
            codigosCtrlCliente.AlCambiar += (_Codigo, _Descrip) => { ClienteDatos(_Codigo); };
            // Logs manual price edits made in the lines grid to p1.
            gridViewTarrifaLineas.CellValueChanged += GridViewArticulos_CellValueChanged;


            codigosCtrlTarifa.TextBoxCodigo.Focus();

            // Wires the fields grid to Campos, passing the copy setting u.c.AdminGrdiCopiar; the
            // lines grid below is wired the same way to Lineas.
            GtTc = new TarifasUrbanosCamposFormGridTools();
            GtTc.Ini(gridViewTarifa, Campos, u.c.AdminGrdiCopiar, false, "");
            GtTc.AlEntrar += _O => { };
            GtTc.AlSeleccionar += _O => { };
            GtTc.AlSeleccionarVariosCantidad += _Os => { };

            Gt = new TarifasUrbanosLineasFormGridTools();
            Gt.Ini(gridViewTarrifaLineas, Lineas, u.c.AdminGrdiCopiar, false, "");
            Gt.AlEntrar += _O => { };
            Gt.AlSeleccionar += _O => { };
            Gt.AlSeleccionarVariosCantidad += _Os => { };
        }

        /// <summary>
        /// Joins the article, origin zone, destination zone, transit and weight with commas. The
        /// weight uses "#.##", so 12.5 gives "12.5", 3.456 gives "3.46" and 0 gives an empty last
        /// field.
        /// </summary>
        string TramoDescripcion(Beltatra.FACT.VO.PesoPrecioVO _s)
        {
            return string.Format("{0},{1},{2},{3},{4}", _s.ArticuloCodigo, _s.ZonaOrigenCodigo,_s.ZonaDestinoCodigo, _s.Transito,(_s.Peso).ToString("#.##"));
        }


        /// <summary>
        /// Only edits to the Precio column are logged, for example "A1,V2-E3 PRECIO: 14.50", where
        /// the prefix comes from LineaDescripcion.
        /// </summary>
        void GridViewArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var v = sender as DevExpress.XtraGrid.Views.Grid.GridView; if (v == null) return;
            string s = LineaDescripcion(v, e);
            if (e.Column.FieldName == "Precio") p1.InfoAdd(s + " PRECIO: " + e.Value.ToString());
        }

        /// <summary>
        /// Reads the Codigo, Vehiculo and Elemento cells of the changed row and returns them as
        /// "code,vehicle-element", for example "A1,V2-E3".
        /// </summary>
        string LineaDescripcion(DevExpress.XtraGrid.Views.Grid.GridView v, CellValueChangedEventArgs e)
        {
            string s1 = v.GetRowCellValue(e.RowHandle, v.Columns["Codigo"]).ToString();
            string s2 = v.GetRowCellValue(e.RowHandle, v.Columns["Vehiculo"]).ToString();
            string s3 = v.GetRowCellValue(e.RowHandle, v.Columns["Elemento"]).ToString();
            return s1 + "," + s2 + "-" + s3;
        }

        /// <summary>
        /// Saves the lines grid layout to the same path that Load restores from.
        /// </summary>
        private void VentasGenerarOfertaUrbanosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            gridViewTarrifaLineas.SaveLayoutToXml(u.c.OfertaEconomicasUrbanosGridCnfg);
        }

        /// <summary>
        /// Resets the header and clears the log, the lines and the fields, then focuses the first
        /// visible row of both grids. The three checked lists are left alone here; they change only
        /// when TarifaDatos replaces their data sources.
        /// </summary>
        void Limpiar()
        {
            p = new TarifaUrbanoVO();
            p1.Listado.Clear();
            Lineas.Clear();
            Campos.Clear();

            gridViewTarrifaLineas.MoveFirst();
            gridViewTarifa.MoveFirst();

            gridViewTarrifaLineas.FocusedRowHandle = gridViewTarrifaLineas.GetVisibleRowHandle(0);
            gridViewTarifa.FocusedRowHandle = gridViewTarifa.GetVisibleRowHandle(0);
        }

        /// <summary>
        /// Clears the form first, so an empty or blank code leaves it empty. The steps are chained:
        /// header, lines, fields, articles, vehicles, elements. Each step runs only if the one
        /// before it returned Ok, and a failure shows its message and stops the chain, so whatever
        /// comes later keeps the state Limpiar or an earlier load left it in.
        /// </summary>
        private void TarifaDatos(string _TarifaCodigo)
        {
            Limpiar();
            if (string.IsNullOrWhiteSpace(_TarifaCodigo)) return;

            ResultVO<TarifaUrbanoVO> r = new ResultVO<TarifaUrbanoVO>();
            using (new WaitCursor(this))
            {
                // Each BLL call runs under a wait cursor that is removed when its using block
                // ends.
                r = TarBll.BuscarPorTarifaCodigo(_TarifaCodigo);  
            }
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                p1.InfoAdd("OFERTA CODIGO: " + r.Value.TarifaUrbanoCodigo + "," + r.Value.TarifaUrbanoNombre);
                // The header is stored before the lines are loaded. DatosLineas uses the code
                // returned by the lookup, not the code that was typed.
                p = r.Value;
                DatosLineas(r.Value.TarifaUrbanoCodigo);

                //-- Tabla campos
                ResultVO<BindingList<TablaCampoVO>> rs = new ResultVO<BindingList<TablaCampoVO>>();
                using (new WaitCursor(this))
                {
                    rs = TarBll.ListadoTablaCampos(r.Value);
                }
                if (!rs.Ok)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, rs.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Items are copied into the existing Campos list so the fields grid binding
                    // keeps the same instance.
                    for (int i = 0; i < rs.Value.Count; i++) { Campos.Add(rs.Value[i]); }

                    // Artículos
                    ResultVO<List<CodDescVO>> ra = new ResultVO<List<CodDescVO>>();
                    using (new WaitCursor(this))
                    {
                        // The grouped lists are requested with the code as typed, and each one
                        // replaces its checked list's data source in full.
                        ra = TarBll.TarifaArticulosUrbanosAgrupadosListado(_TarifaCodigo); 
                    }
                    if (!ra.Ok)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ra.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        bindingSourceArticulosAgrupados.DataSource = ra.Value;


                        // Vehiculos
                        ResultVO<List<CodDescVO>> rv = new ResultVO<List<CodDescVO>>();
                        using (new WaitCursor(this))
                        {
                            rv = TarBll.TarifaVehiculosUrbanosAgrupadosListado(_TarifaCodigo);
                        }
                        if (!rv.Ok)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, rv.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            bindingSourceVehiculosAgrupados.DataSource = rv.Value;


                            // Elementos
                            ResultVO<List<CodDescVO>> rv1 = new ResultVO<List<CodDescVO>>();
                            using (new WaitCursor(this))
                            {
                                rv1 = TarBll.TarifaElementosUrbanosAgrupadosListado(_TarifaCodigo);
                            }
                            if (!rv1.Ok)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, rv1.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                bindingSourceElementosAgrupados.DataSource = rv1.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the form, creates the shared client BLL on u.c on first use, and looks up the
        /// client. On success it writes the client's tariff code into the tariff control and loads
        /// that tariff directly.
        /// </summary>
        private void ClienteDatos(string _ClienteCodigo)
        {
            Limpiar();
            if (string.IsNullOrWhiteSpace(_ClienteCodigo)) return;
            if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
            var r1 = u.c.Alb_CliBll.BuscarPorCodigo(_ClienteCodigo);
            if (!r1.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, r1.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                codigosCtrlTarifa.Valor = r1.Value.TarifaUrbanoCodigo;
                TarifaDatos(r1.Value.TarifaUrbanoCodigo);
            }

        }

        /// <summary>
        /// Clears Lineas and refills it from the lines with names. On failure the message is shown
        /// and the list stays empty.
        /// </summary>
        private void DatosLineas (string _TarifaCodigo)
        {
            Lineas.Clear();
            // Artículos
            ResultVO <BindingList<TarifaUrbanoLineaVO>> ra = new ResultVO<BindingList<TarifaUrbanoLineaVO>>();
            using (new WaitCursor(this))
            {
                ra = TaLBll.ListadoPorTarifaCodigoConNombres(_TarifaCodigo);
            }
            if (!ra.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ra.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                for (int i = 0; i < ra.Value.Count; i++){ Lineas.Add(ra.Value[i]);}
            }
        }

        /// <summary>
        /// Requires a loaded header with Id of at least 1 and a confirmation dialog that shows the
        /// user name and tariff code. Only an OK answer starts a new progress from u.c.ProIni and
        /// writes the lines in bulk.
        /// </summary>
        private void barButtonItemTarGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null || p.Id < 1) return;

            string mensaje = "Actualiza las tarifas que está visualizando con tu usuario.";
            mensaje += "<br />";
            mensaje += "Usuario: " + u.c.Usuario.Usuario;
            mensaje += "<br />";
            mensaje += "Código: " + p.TarifaUrbanoCodigo;
            
            AvisoPreguntaForm f = new AvisoPreguntaForm();
            f.Owner = this; f.StartPosition = FormStartPosition.CenterScreen;
            f.Ini("ESTÁ SEGURO?", "Grabar16", "Grabar ofertas urbanas cod. <b>" + p.TarifaUrbanoCodigo + "</b>.<br />" + mensaje);
            if (f.ShowDialog() != DialogResult.OK) return;
            ProgresoVO pro = u.c.ProIni(null, null);
            pro.Fin += () => { };
            using (new WaitCursor(this))
            {
                string s = "Grabando ofertas, usuario '" + u.c.Usuario.Usuario + "', cod. " + p.TarifaUrbanoCodigo;
                pro.InfoAdd(s);


                // Attaches the current, possibly adjusted, Lineas to the header before the bulk
                // write.
                p.Lineas = Lineas;
                TaLBll.GrabarMasivo(p.Lineas, pro);
            }
        }

        /// <summary>
        /// Asks for a new code and name; the AlAceptar callback is the only place they get set, so
        /// closing the dialog without accepting leaves the code empty and ends here. The new code
        /// must pass TarBll.Existe before the header is saved.
        /// </summary>
        private void barButtonItemGrabarComo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null || p.Id < 1) return;
            string TarifaCodigo = string.Empty;
            string TarifaNombre = string.Empty;
            TarifaNuevaCodigoForm f = new Admin.Tarifas.TarifaNuevaCodigoForm();
            f.Owner = this;f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (_TarifaCodigo, _TarifaNombre) => { TarifaCodigo = _TarifaCodigo; TarifaNombre = _TarifaNombre; };
            f.ShowDialog();
            if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;

            ResultVO<TarifaUrbanoVO> rt = TarBll.Existe(TarifaCodigo,0);
            if (!rt.Ok)
            {
                MessageBox.Show(rt.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The header is sent to Grabar with Id 0 and the new code and name. The previous
                // Id, code and name are kept first so they can be put back if Grabar fails.
                TarifaUrbanoVO v = p;
                var idAnterior = v.Id;
                var codigoAnterior = v.TarifaUrbanoCodigo;
                var nombreAnterior = v.TarifaUrbanoNombre;
                v.Id = 0;
                v.TarifaUrbanoCodigo = TarifaCodigo;
                v.TarifaUrbanoNombre = TarifaNombre;
                var r = TarBll.Grabar(v);
                if (!r.Ok)
                {
                    v.Id = idAnterior;
                    v.TarifaUrbanoCodigo = codigoAnterior;
                    v.TarifaUrbanoNombre = nombreAnterior;
                    MessageBox.Show(this, r.Message, "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // On success the header takes the Id returned by Grabar and the new code, and
                    // the lines are then written under that new code through ElementosGrabar.
                    p.Id = r.Value.Id;
                    p.TarifaUrbanoCodigo = TarifaCodigo;

                    ProgresoVO pro = u.c.ProIni(null, null);
                    pro.Fin += () => { };
                    using (new WaitCursor(this))
                    {
                        p.Lineas = Lineas;
                        TaLBll.ElementosGrabar(p.Lineas, TarifaCodigo, pro);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the whole form from the code currently in the tariff control.
        /// </summary>
        private void barButtonItemTarActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifaDatos(codigosCtrlTarifa.Valor);
        }

        private void barButtonItemTarVer_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemTarImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemTarImportarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("EN CONSTRUCCIÓN", "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemTarExportarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {

            DevExpress.XtraEditors.XtraMessageBox.Show("EN CONSTRUCCIÓN", "USUARIOS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemArtAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtArt.Seleccion == null) return;

            if (gtArt.Seleccion.Id < 1)
            {
            }
        }

        private void barButtonItemArtActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemArtVer_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItemArtImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItemTraAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null) return;
            if (p.Id < 1) return;
            if (gtArt.Seleccion == null) return;

            if (gtArt.Seleccion.Id < 1)
            {
            }
        }

        private void barButtonItemTraActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Set by the all-lines button and read by MCET to label the log entry "TODAS" or
        /// "SELECCIÓN"; MCET sets it back to false when it finishes.
        /// </summary>
        bool ATodo = false;
        /// <summary>
        /// A zero amount does nothing. The operator box text maps "%", "+" and "-" to the three
        /// operations, and any other text returns without changes. An empty Lineas shows a warning
        /// instead of adjusting.
        /// </summary>
        private void simpleButtonTodoAplicar_Click(object sender, EventArgs e)
        {
            decimal _Por = spinEditPorcentaje0.Value;
            if (_Por == 0) return;
            ATodo = true;
            
            string s1 = comboBoxEditOperadorTodo.Text;
            OperEn o = OperEn.Porcentaje;
            if (s1 == "%") { o = OperEn.Porcentaje; }
            else if (s1 == "+") { o = OperEn.Suma; }
            else if (s1 == "-") { o = OperEn.Resta; }
            else { return; }

            if (Lineas == null || Lineas.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "No hay líneas de ofertas", "Generar ofertas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else MCET(Lineas, _Por, o);
        }

        /// <summary>
        /// Logs the operation, then replaces each line's price with ValAmp's result while advancing
        /// p1's counter up to the list count. It stops early if p1 reports a cancel. Example log
        /// text: 5 with Porcentaje and ATodo gives "APLICANDO 5% - TODAS", and without ATodo gives
        /// "APLICANDO 5% - SELECCIÓN".
        /// </summary>
        void MCET(BindingList<TarifaUrbanoLineaVO> _Listado, decimal _Por, OperEn _O )
        {
            string s1 = string.Empty;
            string s2 = string.Empty;
            switch (_O)
            {
                case OperEn.Porcentaje:
                    s1 += string.Format("APLICANDO {0}% - ", _Por); break;
                case OperEn.Suma:
                    s1 += string.Format("SUMAR IMPORTE DE {0} - ", _Por); break;
                case OperEn.Resta:
                    s1 += string.Format("RESTAR IMPORTE DE {0} - ", _Por); break;
                default:
                    s1 += string.Format("APLICANDO {0}% - ", _Por); break;
            }
            if (ATodo) s1 += "TODAS";
            s2 = s1;
            if (!ATodo) s2 += "SELECCIÓN";
            p1.InfoAdd(s2.Trim());
            p1.Fin += () => { };
            using (new WaitCursor(this))
            {
                p1.Porcentaje = 0;
                p1.Contador = 0;
                p1.Maximo = _Listado.Count;
                // Precio is assigned through the BindingList indexer, which compiles only if the
                // line type is a class. So the selection lists share their line objects with
                // Lineas, and adjusting a selection changes Lineas too.
                for (int i= 0; i < _Listado.Count; i++)
                {
                    if (p1.EsCancelar)
                    {
                        break;
                    }
                    p1.Contador++;

                    _Listado[i].Precio = ValAmp(_Listado[i].Precio, _Por, _O);
                }
                p1.Final();
            }
            ATodo = false;
        }

        /// <summary>
        /// Percentage: 12.345 at 10 gives 12.345 + 1.2345 = 13.5795, which rounds to 13.58. Sum: 10
        /// + 2.5 = 12.50. Subtraction: 10 - 15 = -5, because the result is not clamped. A negative
        /// percentage lowers the price: 20 at -10 gives 18. Halves round away from zero, so 1.005
        /// becomes 1.01. Any other operation leaves n at 0 and returns 0.
        /// </summary>
        private decimal ValAmp(decimal _Valor, decimal _Porcentaje, OperEn _O)
        {
            decimal n=0;
            if (_O == OperEn.Porcentaje)
            {
                n = _Valor + ((_Valor * _Porcentaje) / 100);
            }
            else if (_O == OperEn.Suma)
            {
                n = _Valor + _Porcentaje;
            }
            else if (_O == OperEn.Resta)
            {
                n = _Valor - _Porcentaje;
            }
            return Math.Round(n, decimalesRedondeo, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Each M button checks every item of its list and each D button unchecks them; the checked
        /// items feed the selection filter below.
        /// </summary>
        private void simpleButtonAM_Click(object sender, EventArgs e)
        {
            checkedListBoxControlArticulos.CheckAll();
        }
        private void simpleButtonAD_Click(object sender, EventArgs e)
        {
            checkedListBoxControlArticulos.UnCheckAll();
        }
        private void simpleButtonVehiculosM_Click(object sender, EventArgs e)
        {
            checkedListBoxControlVehiculos.CheckAll();
        }
        private void simpleButtonVehiculosD_Click(object sender, EventArgs e)
        {
            checkedListBoxControlVehiculos.UnCheckAll();
        }
        private void simpleButtonElementosM_Click(object sender, EventArgs e)
        {
            checkedListBoxControlElementos.CheckAll();
        }
        private void simpleButtonElementosD_Click(object sender, EventArgs e)
        {
            checkedListBoxControlElementos.UnCheckAll();
        }

        /// <summary>
        /// Rebuilt on every selection apply: the checked items of each list and the three stages of
        /// the line filter.
        /// </summary>
        List<CodDescVO> ArticulosMarcados;
        List<CodDescVO> VehiculosMarcadas;
        List<CodDescVO> ElementosMarcadas;
        BindingList<TarifaUrbanoLineaVO> S1Listado;
        BindingList<TarifaUrbanoLineaVO> S2Listado;
        BindingList<TarifaUrbanoLineaVO> S3Listado;

        /// <summary>
        /// A line passes only if its article, then its vehicle, then its element are all checked.
        /// With A1 checked, V1 and V2 checked and E1 checked, the line (A1,V2,E1) passes and
        /// (A1,V3,E1) does not. An empty check list in any of the three lists lets no line through.
        /// </summary>
        private void simpleButtonTodoAplicarArticuloZona_Click(object sender, EventArgs e)
        {
            ArticulosMarcados = new List<CodDescVO>();
            VehiculosMarcadas = new List<CodDescVO>();
            ElementosMarcadas = new List<CodDescVO>();
            S1Listado = new BindingList<TarifaUrbanoLineaVO>();
            S2Listado = new BindingList<TarifaUrbanoLineaVO>();
            S3Listado = new BindingList<TarifaUrbanoLineaVO>();

            foreach (CodDescVO s in checkedListBoxControlArticulos.CheckedItems) { ArticulosMarcados.Add(s); }
            foreach (CodDescVO s in checkedListBoxControlVehiculos.CheckedItems) { VehiculosMarcadas.Add(s); }
            foreach (CodDescVO s in checkedListBoxControlElementos.CheckedItems) { ElementosMarcadas.Add(s); }

            for (int i = 0; i < Lineas.Count; i++)
            {
                if (ArtEsta(Lineas[i], ArticulosMarcados)) S1Listado.Add(Lineas[i]);
            }
            for (int i = 0; i < S1Listado.Count; i++)
            {
                if (VehiculoEsta(S1Listado[i], VehiculosMarcadas)) S2Listado.Add(S1Listado[i]);
            }
            for (int i = 0; i < S2Listado.Count; i++)
            {
                if (ElementoEsta(S2Listado[i], ElementosMarcadas)) S3Listado.Add(S2Listado[i]);
            }

            // The filter runs before these checks. A zero amount or an unknown operator returns
            // silently, and only an empty result with a valid amount and operator shows the
            // warning.
            decimal _Por = spinEditPorcentaje1.Value;
            if (_Por == 0) return;

            string s1 = comboBoxEditOperadorArtZon.Text;
            OperEn o = OperEn.Porcentaje;
            if (s1 == "%") { o = OperEn.Porcentaje; }
            else if (s1 == "+") { o = OperEn.Suma; }
            else if (s1 == "-") { o = OperEn.Resta; }
            else { return; }

            if (S3Listado == null || S3Listado.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "No hay líneas de ofertas para la selección", "Generar ofertas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else MCET(S3Listado, _Por, o);
        }

        /// <summary>
        /// Linear search that compares the line's article code with each checked code using ==;
        /// VehiculoEsta and ElementoEsta do the same for the vehicle and element codes.
        /// </summary>
        private bool ArtEsta(TarifaUrbanoLineaVO _t, List<CodDescVO> _a)
        {
            for (int i = 0; i < _a.Count; i++)
            {
                if (_t.ArticuloCodigo == _a[i].Codigo) return true;
            }
            return false;
        }

        private bool VehiculoEsta(TarifaUrbanoLineaVO _t, List<CodDescVO> _a)
        {
            for (int i = 0; i < _a.Count; i++)
            {
                if (_t.VehiculoCodigo == _a[i].Codigo) return true;
            }
            return false;
        }

        private bool ElementoEsta(TarifaUrbanoLineaVO _t, List<CodDescVO> _a)
        {
            for (int i = 0; i < _a.Count; i++)
            {
                if (_t.ElementoCodigo == _a[i].Codigo) return true;
            }
            return false;
        }

        private void simpleButtonGenerarOferta_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;
            if (p == null) { }
        }

        /// <summary>
        /// Creates Ep on the first call and returns true.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            if (Ep == null) Ep = new DXErrorProvider();

            return ok;
        }

        /// <summary>
        /// After the base hook it sets Ct.Mayuscula and passes the tariff box, the client box, the
        /// first percentage editor and the all-lines button to Ct.Add with indices 0, 1, 2 and 5,
        /// then calls Ct.Foco.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = true;
            Ct.Add(codigosCtrlTarifa.TextBoxCodigo, 0, "Tarifa", true);
            Ct.Add(codigosCtrlCliente.TextBoxCodigo, 1, "Cliente", true);
            Ct.Add(spinEditPorcentaje0, 2, "Porcentaje", true);
            Ct.Add(simpleButtonTodoAplicar0, 5, "Genera la oferta que está visualizando", true);
            Ct.Foco();
        }

        /// <summary>
        /// Bound to the fields grid and handed to GtTc in Load; it is refilled in place by
        /// TarifaDatos and cleared by Limpiar.
        /// </summary>
        BindingList<TablaCampoVO> Campos;

        /// <summary>
        /// Grid helpers created in Load, one for the fields grid and one for the lines grid.
        /// </summary>
        private TarifasUrbanosCamposFormGridTools GtTc;
        private TarifasUrbanosLineasFormGridTools Gt;

    }
}
