/*
 * Static helpers for the Beltatra.FACT forms. They seed first-run data by calling a fixed sequence
 * of EnsayoDAL steps and collecting their failure messages. They filter tariff lines and
 * weight-price entries down to a set of selected ids, parse numeric and decimal text, and turn
 * enums into combo-box sources. They also read the selected rows of a DevExpress GridView or a
 * WinForms DataGridView into lists of client codes or long ids. Most grid and seeding helpers
 * report problems through ResultVO.Ok and Message instead of throwing, and the single-client
 * checks build on the code-list extractors.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ensayo;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Tools
{
    internal partial class Herramientas
    {
        /// <summary>
        /// Usuarios, 
        /// Contador, 
        /// Configurcion,
        /// Mapas Horarios, 
        /// Zonas, 
        /// Rutas, 
        /// Provincias, 
        /// Paises,...
        /// </summary>
        static ResultVO PrimeraVez()
        {
            // Each step below overwrites _RV, so only the collected message text keeps track of
            // earlier failures, and the returned Ok comes from the last call made unless that text
            // is non-empty.
            ResultVO _RV = new ResultVO();
            _RV.Ok = true;
            string _Mensaje = string.Empty;
            _RV = EnsayoDAL.PersonalPrimeraVez();
            // Every failure message is prefixed with CRLF, so the combined text starts with a line
            // break and lists one failure per line in call order.
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.ContadoresPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.ConfiguracionPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.MapaDivisionPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.ZonasPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.RutasPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.ProvinciasPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.PaisesPrimeraVez();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
            _RV = EnsayoDAL.UsuarioAutomaticoSiempre();
            if (!_RV.Ok) { _Mensaje += "\r\n" + _RV.Message; }
        
            //Poner los estados
            var _EstadoBLL = new EstadoPropiosBLL();
            // Fixed states are created only when the count is below one, so a second run skips
            // creation; in that case _RV is still the result of UsuarioAutomaticoSiempre.
            var _Cuantos = _EstadoBLL.ContarRegistros();
            if(_Cuantos.Value < 1) { 
                // A failure here is not added to _Mensaje: it is reported only through _RV when
                // every earlier step succeeded, and it is overwritten below when any earlier step
                // failed.
                _RV = _EstadoBLL.CrearEstadosPropiosFijos(new ProgresoVO());
            }
            //Si algo fue mal, lanzar mensaje.
            if (!string.IsNullOrWhiteSpace(_Mensaje))
            {
                // Any earlier failure forces Ok to false and replaces whatever message the last
                // call left with the collected list.
                _RV.Ok = false;
                _RV.Message = _Mensaje;
            }

            return _RV;
        }
        /// <summary>
        /// Extrae los extras marcados en un nueva tarifa.
        /// </summary>
        internal static TarifaVO TarifaLineasExtraer(TarifaVO _tarifaVO, BindingList<long> _list)
        {
            // The result is a new tariff with Id -1 and a fixed descriptive code; only Lineas is
            // filled, and the source tariff is not modified.
            TarifaVO _tarifaSalida = new TarifaVO();
            _tarifaSalida.Codigo = "Acción - EXTRAER LÍNEAS TARIFAS";
            _tarifaSalida.Id = -1;

            _tarifaSalida.Lineas = TarifaLineasExtraer2(_tarifaVO.Lineas, _list);
            return _tarifaSalida;
        }
        /// <summary>
        /// Extrae los extras marcados en una lista de tarifas.
        /// </summary>
        private static BindingList<TarifaLineaVO> TarifaLineasExtraer2(BindingList<TarifaLineaVO> _TarLins, BindingList<long> _list)
        {
            var _TarLinesSalida = new BindingList<TarifaLineaVO>();
            // Source order is kept, lines whose Id is absent from _list are skipped, and repeated
            // ids in _list do not repeat a line. Each line triggers a linear scan of _list, so the
            // cost grows with both sizes.
            for (int i = 0; i < _TarLins.Count; i++)
            {
                var vi = _TarLins[i];
                if (TarifaLineasExtraer3(vi.Id, _list)) { _TarLinesSalida.Add(_TarLins[i]); }
            }
            return _TarLinesSalida;
        }
        /// <summary>
        /// Extrar si contiene
        /// </summary>
        private static bool TarifaLineasExtraer3(long p, BindingList<long> _list)
        {
            bool _devolver = false;
            // Plain linear search that stops at the first match; an empty _list makes every lookup
            // false, so the extractors then return empty lists.
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i] == p)
                {
                    _devolver = true;
                    break;
                }
            }
            return _devolver;
        }
        /// <summary>
        /// Extrae las lineas de pesos marcados.
        /// </summary>
        internal static TarifaLineaVO TarifaLineasPesosPreciosExtraer(TarifaLineaVO _TarLin, BindingList<long> _list)
        {
            // Same pattern as TarifaLineasExtraer, applied to the Pesos list of a single tariff
            // line: Id -1, a fixed code, and only the selected weight-price entries.
            TarifaLineaVO _tarifaSalida = new TarifaLineaVO();
            _tarifaSalida.TarifaCodigo = "Acción - EXTRAER LÍNEAS TARIFAS";
            _tarifaSalida.Id = -1;

            _tarifaSalida.Pesos = TarifaLineasExtraerx2(_TarLin.Pesos, _list);
            return _tarifaSalida;
        }
        /// <summary>
        /// Extrae los pesos precios marcados en la lista.
        /// </summary>
        private static BindingList<PesoPrecioVO> TarifaLineasExtraerx2(BindingList<PesoPrecioVO> _TarLins, BindingList<long> _list)
        {
            var _TarLinesSalida = new BindingList<PesoPrecioVO>();
            for (int i = 0; i < _TarLins.Count; i++)
            {
                var vi = _TarLins[i];
                if (TarifaLineasExtraer3(vi.Id, _list)) { _TarLinesSalida.Add(_TarLins[i]); }
            }
            return _TarLinesSalida;
        }
        /// <summary>
        /// Compruebo que la imagen existe.
        /// </summary>
        internal static bool ImagenHay(string p)
        {
            bool _RV = false;

            // A null, empty or whitespace path returns false without touching the file system;
            // otherwise the answer is File.Exists, which is also false for directories.
            if (!string.IsNullOrWhiteSpace(p))
            {
                if (System.IO.File.Exists(p))
                {
                    _RV = true;
                }
            }


            return _RV;
        }
        public static bool EsNumero(string _Val) { return IsNumeric(_Val); }
        public static bool IsNumeric(string _Val)
        {
            // All returns true for an empty string, so "" counts as numeric. char.IsNumber also
            // accepts Unicode numeric characters beyond 0-9, while signs and decimal separators
            // make the result false. A null argument throws.
            return _Val.All(char.IsNumber);
        }
        internal static string DecimalLimpiar(string _p)
        {
            // Output uses the comma as decimal separator. "21.139,50" becomes "21139,50", "3.5"
            // becomes "3,5", and "3,5" is unchanged. With only dots every dot is swapped, so
            // "1.234.567" becomes "1,234,567". A null input throws on Trim.
            string _RV = _p.Trim();
            ////Esto es por si el usuario introduce como decimal la coma y el punto "21.139,50"
            if (_RV.Contains(".") && _RV.Contains(","))
            {
                _RV = _RV.Replace(".", "");
            }
            ////Esto es por si el usuario introduce como decimal el punto "."
            else if (_RV.Contains(".") && !_RV.Contains(","))
            {
                _RV = _RV.Replace(".", ",");
            }
            return _RV;
        }
        /// <summary>
        /// Calcula el porcentaje dado el máximo y el en el que se encuentra.
        /// </summary>
        public static int Porcentaje(int Maximo, int Actual)
        {
            // Actual is treated as a zero-based index, so the last item reaches 100. With Maximo
            // 4, Actual 0 gives 25 and Actual 3 gives 100. Integer division truncates, so Maximo 3
            // with Actual 0 gives 33. Maximo 0 throws DivideByZeroException.
            Actual++;
            return (100 * Actual) / Maximo;
        }
        internal static void DeshabilitarTextButt(Form _Form)
        {
            // Only the form's direct children are visited, so text boxes and buttons inside panels
            // or group boxes stay enabled.
            foreach (Control _Cont in _Form.Controls)
            {
                if (_Cont is TextBox) { _Cont.Enabled = false; }
                if (_Cont is Button) { _Cont.Enabled = false; }
            }
        }
        internal static TransitoTipoEn TransitoCb(ComboBox _comboBox)
        {

            TransitoTipoEn _tarTip;
            // The TryParse result is ignored, so unparsable text yields the enum's zero value. A
            // null SelectedValue throws before parsing. Both names and numeric strings are
            // accepted.
            Enum.TryParse(_comboBox.SelectedValue.ToString(), out _tarTip);
            return _tarTip;
        }
        internal static int TransitoCbInt(ComboBox _comboBox)
        {
            int _devolver = 0;

            TransitoTipoEn _tarTip;
            Enum.TryParse(_comboBox.SelectedValue.ToString(), out _tarTip);
            // Same parsing as TransitoCb, returned as the underlying int; a failed parse gives 0.
            _devolver = (int)_tarTip;

            return _devolver;
        }

        internal static Array TransitoDataSource()
        {
            // Enum.GetValues returns the values ordered by their underlying numeric value, not by
            // declaration order.
            return Enum.GetValues(typeof(TransitoTipoEn));
        }
        internal static List<EnumVO> TransitoListado()
        {
            List<EnumVO> _EL = new List<EnumVO>();


            _EL = Enum2ListEnumVO<TransitoTipoEn>();

            return _EL;
        }
        internal static List<EnumVO> EstadosEnvioListado()
        {
            List<EnumVO> _EL = new List<EnumVO>();


            _EL = Enum2ListEnumVO<EstadoPropioEn>();

            return _EL;
        }
        internal static List<EnumVO> DistribucionTiposListado()
        {
            List<EnumVO> _EL = new List<EnumVO>();


            _EL = Enum2ListEnumVO<DistribucionTipoEn>();

            return _EL;
        }

        internal static CampoTipoEn CampoText2Tipo(string _string)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for text that matches
            // no member; TransitoText2Tipo behaves the same.
            return (CampoTipoEn)Enum.Parse(typeof(CampoTipoEn), _string);
        }
        internal static TransitoTipoEn TransitoText2Tipo(string _string)
        {
            return (TransitoTipoEn)Enum.Parse(typeof(TransitoTipoEn), _string);
        }
        /// <summary>
        /// Se le pasa el dvg que tenga una columna de codigos de Cliente.
        /// </summary>
        internal static ResultVO<BindingList<string>> ClientesCodigosDelGrid(GridView _GV)
        {
            ResultVO<BindingList<string>> _RV = new ResultVO<BindingList<string>>();
            _RV.Value = new BindingList<string>();
            // Ok stays false unless the whole loop finishes; on an exception, Value keeps whatever
            // codes were added before the failing row.
            _RV.Ok = false;
            try
            {
                // GetSelectedRows returns row handles that GetRow resolves to bound objects. A
                // single row that is not an AlbaranVO fails the whole call. Blank codes are
                // skipped, duplicates are kept, and a null ClienteCodigo throws and is caught.
                int[] _ints = _GV.GetSelectedRows();
                for (int i = 0; i < _ints.Length; i++)
                {
                    AlbaranVO _Eso = _GV.GetRow(_ints[i]) as AlbaranVO;
                    if (_Eso == null) throw new Exception("RJ | El objeto del grid no es de tipo AlbaranVO.");
                    string _cliCod = _Eso.ClienteCodigo.ToString().Trim();
                    if (!string.IsNullOrWhiteSpace(_cliCod))
                    {
                        _RV.Value.Add(_cliCod);
                    }
                }
                _RV.Ok = true;
            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ ! Herramienta.ClientesCodigosDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        /// <summary>
        /// Devuelve la lista de clientes de lagrid.
        /// </summary>
        internal static ResultVO<BindingList<string>> ClientesCodigosDelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<BindingList<string>> _RV = new ResultVO<BindingList<string>>();
            _RV.Value = new BindingList<string>();
            _RV.Ok = false;
            try
            {
                for (int i = 0; i < _DGVSelectedRowCollection.Count; i++)
                {
                    // The cell is looked up by the fixed column name "_ClienteCodigo". A missing
                    // column or a null cell value throws and ends up in the caught message with Ok
                    // false.
                    string _cliCod = _DGVSelectedRowCollection[i].Cells["_ClienteCodigo"].Value.ToString().Trim();
                    if (!string.IsNullOrWhiteSpace(_cliCod))
                    {
                        _RV.Value.Add(_cliCod);
                    }
                }
                _RV.Ok = true;
            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ ! Herramienta.ClientesCodigosDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        /// <summary>
        /// Extrae el cliente sólo uno del grid si hay más de uno
        /// de al menos uno de ellos, envía un error de un solo cliente.
        /// </summary>
        internal static ResultVO<string> ClienteCodigoUnoSoloDelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<string> _RV = new ResultVO<string>();
            _RV.Value = string.Empty;
            _RV.Ok = false;

            try
            {
                // Reuses the code extractor, so codes here are already trimmed and blank ones
                // dropped before the distinct count is taken.
                ResultVO<BindingList<string>> _Codigos = ClientesCodigosDelGrid(_DGVSelectedRowCollection);
                if (!_Codigos.Ok) { _RV.Ok = false; _RV.Message = _Codigos.Message; return _RV; }
                // An empty result also covers a selection whose rows all had blank codes.
                if (_Codigos.Value.Count < 1) { _RV.Ok = false; _RV.Message = "No se ha encontrado ningún cliente. "; return _RV; }
                // Grouping is by exact, case-sensitive string, so "C1" and "c1" count as two
                // clients. Codes C1, C1, C2 give two groups. The query is lazy and is enumerated
                // again by Count and by the loop below.
                var _Ocurrencias = _Codigos.Value.GroupBy(w => w).Select(g => new bi<string, IGrouping<string, string>>(g.Key, g));
                int _Cuantos = _Ocurrencias.Count();
                // With exactly one distinct code the first code is returned, since every entry
                // equals it.
                if (_Cuantos == 1) { _RV.Ok = true; _RV.Value = _Codigos.Value[0]; return _RV; }
                else if (_Cuantos > 1)
                {
                    _RV.Ok = false;
                    string _mensaje = string.Empty;
                    _mensaje += string.Format("Hay {0} clientes diferentes. ", _Cuantos);
                    foreach (var vg in _Ocurrencias)
                    {
                        // Each distinct code appears once in the message, in the order of its
                        // first appearance in the selection.
                        _mensaje += string.Format("\r\nCodigo:{0} ", vg.LLave);
                    }
                    _mensaje += string.Format("\r\nDebe seleccionar Clientes pertenecientes a un solo cliente");
                    _RV.Message = _mensaje;
                }


            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ ! Herramienta.ClienteCodigoUnoSoloDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        /// <summary>
        /// Extrae el cliente sólo uno del grid si hay más de uno
        /// de al menos uno de ellos, envía un error de un solo cliente.
        /// </summary>
        internal static ResultVO<string> ClienteCodigoUnoSoloDelGrid(BindingList<AlbaranVO> _Seleccionados)
        {
            ResultVO<string> _RV = new ResultVO<string>();
            _RV.Value = string.Empty;
            _RV.Ok = false;

            try
            {
                List<string> _Codigos = new List<string>();
                for (int i = 0; i < _Seleccionados.Count; i++)
                {
                    // Unlike the grid versions, codes are taken as they are, with no trimming and
                    // no removal of blanks, so an empty code counts as a client of its own.
                    _Codigos.Add(_Seleccionados[i].ClienteCodigo);
                }
                // Only an empty _Seleccionados reaches this branch.
                if (_Codigos.Count < 1) { _RV.Ok = false; _RV.Message = "No se ha encontrado ningún cliente. "; return _RV; }
                var _Ocurrencias = _Codigos.GroupBy(w => w).Select(g => new bi<string, IGrouping<string, string>>(g.Key, g));
                int _Cuantos = _Ocurrencias.Count();
                // For example ["A7","A7"] returns Ok with "A7", while ["A7","B2"] falls through to
                // the error message listing both codes.
                if (_Cuantos == 1) { _RV.Ok = true; _RV.Value = _Codigos[0]; return _RV; }
                else if (_Cuantos > 1)
                {
                    _RV.Ok = false;
                    string _mensaje = string.Empty;
                    _mensaje += string.Format("Hay {0} clientes diferentes. ", _Cuantos);
                    foreach (var vg in _Ocurrencias)
                    {
                        _mensaje += string.Format("\r\nCodigo:{0} ", vg.LLave);
                    }
                    _mensaje += string.Format("\r\nDebe seleccionar Albaranes pertenecientes a un solo cliente");
                    _RV.Message = _mensaje;
                }


            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ ! Herramienta.ClienteCodigoUnoSoloDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        /// <summary>
        /// Extrae el cliente sólo uno del grid si hay más de uno
        /// de al menos uno de ellos, envía un error de un solo cliente.
        /// </summary>
        internal static ResultVO<string> ClienteCodigoUnoSoloDelGrid(GridView _GV)
        {
            ResultVO<string> _RV = new ResultVO<string>();
            _RV.Value = string.Empty;
            _RV.Ok = false;

            try
            {
                // Same single-client rule as the DataGridView overload, built on the GridView code
                // extractor, so a non-AlbaranVO row surfaces here as that extractor's message.
                ResultVO<BindingList<string>> _Codigos = ClientesCodigosDelGrid(_GV);
                if (!_Codigos.Ok) { _RV.Ok = false; _RV.Message = _Codigos.Message; return _RV; }
                if (_Codigos.Value.Count < 1) { _RV.Ok = false; _RV.Message = "No se ha encontrado ningún cliente. "; return _RV; }
                var _Ocurrencias = _Codigos.Value.GroupBy(w => w).Select(g => new bi<string, IGrouping<string, string>>(g.Key, g));
                int _Cuantos = _Ocurrencias.Count();
                if (_Cuantos == 1) { _RV.Ok = true; _RV.Value = _Codigos.Value[0]; return _RV; }
                else if (_Cuantos > 1)
                {
                    _RV.Ok = false;
                    string _mensaje = string.Empty;
                    _mensaje += string.Format("Hay {0} clientes diferentes. ", _Cuantos);
                    foreach (var vg in _Ocurrencias)
                    {
                        _mensaje += string.Format("\r\nCodigo:{0} ", vg.LLave);
                    }
                    _mensaje += string.Format("\r\nDebe seleccionar Clientes pertenecientes a un solo cliente");
                    _RV.Message = _mensaje;
                }


            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ ! Herramienta.ClienteCodigoUnoSoloDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        internal static ResultVO<BindingList<long>> LongsListadoDelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection, string _ColumnaNombre)
        {
            ResultVO<BindingList<long>> _RV = new ResultVO<BindingList<long>>();
            _RV.Ok = true;
            UbConvert _UbConvert = new UbConvert();

            try
            {
                for (int i = 0; i < _DGVSelectedRowCollection.Count; i++)
                {
                    // Each selected row contributes one value, in the order of the selected-row
                    // collection. A missing column or a null cell throws, the call is caught, and
                    // Ok becomes false.
                    _RV.Value.Add(_UbConvert.ALong(_DGVSelectedRowCollection[i].Cells[_ColumnaNombre].Value.ToString(), ""));
                }
                _RV.Ok = true;
            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ Herramienta.LongsListadoDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        /// <summary>
        /// Si el Grid es de un solo albarán, o es de unidades.
        /// </summary>
        internal static ResultVO<BindingList<long>> LongsListadoDelGrid(GridView _GV, string _ColumnaNombre)
        {
            ResultVO<BindingList<long>> _RV = new ResultVO<BindingList<long>>();
            _RV.Ok = true;
            UbConvert _UbConvert = new UbConvert();

            try
            {
                int[] _Rows = _GV.GetSelectedRows();
                for (int i = 0; i < _Rows.Length; i++)
                {
                    object _o = _GV.GetRow(_Rows[i]);
                    // The property is looked up on the runtime type of each bound row object, so
                    // different rows may be of different classes as long as each has the property.
                    PropertyInfo _Propiedad = _o.GetType().GetProperty(_ColumnaNombre);
                    if (_Propiedad == null) throw new Exception("El campo " + _ColumnaNombre + " no se encuentra en la clase " + _o.GetType().ToString());
                    // The type must be exactly Int64: int and long? properties are both rejected.
                    if (_Propiedad.PropertyType != typeof(System.Int64)) throw new Exception("El campo " + _ColumnaNombre + " no es del tipo Int64.");
                    object _val = _Propiedad.GetValue(_o, null);
                    if (_val == null) throw new Exception("El campo " + _ColumnaNombre + " tiene un valor nulo.");
                    long _Eso = (long)_val;
                    // The first row that fails any check aborts the loop, Ok becomes false, and
                    // the thrown text is placed after the method prefix in Message.
                    _RV.Value.Add(_Eso);
                }
                _RV.Ok = true;
            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ Herramienta.LongsListadoDelGrid() | " + ex.Message;
            }
            return _RV;
        }
        internal static ResultVO<BindingList<string>> CodigosDelGrid(DataGridViewSelectedRowCollection _DGVSelectedRowCollection, string _ColumnaNombre)
        {
            ResultVO<BindingList<string>> _RV = new ResultVO<BindingList<string>>();
            _RV.Value = new BindingList<string>();
            _RV.Ok = false;
            try
            {
                for (int i = 0; i < _DGVSelectedRowCollection.Count; i++)
                {
                    // Same logic as the client-code extractor, but with a caller-given column
                    // name: values are trimmed, blanks are dropped, duplicates are kept, and a
                    // null cell or unknown column makes Ok false.
                    string _strCod = _DGVSelectedRowCollection[i].Cells[_ColumnaNombre].Value.ToString().Trim();
                    if (!string.IsNullOrWhiteSpace(_strCod))
                    {
                        _RV.Value.Add(_strCod);
                    }
                }
                _RV.Ok = true;
            }
            catch (Exception ex)
            {
                _RV.Ok = false;
                _RV.Message = "⚠ Herramienta.CodigosDelGrid() | " + ex.Message;
            }
            return _RV;
        }
    }
}
