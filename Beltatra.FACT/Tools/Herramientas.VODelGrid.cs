/*
 * Turns the rows a user has selected in a grid into business data. The result is either key values
 * read straight from the rows, or full records reloaded by those keys through the BLL classes.
 * Most record kinds have two overloads. One takes a DevExpress GridView and casts each selected
 * row's bound object to the expected VO type. The other takes a WinForms
 * DataGridViewSelectedRowCollection and converts a named cell's text to a long with
 * UbConvert.ALong. Each method reports through a ResultVO, turning caught exceptions and failed
 * BLL results into Ok=false with a prefixed Message.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using B = Beltatra.FACT.BLL;
using V = Beltatra.FACT.VO;
using VO = Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    internal partial class Herramientas
    {
        /// <summary>
        /// Reads, by reflection, the property named _ColumnaNombre from the object bound to each
        /// selected GridView row and returns the values in the order GetSelectedRows gives them.
        /// The property is looked up on each row's runtime type, so mixed row types are each
        /// checked separately. A missing property, a non-string property or a null value stops the
        /// loop. The caller then gets Ok=false, and Value still holds the codes gathered before
        /// that row. An empty selection gives Ok=true with an empty list.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<string>> CodigosDelGrid(GridView _GV, string _ColumnaNombre)
        {
            ResultVO<System.ComponentModel.BindingList<string>> _RESULT = new ResultVO<System.ComponentModel.BindingList<string>>();
            // Value is created before the try, so callers get a non-null list even when the method
            // fails part way.
            _RESULT.Value = new System.ComponentModel.BindingList<string>();
            _RESULT.Ok = false;
            try
            {
                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    // If GetRow yields null for a handle, the GetType call on the next line throws
                    // and the catch turns it into Ok=false.
                    object _COLUM = _GV.GetRow(_Rows[i]);

                    PropertyInfo _C = _COLUM.GetType().GetProperty(_ColumnaNombre);
                    // The message includes the row's runtime type name, which tells which bound
                    // class lacks the property.
                    if (_C == null) throw new Exception("CodigosDelGrid._ColumnaNombre=" + _ColumnaNombre + " no existe la columna para este tipo=" + _COLUM.GetType().ToString());

                    // This is an exact type match. A property declared as object that happens to
                    // hold a string is rejected.
                    if (_C.PropertyType != typeof(string)) throw new Exception("CodigosDelGrid._ColumnaNombre=" + _ColumnaNombre + " no es del tipo string");

                    object _Valor = _C.GetValue(_COLUM, null);
                    if (_Valor == null) throw new Exception("CodigosDelGrid._ColumnaNombre=" + _ColumnaNombre + " el valor = Nothing");

                    _RESULT.Value.Add(_Valor.ToString());
                }

                // Ok is set only after every selected row has passed all three checks.
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                // The caught message is prefixed with the method name, so callers can display
                // Message without knowing where it came from.
                _RESULT.Message = "Herramientas.CodigosDelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// Builds the list of numbers from the "Albaran" cell of each selected row. It loads those
        /// albaranes in one BLL call, then loads the lines of each albaran and attaches them. The
        /// Value returned is the BLL's list, in whatever order the BLL gives it, not the selection
        /// order.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<AlbaranVO>> AlbaranesVODelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<System.ComponentModel.BindingList<V.AlbaranVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.AlbaranVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                for (int i = 0; i <= _DGVSelectedRowCollection.Count - 1; i++)
                {
                    // A cell whose Value is null makes ToString throw, which ends the whole call
                    // in the catch block below.
                    _IDs.Add(_Convert.ALong(_DGVSelectedRowCollection[i].Cells["Albaran"].Value.ToString()));
                }

                // The limit is checked after every row has been converted. For example, 1001
                // selected rows return Ok=false with this message and no BLL call is made, while
                // exactly 1000 rows go through.
                if (_IDs.Count > 1000)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "Debe seleccionar 1000 artículos o menos.";
                    return _RESULT;
                }

                B.AlbaranesBLL _AlbaranesBLL = new AlbaranesBLL();

                // All selected numbers are passed together, so the albaran headers come back from
                // a single call.
                ResultVO<BindingList<V.AlbaranVO>> _RESULT_Albaranes = _AlbaranesBLL.ListadoPorNumerosDeAlbaran(_IDs.ToArray());
                if (_RESULT_Albaranes.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "Beltatra.FACT.Herramientas." + _RESULT_Albaranes.Message;
                    return _RESULT;
                }

                B.AlbaranLineasBLL _AlbaranLineaBLL = new AlbaranLineasBLL();
                // Lines are fetched one albaran at a time, with type Todas and a null third
                // argument. A selection of 1000 albaranes therefore makes up to 1000 line queries
                // after the header query.
                foreach (V.AlbaranVO _ALBA in _RESULT_Albaranes.Value)
                {
                    ResultVO<BindingList<V.AlbaranLineaVO>> _RESULT_Lineas = _AlbaranLineaBLL.ListadoPorAlbaranYTipo(V.LineaAlbaranTipo.Todas, _ALBA.Albaran, null);
                    // The first failed line query ends the loop. Value is not assigned on this
                    // path, so the albaranes already given lines are not returned.
                    if (_RESULT_Lineas.Ok == false)
                    {
                        _RESULT.Ok = false;
                        _RESULT.Message = "Beltatra.FACT.Herramientas." + _RESULT_Lineas.Message;
                        return _RESULT;
                    }

                    // The lines are stored on the objects returned by ListadoPorNumerosDeAlbaran,
                    // which become Value below, so callers receive headers and lines together.
                    _ALBA.Lineas = _RESULT_Lineas.Value;
                }

                _RESULT.Value = _RESULT_Albaranes.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// GridView overload of the method above. It takes the albaran number from each selected
        /// row object instead of from a cell. The returned records come from
        /// ListadoPorNumerosDeAlbaran and not from the grid's own row objects. The 1000-row limit
        /// and the per-albaran line loading work the same way.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<AlbaranVO>> AlbaranesVODelGrid(GridView _GV)
        {
            ResultVO<System.ComponentModel.BindingList<V.AlbaranVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.AlbaranVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    // The "as" cast yields null for a row bound to another type, and the next line
                    // turns that into an exception, so one wrong row fails the whole selection.
                    V.AlbaranVO _Albaran = _GV.GetRow(_Rows[i]) as V.AlbaranVO;
                    if (_Albaran == null) throw new Exception("torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid._Albaran= Nothing");
                    _IDs.Add(_Albaran.Albaran);
                }

                // The same limit as the DataGridView overload. Because this check sits outside the
                // loop, every selected row is cast before the count is tested.
                if (_IDs.Count > 1000)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "Debe seleccionar 1000 artículos o menos.";
                    return _RESULT;
                }

                B.AlbaranesBLL _AlbaranesBLL = new AlbaranesBLL();

                ResultVO<BindingList<V.AlbaranVO>> _RESULT_Albaranes = _AlbaranesBLL.ListadoPorNumerosDeAlbaran(_IDs.ToArray());
                if (_RESULT_Albaranes.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "Beltatra.FACT.Herramientas." + _RESULT_Albaranes.Message;
                    return _RESULT;
                }

                B.AlbaranLineasBLL _AlbaranLineaBLL = new AlbaranLineasBLL();

                foreach (V.AlbaranVO _ALBA in _RESULT_Albaranes.Value)
                {
                    ResultVO<BindingList<V.AlbaranLineaVO>> _RESULT_Lineas = _AlbaranLineaBLL.ListadoPorAlbaranYTipo(V.LineaAlbaranTipo.Todas, _ALBA.Albaran, null);
                    if (_RESULT_Lineas.Ok == false)
                    {
                        _RESULT.Ok = false;
                        _RESULT.Message = "Beltatra.FACT.Herramientas." + _RESULT_Lineas.Message;
                        return _RESULT;
                    }

                    _ALBA.Lineas = _RESULT_Lineas.Value;
                }

                _RESULT.Value = _RESULT_Albaranes.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// Reads the "Numero" cell of each selected row, converts it to a long, and reloads those
        /// invoices with one ListadoPorNumerosDeFactura call. Unlike the albaran methods, there is
        /// no 1000-row limit and no line loading. The returned list is exactly what the BLL
        /// returned.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<FacturaVO>> FacturasVODelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<System.ComponentModel.BindingList<V.FacturaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.FacturaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                for (int i = 0; i <= _DGVSelectedRowCollection.Count - 1; i++)
                {
                    // A null cell value throws on ToString and is reported through the catch
                    // block.
                    _IDs.Add(_Convert.ALong(_DGVSelectedRowCollection[i].Cells["Numero"].Value.ToString()));
                }

                B.FacturasBLL _FacturasBLL = new FacturasBLL();


                ResultVO<BindingList<V.FacturaVO>> _RESULT_Facturas = _FacturasBLL.ListadoPorNumerosDeFactura(_IDs.ToArray());
                // A failed BLL result is passed on with its own Message kept after the prefix.
                // Value is left unassigned in that case.
                if (_RESULT_Facturas.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_Facturas.Message;
                    return _RESULT;
                }



                _RESULT.Value = _RESULT_Facturas.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "Beltatra.FACT.Herramientas.FacturasVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// GridView overload for invoices. Each selected row object must be a FacturaVO, and its
        /// Numero becomes one key for the single ListadoPorNumerosDeFactura call. Any row of
        /// another type stops the method with Ok=false.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<FacturaVO>> FacturasVODelGrid(GridView _GV)
        {
            ResultVO<System.ComponentModel.BindingList<V.FacturaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.FacturaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    V.FacturaVO _VO = _GV.GetRow(_Rows[i]) as V.FacturaVO;
                    if (_VO == null) throw new Exception("torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid._Albaran= Nothing");
                    _IDs.Add(_VO.Numero);
                }

                B.FacturasBLL _FacturasBLL = new FacturasBLL();


                ResultVO<BindingList<V.FacturaVO>> _RESULT_Facturas = _FacturasBLL.ListadoPorNumerosDeFactura(_IDs.ToArray());
                if (_RESULT_Facturas.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_Facturas.Message;
                    return _RESULT;
                }



                _RESULT.Value = _RESULT_Facturas.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "Beltatra.FACT.Herramientas.FacturasVODelGrid." + ex.Message;
            }
            return _RESULT;
        }
        /// <summary>
        /// Reads the "Numero" cell of each selected row and reloads those records with
        /// ListadoPorNumerosDeLLamada, passing null as the second argument. There is no row limit
        /// and no further loading per record.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<V.LLamadaVO>> LLamadasVODelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<System.ComponentModel.BindingList<V.LLamadaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.LLamadaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                for (int i = 0; i <= _DGVSelectedRowCollection.Count - 1; i++)
                {
                    _IDs.Add(_Convert.ALong(_DGVSelectedRowCollection[i].Cells["Numero"].Value.ToString()));
                }

                B.LLamadasBLL _LLamadasBLL = new LLamadasBLL();


                ResultVO<BindingList<V.LLamadaVO>> _RESULT_Facturas = _LLamadasBLL.ListadoPorNumerosDeLLamada(_IDs.ToArray(), null);
                if (_RESULT_Facturas.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_Facturas.Message;
                    return _RESULT;
                }

                _RESULT.Value = _RESULT_Facturas.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// GridView overload for LLamadaVO rows. It collects Numero from each bound object and
        /// makes the same single ListadoPorNumerosDeLLamada call with a null second argument.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<LLamadaVO>> LLamadasVODelGrid(GridView _GV)
        {
            ResultVO<System.ComponentModel.BindingList<V.LLamadaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.LLamadaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    // A row not bound to a LLamadaVO yields null here and aborts the whole
                    // selection through the throw below.
                    V.LLamadaVO _VO = _GV.GetRow(_Rows[i]) as V.LLamadaVO;
                    if (_VO == null) throw new Exception("torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid._Albaran= Nothing");
                    _IDs.Add(_VO.Numero);
                }

                B.LLamadasBLL _LLamadasBLL = new LLamadasBLL();


                ResultVO<BindingList<V.LLamadaVO>> _RESULT_Facturas = _LLamadasBLL.ListadoPorNumerosDeLLamada(_IDs.ToArray(), null);
                if (_RESULT_Facturas.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_Facturas.Message;
                    return _RESULT;
                }

                _RESULT.Value = _RESULT_Facturas.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.AlbaranesVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// Collects the Id of each selected TarifaVO row object and reloads those tarifas with one
        /// ListadoPorNumerosDeId call. The returned list comes from the BLL, not from the grid's
        /// instances.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<V.TarifaVO>> TarifasVODelGrid(GridView _GV)
        {
            ResultVO<System.ComponentModel.BindingList<V.TarifaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.TarifaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    V.TarifaVO _TARIFA = _GV.GetRow(_Rows[i]) as V.TarifaVO;
                    // Any selected row whose bound object is not a TarifaVO raises this exception,
                    // and the catch reports it as Ok=false.
                    if (_TARIFA == null) throw new Exception("torteNo_SaaS.Tools.Herramientas.TarifasVODelGrid._GV= Nothing");
                    _IDs.Add(_TARIFA.Id);
                }

                B.TarifasBLL _TarifasBLL = new TarifasBLL();

                ResultVO<BindingList<V.TarifaVO>> _RESULT_TARIFAS = _TarifasBLL.ListadoPorNumerosDeId(_IDs.ToArray());
                if (_RESULT_TARIFAS.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_TARIFAS.Message;
                    return _RESULT;
                }

                _RESULT.Value = _RESULT_TARIFAS.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "Beltatra.FACT.Herramientas.TarifasVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// DataGridView overload for tarifas. It reads the "Id" cell of each selected row as a long
        /// and makes the same single ListadoPorNumerosDeId call.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<V.TarifaVO>> TarifasVODelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<System.ComponentModel.BindingList<V.TarifaVO>> _RESULT = new ResultVO<System.ComponentModel.BindingList<V.TarifaVO>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                for (int i = 0; i <= _DGVSelectedRowCollection.Count - 1; i++)
                {
                    _IDs.Add(_Convert.ALong(_DGVSelectedRowCollection[i].Cells["Id"].Value.ToString()));
                }

                B.TarifasBLL _TarifasBLL = new TarifasBLL();


                ResultVO<BindingList<V.TarifaVO>> _RESULT_TARIFAS = _TarifasBLL.ListadoPorNumerosDeId(_IDs.ToArray());
                if (_RESULT_TARIFAS.Ok == false)
                {
                    _RESULT.Ok = false;
                    _RESULT.Message = "torteNo_SaaS.Tools.Herramientas." + _RESULT_TARIFAS.Message;
                    return _RESULT;
                }



                _RESULT.Value = _RESULT_TARIFAS.Value;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "Beltatra.FACT.Herramientas.TarifasVODelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// Returns only the "Id" values of the selected rows as longs, with no BLL call. The values
        /// are added straight into _RESULT.Value, so the list holds whatever ResultVO's Value
        /// already contains when the loop starts.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<System.Int64>> TarifaLineasDelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<System.ComponentModel.BindingList<System.Int64>> _RESULT = new ResultVO<System.ComponentModel.BindingList<System.Int64>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                for (int i = 0; i <= _DGVSelectedRowCollection.Count - 1; i++)
                {
                    // A null cell, or a ToString/ALong failure on any row, ends the loop in the
                    // catch block. The Ids already added stay in Value.
                    _RESULT.Value.Add(_Convert.ALong(_DGVSelectedRowCollection[i].Cells["Id"].Value.ToString()));
                }

                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.TarifaLineasDelGrid." + ex.Message;
            }
            return _RESULT;
        }

        /// <summary>
        /// Collects the Id of every selected GridView row whose bound object is a Commons.VO.BaseVO
        /// or a subclass of it, with no BLL call. Grids of different VO types can therefore share
        /// this helper.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<System.Int64>> BaseVOLineasDelGrid(GridView _GV)
        {
            ResultVO<System.ComponentModel.BindingList<System.Int64>> _RESULT = new ResultVO<System.ComponentModel.BindingList<System.Int64>>();
            _RESULT.Ok = true;

            UbConvert _Convert = new UbConvert();

            try
            {
                // The Ids are gathered in a local list and assigned to Value only after every row
                // has been checked. On failure, Value is left as ResultVO created it and never
                // holds a partial list.
                System.ComponentModel.BindingList<System.Int64> _IDs = new System.ComponentModel.BindingList<System.Int64>();

                int[] _Rows = _GV.GetSelectedRows();

                for (int i = 0; i <= _Rows.Length - 1; i++)
                {
                    Commons.VO.BaseVO _VO = _GV.GetRow(_Rows[i]) as Commons.VO.BaseVO;
                    // A row bound to any type outside BaseVO gives null from the "as" cast and
                    // stops the method with Ok=false.
                    if (_VO == null) throw new Exception("torteNo_SaaS.Tools.Herramientas.BaseVOLineasDelGrid._Albaran= Nothing");
                    _IDs.Add(_VO.Id);
                }

                _RESULT.Value = _IDs;
                _RESULT.Ok = true;
            }
            catch (Exception ex)
            {
                _RESULT.Ok = false;
                _RESULT.Message = "torteNo_SaaS.Tools.Herramientas.TarifaLineasDelGrid." + ex.Message;
            }
            return _RESULT;
        }



    }




}
