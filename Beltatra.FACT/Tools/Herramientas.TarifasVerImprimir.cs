/*
 * Turns a rate into a printable offer document, and turns a local quantity record into a
 * delivery-note line. The offer entry picks a rate code and loads that rate with its local
 * charges. It then filters, names, annotates and groups the lines and charges, and fills in the
 * condition texts, using the stored offer configuration. Next it builds the urban-charges and
 * conditions reports and passes them to one of two layout methods. Each layout method merges those
 * pages into a main report, then prints it or shows a preview. Lookup failures come back as a
 * ResultVO with Ok false and the lookup's message, and exceptions in the layout methods are turned
 * into the same shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Herramientas varias que usaremos en el proyecto
    /// </summary>
    internal partial class Herramientas
    {
        /// <summary>
        /// Builds a per-location delivery-note line. Code, description, quantity and price are
        /// copied from the quantity record, and every discount, insurance, tax, base and total
        /// amount starts at zero. The article lookup by code only sets the fuel, insurance,
        /// discount and tax-exempt flags. If that lookup fails, those flags are left as the new
        /// line holds them and the line is still returned.
        /// </summary>
        internal static AlbaranLineaVO LocalCantidad2AlbaranLinea(LocalCantidadVO _a)
        {
            var articulosBLL = new ArticulosBLL();
            ResultVO<ArticuloVO> resultArticuloBLL = articulosBLL.BuscarPorCodigo(_a.ArticuloCodigo, null);
            AlbaranLineaVO al = new AlbaranLineaVO();
            al.ArticuloCodigo = _a.ArticuloCodigo; ;
            al.Descripcion = _a.ArticuloNombre;
            al.Cantidad = _a.Cantidad;
            al.Precio = _a.Precio;
            
            al.Descuento = 0;
            al.DescuentoTotal = 0;
            al.PrecioConDescuentos = 0;
            al.Seguro = 0;
            al.SeguroTotal = 0;
            al.ImpuestoTotal = 0;
            al.BaseImponible = 0;
            al.Total = 0;
            al.Nivel = AlbaranLineaNivelEn.PorLocales;

            if (resultArticuloBLL.Ok)
            {
                al.LineaAplicaCombustible = resultArticuloBLL.Value.CobrarCombustible;
                al.LineaAplicaSeguro = resultArticuloBLL.Value.AplicarSeguro;
                al.LineaAplicaDescuentos = resultArticuloBLL.Value.AplicarDescuento;
                // An article with a null or empty tax code is marked as tax-exempt on the line.
                al.LineaExtentaImpuestos = string.IsNullOrEmpty(resultArticuloBLL.Value.ImpuestoCodigo);
            }

            return al;
        }

        /// <summary>
        /// An existing offer is rebuilt from the rate it was made from (TarifaOrigenCodigo), while
        /// a new offer uses the rate in Tarifa. Either way the string overload loads the data and
        /// returns its result unchanged.
        /// </summary>
        internal static ResultVO TarifasVerImprimir(TarifaOfertaVO _aa, Form _Formulario)
        {
            #region para existentes
            if (_aa.EsNuevaOferta == false)
            {
                return TarifasVerImprimir(_aa, _aa.TarifaOrigenCodigo, _Formulario);
            }
            #endregion

            return TarifasVerImprimir(_aa, _aa.Tarifa, _Formulario);
        }


        /// <summary>
        /// Loads the complete rate by code and then its local charges with values and names. It
        /// stops at the first failed lookup and copies that lookup's message into the result. The
        /// charges are attached to the rate's Cargos before rendering, because the rendering
        /// overload reads _t.Cargos whether the whole rate is included or only a filtered part.
        /// </summary>
        private static ResultVO TarifasVerImprimir(TarifaOfertaVO aa, string _TarifaCodigo, Form _Formulario)
        {
            ResultVO resu = new ResultVO();
            resu.Ok = true;
            var tarifasBLL = new TarifasBLL();
            var tarifaLocalCargosBLL = new TarifaLocalCargosBLL();

            ResultVO<TarifaVO> resultTarifaBLL = tarifasBLL.BuscarPorCodigoCompleta(_TarifaCodigo, null);
            if (resultTarifaBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultTarifaBLL.Message;
                return resu;
            }

            ResultVO<BindingList<TarifaLocalCargoVO>> resultTarifaLocalCargosBLL = tarifaLocalCargosBLL.ListadoPorTarifaCodigoValoresYNombre(_TarifaCodigo);
            if (resultTarifaLocalCargosBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultTarifaLocalCargosBLL.Message;
                return resu;
            }
            //pasamos la coleccion a la tarifa
            resultTarifaBLL.Value.Cargos = resultTarifaLocalCargosBLL.Value;


            return TarifasVerImprimir(aa, resultTarifaBLL.Value, _Formulario);
        }

        /// <summary>
        /// Ver o Imprime (depende de _aa.Imprimir) la tarifa como oferta
        /// </summary>
        /// <param name="_aa">Oferta a imprimir</param>
        /// <param name="_t">Tarifa de la oferta</param>
        private static ResultVO TarifasVerImprimir(TarifaOfertaVO _aa, TarifaVO _t, Form _Formulario)
        {
            // Loads four data sets in this order: the offer configuration with id 1, all articles,
            // all conditions and all article notes. It returns Ok false with the message of the
            // first one that fails, before any line, charge or condition is changed.
            ResultVO resu = new ResultVO();
            resu.Ok = true;
            var tarifaOfertaConfigesBLL = new TarifaOfertaConfigesBLL();
            var articulosBLL = new ArticulosBLL();
            var tarifaOrfetaCondicionesBLL = new TarifaOrfetaCondicionesBLL();
            var tarifaOrfetaArticuloNotasBLL = new TarifaOrfetaArticuloNotasBLL();
            var sociedadesBLL = new SociedadesBLL();

            //Buscamos configuracion
            TarifaOfertaConfigVO toc = new TarifaOfertaConfigVO();
            // These lists are filled or replaced below. When the whole rate is included they
            // become the rate's own lists, so the later name, note and group edits change the
            // objects inside the TarifaVO that was passed in.
            BindingList<TarifaLineaVO> LineasPorImprimir = new BindingList<TarifaLineaVO>();
            BindingList<TarifaLocalCargoVO> CargosPorImprimir = new BindingList<TarifaLocalCargoVO>();
            BindingList<TarifaOrfetaCondicionVO> CondicionesPorImprimir = new BindingList<TarifaOrfetaCondicionVO>();
            BindingList<TarifaOrfetaArticuloNotaVO> Notas = new BindingList<TarifaOrfetaArticuloNotaVO>();


            ResultVO<TarifaOfertaConfigVO> resultTarifaOfertaConfigesBLL = tarifaOfertaConfigesBLL.BuscarPorId(1, null);

            if (resultTarifaOfertaConfigesBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultTarifaOfertaConfigesBLL.Message;
                return resu;
            }
            toc = resultTarifaOfertaConfigesBLL.Value;

            ResultVO<BindingList<ArticuloVO>> resultArticulosBLL = articulosBLL.Listado(null);
            if (resultArticulosBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultArticulosBLL.Message;
                return resu;
            }

            ResultVO<BindingList<TarifaOrfetaCondicionVO>> resultTarifaOrfetaCondicionesBLL = tarifaOrfetaCondicionesBLL.Listado(null);
            if (resultTarifaOrfetaCondicionesBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultTarifaOrfetaCondicionesBLL.Message;
                return resu;
            }
            // The loaded condition objects are edited in place later, when their placeholders are
            // replaced.
            CondicionesPorImprimir = resultTarifaOrfetaCondicionesBLL.Value;

            ResultVO<BindingList<TarifaOrfetaArticuloNotaVO>> resultTarifaOrfetaArticuloNotasBLL = tarifaOrfetaArticuloNotasBLL.Listado(null);
            if (resultTarifaOrfetaArticuloNotasBLL.Ok == false)
            {
                resu.Ok = false;
                resu.Message = resultTarifaOrfetaArticuloNotasBLL.Message;
                return resu;
            }
            Notas = resultTarifaOrfetaArticuloNotasBLL.Value;


            // With TodaLaTarifaIncluir, every line and charge of the rate is used. Otherwise a
            // line is kept only if the configuration includes both its article code and its zone
            // key, and a charge only if CargosIncluir contains its article code.
            if (_aa.TodaLaTarifaIncluir)
            {
                LineasPorImprimir = _t.Lineas;
                CargosPorImprimir = _t.Cargos;

            }
            else
            {

                //Recogida de lineas
                for (int i = 0; i < _t.Lineas.Count; i++)
                {
                    //articulos check
                    if (toc.ArticulosIncluir.Contains(_t.Lineas[i].ArticuloCodigo))
                    {
                        //Recogida zonas
                        string zona = _t.Lineas[i].ZonaOrigenCodigo + " " + _t.Lineas[i].ZonaDestinoCodigo;
                        // The zone key is the origin code and the destination code joined by one
                        // space, for example Z1 and Z2 give "Z1 Z2", so ZonasIncluir is checked
                        // against that joined form.
                        if (toc.ZonasIncluir.Contains(zona))
                        {
                            LineasPorImprimir.Add(_t.Lineas[i]);
                        }
                    }
                }
                //Recogida de cargos
                for (int i = 0; i < _t.Cargos.Count; i++)
                {
                    if (toc.CargosIncluir.Contains(_t.Cargos[i].ArticuloCodigo))
                    {
                        CargosPorImprimir.Add(_t.Cargos[i]);
                    }
                }
            }

            #region Le ponemos el nombre a los articulos
            // Copies article names onto the selected lines and charges by matching their codes
            // against the full article list. The first match wins, and an item whose code matches
            // no article keeps the name it already had. Each item scans the whole article list, so
            // the cost grows with items times articles.
            for (int i = 0; i < LineasPorImprimir.Count; i++)
            {
                for (int j = 0; j < resultArticulosBLL.Value.Count; j++)
                {
                    if (LineasPorImprimir[i].ArticuloCodigo == resultArticulosBLL.Value[j].Codigo)
                    {
                        LineasPorImprimir[i].ArticuloNombre = resultArticulosBLL.Value[j].Nombre;
                        break;
                    }
                }
            }
            for (int i = 0; i < CargosPorImprimir.Count; i++)
            {
                for (int j = 0; j < resultArticulosBLL.Value.Count; j++)
                {
                    if (CargosPorImprimir[i].ArticuloCodigo == resultArticulosBLL.Value[j].Codigo)
                    {
                        CargosPorImprimir[i].ArticuloNombre = resultArticulosBLL.Value[j].Nombre;
                        break;
                    }
                }
            }
            #endregion

            #region Notas
            // Notes are applied only when NotasServiciosIncluir is set. A line takes Nota1 and
            // Nota2 from the first note for which ArticuloYZonaCoinciden is true, and any later
            // matching notes are ignored.
            if (_aa.NotasServiciosIncluir)
            {
                //Notas para las LINEAS "Tarifa"
                for (int i = 0; i < LineasPorImprimir.Count; i++)
                {
                    for (int j = 0; j < Notas.Count; j++)
                    {
                        //La nota es una conbinacion de Articulo con Zonas
                        if (ArticuloYZonaCoinciden(
                                //articulo la nota
                                Notas[j].Articulos, LineasPorImprimir[i].ArticuloCodigo,
                                //zonas de la nota
                                Notas[j].Zonas, LineasPorImprimir[i].ZonaOrigenCodigo + " " + LineasPorImprimir[i].ZonaDestinoCodigo)
                            == true)
                        {
                            LineasPorImprimir[i].Nota1 = Notas[j].Nota1;
                            LineasPorImprimir[i].Nota2 = Notas[j].Nota2;
                            break;
                        }
                    }
                }
                //Notas para los "Cargos"
                for (int j = 0; j < CargosPorImprimir.Count; j++)
                {
                    for (int i = 0; i < Notas.Count; i++)
                    {
                        // Charges are matched on the article alone. Contains is called on the
                        // note's Articulos string, so the charge code only has to appear somewhere
                        // in that text. The charge takes Nota1 from the first note that matches.
                        if (Notas[i].Articulos.Contains(CargosPorImprimir[j].ArticuloCodigo) == true)
                        {
                            CargosPorImprimir[j].Nota = Notas[i].Nota1;
                            break;
                        }
                    }
                }
            }   
            #endregion

            #region Grupos de Cargos
            // Sets each charge's group name from the configured group whose article list contains
            // its code. The checks run from group 1 to group 8 without stopping, so a code listed
            // in several groups ends with the highest-numbered one; for example, a code in groups
            // 2 and 5 gets Grupo5Nombre.
            for (int i = 0; i < CargosPorImprimir.Count; i++)
            {
                if(toc.Grupo1Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo1Nombre;
                }
                if (toc.Grupo2Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo2Nombre;
                }
                if (toc.Grupo3Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo3Nombre;
                }
                if (toc.Grupo4Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo4Nombre;
                }
                if (toc.Grupo5Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo5Nombre;
                }
                if (toc.Grupo6Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo6Nombre;
                }
                if (toc.Grupo7Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo7Nombre;
                }
                if (toc.Grupo8Articulos.Contains(CargosPorImprimir[i].ArticuloCodigo) == true)
                {
                    CargosPorImprimir[i].Grupo = toc.Grupo8Nombre;
                }
                
            }
            //revisamos si no tiene grupo, se le pone el nombre de Otros Suplementos
            for (int i = 0; i < CargosPorImprimir.Count; i++)
            {
                // A charge that matched no group, or whose group name is blank, is put under
                // "Otros Suplementos", so no charge is left with an empty group.
                if(string.IsNullOrWhiteSpace(CargosPorImprimir[i].Grupo)) CargosPorImprimir[i].Grupo = "Otros Suplementos";
            }
            #endregion

            #region Condiciones
            // When conditions are included, each #Name# placeholder in a condition text is
            // replaced with the matching offer value, formatted with C.Decimal. Placeholders not
            // listed here stay in the text. CondicionInformacion is overwritten on the loaded
            // objects, so those instances no longer hold the placeholders after this call.
            if (_aa.CondicionesIncluir)
            {
                for (int i = 0; i < CondicionesPorImprimir.Count; i++)
                {
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#SeguroPorcentaje#", _aa.SeguroPorcentaje.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#SeguroMaximoValorExpedicion#", _aa.SeguroMaximoValorExpedicion.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ValorDeclaradoPorcentaje#", _aa.ValorDeclaradoPorcentaje.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ValorMercanciaHastaMaximo#", _aa.ValorMercanciaHastaMaximo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#CoberturaRDkg#", _aa.CoberturaRDkg.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ReembolsoPorcentaje#", _aa.ReembolsoPorcentaje.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ReembolsoMinimo#", _aa.ReembolsoMinimo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ReembolsoMaximo#", _aa.ReembolsoMaximo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#SabadoCargo#", _aa.SabadoCargo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#RecogidasFueraPlaza#", _aa.RecogidasFueraPlaza.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#KilometrosCargo#", _aa.KilometrosCargo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#ConfirmacionEntregaPOD#", _aa.ConfirmacionEntregaPOD.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#SegundaEntregaCargo#", _aa.SegundaEntregaCargo.ToString(C.Decimal));
                    CondicionesPorImprimir[i].CondicionInformacion = CondicionesPorImprimir[i].CondicionInformacion.Replace("#TercerasEntregasEnRutaCargo#", _aa.TercerasEntregasEnRutaCargo.ToString(C.Decimal));
                }
            } 
            #endregion

            #region Inits
            // Stamps the offer with the configured title, a session code, the current user, and
            // the source rate's code and name. When a company is set, it also adds a footer line
            // made of the company's name, address, phone and web joined by " - ". All of this is
            // done before the reports are initialised with _aa.
            try
            {
                _aa.Titulo = toc.Titulo;
                // OfertaCodigo is replaced on every call with a code built from the current time.
                // For new offers it also becomes part of the report name in the layout methods.
                _aa.OfertaCodigo = "Session-Id_" + DateTime.Now.ToString(Beltatra.Commons.Tools.C.FechaFichero);
                //pie de la sociedad
                if(_aa.Sociedad  != null) _aa.RazonSocial = _aa.Sociedad.RazonSocial + " - " + _aa.Sociedad.Direccion.Direccion + " - " + _aa.Sociedad.Direccion.Telefono + " - " + _aa.Sociedad.Direccion.Web;
                _aa.Usuario = u.c.Usuario.Usuario;
                _aa.TarifaOrigenCodigo = _t.Codigo;
                _aa.TarifaOrigenNombre = _t.Nombre;

                // The urban-charges report is built from the grouped charges while the rate still
                // holds every selected line. Its pages are appended to the main document later
                // only if UrbanosIncluir is set.
                var urba = new TarifaUrbanosReport();
                urba.Ini(_aa, _aa.EsNuevaOferta, toc);
                urba.DataSource = CargosPorImprimir;
                urba.CreateDocument();

                // Lines with no weight entries are dropped, and the rate's lists are replaced by
                // the lists chosen for printing. The conditions report and the main reports
                // therefore get only the selected lines and charges. This also changes the
                // TarifaVO the caller holds.
                _t.Lineas = EliminarSinPesoPrecios(LineasPorImprimir);
                _t.Cargos = CargosPorImprimir;
                var cond = new TarifaCondigicionesReport();
                cond.Ini(_t, _aa, CondicionesPorImprimir, _aa.EsNuevaOferta, toc);
                cond.CreateDocument();

                ResultVO resuModelo = new ResultVO();

                

                // The offer's Modelo chooses which layout method merges and outputs the reports.
                if (_aa.Modelo == TarifaModelosEn.Modelo1)
                {
                    resuModelo = Modelo1(_t, _aa,toc, cond, urba, _Formulario);
                }

                if (_aa.Modelo == TarifaModelosEn.Modelo2 )
                {
                    resuModelo = Modelo2(_t, _aa,toc, cond, urba, _Formulario);
                }


                // A failure inside the chosen layout method is passed up with its message.
                if(resuModelo.Ok == false)
                {
                    resu.Message = resuModelo.Message;
                    resu.Ok = false;
                }

            }
            catch (Exception ex)
            {
                // An exception while preparing the reports is shown to the user in a message box,
                // and the result keeps the Ok value it had when the exception was thrown.
                MessageBox.Show(ex.Message, "Error en los inits del reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            return resu;
        }


        //Funcion que comprueba si se cumplen las 2 condiciones
        private static bool ArticuloYZonaCoinciden(string _Articulos, string _ArticuloCodigo, string _Zonas, string _Zona)
        {
            // Returns true only when two checks both hold. The article code must equal one of the
            // space-separated codes in _Articulos, and the zone key must equal one of the
            // space-separated entries in _Zonas. A blank list on either side gives false at once.
            bool CondiciObligatoria = false;
            bool CondiciOpcional = false;

            if (string.IsNullOrWhiteSpace(_Articulos)) return false;
            if (string.IsNullOrWhiteSpace(_Zonas)) return false;

            string[] Articulos = _Articulos.Split(' ');
            string[] Zonas = _Zonas.Split(' ');

            for (int i = 0; i < Articulos.Length; i++)
            {
                if (_ArticuloCodigo == Articulos[i])
                {
                    CondiciObligatoria = true;
                    break;
                }
            }
            for (int i = 0; i < Zonas.Length; i++)
            {
                if (_Zona == Zonas[i])
                {
                    CondiciOpcional = true;
                    break;
                }
            }
            //si se cumple la Obligatoria y la opcional nos retornar TRUE
            return CondiciObligatoria && CondiciOpcional;
        }

        /// <summary>
        /// Returns a new list with only the lines that have at least one weight entry, in their
        /// original order, and leaves the input list unchanged. For example, three lines with 2, 0
        /// and 1 weights give a list of the first and the third.
        /// </summary>
        private static BindingList<TarifaLineaVO> EliminarSinPesoPrecios( BindingList<TarifaLineaVO> _Lst)
        {
            BindingList<TarifaLineaVO> ret = new BindingList<TarifaLineaVO>();

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_Lst[i].Pesos.Count > 0)
                {
                    ret.Add(_Lst[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// First layout: builds the main rate report and appends the urban-charges and conditions
        /// pages when the offer asks for them. It numbers pages continuously across the merged
        /// document, names it, and then prints or previews it. Any exception becomes Ok false with
        /// its message, and Ok is set true only after the print or preview call returns.
        /// </summary>
        private static ResultVO Modelo1(TarifaVO _t, TarifaOfertaVO _aa, TarifaOfertaConfigVO toc,  TarifaCondigicionesReport cond, TarifaUrbanosReport urba, Form _Formulario)
        {
            ResultVO resu = new ResultVO();
            resu.Ok = false;

            try
            {
                var r = new TarifaReport();
                r.Ini(_t, _aa, _aa.EsNuevaOferta,toc);
                r.CreateDocument();

                //a√±adimos paginas de los otros reportes al principal
                if (_aa.UrbanosIncluir) r.Pages.AddRange(urba.Pages);
                if (_aa.CondicionesIncluir) r.Pages.AddRange(cond.Pages);

                //ACTIVA LA NUMERACION
                r.PrintingSystem.ContinuousPageNumbering = true;
                
                // A new offer's report is named from the company, the contact and the session
                // code, and an existing offer's from the source rate's code and name. Either name
                // is passed through WindowsNombresSeguros. The same name is then set as the
                // default file name on both the report's and the printing system's export options.
                if (_aa.EsNuevaOferta == true)
                {
                    r.Name = Beltatra.Commons.Tools.Util.WindowsNombresSeguros(_aa.Empresa + " " + _aa.PersonaContacto + _aa.OfertaCodigo);
                }
                else
                {
                    r.Name = Beltatra.Commons.Tools.Util.WindowsNombresSeguros(_aa.TarifaOrigenCodigo + " " + _aa.TarifaOrigenNombre);
                }
                r.ExportOptions.PrintPreview.DefaultFileName = r.Name;
                r.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = r.Name;


                ReportPrintTool printTool = new ReportPrintTool(r, false);
                // When printing, the document goes to the printer name in
                // u.s.ImpresoraPapelNombre. If that name is blank, the user first picks a printer
                // through Impresoras. When not printing, the document is shown in a preview.
                if (_aa.Imprimir == true)
                {
                    if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                    {
                        printTool.Print(Impresoras(_Formulario));
                    }
                    else
                    {
                        printTool.Print(u.s.ImpresoraPapelNombre);
                    }
                    
                }
                else
                {
                    printTool.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                resu.Message = ex.Message;
                resu.Ok = false;
                return resu;
            }

            resu.Ok = true;
            return resu;
        }

        /// <summary>
        /// Second layout: builds the 2B and 2A reports from the same rate and offer and uses 2A as
        /// the main document. The 2B pages go right after 2A's, followed by the optional
        /// urban-charges and conditions pages. Naming, page numbering, output and error handling
        /// follow the same steps as Modelo1.
        /// </summary>
        private static ResultVO Modelo2(TarifaVO _t, TarifaOfertaVO _aa, TarifaOfertaConfigVO toc, TarifaCondigicionesReport cond, TarifaUrbanosReport urba, Form _Formulario)
        {
            ResultVO resu = new ResultVO();
            resu.Ok = false;
            try
            {
                // 2B is created first, but its pages end up after 2A's, because 2A is the report
                // that receives every appended page.
                var r2b = new Tarifa2BReport();
                r2b.Ini(_t, _aa, _aa.EsNuevaOferta, toc);
                r2b.CreateDocument();

                var r2a = new Tarifa2AReport();
                r2a.Ini(_t, _aa, _aa.EsNuevaOferta,toc);
                r2a.CreateDocument();

                //a√±adimos paginas de los otros reportes al principal
                r2a.Pages.AddRange(r2b.Pages);
                if(_aa.UrbanosIncluir) r2a.Pages.AddRange(urba.Pages);
                if (_aa.CondicionesIncluir) r2a.Pages.AddRange(cond.Pages);

                //ACTIVA LA NUMERACION
                r2a.PrintingSystem.ContinuousPageNumbering = true;

                if (_aa.EsNuevaOferta == true)
                {
                    r2a.Name = Beltatra.Commons.Tools.Util.WindowsNombresSeguros(_aa.Empresa + " " + _aa.PersonaContacto + _aa.OfertaCodigo);
                }
                else
                {
                    r2a.Name = Beltatra.Commons.Tools.Util.WindowsNombresSeguros(_aa.TarifaOrigenCodigo + " " + _aa.TarifaOrigenNombre);
                }

                r2a.ExportOptions.PrintPreview.DefaultFileName = r2a.Name;
                r2a.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName = r2a.Name;

                ReportPrintTool printTool = new ReportPrintTool(r2a, false);
                if (_aa.Imprimir == true)
                {
                    if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                    {
                        printTool.Print(Impresoras(_Formulario));
                    }
                    else
                    {
                        printTool.Print(u.s.ImpresoraPapelNombre);
                    }


                }
                else
                {
                    printTool.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                resu.Message = ex.Message;
                resu.Ok = false;
                return resu;
            }

            resu.Ok = true;
            return resu;
        }



        /// <summary>
        /// Opens the printer-selection form as a modal dialog owned by the given form. It returns
        /// the value passed to the form's AlAceptar event, or string.Empty if that event never
        /// fires before the dialog closes.
        /// </summary>
        internal static string Impresoras(Form _Formulario)
        {
            string r1 = string.Empty;
            var f = new ImpresoraPapelForm();
            // The handler captures r1, so a value set while ShowDialog is running is still there
            // when the method returns.
            f.AlAceptar += (r => { r1 = r; });
            f.Owner = _Formulario;
            f.ShowDialog();

            return r1;
        }

    }
}
