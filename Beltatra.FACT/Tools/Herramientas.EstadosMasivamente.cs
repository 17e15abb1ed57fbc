/*
 * Helper routines for a Windows Forms delivery-note program. They turn grid selections into IDs
 * and reload tariff lines through the business layer, parse pasted text, colour RichTextBox text,
 * and provide small date, list-box and enum helpers. They also refresh the states of delivery
 * notes and pickups in bulk. The bulk refresh groups notes by route code and picks a worker count
 * per route platform. Worker tasks reload each note, ask the carrier platform service to update
 * it, and copy the fresh values into the caller's object. A shared ProgresoVO carries counters,
 * messages, errors and cancellation, while the UI thread pumps messages and polls the worker lists
 * until every list has been cleared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Beltatra.FACT.Tools
{
    partial class Herramientas
    {
        /// <summary>
        /// Reads the "Id" cell of each selected row, converts it with UbConvert.ALong and asks
        /// TarifaLineasBLL.ListadoPorNumerosDeId2 for those lines. A failed BLL result or any
        /// exception, such as a null cell value throwing on ToString, returns Ok false with the
        /// message appended, so callers must check Ok before reading Value.
        /// </summary>
        internal static ResultVO<BindingList<TarifaLineaVO>> TarifasLineasVODelGrid(System.Windows.Forms.DataGridViewSelectedRowCollection _DGVSelectedRowCollection)
        {
            ResultVO<BindingList<TarifaLineaVO>> R = new ResultVO<BindingList<TarifaLineaVO>>();
            R.Ok = true;
            UbConvert UC = new UbConvert();

            try
            {
                BindingList<long> ids = new BindingList<long>();
                for (int i = 0; i < _DGVSelectedRowCollection.Count; i++)
                {
                    // The cell is looked up by column name, so the grid must contain a column
                    // named Id.
                    ids.Add(UC.ALong(_DGVSelectedRowCollection[i].Cells["Id"].Value.ToString(), ""));
                }
                TarifaLineasBLL tlBLL = new TarifaLineasBLL();
                var tla = tlBLL.ListadoPorNumerosDeId2(ids.ToArray());
                if (!tla.Ok)
                {
                    R.Ok = false;
                    R.Message = "Error al devolver Tarifas Líneas \n" + tla.Message;
                    return R;
                }
                R.Value = tla.Value;
                R.Ok = true;
            }
            catch (Exception Exc)
            {
                R.Ok = false;
                R.Message = "Error al tratar de buscar las Tarifas Líneas seleccionadas \n" + Exc.Message;
            }

            return R;
        }

        /// <summary>
        /// Splits on Environment.NewLine, dropping empty pieces, and parses each line as a long. On
        /// Windows a bare line feed does not split, so "1\n2" stays one piece and fails to parse. A
        /// line that fails to parse keeps 0 in its slot rather than being removed: "12", "abc", "",
        /// "34" on separate lines gives {12, 0, 34}.
        /// </summary>
        internal static long[] Texto2AlbaranesNumeros(string _Texto)
        {
            List<string> lst = new List<string>();

            foreach (string T in _Texto.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                lst.Add(T);
            }
            long[] alb = new long[lst.Count];
            for (int i = 0; i < alb.Length; i++)
            {
                long a = 0;
                bool ok = long.TryParse(lst[i], out a);
                if (ok)
                {
                    alb[i] = a;
                }
            }
            return alb;
        }

        /// <summary>
        /// Uses the same split but also drops whitespace-only lines; the lines left are returned as
        /// they are, without trimming.
        /// </summary>
        internal static string[] Texto2Expedicion(string _Texto)
        {
            List<string> lst = new List<string>();

            foreach (string T in _Texto.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!string.IsNullOrWhiteSpace(T))
                    lst.Add(T);
            }
            string[] ldatos = new string[lst.Count];

            for (int i = 0; i < ldatos.Length; i++)
            {
                ldatos[i] = lst[i];
            }
            return ldatos;
        }

        /// <summary>
        /// Array form of the parser above: one slot per input element, with 0 wherever an element
        /// is null or not a valid long.
        /// </summary>
        internal static long[] Texto2AlbaranesNumeros(string[] _Texto)
        {
            List<string> lst = new List<string>(_Texto);
            long[] alb = new long[lst.Count];
            for (int i = 0; i < alb.Length; i++)
            {
                long a = 0;
                bool ok = long.TryParse(lst[i], out a);
                if (ok)
                {
                    alb[i] = a;
                }
            }
            return alb;
        }

        /// <summary>
        /// DevExpress form: instead of reading a cell, it takes the object behind each selected row
        /// handle. That object must be a TarifaLineaVO; otherwise the thrown exception is caught
        /// and reported as Ok false.
        /// </summary>
        internal static ResultVO<BindingList<TarifaLineaVO>> TarifasLineasVODelGrid(DevExpress.XtraGrid.Views.Grid.GridView _GV)
        {
            ResultVO<BindingList<TarifaLineaVO>> R = new ResultVO<BindingList<TarifaLineaVO>>();
            R.Ok = true;
            UbConvert UC = new UbConvert();

            try
            {
                BindingList<long> ids = new BindingList<long>();
                int[] rowsHandles = _GV.GetSelectedRows();

                for (int i = 0; i < rowsHandles.Length; i++)
                {
                    TarifaLineaVO rowE = _GV.GetRow(rowsHandles[i]) as TarifaLineaVO;
                    if (rowE == null) throw new Exception("Error al buscar la tariía");
                    ids.Add(rowE.Id);

                }
                TarifaLineasBLL tlBLL = new TarifaLineasBLL();
                var tla = tlBLL.ListadoPorNumerosDeId2(ids.ToArray());
                if (!tla.Ok)
                {
                    R.Ok = false;
                    R.Message = "Error al devolver Tarifas Líneas \n" + tla.Message;
                    return R;
                }
                R.Value = tla.Value;
                R.Ok = true;
            }
            catch (Exception Exc)
            {
                R.Ok = false;
                R.Message = "Error al tratar de buscar las Tarifas Líneas seleccionadas \n" + Exc.Message;
            }

            return R;
        }

        /// <summary>
        /// Colours all of the text by selecting it; the whole text is left selected afterwards.
        /// </summary>
        internal static void RichTextBoxColores(RichTextBox _R, Color _Color)
        {
            _R.Select(0, _R.TextLength);
            _R.SelectionColor = _Color;
        }
        /// <summary>
        /// _tokens is a case-insensitive regular expression, so callers must escape metacharacters;
        /// "iva|total" colours every occurrence of either word. stopIndex holds the match length,
        /// which is what Select expects as its second argument.
        /// </summary>
        internal static void RichTextBoxColores(RichTextBox _R, string _tokens, Color _Color)
        {
            Regex keywords = new Regex(_tokens, RegexOptions.IgnoreCase);
            MatchCollection keywordsmatches = keywords.Matches(_R.Text);
            foreach (Match m in keywordsmatches)
            {
                int startIndex = m.Index;
                int stopIndex = m.Length;
                _R.Select(startIndex, stopIndex);
                _R.SelectionColor = _Color;

            }
        }
        /// <summary>
        /// Records each bracketed span as (start, length), replaces the brackets with spaces, then
        /// colours the recorded spans. Replacing one character with another keeps the text length,
        /// so the recorded positions stay valid. In "a [bc] d", '[' is at 2 and ']' at 5, so the
        /// span is (2, 4) and covers " bc " after replacement.
        /// </summary>
        internal static void RichTextBoxCorchetesColores(RichTextBox _R, Color _Color)
        {
            BindingList<object[]> posiciones = new BindingList<object[]>();

            int ini = 0;
            int fin = 0;
            for (int i = 0; i < _R.Text.Length; i++)
            {
                if (_R.Text[i] == '[') { ini = i; }
                if (_R.Text[i] == ']') { fin = i; }
                // ini is never negative, so a pair is recorded at every ']' past index 0. If no
                // '[' was seen since the last pair, the span starts at 0.
                if (ini >= 0 && fin > 0)
                {
                    object[] pos = { ini, (fin - ini) + 1 };
                    posiciones.Add(pos);
                    ini = 0;
                    fin = 0;
                }
            }
            // Reassigning Text replaces the content, so the colouring loop has to run after both
            // replacements.
            _R.Text = _R.Text.Replace('[', ' ');
            _R.Text = _R.Text.Replace(']', ' ');
            for (int i = 0; i < posiciones.Count; i++)
            {
                object[] pos = posiciones[i];
                _R.Select((int)pos[0], (int)pos[1]);
                _R.SelectionColor = _Color;
            }

        }
        /// <summary>
        /// Returns the first and last millisecond of f's calendar day, suitable for an inclusive
        /// range filter. Any time of day maps to 00:00:00.000 and 23:59:59.999 of that date, and
        /// both results have DateTimeKind.Unspecified.
        /// </summary>
        internal static DateTime[] PrimerYUltimoMilisegundoDelDia(DateTime f)
        {
            DateTime p = new DateTime(f.Year, f.Month, f.Day, 0, 0, 0, 0);
            DateTime u = new DateTime(f.Year, f.Month, f.Day, 23, 59, 59, 999);
            return new DateTime[] { p, u };
        }

        /// <summary>
        /// Parses with the current culture, so the accepted formats follow the machine's regional
        /// settings.
        /// </summary>
        public static bool EsFecha(string _Fecha)
        {
            DateTime d;
            return DateTime.TryParse(_Fecha, out d);
        }
        /// <summary>
        /// Requires a colon, then checks only the first two pieces: "7:5" and "10:30:99" pass,
        /// while "24:00" and "10:60" fail. A null argument throws at Contains.
        /// </summary>
        public static bool EsHora(string _Hora)
        {
            if (!_Hora.Contains(':')) return false;

            string[] cadena = _Hora.Split(':');
            int hora = 0;
            bool esnumhora = int.TryParse(cadena[0], out hora);
            int min = 0;
            bool esnummin = int.TryParse(cadena[1], out min);
            if (!esnumhora || !esnummin) return false;

            if (hora < 0 || hora > 23) return false;
            if (min < 0 || min > 59) return false;
            return true;
        }
        /// <summary>
        /// Sequential variant. Notes whose RutaCodigo is not positive are skipped without an error.
        /// Cancellation is checked before each note and between the reload, platform creation and
        /// update steps. Contador holds the index being processed, so it reaches Count - 1 before
        /// Final is called.
        /// </summary>
        public static void AlbaranesActualizarEstadosMasivamente2(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps, Action<BindingList<AlbaranVO>> _Termino)
        {
            AlbaranesBLL aBLL = new AlbaranesBLL();

            _Ps.Maximo = _Albs.Count;

            for (int i = 0; i < _Albs.Count; i++)
            {
                if (_Ps.EsCancelar) break;

                AlbaranVO A = _Albs[i];
                _Ps.Contador = i;
                if (A.RutaCodigo > 0)
                {
                    var rAlb = aBLL.BuscarPorId(A.Id);
                    if (!rAlb.Ok)
                    {
                        _Ps.ErrorAdd(rAlb.Message);
                        continue;
                    }

                    // An Id of 0 in the reloaded note counts as not found; the caller's object is
                    // left unchanged.
                    if (rAlb.Value.Id == 0)
                    {
                        _Ps.ErrorAdd("Albarán No encontrado " + A.Albaran.ToString() + " id " + A.Id.ToString());
                    }
                    else
                    {
                        if (_Ps.EsCancelar) break;

                        // The platform service is chosen by the reloaded note's route code, not
                        // the one held in the list.
                        var rPla = Plataformas.PlataformaServicios.Crear(rAlb.Value.RutaCodigo);
                        if (!rPla.Ok)
                        {
                            _Ps.ErrorAdd(rPla.Message);
                            continue;
                        }
                        if (_Ps.EsCancelar) break;

                        var rActE = rPla.Value.ActualizarEstados(rAlb.Value, _Ps);

                        if (!rActE.Ok)
                        {
                            _Ps.ErrorAdd(rActE.Message);
                            continue;
                        }

                        string nom = A.ClienteNombre;
                        // CopiarPropiedades overwrites the caller's object with the reloaded
                        // values. ClienteNombre is saved and restored so the list keeps the client
                        // name it already had.
                        Commons.Tools.Util.CopiarPropiedades(rAlb.Value, A);
                        A.ClienteNombre = nom;



                    }
                }
            }
            _Ps.Final();
        }

        /// <summary>
        /// Groups notes by RutaCodigo and looks up each route. SEUR routes get 2 workers and all
        /// others 20. A failed route lookup or group update returns at once, and groups not yet
        /// processed are skipped.
        /// </summary>
        public static ResultVO<BindingList<AlbaranVO>> AlbaranesActualizarEstadosMasivamente(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps, Action<BindingList<AlbaranVO>> _Termino = null)
        {
            Dictionary<int, BindingList<AlbaranVO>> gruposPlataforma = new Dictionary<int, BindingList<AlbaranVO>>();
            foreach (AlbaranVO al in _Albs)
            {
                if (!gruposPlataforma.ContainsKey(al.RutaCodigo)) gruposPlataforma.Add(al.RutaCodigo, new BindingList<AlbaranVO>());
                gruposPlataforma[al.RutaCodigo].Add(al);
            }
            var bll = new RutasBLL();
            var ret = new BindingList<AlbaranVO>();
            foreach (var grupo in gruposPlataforma)
            {
                var rut = bll.BuscarPorRutaCodigo(grupo.Key);
                if (!rut.Ok) return new ResultVO<BindingList<AlbaranVO>>(false, rut.Message, 0);
                var rg = new ResultVO<BindingList<AlbaranVO>>();
                switch (rut.Value.PlataformaCodigo)
                {
                    case PlataformaEn.SEUR:
                        // Passing the fourth argument binds this call to the threaded overload
                        // below.
                        rg = AlbaranesActualizarEstadosMasivamente2(grupo.Value, _Ps, _Termino, 2);
                        if (!rg.Ok) return new ResultVO<BindingList<AlbaranVO>>(false, rg.Message, 0);
                        // The threaded overload returns the notes that failed, so ret accumulates
                        // failures across all groups, not updated notes.
                        ret.AddRange(rg.Value);
                        break;
                    default:
                        rg = AlbaranesActualizarEstadosMasivamente2(grupo.Value, _Ps, _Termino, 20);
                        if (!rg.Ok) return new ResultVO<BindingList<AlbaranVO>>(false, rg.Message, 0);
                        ret.AddRange(rg.Value);
                        break;

                }
            }




            return new ResultVO<BindingList<AlbaranVO>>(ret, true, "", 1);
        }

        /// <summary>
        /// Changes process-wide ServicePointManager settings, which affect every later HTTP
        /// connection in the program. DefaultConnectionLimit is raised to the worker count so
        /// parallel requests to one host are not queued behind the default limit.
        /// </summary>
        public static ResultVO<BindingList<AlbaranVO>> AlbaranesActualizarEstadosMasivamente2(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps, Action<BindingList<AlbaranVO>> _Termino, int hilos = 20)
        {
            _Ps.InfoAdd($"Actualizando Estados con {hilos} Hilos");
            //  Precalentamiento TCN
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            System.Net.ServicePointManager.DefaultConnectionLimit = hilos;

            _Ps.Contador = 0;
            _Ps.Maximo = _Albs.Count;
            _Ps.Mensaje = "Actualizando Estados";
            // Notes are dealt round-robin: note i goes to list i % hilos. With 45 notes and 20
            // lists, lists 0-4 get three notes and lists 5-19 get two. With fewer notes than
            // workers, the remaining slots stay null and no task is started for them.
            List<AlbaranVO>[] hilosLst = new List<AlbaranVO>[hilos];
            for (int i = 0; i < _Albs.Count; i++)
            {
                int l = i % hilos;
                if (hilosLst[l] == null) hilosLst[l] = new List<AlbaranVO>();
                // DesactivarBinding is switched on for every note before any worker starts and
                // switched off only after the wait loop ends.
                _Albs[i].DesactivarBinding = true;
                hilosLst[l].Add(_Albs[i]);
            }
            var fallidos = new BindingList<AlbaranVO>();
            for (int i = 0; i < hilosLst.Length; i++)
            {
                var miHilo = i;
                // Copying into a variable declared inside the loop gives each task's closure its
                // own list, instead of the shared loop index.
                var lista = hilosLst[i];


                if (hilosLst[i] != null)
                    System.Threading.Tasks.Task<List<AlbaranVO>>.Factory.StartNew(() =>
                    {
                        foreach (var item in lista)
                        {

                            var rAlb = new AlbaranesBLL().BuscarPorId(item.Id);
                            if (!rAlb.Ok)
                            {
                                _Ps.ErrorAdd(rAlb.Message);
                                fallidos.Add(item);
                                continue;
                            }

                            if (rAlb.Value.Id == 0)
                            {
                                _Ps.ErrorAdd("Albarán No encontrado " + item.Albaran.ToString() + " id " + item.Id.ToString());
                                fallidos.Add(item);
                                continue;
                            }
                            else
                            {


                                var rPla = Plataformas.PlataformaServicios.Crear(rAlb.Value.RutaCodigo);
                                if (!rPla.Ok)
                                {
                                    _Ps.ErrorAdd(rPla.Message);
                                    fallidos.Add(item);
                                    continue;
                                }

                                var rActE = rPla.Value.ActualizarEstados(rAlb.Value, _Ps);

                                if (!rActE.Ok)
                                {
                                    _Ps.ErrorAdd(rActE.Message);
                                    fallidos.Add(item);
                                    continue;
                                }

                                string nom = item.ClienteNombre;
                                Commons.Tools.Util.CopiarPropiedades(rAlb.Value, item);
                                item.ClienteNombre = nom;



                            }

                        }
                        return lista;
                    }).ContinueWith((lis) =>
                    {
                        lis.Result.Clear();
                    });
            }


            // Polls every 100 ms, summing the sizes of all worker lists, and leaves when the total
            // is 0. DoEvents keeps the form responsive meanwhile, and an exception raised from an
            // event handler becomes an alert instead of ending the wait.
            int panelCont = 0;
            do
            {
                panelCont = 0;
                foreach (var l in hilosLst)
                    if (l != null) panelCont += l.Count;
                try
                {
                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    _Ps.AlertaAdd(ex.Message);
                }
                System.Threading.Thread.Sleep(100);
            } while (panelCont != 0);

            foreach (var item in _Albs)
                item.DesactivarBinding = false;

            _Ps.Final();
            // Ok is true even when some notes failed, so callers must inspect the returned list of
            // failures.
            var ret = new ResultVO<BindingList<AlbaranVO>>(fallidos, true, "", 1);
            return ret;

        }

        /// <summary>
        /// Pickup variant with a fixed 20 workers, the same round-robin split and the same polling
        /// wait. Pickups are not reloaded: the platform service for each pickup's own RutaCodigo
        /// updates it directly. There is no DesactivarBinding toggling and no Final call, and
        /// DoEvents exceptions are not caught.
        /// </summary>
        public static ResultVO<BindingList<RecogidaVO>> RecogidasActualizarEstadosMasivamente(BindingList<RecogidaVO> _Recs, ProgresoVO _Ps, Action<BindingList<AlbaranVO>> _Termino)
        {
            int hilos = 20;
            _Ps.InfoAdd($"Actualizando Recogidas con {hilos} Hilos");
            //  Precalentamiento TCN
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            System.Net.ServicePointManager.DefaultConnectionLimit = hilos;

            _Ps.Contador = 0;
            _Ps.Maximo = _Recs.Count;
            _Ps.Mensaje = "Actualizando Estados";
            List<RecogidaVO>[] hilosLst = new List<RecogidaVO>[hilos];
            for (int i = 0; i < _Recs.Count; i++)
            {
                int l = i % hilos;
                if (hilosLst[l] == null) hilosLst[l] = new List<RecogidaVO>();
                hilosLst[l].Add(_Recs[i]);
            }
            var fallidos = new BindingList<RecogidaVO>();
            for (int i = 0; i < hilosLst.Length; i++)
            {
                var miHilo = i;
                var lista = hilosLst[i];


                if (hilosLst[i] != null)
                    System.Threading.Tasks.Task<List<RecogidaVO>>.Factory.StartNew(() =>
                    {
                        foreach (var item in lista)
                        {

                            // As for delivery notes: the pickup's carrier platform fetches its states.
                            var rPla = Plataformas.PlataformaServicios.Crear(item.RutaCodigo);
                            // Folds a platform-creation failure and an update failure into one
                            // result, so a single branch logs the error and records the pickup as
                            // failed.
                            ResultVO rAlb = rPla.Ok ? rPla.Value.ActualizarEstados(item, _Ps) : new ResultVO(false, rPla.Message);
                            if (!rAlb.Ok)
                            {
                                _Ps.ErrorAdd(rAlb.Message);
                                fallidos.Add(item);
                                continue;
                            }



                        }
                        return lista;
                    }).ContinueWith((lis) =>
                    {
                        lis.Result.Clear();
                    });
            }


            int panelCont = 0;
            do
            {
                panelCont = 0;
                foreach (var l in hilosLst)
                    if (l != null) panelCont += l.Count;
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            } while (panelCont != 0);

            var ret = new ResultVO<BindingList<RecogidaVO>>(fallidos, true, "", 1);
            return ret;

        }


        /// <summary>
        /// The reference moment is read once, so every entry is measured against the same time. For
        /// each unfinished call, Minutos is minutes since ServicioHora and Restante is minutes past
        /// ServicioHoraLimite, negative while the limit is still ahead. At 10:30, with service at
        /// 10:00 and limit at 11:00, that gives 30 and -30. The int cast truncates toward zero, so
        /// 89.9 minutes becomes 89. Finished calls are untouched, and the same list is returned.
        /// </summary>
        internal static BindingList<LLamadaDireccionVO> MinutosCalcular(BindingList<LLamadaDireccionVO> _List)
        {
            var ahora = u.c.ServidorFechaHora;
            for (int i = 0; i < _List.Count; i++)
            {

                if (!_List[i].Finalizada)
                {
                    var difEntreServicio = ahora - _List[i].ServicioHora;

                    var difEntrePlazo = ahora - _List[i].ServicioHoraLimite;

                    _List[i].Minutos = (int)difEntreServicio.TotalMinutes;
                    _List[i].Restante = (int)difEntrePlazo.TotalMinutes;
                }
            }
            return _List;
        }

        public static Size PantallaTamano()
        {
            // WorkingArea excludes the taskbar and covers only the primary monitor.
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            return new Size(screen.Width, screen.Height);
        }

        /// <summary>
        /// "a|b" gives {"a", "b"}; a value without a pipe fills both slots. More pipes give more
        /// elements, so "a|b|c" yields three, and "|x" yields {"", "x"}.
        /// </summary>
        public static string[] Valor2ArrayString(string _val)
        {
            string[] st = { "", "" };
            if (_val.Contains('|'))
            {
                st = _val.Split('|');
            }
            else
            {
                st[0] = _val; st[1] = _val;

            }
            return st;
        }

        /// <summary>
        /// An empty array or a single blank entry leaves the current selection untouched. Otherwise
        /// the selection is cleared and each item whose ToString matches an entry exactly,
        /// case-sensitive, is selected.
        /// </summary>
        public static void ListBoxSeleccionar(ListBox _Listbox, string[] _list)
        {
            if (_list.Length < 1) return;
            if (_list.Length == 1 && string.IsNullOrWhiteSpace(_list[0])) return;
            _Listbox.ClearSelected();
            for (int i = 0; i < _Listbox.Items.Count; i++)
            {
                if (_list.Contains(_Listbox.Items[i].ToString()))
                {
                    _Listbox.SetSelected(i, true);
                }

            }
        }
        /// <summary>
        /// Produces "|a|b", with a leading pipe for each item. Trim removes only whitespace, so the
        /// leading pipe stays; no selection gives "". Splitting the result by '|' yields a leading
        /// empty element.
        /// </summary>
        public static string ListBoxSeleccionados2String(ListBox _Listbox)
        {
            string list = string.Empty;
            for (int i = 0; i < _Listbox.SelectedItems.Count; i++)
            {
                list += "|" + _Listbox.SelectedItems[i].ToString();
            }
            return list.Trim();
        }

        /// <summary>
        /// Builds the number as the year followed by the counter padded to eight digits: year Y
        /// with counter 57 gives Y followed by 00000057, read as a long. Counters above 99,999,999
        /// would need more digits and are rejected, as are years below 1990.
        /// </summary>
        public static ResultVO<long> FacturaNumeroFormato(int _Ano, long _Contador)
        {
            var R = new ResultVO<long>();
            R.Ok = false;
            if (_Ano < 1990)
            {
                R.Ok = false;
                R.Message = "Error del Sistema al Crear El Número de Factura  \n El Año no puede ser menor a 1990" + _Ano + " ! ";
                return R;
            }
            if (_Contador > 99999999)
            {
                R.Ok = false;
                R.Message = "Error del Sistema al Crear el Número de Factura \n el Contador No puede superar 99.999.999  ";
                return R;
            }


            UbConvert uC = new UbConvert();
            R.Value = uC.ALong(_Ano.ToString() + _Contador.ToString("00000000"), "");
            R.Ok = true;

            return R;
        }

        /// <summary>
        /// Linear search of u.c.TransLst by Valor. Returns the first match, or a new EnumVO when
        /// nothing matches.
        /// </summary>
        public static EnumVO TransitoEnum(Beltatra.FACT.VO.TransitoTipoEn _Trans)
        {

            EnumVO E = new EnumVO();
            for (int i = 0; i < u.c.TransLst.Count; i++)
            {
                if (u.c.TransLst[i].Valor == (int)_Trans)
                {
                    E = u.c.TransLst[i];
                    break;
                }
            }
            return E;
        }
        /// <summary>
        /// When no entry matches, returns the Valor of a fresh EnumVO, so the result equals the
        /// enum's integer only when that value is in the list.
        /// </summary>
        public static int TransitoValor(Beltatra.FACT.VO.TransitoTipoEn _Trans)
        {

            EnumVO E = new EnumVO();
            for (int i = 0; i < u.c.TransLst.Count; i++)
            {
                if (u.c.TransLst[i].Valor == (int)_Trans)
                {
                    E = u.c.TransLst[i];
                    break;
                }
            }
            return E.Valor;
        }

        /// <summary>
        /// Collects the Albaran numbers, not the Ids, in list order.
        /// </summary>
        public static long[] BindinList2Longs(BindingList<AlbaranVO> _lst)
        {
            long[] ret = new long[_lst.Count];
            for (int i = 0; i < _lst.Count; i++)
            {
                ret[i] = _lst[i].Albaran;
            }
            return ret;
        }

        /// <summary>
        /// T must be an enum type, or Enum.GetValues throws. Each value's Nombre is replaced by
        /// GetDisplayName's result, then underscores become spaces: "Fuera_Plazo" becomes "Fuera
        /// Plazo". Enumerado keeps the boxed value for mapping a selection back to T.
        /// </summary>
        public static List<EnumVO> Enum2ListEnumVO<T>()
        {
            List<EnumVO> lst = new List<EnumVO>();
            foreach (T _value in Enum.GetValues(typeof(T)))
            {

                EnumVO eVO = new EnumVO();
                eVO.Valor = Convert.ToInt32(_value);
                eVO.Nombre = _value.ToString();
                Enum eEnum = _value as Enum;
                if (eEnum != null)
                {
                    eVO.Nombre = eEnum.GetDisplayName();
                }

                eVO.Nombre = eVO.Nombre.Replace('_', ' ');
                eVO.Enumerado = _value;
                lst.Add(eVO);
            }
            return lst;
        }





    }
}
