/*
 * Fills a test database with sample delivery notes, calls with their addresses, and reference
 * data, and runs every delivery-note listing query once to see that each returns Ok. The creation
 * runs in buttonAlbsProcesar_Click, InformacionDePrueba, buttonLLamadasProcesar_Click and
 * DireccionesHabitualesGrabar each get a ProgresoVO from CApp.ProIni and hand it to SCWF, which
 * opens a wait splash fed by that object's property changes. Each run then writes errors and info
 * into the same object, and calls SCWC when it reaches its normal end. EnsayoForm_Load builds the
 * BLL and DAL helpers that the button handlers use without null checks. The keyword typed on the
 * form is the only thing that turns on the controls Habilitado switches.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Beltatra.FACT.Ensayo
{
    /// <summary>
    /// Hidden test screen that bulk-creates sample delivery notes, calls and reference data, and
    /// runs every delivery-note query. Its controls stay disabled until the keyword is typed.
    /// </summary>
    public class EnsayoForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Times only the delivery-note run in buttonAlbsProcesar_Click. Each run replaces it, and
        /// it is stopped before the closing message is built.
        /// </summary>
        Stopwatch sw;
        string msg = string.Empty;
        /// <summary>
        /// Starts empty, so the first key pressed after the form opens is the first one that can
        /// count toward the keyword.
        /// </summary>
        string palabraClave = string.Empty;

        /// <summary>
        /// Created in EnsayoForm_Load. Its instance methods generate the sample notes, calls, call
        /// addresses and usual addresses. The reference-data steps in InformacionDePrueba go
        /// through static EnsayoDAL members instead.
        /// </summary>
        private EnsayoDAL Ensa;
        /// <summary>
        /// Holds the calls generated by the latest run of buttonLLamadasProcesar_Click. Each run
        /// replaces it, and the save loop indexes into it by position.
        /// </summary>
        private BindingList<LLamadaVO> Lst;
        /// <summary>
        /// Supplies counter numbers, note saves, every listing query and the test method behind
        /// buttonEjercicioValoracion. All of these handlers read it without checking for null.
        /// </summary>
        private AlbaranesBLL AlbBLL;
        /// <summary>
        /// Saves each generated call before LLamDirBLL saves that call's addresses, so the
        /// addresses can use the number the saved call returns.
        /// </summary>
        private LLamadasBLL LLamBLL;
        private LLamadaDireccionesBLL LLamDirBLL;
        /// <summary>
        /// Set only by buttonAlbsProcesar_ClickOld and then read along PasoCrear and PasoGrabar. It
        /// is the one progress object that buttonCancelar_Click reaches.
        /// </summary>
        private ProgresoVO Progreso;

        /// <summary>
        /// Variables de la sesión (u.c), leídas aquí como CApp.
        /// </summary>
        private static Beltatra.FACT.Tools.Memoria.VariablesVO CApp => u.c;

        /// <summary>
        /// InitializeComponent creates the controls and attaches every handler, including Load and
        /// KeyDown, so none of the methods below run before it finishes.
        /// </summary>
        public EnsayoForm()
          : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load is the point where the helper objects come into being. Any button handler running
        /// on a form whose Load did not run would dereference null fields.
        /// </summary>
        private void EnsayoForm_Load(object sender, EventArgs e)
        {
            // In the designer the load stops here, so no BLL or DAL objects are built at design
            // time.
            if (DesignMode)
            {
                return;
            }
            // Every test control starts disabled, and only the keyword in EnsayoForm_KeyDown
            // enables them again.
            Habilitado(false);
            this.AlbBLL = new AlbaranesBLL();
            LLamBLL = new LLamadasBLL();
            LLamDirBLL = new LLamadaDireccionesBLL();
            this.Ensa = new EnsayoDAL();
            NumericBoxCantidad.Focus();
        }

        public void AlbsImprimirProgreso(int a)
        {
        }

        /// <summary>
        /// Reads KeyCode, the physical key, not the typed character. Shift or caps lock therefore
        /// make no difference to a letter, and the case of the buffer is fixed by the key names.
        /// </summary>
        private void EnsayoForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key press appends its KeyCode name, e.g. Keys.E adds "E", so the buffer only
            // matches when the nine letters of "ensayooff" are typed from an empty buffer. Any
            // non-letter key adds a longer name such as "ShiftKey" and pushes the length past
            // nine.
            palabraClave += e.KeyCode.ToString();
            // The console shows the whole buffer after every key, which makes it possible to see
            // how far the typed keys have matched.
            Console.WriteLine("Palabra:" + palabraClave);
            // Letter key names are upper case, so typing the keyword builds "ENSAYOOFF", and only
            // the lowered copy equals the literal. After a match the buffer still holds nine
            // characters, so the next key pushes it past nine and empties it.
            if (palabraClave.ToLower() == "ensayooff")
                this.Habilitado(true);
            // The buffer is cleared only once it passes nine characters. A stray key typed first
            // keeps the keyword out of alignment until that clear happens: "x" plus "ensayooff"
            // reaches ten characters without matching, and only then is the buffer emptied.
            if (palabraClave.Length > 9)
                palabraClave = string.Empty;
        }

        /// <summary>
        /// Generates the requested sample notes, then numbers and saves them one at a time under
        /// the wait splash, and finally shows the elapsed time. Only a run that gets through
        /// generation and leaves the loop by its end or by break reaches SCWC and the timing
        /// message.
        /// </summary>
        private void buttonAlbsProcesar_Click(object sender, EventArgs e)
        {
            // StartNew replaces any previous stopwatch, so each run is timed from zero.
            sw = Stopwatch.StartNew();

            // The splash opens before generation starts, so the progress reported while the sample
            // notes are built is already visible.
            var _Progreso = CApp.ProIni();
            this.SCWF(_Progreso);

            // Reset here because the previous run finishes by setting EsCancelar to true. Without
            // the reset the loop would return before the first note.
            _Progreso.EsCancelar = false;
            // The casts drop the decimal part of the box values. The quantity box accepts 1
            // through 100000 with a default of 1000, and the margin box accepts at most 365 days.
            int _Cantidad = (int)this.NumericBoxCantidad.Value;
            DateTime _Desde = this.dateTimePickerDesde.Value;
            int _Dias = (int)this._NumericBoxDiasMargen.Value;
            _Progreso.Mensaje = "Muestra de albaranes";
            // The dates go from _Desde across _Dias days of margin, and generation reports through
            // the same progress object the wait form listens to.
            var _AlbaEje = this.Ensa.AlbaranesEjemploSinHilos(_Cantidad, _Desde, _Dias, _Progreso);
            // On a failed generation only the error is logged. SCWC and the timing message sit in
            // the else branch, so neither happens on this path.
            if (!_AlbaEje.Ok)
            {
                _Progreso.ErrorAdd(_AlbaEje.Message);
            }
            else
            {
                var _ListAlbaranes = _AlbaEje.Value;
                var _rsGrabados = new ResultVO<BindingList<AlbaranVO>>() { Value = new BindingList<AlbaranVO>(), Ok = false };
                // Generation received the same progress object. Resetting Porcentaje and Contador
                // here makes the saving phase count from zero instead of continuing from
                // generation's values.
                _Progreso.Porcentaje = 0;
                _Progreso.Contador = 0;
                // The maximum is the number of notes actually generated, which need not equal the
                // requested quantity.
                _Progreso.Maximo = _ListAlbaranes.Count;
                _Progreso.Mensaje = "Contadores, ordenes y grabación de albaranes";
                for (int i = 0; i < _ListAlbaranes.Count; i++)
                {
                    try
                    {
                        // Cancellation is checked before each note and again after its save. A
                        // note that is already being saved always completes.
                        if (_Progreso.EsCancelar)
                            return;
                        // The counter is read inside the loop, once per note. If the read for the
                        // note at index 5 fails, notes 0 to 4 are already saved and the rest are
                        // left unsaved.
                        var _rsNuevoNumero = AlbBLL.ContadorSiguienteNumero();
                        if (!_rsNuevoNumero.Ok)
                        {
                            _Progreso.ErrorAdd(_rsNuevoNumero.Message);
                            // A failed counter read stops the whole run, because later notes could
                            // not be given a number.
                            return;
                        }
                        // A null entry ends the run with its zero-based index in the message. For
                        // example, the fourth entry gives "Linea 3 no contiene albarán".
                        if (_ListAlbaranes[i] == null)
                        {
                            _Progreso.ErrorAdd("Linea " + i.ToString() + " no contiene albarán");
                            return;
                        }
                        // The number is assigned just before the save, so each note gets the next
                        // counter value in list order.
                        _ListAlbaranes[i].Albaran = _rsNuevoNumero.Value;
                        // The index is zero-based. The first note of 1000 with number 12345 shows
                        // "0/1000 -> 12345", with the number padded to 20 characters.
                        _Progreso.Mensaje = "" + i.ToString() + "/" + _ListAlbaranes.Count.ToString() + " -> " + _rsNuevoNumero.Value.ToString().PadRight(20);
                        // A failed save is logged and the loop moves on, so one bad note does not
                        // stop the others from being saved.
                        var _Grabar = AlbBLL.Grabar(_ListAlbaranes[i], false, null, true);
                        if (!_Grabar.Ok)
                        {
                            _Progreso.ErrorAdd(_Grabar.Message);
                            // Despite the name _rsGrabados, only notes whose save failed are added
                            // here.
                            _rsGrabados.Value.Add(_ListAlbaranes[i]);
                        }

                        if (_Progreso.EsCancelar)
                            break;
                    }
                    finally
                    {
                        // The counter advances in finally, so a note that ends the loop through
                        // return or break is still counted.
                        _Progreso.Contador++;
                    }

                }
                // This line and the ones after it run only when the loop ends by itself or through
                // break. The returns inside the loop leave before them and before SCWC.
                _Progreso.EsCancelar = true;
                _rsGrabados.Ok = true;
                // The stopwatch stops before the splash closes and the message box opens, so the
                // time covers generation and saving only.
                sw.Stop();
                this.SCWC();

                // TotalMinutes and TotalSeconds are both full totals, not minutes plus remaining
                // seconds. A 90-second run shows "Minutos1.5 /segundos90".
                string _SMsg = string.Format("Minutos{0} /segundos{1}", sw.Elapsed.TotalMinutes, sw.Elapsed.TotalSeconds);
                DevExpress.XtraEditors.XtraMessageBox.Show(_SMsg, "Controlar albaranes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps its progress object in the Progreso field and runs PasoCrear, which hands the
        /// generated list to PasoGrabar and from there to PasoGrabar2. No splash is opened on this
        /// path, and nothing here shows the result of PasoGrabar2.
        /// </summary>
        private void buttonAlbsProcesar_ClickOld(object sender, EventArgs e)
        {
            // Storing the object in the field is what lets buttonCancelar_Click raise EsCancelar
            // for this run.
            this.Progreso = CApp.ProIni();

            this.PasoCrear();
        }
        private void PasoCrear()
        {
            int _Cantidad = (int)this.NumericBoxCantidad.Value;
            DateTime _Desde = this.dateTimePickerDesde.Value;
            int _Dias = (int)this._NumericBoxDiasMargen.Value;
            // AlbaranesEjemplo receives the Progreso field that buttonAlbsProcesar_ClickOld set
            // just before calling PasoCrear.
            var _rsCrear = this.Ensa.AlbaranesEjemplo(_Cantidad, _Desde, _Dias, this.Progreso);
            this.PasoGrabar(_rsCrear);
        }

        /// <summary>
        /// Only Value of the creation result is passed on, and its Ok flag is not consulted. The
        /// list of failed notes that PasoGrabar2 returns is not kept.
        /// </summary>
        private void PasoGrabar(ResultVO<BindingList<AlbaranVO>> _Arg)
        {
            this.PasoGrabar2(_Arg.Value, this.Progreso);
        }

        /// <summary>
        /// _Progreso must not be null, because it is dereferenced before the loop despite the null
        /// default. The loop follows the same rules as buttonAlbsProcesar_Click, except there is no
        /// cancellation check after each save.
        /// </summary>
        private ResultVO<BindingList<AlbaranVO>> PasoGrabar2(BindingList<AlbaranVO> _List, ProgresoVO _Progreso = null)
        {
            // Value collects the notes whose save failed. Ok becomes true only when the loop runs
            // to the end.
            var _rsGrabados = new ResultVO<BindingList<AlbaranVO>>() { Value = new BindingList<AlbaranVO>(), Ok = false };
            // Maximo is the list length, and Contador rises in finally. After a full pass over 40
            // notes, Contador reads 40 whether or not any save failed.
            _Progreso.Porcentaje = 0;
            _Progreso.Contador = 0;
            _Progreso.Maximo = _List.Count;

            for (int i = 0; i < _List.Count; i++)
            {
                try
                {
                    // If EsCancelar is already true on entry, the method returns before the first
                    // note, with an empty Value and Ok still false.
                    if (_Progreso.EsCancelar)
                        return _rsGrabados;
                    var _rsNuevoNumero = AlbBLL.ContadorSiguienteNumero();
                    if (!_rsNuevoNumero.Ok)
                    {
                        _Progreso.ErrorAdd(_rsNuevoNumero.Message);
                        return _rsGrabados;
                    }
                    if (_List[i] == null)
                    {
                        _Progreso.ErrorAdd("Linea " + i.ToString() + " no contiene albarán");
                        return _rsGrabados;
                    }
                    _List[i].Albaran = _rsNuevoNumero.Value;
                    var _Grabar = this.AlbBLL.Grabar(_List[i], false, null, true);
                    if (!_Grabar.Ok)
                    {
                        _Progreso.ErrorAdd(_Grabar.Message);
                        _rsGrabados.Value.Add(_List[i]);
                    }
                }
                finally
                {
                    _Progreso.Contador++;
                }
            }
            // Reached only after every note was tried. The returns above leave EsCancelar
            // unchanged and Ok false.
            _Progreso.EsCancelar = true;
            _rsGrabados.Ok = true;
            return _rsGrabados;
        }

        /// <summary>
        /// Cancellation is signalled through the Progreso field. The saving loops test EsCancelar
        /// between notes.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // Progreso stays null until buttonAlbsProcesar_ClickOld assigns it, so until then this
            // click changes nothing.
            if (this.Progreso != null)
            {
                this.Progreso.EsCancelar = true;
            }
        }

        /// <summary>
        /// Switches the keyword-gated controls together. buttonAlbaranesEjecutarTodasLasConsultas
        /// is not in the list, so it stays enabled whatever p is.
        /// </summary>
        private void Habilitado(bool p)
        {
            NumericBoxCantidad.Enabled = p;
            this._NumericBoxDiasMargen.Enabled = p;
            buttonAlbsProcesar.Enabled = p;
            buttonCancelar.Enabled = p;
            buttonInformacionDePrueba.Enabled = p;
            buttonContadores.Enabled = p;
            buttonDirHabGrabar.Enabled = p;
            dateTimePickerDesde.Enabled = p;
            buttonEjercicioValoracion.Enabled = p;
            buttonLLamadasProcesar.Enabled = p;
            _NumericBoxLLamadaCantidad.Enabled = p;
        }

        /// <summary>
        /// Disables the controls, lets the user pick which reference data to create, and runs
        /// InformacionDePrueba only when the dialog closes with OK. Nothing here enables the
        /// controls again, so the keyword has to be typed once more.
        /// </summary>
        private void buttonInformacionDePrueba_Click(object sender, EventArgs e)
        {
            EnsayoVO ev;
            this.Habilitado(false);
            // ev starts as a default EnsayoVO, so InformacionDePrueba always receives an object
            // even if AlSeleccionar never fires.
            ev = new EnsayoVO();
            EnsayoListaOpcionesForm _Form = new EnsayoListaOpcionesForm();
            // The dialog reports the chosen options through this callback, and the last call wins.
            _Form.AlSeleccionar += (_en) => { ev = _en; };
            _Form.StartPosition = FormStartPosition.CenterParent;
            // Any other dialog result, such as closing the window, ends the click here and
            // discards the options collected so far.
            if (_Form.ShowDialog() != DialogResult.OK)
                return;
            InformacionDePrueba(ev);
        }


        /// <summary>
        /// Steps run in this fixed order. A failed step is logged and the next one still runs; only
        /// cancellation stops the sequence, and it is checked after each step finishes. Contador
        /// advances once for each step that runs, so when options are left out it stops short of
        /// Maximo.
        /// </summary>
        private void InformacionDePrueba(EnsayoVO _En)
        {
            // The splash opens before the first step. Every step adds its outcome to the same
            // progress object, which is what the splash displays.
            var _Progreso = CApp.ProIni();
            this.SCWF(_Progreso);

            // Each step assigns this variable before reading Ok, so the initial Ok = true is never
            // the value that gets checked.
            ResultVO _ResultadoAccion = new ResultVO()
            {
                Ok = true
            };
            _Progreso.Maximo = 25;
            if (_En.Personal)
            {
                // The reference-data steps are static members called on the EnsayoDAL type, not on
                // the Ensa instance. They therefore do not rely on the field created in
                // EnsayoForm_Load.
                _ResultadoAccion = EnsayoDAL.PersonalPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos personal creados");
                }
                // A cancelled run returns here and skips the remaining steps, including the SCWC
                // call at the end.
                if (_Progreso.EsCancelar)
                    return;
                // Contador advances only after the cancellation check, so a step that ends in
                // cancellation is not counted.
                _Progreso.Contador++;
            }

            if (_En.Sociedades)
            {
                _ResultadoAccion = EnsayoDAL.SociedadesPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas sociedades creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Clientes)
            {
                _ResultadoAccion = EnsayoDAL.ClientesPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos clientes creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Zonas)
            {
                _ResultadoAccion = EnsayoDAL.ZonasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos zonas creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Impuestos)
            {
                _ResultadoAccion = EnsayoDAL.ImpuestosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos impuestos creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.PagoFormas)
            {
                _ResultadoAccion = EnsayoDAL.PagoFormasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas formas de pago creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            // The single Tarifas option drives four consecutive steps: headers, lines, line
            // charges and article charges.
            if (_En.Tarifas)
            {
                // The four tariff steps are separate blocks with the same condition. A failed
                // header step is only logged, and the line and charge steps still run after it.
                _ResultadoAccion = EnsayoDAL.TarifasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas tarifas cabeceras creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Tarifas)
            {
                _ResultadoAccion = EnsayoDAL.TarifaLineasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas tarifas líneas creadas");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Tarifas)
            {
                _ResultadoAccion = EnsayoDAL.TarifasLIneasCargosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas tarifas líneas cargos creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Tarifas)
            {
                _ResultadoAccion = EnsayoDAL.TarifaArticulosCargosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas tarifas artículos cargos creadas");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Mensajeros)
            {
                _ResultadoAccion = EnsayoDAL.MensajerosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos mensajeros creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Departamentos)
            {
                _ResultadoAccion = EnsayoDAL.DepartamentosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos departamentos creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            // This step has no option and runs on every call, whatever was selected.
            _ResultadoAccion = EnsayoDAL.AlbaranesLineasPrimeraVez();
            if (!_ResultadoAccion.Ok)
            {
                _Progreso.ErrorAdd(_ResultadoAccion.Message);
            }
            else
            {
                _Progreso.InfoAdd("Algunos albaranes líneas creados");
            }
            if (_Progreso.EsCancelar)
                return;
            _Progreso.Contador++;

            // The Articulos option drives the four steps that follow.
            if (_En.Articulos)
            {
                _ResultadoAccion = EnsayoDAL.ArticulosMensajerosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos artículos especiales creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Articulos)
            {
                _ResultadoAccion = EnsayoDAL.ArticulosCargosManualesPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos artículos cargos manuales creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Articulos)
            {
                _ResultadoAccion = EnsayoDAL.ArticulosPuentesPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos artículos puentes creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Articulos)
            {
                _ResultadoAccion = EnsayoDAL.ArticuloZonaTransitoCargosAutomaticosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos artículos zonas creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            // The Clientes option also drives these two group steps, which run well after the
            // customer step itself.
            if (_En.Clientes)
            {
                _ResultadoAccion = EnsayoDAL.GruposPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos clientes en grupos creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Clientes)
            {
                _ResultadoAccion = EnsayoDAL.GruposLineasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos clientes líneas creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }



            // The discount, map, supplier, vehicle, rule, province and country steps each have
            // their own option and run in this fixed order.
            if (_En.DescuentoFacturacion)
            {
                _ResultadoAccion = EnsayoDAL.DescuentoFacturacionPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos descuentos por facturación creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.DescuentoArticulos)
            {
                _ResultadoAccion = EnsayoDAL.DescuentoArticulosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos descuentos por artículos creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.MapaDivision)
            {
                _ResultadoAccion = EnsayoDAL.MapaDivisionPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos datos del mapa de zonas creados");
                }

                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Proveedores)
            {
                _ResultadoAccion = EnsayoDAL.ProveedoresPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos proveedores creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Vehiculos)
            {
                _ResultadoAccion = EnsayoDAL.VehiculosPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunos vehículos creados");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.ReglasConsultas)
            {
                _ResultadoAccion = EnsayoDAL.ConsultasYReglas();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Algunas consultas y reglas creadas");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            if (_En.Provincias)
            {
                _ResultadoAccion = EnsayoDAL.ProvinciasPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Provincias Ok");
                }
                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;
            }

            // Paises is the last optional step. After it only the summary check and the closing of
            // the splash remain.
            if (_En.Paises)
            {
                _ResultadoAccion = EnsayoDAL.PaisesPrimeraVez();
                if (!_ResultadoAccion.Ok)
                {
                    _Progreso.ErrorAdd(_ResultadoAccion.Message);
                }
                else
                {
                    _Progreso.InfoAdd("Paises Ok");
                }



                if (_Progreso.EsCancelar)
                    return;

                _Progreso.Contador++;

            }
            // The final message appears only when the listing holds no Error and no Alerta
            // entries.
            if (_Progreso.Listado.Count(x => x.Tipo == ProgresoTipoEn.Error) <= 0 && _Progreso.Listado.Count(x => x.Tipo == ProgresoTipoEn.Alerta) <= 0)
                _Progreso.InfoAdd("Todo se procesó correctamente.");
            // The cancellation flag is raised at the normal end too, the same way the note-saving
            // loops mark their end.
            _Progreso.EsCancelar = true;

            this.SCWC();

        }
        /// <summary>
        /// Generates the requested number of sample calls and saves them one by one under the wait
        /// splash. For every call that saves, it creates and saves ten addresses.
        /// </summary>
        private void buttonLLamadasProcesar_Click(object sender, EventArgs e)
        {
            var _Progreso = CApp.ProIni();
            this.SCWF(_Progreso);

            Lst = new BindingList<LLamadaVO>();
            _Progreso.Mensaje = "Limpiando";
            // The list created just above is replaced by the one LLamadasEjemplo returns. The
            // callback receives the generation count for labelLLamsGenTotal.
            Lst = Ensa.LLamadasEjemplo((int)_NumericBoxLLamadaCantidad.Value, this.LLamsImprimirProgreso);
            // When no calls are generated, the method leaves here, before Maximo is set and before
            // SCWC.
            if (Lst.Count < 1)
                return;
            _Progreso.Maximo = Lst.Count;
            for (int i = 0; i < Lst.Count; i++)
            {
                // A failed call save only logs its message, and no addresses are created for that
                // call.
                var _rs = LLamBLL.Grabar(Lst[i]);
                if (!_rs.Ok)
                {
                    _Progreso.ErrorAdd(_rs.Message);
                }
                else
                {
                    // The addresses take the customer code and number from the saved call returned
                    // by Grabar, so they match what was stored. Ten addresses are created for each
                    // saved call.
                    var _Direcciones = Ensa.LLamadasDireccionesEjemplo(10, _rs.Value.ClienteCodigo, _rs.Value.Numero);
                    for (int i2 = 0; i2 < _Direcciones.Count; i2++)
                    {
                        // The result of each address save is not read, so a failed address save
                        // adds nothing to the listing.
                        LLamDirBLL.Grabar(_Direcciones[i2]);
                    }
                }

                // This entry is added after both branches and takes the number from the generated
                // call, so it is written for failed saves as well.
                _Progreso.InfoAdd("LLamada insertada, " + Lst[i].Numero.ToString());
                // The counter advances once per call, not per address, which keeps it in step with
                // Maximo = Lst.Count.
                _Progreso.Contador++;
            }

            this.SCWC();
        }

        /// <summary>
        /// Passed to LLamadasEjemplo as its progress callback. Invoke waits until the label has
        /// been updated before returning to the caller.
        /// </summary>
        public void LLamsImprimirProgreso(int a)
        {
            // Invoke runs the update on the thread that owns the label, so the callback can be
            // raised from any thread. Called from the UI thread, it runs directly.
            this.Invoke((MethodInvoker)delegate { this.labelLLamsGenTotal.Text = a.ToString(); });
        }

        private void buttonContadores_Click(object sender, EventArgs e)
        {
            IncrementosForm i = new IncrementosForm();
            // Setting Owner keeps the counters window above this form and closes it together with
            // this form, while Show leaves both usable.
            i.Owner = this;
            i.Show();
        }

        private void buttonDirHabGrabar_Click(object sender, EventArgs e)
        {
            this.DireccionesHabitualesGrabar();

        }

        /// <summary>
        /// Opens the splash, lets the DAL create the usual addresses using the progress object, and
        /// closes the splash. Whatever the DAL call returns is not read here.
        /// </summary>
        private void DireccionesHabitualesGrabar()
        {
            var _Progreso = CApp.ProIni();
            this.SCWF(_Progreso);

            this.Ensa.DireccionesHabitualesPrimeraVez(_Progreso);
            this.SCWC();

        }

        /// <summary>
        /// Runs each delivery-note listing query once with fixed arguments and gathers the messages
        /// of the calls that fail. It then shows them in one error box, or a success box when none
        /// failed.
        /// </summary>
        private void buttonAlbaranesEjecutarTodasLasConsultas_Click(object sender, EventArgs e)
        {
            string smsg = string.Empty;
            // Both ends of the date range are taken at almost the same instant, so the queries
            // return little or nothing. The check relies on each call's Ok flag, not on the rows
            // returned.
            var v1 = DateTime.Now;
            var v2 = DateTime.Now;
            // t1 holds one value and t2 holds three. Each query takes the single form or the array
            // form, as its parameters require.
            var t1 = "1";
            var t2 = new string[] { "1", "2", "3" };
            // The whole tx array goes to the article queries, and tx[0] is the single text passed
            // to the queries that take just one.
            var tx = new string[] { "ARTICULO DE PRUEBA", "IMPORTE ZONA AZUL-ESPAÑOLA", "ARTIICULO DE PRUEBA", "C. M. A. AD1" };
            // The note-number range 0 to 99999 is shared by every query that filters on note
            // numbers.
            long v3 = 0;
            long v4 = 99999;

            // The wait cursor is restored when the using block ends, even if a query throws.
            using (var _Wait = new Beltatra.Commons.Dvx.WaitCursor(this))
            {
                // Every query uses NoFacturados and false for its trailing flags, so the calls
                // differ only in their filters.
                var _v = this.AlbBLL.ListadocPorFechasClientes(v1, v2, t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v.Ok)
                {
                    // this.msg is used as the separator between messages. It is empty in this
                    // file, so the messages are joined with nothing between them.
                    smsg = smsg + this.msg + _v.Message;
                }
                var _v2 = this.AlbBLL.ListadocPorFechasClientes(v1, v2, t2, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v2.Ok)
                {
                    smsg = smsg + this.msg + _v2.Message;
                }

                var _v4 = this.AlbBLL.ListadoPorFechasGrupoFacturados(v1, v2, t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v4.Ok)
                {
                    smsg = smsg + this.msg + _v4.Message;
                }

                var _v5 = this.AlbBLL.ListadoPorFechasAlbaranesFacturados(v1, v2, v3,v4, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v5.Ok)
                {
                    smsg = smsg + this.msg + _v5.Message;
                }

                var _v6 = this.AlbBLL.ListadoPorFechasAlbaranesGrupoFacturados(v1, v2, v3,v4, t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v6.Ok)
                {
                    smsg = smsg + this.msg + _v6.Message;
                }

                var _v7 = this.AlbBLL.ListadoPorFechasClientesAlbaranesGrupoFacturados(v1, v2, t2, v3,v4, t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v7.Ok)
                {
                    smsg = smsg + this.msg + _v7.Message;
                }

                // ListadoPorFechasClientesGrupoFacturados is called through two overloads. Here it
                // receives the array t2, and further down it receives t1 together with tx[0].
                var _v8 = this.AlbBLL.ListadoPorFechasClientesGrupoFacturados(v1, v2, t2, t1,ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v8.Ok)
                {
                    smsg = smsg + this.msg + _v8.Message;
                }

                var _v9 = this.AlbBLL.ListadoPorFechasClientesFacturados(v1, v2, t1, tx[0], ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v9.Ok)
                {
                    smsg = smsg + this.msg + _v9.Message;
                }

                var _v10 = this.AlbBLL.ListadoPorFechasClientesGrupoFacturados(v1, v2, t1, tx[0], t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v10.Ok)
                {
                    smsg = smsg + this.msg + _v10.Message;
                }

                var _v11 = this.AlbBLL.ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados(v1, v2, t1, tx[0], v3,v4, t1, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v11.Ok)
                {
                    smsg = smsg + this.msg + _v11.Message;
                }

                var _v12 = this.AlbBLL.ListadoPorFechaIOArticulosFacturados(v1, v2, tx, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v12.Ok)
                {
                    smsg = smsg + this.msg + _v12.Message;
                }

                var _v13 = this.AlbBLL.ListadoPorFechaIOClientesArticulosFacturados(v1, v2, t2, tx, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v13.Ok)
                {
                    smsg = smsg + this.msg + _v13.Message;
                }

                var _v14 = this.AlbBLL.ListadoPorFechaIOAlbaranIOArticulosFacturados(v1, v2, v3, v4, tx, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v14.Ok)
                {
                    smsg = smsg + this.msg + _v14.Message;
                }

                var _v15 = this.AlbBLL.ListadoPorFechaIOClientesAlbaranIOArticulosFacturados(v1, v2, t2, v3, v4, tx, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v15.Ok)
                {
                    smsg = smsg + this.msg + _v15.Message;
                }

                // This query filters lines on the TOTALBASECALCULADO column with the value 50.
                var _v16 = this.AlbBLL.ListadoAlbaranesSegunValorAlbaranesLinea(v1, v2, t2, "TOTALBASECALCULADO", 50, ALbsConsultFacturadosEn.NoFacturados, false, false);
                if (!_v16.Ok)
                {
                    smsg = smsg + this.msg + _v16.Message;
                }

                // These last two queries take one boolean fewer than the ones above.
                var _v17 = this.AlbBLL.ListadoAlbaranesSinLineasYTotalACero(v1, v2, t2,  ALbsConsultFacturadosEn.NoFacturados, false);
                if (!_v17.Ok)
                {
                    smsg = smsg + this.msg + _v17.Message;
                }

                var _v18 = this.AlbBLL.ListadoAlbaranesConLineasYTotalesACero(v1, v2, t2, ALbsConsultFacturadosEn.NoFacturados, false);
                if (!_v18.Ok)
                {
                    smsg = smsg + this.msg + _v18.Message;
                }
            }

            // The result box is shown after the using block, so the normal cursor is already back.
            if (!string.IsNullOrWhiteSpace(smsg))
            {
                // Text made only of white space counts as no error. A failing query whose message
                // is blank therefore leads to the success box.
                DevExpress.XtraEditors.XtraMessageBox.Show(smsg, "Existen errores al verificar albaranes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Todo se procesó correctamente.", "Controlar albaranes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Calls the AlbBLL method SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA directly, with no splash or
        /// progress object. It shows either that method's error message or the count it reports.
        /// </summary>
        private void buttonEjercicioValoracion_Click(object sender, EventArgs e)
        {
            var _Rs = this.AlbBLL.SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA();
            if (!_Rs.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_Rs.Message, "No se obtuvieron los datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Procesados is the record count that the test method reports.
                var _SMsg = string.Format("Se realizaron varios procesos con{0} registros correctamente.", _Rs.Procesados);
                DevExpress.XtraEditors.XtraMessageBox.Show(_SMsg, "Ejercicio en SQL", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #region Espera-Gif
        /// <summary>
        /// Opens the wait splash for one run and ties it to that run's progress object. The callers
        /// pair it with SCWC at their normal end.
        /// </summary>
        private void SCWF(ProgresoVO _Ps)
        {
            // Shows the WaitFormInfo splash over this form. It must be open before progress
            // properties change, or SendCommand has no form to reach.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            // Every property change forwards the whole progress object to the splash. Busy loops
            // therefore send one command per change. The handler is never removed.
            _Ps.PropertyChanged += (a, b) =>
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _Ps);
            };
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Number of sample notes to generate, from 1 to 100000 with a default of 1000. It is read
        /// as an int.
        /// </summary>
        private global::Telmedor.Controles._NumericBox NumericBoxCantidad;
        private DevExpress.XtraEditors.SimpleButton buttonAlbsProcesar;
        private DevExpress.XtraEditors.LabelControl labelAlbaranes;
        private DevExpress.XtraEditors.LabelControl labelAlbaranesCantidad;
        private DevExpress.XtraEditors.LabelControl labelGrabadosCantidad;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelErroresCantidad;
        private DevExpress.XtraEditors.LabelControl label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.LabelControl labelPorcentaje;
        private DevExpress.XtraEditors.SimpleButton buttonCancelar;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// Days of date margin for the sample notes, at most 365. It is read as an int.
        /// </summary>
        private global::Telmedor.Controles._NumericBox _NumericBoxDiasMargen;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.SimpleButton buttonInformacionDePrueba;
        private DevExpress.XtraEditors.SimpleButton buttonLLamadasProcesar;
        /// <summary>
        /// Number of sample calls to generate, at most 50000 with a default of 200.
        /// </summary>
        private global::Telmedor.Controles._NumericBox _NumericBoxLLamadaCantidad;
        private DevExpress.XtraEditors.LabelControl label5;
        /// <summary>
        /// Its text is written only by LLamsImprimirProgreso, with the count the call generator
        /// reports.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelLLamsGenTotal;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl labelLLamsGrabaTotal;
        private DevExpress.XtraEditors.SimpleButton buttonContadores;
        /// <summary>
        /// Its value is the start date, _Desde, passed to both sample-note generators.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerDesde;
        private DevExpress.XtraEditors.SimpleButton buttonDirHabGrabar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton buttonAlbaranesEjecutarTodasLasConsultas;
        private DevExpress.XtraEditors.SimpleButton buttonEjercicioValoracion;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Designer container for components. Dispose releases it only when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Managed parts are released only when disposing is true. The base form then always runs
        /// its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table whose first row, panel2, spans both columns and holds the
        /// delivery-note inputs. It also attaches Load, KeyDown and each button's Click handler,
        /// which is how the methods above are reached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnsayoForm));
            this.NumericBoxCantidad = new global::Telmedor.Controles._NumericBox();
            this.labelAlbaranes = new DevExpress.XtraEditors.LabelControl();
            this.labelAlbaranesCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelGrabadosCantidad = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelErroresCantidad = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this._NumericBoxDiasMargen = new global::Telmedor.Controles._NumericBox();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this._NumericBoxLLamadaCantidad = new global::Telmedor.Controles._NumericBox();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.labelLLamsGenTotal = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.labelLLamsGrabaTotal = new DevExpress.XtraEditors.LabelControl();
            this.buttonContadores = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLLamadasProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonInformacionDePrueba = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAlbsProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimePickerDesde = new System.Windows.Forms.DateTimePicker();
            this.buttonDirHabGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonAlbaranesEjecutarTodasLasConsultas = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEjercicioValoracion = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.NumericBoxCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBoxDiasMargen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBoxLLamadaCantidad)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumericBoxCantidad
            // 
            this.NumericBoxCantidad.Location = new System.Drawing.Point(123, 44);
            this.NumericBoxCantidad.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumericBoxCantidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumericBoxCantidad.Name = "NumericBoxCantidad";
            this.NumericBoxCantidad.Size = new System.Drawing.Size(77, 21);
            this.NumericBoxCantidad.TabIndex = 0;
            this.NumericBoxCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericBoxCantidad.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // labelAlbaranes
            // 
            this.labelAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlbaranes.Location = new System.Drawing.Point(78, 114);
            this.labelAlbaranes.Name = "labelAlbaranes";
            this.labelAlbaranes.Size = new System.Drawing.Size(56, 13);
            this.labelAlbaranes.TabIndex = 2;
            this.labelAlbaranes.Text = "";
            // 
            // labelAlbaranesCantidad
            // 
            this.labelAlbaranesCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlbaranesCantidad.Location = new System.Drawing.Point(143, 114);
            this.labelAlbaranesCantidad.Name = "labelAlbaranesCantidad";
            this.labelAlbaranesCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelAlbaranesCantidad.TabIndex = 3;
            this.labelAlbaranesCantidad.Text = "";
            // 
            // labelGrabadosCantidad
            // 
            this.labelGrabadosCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGrabadosCantidad.Location = new System.Drawing.Point(264, 114);
            this.labelGrabadosCantidad.Name = "labelGrabadosCantidad";
            this.labelGrabadosCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelGrabadosCantidad.TabIndex = 5;
            this.labelGrabadosCantidad.Text = "";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(205, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "";
            // 
            // labelErroresCantidad
            // 
            this.labelErroresCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelErroresCantidad.Location = new System.Drawing.Point(369, 114);
            this.labelErroresCantidad.Name = "labelErroresCantidad";
            this.labelErroresCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelErroresCantidad.TabIndex = 7;
            this.labelErroresCantidad.Text = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(323, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(68, 78);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(331, 23);
            this.progressBar1.TabIndex = 8;
            // 
            // labelPorcentaje
            // 
            this.labelPorcentaje.Location = new System.Drawing.Point(10, 78);
            this.labelPorcentaje.Name = "labelPorcentaje";
            this.labelPorcentaje.Size = new System.Drawing.Size(6, 13);
            this.labelPorcentaje.TabIndex = 10;
            this.labelPorcentaje.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(68, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "";
            // 
            // _NumericBoxDiasMargen
            // 
            this._NumericBoxDiasMargen.Location = new System.Drawing.Point(376, 45);
            this._NumericBoxDiasMargen.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this._NumericBoxDiasMargen.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147483648 });
            this._NumericBoxDiasMargen.Name = "_NumericBoxDiasMargen";
            this._NumericBoxDiasMargen.Size = new System.Drawing.Size(47, 21);
            this._NumericBoxDiasMargen.TabIndex = 44;
            this._NumericBoxDiasMargen.TabStop = false;
            this._NumericBoxDiasMargen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(293, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "";
            // 
            // _NumericBoxLLamadaCantidad
            // 
            this._NumericBoxLLamadaCantidad.Location = new System.Drawing.Point(85, 87);
            this._NumericBoxLLamadaCantidad.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this._NumericBoxLLamadaCantidad.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147483648 });
            this._NumericBoxLLamadaCantidad.Name = "_NumericBoxLLamadaCantidad";
            this._NumericBoxLLamadaCantidad.Size = new System.Drawing.Size(119, 21);
            this._NumericBoxLLamadaCantidad.TabIndex = 47;
            this._NumericBoxLLamadaCantidad.TabStop = false;
            this._NumericBoxLLamadaCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBoxLLamadaCantidad.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(31, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "";
            // 
            // labelLLamsGenTotal
            // 
            this.labelLLamsGenTotal.Location = new System.Drawing.Point(79, 112);
            this.labelLLamsGenTotal.Name = "labelLLamsGenTotal";
            this.labelLLamsGenTotal.Size = new System.Drawing.Size(6, 13);
            this.labelLLamsGenTotal.TabIndex = 49;
            this.labelLLamsGenTotal.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(121, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "";
            // 
            // labelLLamsGrabaTotal
            // 
            this.labelLLamsGrabaTotal.Location = new System.Drawing.Point(174, 112);
            this.labelLLamsGrabaTotal.Name = "labelLLamsGrabaTotal";
            this.labelLLamsGrabaTotal.Size = new System.Drawing.Size(6, 13);
            this.labelLLamsGrabaTotal.TabIndex = 51;
            this.labelLLamsGrabaTotal.Text = "";
            // 
            // buttonContadores
            // 
            this.buttonContadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonContadores.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.fire_damage;
            this.buttonContadores.Location = new System.Drawing.Point(3, 303);
            this.buttonContadores.Name = "buttonContadores";
            this.buttonContadores.Size = new System.Drawing.Size(244, 144);
            this.buttonContadores.TabIndex = 53;
            this.buttonContadores.TabStop = false;
            this.buttonContadores.Text = "";
            this.buttonContadores.Click += new System.EventHandler(this.buttonContadores_Click);
            // 
            // buttonLLamadasProcesar
            // 
            this.buttonLLamadasProcesar.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonLLamadasProcesar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Telefono16;
            this.buttonLLamadasProcesar.Location = new System.Drawing.Point(0, 0);
            this.buttonLLamadasProcesar.Name = "buttonLLamadasProcesar";
            this.buttonLLamadasProcesar.Size = new System.Drawing.Size(244, 78);
            this.buttonLLamadasProcesar.TabIndex = 46;
            this.buttonLLamadasProcesar.TabStop = false;
            this.buttonLLamadasProcesar.Text = "";
            this.buttonLLamadasProcesar.Click += new System.EventHandler(this.buttonLLamadasProcesar_Click);
            // 
            // buttonInformacionDePrueba
            // 
            this.buttonInformacionDePrueba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonInformacionDePrueba.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Zonas32;
            this.buttonInformacionDePrueba.Location = new System.Drawing.Point(253, 153);
            this.buttonInformacionDePrueba.Name = "buttonInformacionDePrueba";
            this.buttonInformacionDePrueba.Size = new System.Drawing.Size(245, 144);
            this.buttonInformacionDePrueba.TabIndex = 45;
            this.buttonInformacionDePrueba.TabStop = false;
            this.buttonInformacionDePrueba.Text = "";
            this.buttonInformacionDePrueba.Click += new System.EventHandler(this.buttonInformacionDePrueba_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cancelar16;
            this.buttonCancelar.Location = new System.Drawing.Point(405, 78);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(87, 23);
            this.buttonCancelar.TabIndex = 31;
            this.buttonCancelar.TabStop = false;
            this.buttonCancelar.Text = "";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAlbsProcesar
            // 
            this.buttonAlbsProcesar.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonAlbsProcesar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Albaranes16;
            this.buttonAlbsProcesar.Location = new System.Drawing.Point(0, 0);
            this.buttonAlbsProcesar.Name = "buttonAlbsProcesar";
            this.buttonAlbsProcesar.Size = new System.Drawing.Size(495, 35);
            this.buttonAlbsProcesar.TabIndex = 1;
            this.buttonAlbsProcesar.Text = "";
            this.buttonAlbsProcesar.Click += new System.EventHandler(this.buttonAlbsProcesar_Click);
            // 
            // dateTimePickerDesde
            // 
            this.dateTimePickerDesde.CustomFormat = "";
            this.dateTimePickerDesde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDesde.Location = new System.Drawing.Point(206, 44);
            this.dateTimePickerDesde.Name = "dateTimePickerDesde";
            this.dateTimePickerDesde.Size = new System.Drawing.Size(83, 21);
            this.dateTimePickerDesde.TabIndex = 54;
            this.dateTimePickerDesde.TabStop = false;
            // 
            // buttonDirHabGrabar
            // 
            this.buttonDirHabGrabar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDirHabGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Zonas32;
            this.buttonDirHabGrabar.Location = new System.Drawing.Point(253, 303);
            this.buttonDirHabGrabar.Name = "buttonDirHabGrabar";
            this.buttonDirHabGrabar.Size = new System.Drawing.Size(245, 144);
            this.buttonDirHabGrabar.TabIndex = 55;
            this.buttonDirHabGrabar.TabStop = false;
            this.buttonDirHabGrabar.Text = "";
            this.buttonDirHabGrabar.Click += new System.EventHandler(this.buttonDirHabGrabar_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAlbaranesEjecutarTodasLasConsultas, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonEjercicioValoracion, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonDirHabGrabar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonContadores, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonInformacionDePrueba, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(501, 668);
            this.tableLayoutPanel1.TabIndex = 56;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonAlbsProcesar);
            this.panel2.Controls.Add(this.dateTimePickerDesde);
            this.panel2.Controls.Add(this.NumericBoxCantidad);
            this.panel2.Controls.Add(this.buttonCancelar);
            this.panel2.Controls.Add(this._NumericBoxDiasMargen);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.labelErroresCantidad);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.labelPorcentaje);
            this.panel2.Controls.Add(this.labelGrabadosCantidad);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.labelAlbaranesCantidad);
            this.panel2.Controls.Add(this.labelAlbaranes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 144);
            this.panel2.TabIndex = 57;
            // 
            // buttonAlbaranesEjecutarTodasLasConsultas
            // 
            this.buttonAlbaranesEjecutarTodasLasConsultas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAlbaranesEjecutarTodasLasConsultas.Location = new System.Drawing.Point(253, 453);
            this.buttonAlbaranesEjecutarTodasLasConsultas.Name = "buttonAlbaranesEjecutarTodasLasConsultas";
            this.buttonAlbaranesEjecutarTodasLasConsultas.Size = new System.Drawing.Size(245, 212);
            this.buttonAlbaranesEjecutarTodasLasConsultas.TabIndex = 60;
            this.buttonAlbaranesEjecutarTodasLasConsultas.TabStop = false;
            this.buttonAlbaranesEjecutarTodasLasConsultas.Text = "";
            this.buttonAlbaranesEjecutarTodasLasConsultas.Click += new System.EventHandler(this.buttonAlbaranesEjecutarTodasLasConsultas_Click);
            // 
            // buttonEjercicioValoracion
            // 
            this.buttonEjercicioValoracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEjercicioValoracion.Location = new System.Drawing.Point(3, 453);
            this.buttonEjercicioValoracion.Name = "buttonEjercicioValoracion";
            this.buttonEjercicioValoracion.Size = new System.Drawing.Size(244, 212);
            this.buttonEjercicioValoracion.TabIndex = 57;
            this.buttonEjercicioValoracion.TabStop = false;
            this.buttonEjercicioValoracion.Text = "";
            this.buttonEjercicioValoracion.Click += new System.EventHandler(this.buttonEjercicioValoracion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonLLamadasProcesar);
            this.panel1.Controls.Add(this._NumericBoxLLamadaCantidad);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.labelLLamsGrabaTotal);
            this.panel1.Controls.Add(this.labelLLamsGenTotal);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 144);
            this.panel1.TabIndex = 56;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // EnsayoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 692);
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.MaximumSize = new System.Drawing.Size(542, 731);
            this.MinimumSize = new System.Drawing.Size(528, 717);
            this.Name = "EnsayoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.EnsayoForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnsayoForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.NumericBoxCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBoxDiasMargen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBoxLLamadaCantidad)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
