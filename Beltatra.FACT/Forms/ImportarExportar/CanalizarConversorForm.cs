/*
 * Holds a batch of delivery notes in AlbaranesListado and drives three steps on it: Ini loads and
 * numbers the batch, Canalizar0 sends the notes that still lack a destination agency to
 * AlbaranesBLL, and the Grabar button saves them and drops the saved ones from the grid. Load and
 * Ini each create whichever business objects are still null, so either may run first. After the
 * form is shown, the user is asked whether to run Canalizar0 at once. Progress runs through p1,
 * whose Fin handlers close the wait display and finish the step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class CanalizarConversorForm : BaseForm
    {
        private CanalizarConversorFormGridTools Gt;

        /// <summary>
        /// The list bound to the main grid; every step below reads or edits it in place.
        /// </summary>
        private System.ComponentModel.BindingList<AlbaranVO> AlbaranesListado;

        private AlbaranesBLL AlbBll;
        private MapaDivisionesBLL MaDivBll;
        private ReglasRutaBLL ReglaFiltroBll;
        private CanalizarConversorBLL CanConvBll;
        private ProgresoVO p1;
        private TransitoTipoEn Transito;

        private RutaVO Ruta;

        public CanalizarConversorForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window size and position, creates the business objects, links
        /// CanConvBll back to this form and wires the grid's selection and enter handlers.
        /// </summary>
        private void CanalizarForm_Load(object sender, EventArgs e)
        {
            Size = u.s.VenImportacionConversor.Tamano;
            Location = u.s.VenImportacionConversor.Ubicacion;

            // The layout is restored only when the setting is on and the file exists, so a first
            // run keeps the designer layout.
            if (u.s.GridGrabarAjustes)
            {
                if (File.Exists(u.c.ConversorGridCnfg)) gridViewConversor.RestoreLayoutFromXml(u.c.ConversorGridCnfg);
            }

            if (AlbBll == null) AlbBll = new AlbaranesBLL();
            if (MaDivBll == null) MaDivBll = new MapaDivisionesBLL();
            if (ReglaFiltroBll == null) ReglaFiltroBll = new ReglasRutaBLL();
            if (AlbaranesListado == null) AlbaranesListado = new System.ComponentModel.BindingList<AlbaranVO>();
            if (CanConvBll == null) CanConvBll = new CanalizarConversorBLL();
            // CanConvBll.Ini runs on every Load and every Ini call, even when the object already
            // existed.
            CanConvBll.Ini();

            if (p1 == null) p1 = u.c.ProIni();

            CanConvBll.FormularioPadre = this;

            Gt = new CanalizarConversorFormGridTools();
            Gt.Ini();
            Gt.Ini(gridViewConversor, AlbaranesListado, u.c.AdminGrdiCopiar, true);

            // Fills the status bar from the note passed in, e.g. "Cliente: 100, A1, 28 -> 08,
            // Bultos: 3".
            Gt.AlSeleccionar += (_o) =>
            {
                barStaticItem1.Caption = _o.Albaran.ToString();
                barStaticItem2.Caption = "Cliente: " + _o.ClienteCodigo + ", " + _o.ArticuloCodigo + ", " + _o.ZonaOrigen + " -> " + _o.ZonaDestino + ", Bultos: " + _o.Bultos.ToString();
            };

            // Hands the note passed in to CanConvBll for editing.
            Gt.AlEntrar += (_o) =>
            {
                CanConvBll.AlbaranEditar(_o);
            };
        }

        /// <summary>
        /// Runs after Load, so the business objects exist by the time Canalizar0 can be called;
        /// answering No leaves the batch untouched.
        /// </summary>
        private void CanalizarConversorForm_Shown(object sender, EventArgs e)
        {
            DialogResult d = XtraMessageBox.Show("¿Desea canalizar los albaranes?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d == DialogResult.Yes) Canalizar0();
        }


        /// <summary>
        /// Loads the active division map and passes it with the whole list to ZonasPoner1; on a
        /// failed load it shows the message and returns before any progress handler is attached.
        /// </summary>
        private void ZonasPoner0()
        {
            ResultVO c = MaDivBll.ListadoActivos();
            if (!c.Ok)
            {
                XtraMessageBox.Show(c.Message, "Incidencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            p1.Fin += () =>
            {
                SCWC(bindingSourceInfo);
            };

            SCWF(p1, bindingSourceInfo);

            // The cast expects the result to carry a BindingList of MapaDivisionVO; any other
            // runtime type throws InvalidCastException here.
            CanConvBll.ZonasPoner1(AlbaranesListado, ((ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>)c).Value, p1);
        }


        /// <summary>
        /// Takes the batch, transit type and optional route; the route and transit are kept for
        /// Canalizar0 even when the batch turns out to be empty.
        /// </summary>
        public void Ini(System.ComponentModel.BindingList<AlbaranVO> _List, TransitoTipoEn _Transito, RutaVO _Ruta)
        {
            Ruta = _Ruta;

            // Defaults used in the title when no route is given.
            int _RutaCodigo = 0;
            string _RutaNombre = "Sin ruta";

            if (Ruta != null)
            {
                _RutaCodigo = Ruta.RutaCodigo;
                _RutaNombre = Ruta.Nombre;
            }

            Transito = _Transito;
            // An empty batch stops here, so the title, the grid binding and the NumerarYAgregar step are all
            // skipped.
            if (_List.Count == 0)
            {
                XtraMessageBox.Show("No hay albaranes para canalizar.", "Incidencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (AlbBll == null) AlbBll = new AlbaranesBLL();
            if (MaDivBll == null) MaDivBll = new MapaDivisionesBLL();
            if (AlbaranesListado == null) AlbaranesListado = new System.ComponentModel.BindingList<AlbaranVO>();
            if (CanConvBll == null) CanConvBll = new CanalizarConversorBLL();
            CanConvBll.Ini();

            if (p1 == null) p1 = u.c.ProIni();

            // E.g. Entrada with no route gives "Canalizar - Tránsito: Entrada, Ruta: 0 Sin ruta".
            Text = string.Format("Canalizar - Tránsito: {0}, Ruta: {1} {2}", _Transito, _RutaCodigo, _RutaNombre);

            if (_Ruta != null)
            {
                // The route code is stamped on every incoming note before NumerarYAgregar receives them.
                for (int i = 0; i < _List.Count; i++)
                {
                    _List[i].RutaCodigo = _Ruta.RutaCodigo;
                }
            }

            // The grid shows AlbaranesListado, not _List, so notes reach the screen only through
            // what CanConvBll.NumerarYAgregar puts into that list.
            albaranVOBindingSource.DataSource = AlbaranesListado;
            // A failure only shows the message; any notes already added to AlbaranesListado stay
            // on screen.
            Beltatra.Commons.VO.ResultVO y = CanConvBll.NumerarYAgregar(_List, AlbaranesListado);
            if (!y.Ok)
            {
                XtraMessageBox.Show(y.Message, "Incidencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// The grid layout is saved only when the setting is on, but size and position are stored
        /// and the settings written on every close.
        /// </summary>
        private void CanalizarForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (u.s.GridGrabarAjustes)
            {
                gridViewConversor.SaveLayoutToXml(u.c.ConversorGridCnfg);
            }

            u.s.VenImportacionConversor.Tamano = Size;
            u.s.VenImportacionConversor.Ubicacion = Location;
            BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// Recalculates agencies only for notes with no destination agency, then sets their
        /// transits; a missing route is passed as code 0.
        /// </summary>
        private void Canalizar0()
        {
            AlbaranesBLL ColecBll = new AlbaranesBLL();

            int piRuta = 0;

            if (Ruta != null) piRuta = Ruta.RutaCodigo;

            SCWF(p1, bindingSourceInfo);
            p1.Fin += () =>
            {
                SCWC(bindingSourceInfo);
            };


            // The filtered list holds the same AlbaranVO objects as the grid list, so changes made
            // below show up in the grid.
            BindingList<AlbaranVO> albaranesListadoSinCanalizar = FiltrarAlbaranes(AlbaranesListado, true);

            bool _AsignarTransitos = false;
            bool _AsignarFranquiciado = false;

            // Entrada turns on only the first flag and Hub only the second; any other transit type
            // leaves both false.
            if (Transito == TransitoTipoEn.Entrada) _AsignarTransitos = true;
            if (Transito == TransitoTipoEn.Hub) _AsignarFranquiciado = true;


            ColecBll.RecanalizarAlbaranes(albaranesListadoSinCanalizar, p1, _AsignarTransitos, _AsignarFranquiciado, piRuta, 0, false, true, false, false, true);

            ColecBll.EstablecerTransitos(albaranesListadoSinCanalizar);
        }


        /// <summary>
        /// With true, returns a new list of the notes whose AgenciaDestinoCodigo is null, empty or
        /// blank; e.g. codes "12", null, "  " give the second and third notes. With false, the same
        /// list instance comes back.
        /// </summary>
        private BindingList<AlbaranVO> FiltrarAlbaranes(BindingList<AlbaranVO> _Lst, bool losQueFalatanPorCanalizar)
        {
            if (!losQueFalatanPorCanalizar) return _Lst;

            BindingList<AlbaranVO> r = new BindingList<AlbaranVO>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (String.IsNullOrWhiteSpace(_Lst[i].AgenciaDestinoCodigo))
                {
                    r.Add(_Lst[i]);
                }
            }

            return r;
        }


        /// <summary>
        /// Counts notes with a blank destination agency and shows a message only when the count is
        /// above zero; e.g. 2 blanks out of 5 shows "Hay 2 albaranes sin canalizar en destino."
        /// </summary>
        private void DestinoSinCanalizar()
        {
            int ti = 0;
            for (int i = 0; i < AlbaranesListado.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(AlbaranesListado[i].AgenciaDestinoCodigo)) ti++;
            }

            if (ti > 0) XtraMessageBox.Show(this, string.Format("Hay {0} albaranes sin canalizar en destino.", ti), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        ///<summary>
        /// 
        /// Retorna la cantidad de destinos que faltan por canalizar
        /// 
        ///</summary>
        private int DestinoSinCanalizarCantidad()
        {
            int ti = 0;
            for (int i = 0; i < AlbaranesListado.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(AlbaranesListado[i].AgenciaDestinoCodigo)) ti++;
            }

            return ti;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<long> GrabadosOk = new List<long>();

            p1.Fin += () =>
            {
                SCWC(bindingSourceInfo);
                EliminarDePantalla(GrabadosOk);
            };

            SCWF(p1, bindingSourceInfo);
            CanConvBll.Grabar(AlbaranesListado, GrabadosOk, p1);
        }


        /// <summary>
        /// Removes each saved note number from the grid list, one lookup per number.
        /// </summary>
        private void EliminarDePantalla(System.Collections.Generic.List<long> _AlbaranesGrabadosOk)
        {
            for (int i = 0; i < _AlbaranesGrabadosOk.Count; i++)
            {
                EliminarDePantalla2(_AlbaranesGrabadosOk[i]);
            }
        }


        /// <summary>
        /// Only the first note with a matching number is removed; a second note with the same
        /// number would stay.
        /// </summary>
        private void EliminarDePantalla2(long _Albaran)
        {
            for (int i = 0; i < AlbaranesListado.Count; i++)
            {
                // Se identifica de esa manera ya que pueden cambiar los datos del albatran y esta manera siempre sera el mismo objeto
                if (AlbaranesListado[i].Albaran == _Albaran)
                {
                    AlbaranesListado.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the wait form over this form, points the info grid at _p1.Listado, and forwards
        /// _p1 to the wait form on every property change.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(global::Beltatra.Commons.Dvx.WaitFormInfo), false, true);

            bindingSourceInfo.DataSource = _p1.Listado;

            _p1.PropertyChanged += (a, b) =>
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(global::Beltatra.Commons.Dvx.WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        /// <summary>
        /// Saves the whole grid list; the saved note numbers are gathered in GrabadosOk and removed
        /// from the grid once Fin is raised.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Created per click so that the Fin handler below removes only the notes saved by this
            // click.
            System.Collections.Generic.List<long> GrabadosOk = new List<long>();

            p1.Fin += () =>
            {
                SCWC(bindingSourceInfo);
                EliminarDePantalla(GrabadosOk);
            };

            SCWF(p1, bindingSourceInfo);

            CanConvBll.Grabar(AlbaranesListado, GrabadosOk, p1);
        }

        private void barButtonItemCanalizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Canalizar0();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }




    }
}
