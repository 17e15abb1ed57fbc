/*
 * Edits one national delivery note. Ini records how to open it, and Load builds the business
 * objects, fills Alb through Datos and shows it with Poner. Leer copies the controls back into Alb
 * before valuing, adding a line or saving, so Alb and Cli are the state every step shares. Grabar
 * values the note with the client's tariff through Valorar, saves it and raises AlAceptar. It then
 * either closes or reloads an empty note, keeping client, department and cost centre when asked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Albarán nacional: alta, modificación o consulta de un envío con su cliente, direcciones,
    /// bultos y peso. Al grabar se valora con la tarifa del cliente y se guarda con sus líneas.
    /// </summary>
    public partial class AlbaranFormV2 : BaseForm
    {
        #region Global

        /// <summary>
        /// Bl, CliBll and GtLin are created in Load, not in the constructor, so Datos,
        /// ClienteCargar and the handlers can only run after Load.
        /// </summary>
        private AlbaranesBLL Bl;
        private ClientesBLL CliBll;
        private AlbaranLineasGridTools GtLin;
        /// <summary>
        /// Alb is the note being edited; Datos replaces it on load, and Grabar replaces it with the
        /// saved copy it gets back.
        /// </summary>
        private AlbaranVO Alb;
        /// <summary>
        /// Cli stays null for a blank client code or a failed lookup, and Valorar refuses to value
        /// while it is null.
        /// </summary>
        private ClienteVO Cli;

        private FormularioModoEn Modo = FormularioModoEn.Nuevo;
        /// <summary>
        /// When both IdActual and AlbaranNumero are below 1 in a new mode, Datos builds an empty
        /// note instead of searching.
        /// </summary>
        private long IdActual = 0;
        private long AlbaranNumero = 0;
        private long Servicio = 0;
        /// <summary>
        /// These defaults are read only when Datos builds an empty note.
        /// </summary>
        private string ClienteCodigoIni;
        private string DepartamentoCodigoIni;
        private string CecoCodigoIni;
        private DateTime? FechaIni;
        private bool SinDepartamento;
        private bool SinCeco;

        #endregion Global

        #region Eventos publicos
        /// <summary>
        /// Se lanza con el albarán grabado y las opciones grabar y continuar, y grabar y continuar
        /// con el mismo cliente y departamento.
        /// </summary>
        public event Action<AlbaranVO, bool, bool> AlAceptar;
        #endregion

        public AlbaranFormV2() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Albaranes;
        }

        #region Ini
        /// <summary>
        /// Opens the note by record id; an id below 1 with a new mode opens an empty note that
        /// takes the given client, department, cost centre and date.
        /// </summary>
        public void Ini(FormularioModoEn _Modo, long _Id = 0, long _Servicio = 0, string _ClienteCodigo = null, string _DepartamentoCodigo = null,
            string _CecoCodigo = null, DateTime? _Fecha = null, bool _SinDepartamento = false, bool _SinCeco = false,
            bool _GrabarYContinuar = false, bool _GrabarYContinuarCliDep = false)
        {
            // Load reads these fields, so Ini must be called before the form is shown.
            Modo = _Modo;
            IdActual = _Id;
            Servicio = _Servicio;
            ClienteCodigoIni = _ClienteCodigo;
            DepartamentoCodigoIni = _DepartamentoCodigo;
            CecoCodigoIni = _CecoCodigo;
            FechaIni = _Fecha;
            SinDepartamento = _SinDepartamento;
            SinCeco = _SinCeco;
            checkEditGrabarYContinuar.Checked = _GrabarYContinuar;
            checkEditGrabarYContinuarCliDep.Checked = _GrabarYContinuarCliDep;
        }

        /// <summary>
        /// Opens the note by its note number.
        /// </summary>
        public void Ini(long _AlbaranNumero, FormularioModoEn _Modo)
        {
            // IdActual is left as it was, and Datos searches by number only while IdActual is 0 or
            // less.
            AlbaranNumero = _AlbaranNumero;
            Modo = _Modo;
        }
        #endregion

        #region Carga
        private void AlbaranFormV2_Load(object sender, EventArgs e)
        {
            Bl = new AlbaranesBLL();
            CliBll = new ClientesBLL();
            GtLin = new AlbaranLineasGridTools();
            // From here on, every client change reloads Cli and refilters departments and cost
            // centres.
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            codigosCtrlDepartamentos.Enabled = !SinDepartamento;
            codigosCtrlCecos.Enabled = !SinCeco;

            // If loading fails, the error is shown and the form closes before anything is
            // displayed.
            ResultVO r = Datos();
            if (!r.Ok)
            {
                r.MsgE();
                Close();
                return;
            }
            Poner();

            // Only the four action buttons are disabled here; the input controls are not touched.
            bool _Lectura = LecturaSolo || Modo == FormularioModoEn.SoloLectura;
            buttonGrabar.Enabled = !_Lectura;
            buttonValorar.Enabled = !_Lectura;
            buttonNuevaLinea.Enabled = !_Lectura;
            buttonBorrarLinea.Enabled = !_Lectura;
        }

        private bool EsNuevo()
        {
            // Four modes count as new; any other mode always loads an existing note in Datos.
            return Modo == FormularioModoEn.Nuevo || Modo == FormularioModoEn.NuevoRecogida || Modo == FormularioModoEn.NuevoInterciudad || Modo == FormularioModoEn.BorradorNuevo;
        }
        #endregion

        #region Datos
        private ResultVO Datos()
        {
            // A new mode that was given an id or a number still loads that note rather than
            // creating one.
            if (EsNuevo() && IdActual < 1 && AlbaranNumero < 1)
            {
                Alb = new AlbaranVO();
                Alb.Fecha = FechaIni ?? DateTime.Now;
                Alb.Transito = TransitoTipoEn.New;
                // Grabar treats a note as new only when it has no id and is PendienteRecoger.
                Alb.Estado = EstadoPropioEn.PendienteRecoger;
                Alb.ServicioOrigen = Servicio;
                // Null defaults become empty strings, so later reads of the codes never see null.
                Alb.ClienteCodigo = ClienteCodigoIni ?? string.Empty;
                Alb.DepartamentoCodigo = DepartamentoCodigoIni ?? string.Empty;
                Alb.CecoCodigo = CecoCodigoIni ?? string.Empty;
                Alb.UsuarioCodigo = u.c.Usuario.Codigo;
                return new ResultVO(true);
            }

            ResultVO<AlbaranVO> r;
            using (new WaitCursor(this))
            {
                // The id wins over the number: with IdActual 0 and AlbaranNumero 1234, this calls
                // BuscarPorAlbaran(1234).
                r = IdActual > 0 ? Bl.BuscarPorId(IdActual) : Bl.BuscarPorAlbaran(AlbaranNumero);
            }
            if (!r.Ok) return r;
            Alb = r.Value;

            // Only client-type lines are loaded, keyed by the note number taken from the loaded
            // record.
            var rLin = new AlbaranLineasBLL().ListadoPorAlbaranYTipo(LineaAlbaranTipo.Cliente, Alb.Albaran);
            if (!rLin.Ok) return rLin;
            Alb.Lineas = rLin.Value;

            var rBul = new BultosBLL().ListadoPorAlbaran(Alb.Albaran);
            if (!rBul.Ok) return rBul;
            Alb.ListaBultos = rBul.Value;

            return ClienteCargar(Alb.ClienteCodigo);
        }

        /// <summary>
        /// A blank code clears Cli and still succeeds; a failed lookup also leaves Cli null but
        /// returns the error.
        /// </summary>
        private ResultVO ClienteCargar(string _ClienteCodigo)
        {
            Cli = null;
            if (string.IsNullOrWhiteSpace(_ClienteCodigo)) return new ResultVO(true);
            var r = CliBll.BuscarPorCodigo(_ClienteCodigo);
            if (!r.Ok) return r;
            Cli = r.Value;
            return new ResultVO(true);
        }

        private void Poner()
        {
            // The number is zero-padded to ten digits, so 42 shows as 0000000042.
            textEditAlbaran.Text = Alb.Albaran.ToString().PadLeft(10, '0');
            dateEditFecha.DateTime = Alb.Fecha;
            codigosCtrlCliente.Valor = Alb.ClienteCodigo;
            // The client filter is set before each value, so departments and cost centres are
            // offered only for that client.
            codigosCtrlDepartamentos.ClienteCodigoFiltro = Alb.ClienteCodigo;
            codigosCtrlDepartamentos.Valor = Alb.DepartamentoCodigo;
            codigosCtrlCecos.ClienteCodigoFiltro = Alb.ClienteCodigo;
            codigosCtrlCecos.Valor = Alb.CecoCodigo;
            codigosCtrlArticulos.Valor = Alb.ArticuloCodigo;
            textEditReferencia1.Text = Alb.Referencia1;
            textEditReferencia2.Text = Alb.Referencia2;
            spinEditBultos.Value = Alb.Bultos;
            spinEditPeso.Value = Alb.Peso;
            direccionCtrlOrigen.Valor(Alb.Remitente);
            direccionCtrlDestino.Valor(Alb.Destinatario);
            memoEditObservaciones.Text = Alb.Observaciones;
            LineasPoner();
        }

        /// <summary>
        /// Rebinds the grid to Alb.Lineas and shows Alb.Total with two decimals, for example 1234.5
        /// as 1,234.50 under an English culture.
        /// </summary>
        private void LineasPoner()
        {
            GtLin.Ini(gridViewLineas, Alb.Lineas, u.c.AdminGrdiCopiar, LineaAlbaranTipo.Cliente);
            textEditTotal.Text = Alb.Total.ToString("N2");
        }

        private void Leer()
        {
            Alb.Fecha = dateEditFecha.DateTime;
            Alb.ClienteCodigo = codigosCtrlCliente.Valor;
            Alb.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
            Alb.CecoCodigo = codigosCtrlCecos.Valor;
            Alb.ArticuloCodigo = codigosCtrlArticulos.Valor;
            Alb.Referencia1 = textEditReferencia1.Text;
            Alb.Referencia2 = textEditReferencia2.Text;
            // The cast truncates the spin value, so 3.7 becomes 3.
            Alb.Bultos = (int)spinEditBultos.Value;
            Alb.Peso = spinEditPeso.Value;
            Alb.Remitente = direccionCtrlOrigen.Valor();
            Alb.Destinatario = direccionCtrlDestino.Valor();
            Alb.Observaciones = memoEditObservaciones.Text;
        }
        #endregion

        #region Cliente
        /// <summary>
        /// Loads the chosen client and filters its departments and cost centres.
        /// </summary>
        public void codigosCtrlCliente_Cambio(string _Codigo, string _Nombre)
        {
            // On a failed lookup the filters keep the previous client's code.
            ResultVO r = ClienteCargar(_Codigo);
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            codigosCtrlDepartamentos.ClienteCodigoFiltro = _Codigo;
            codigosCtrlCecos.ClienteCodigoFiltro = _Codigo;
        }
        #endregion

        #region Valorar y grabar
        /// <summary>
        /// Values the note with its client's tariff; the lines and totals are replaced.
        /// </summary>
        private ResultVO Valorar()
        {
            Leer();
            // Leer runs first so the valuation uses what is on screen; without a loaded client the
            // result fails with the error title followed by the typed code.
            if (Cli == null) return new ResultVO(false, Textos.AyudaMsgs.ErrorTitulo + ": " + codigosCtrlCliente.Valor);
            ProgresoVO _p = u.c.ProIni();
            ResultVO<AlbaranVO> r;
            using (new WaitCursor(this))
            {
                // The third argument is true only in FacturaModificar mode; the remaining flags
                // are fixed.
                r = new ValoracionesV2BLL().AlbaranesValorarV2(Alb, _p, Modo == FormularioModoEn.FacturaModificar, false, true, false);
            }
            // The returned note is not assigned, so the grid shows Alb as it stands after the
            // call.
            if (!r.Ok) return r;
            LineasPoner();
            return new ResultVO(true);
        }

        private void Grabar()
        {
            // Nothing is saved unless the valuation succeeds.
            ResultVO rv = Valorar();
            if (!rv.Ok)
            {
                rv.MsgE();
                return;
            }

            ResultVO<AlbaranVO> r;
            using (new WaitCursor(this))
            {
                r = Bl.Grabar(Alb, true);
            }
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            // The saved copy replaces Alb, so the number given by the save is shown.
            Alb = r.Value;
            textEditAlbaran.Text = Alb.Albaran.ToString().PadLeft(10, '0');

            // Both flags are read before the event so that subscribers and the code below see the
            // same choice.
            bool _Continuar = checkEditGrabarYContinuar.Checked;
            bool _ContinuarCliDep = checkEditGrabarYContinuarCliDep.Checked;
            AlAceptar?.Invoke(Alb, _Continuar, _ContinuarCliDep);

            if (_Continuar || _ContinuarCliDep)
            {
                // A new empty note follows, keeping client and department when asked.
                Modo = FormularioModoEn.Nuevo;
                IdActual = 0;
                AlbaranNumero = 0;
                ClienteCodigoIni = _ContinuarCliDep ? Alb.ClienteCodigo : null;
                DepartamentoCodigoIni = _ContinuarCliDep ? Alb.DepartamentoCodigo : null;
                CecoCodigoIni = _ContinuarCliDep ? Alb.CecoCodigo : null;
                // The next empty note keeps the date of the note just saved.
                FechaIni = Alb.Fecha;
                // The result of Datos is ignored here, but with the id and number at zero and
                // Nuevo mode it takes the empty-note branch, which always succeeds.
                Datos();
                Poner();
                return;
            }

            // A modal form ends by setting DialogResult; a modeless one closes itself.
            if (Modal) DialogResult = DialogResult.OK;
            else Close();
        }

        private void buttonValorar_Click(object sender, EventArgs e)
        {
            ResultVO r = Valorar();
            if (!r.Ok) r.MsgE();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        #endregion

        #region Lineas
        private void buttonNuevaLinea_Click(object sender, EventArgs e)
        {
            // Leer runs before the line dialog opens, so the dialog receives the current header
            // values in Alb.
            Leer();
            var f = new AlbaranLineaFormV2();
            // The new line is manual, client-type and carries the note number. If Ini fails, its
            // message is shown and no dialog opens.
            var r = f.Ini(Cli, Alb, new AlbaranLineaVO { Albaran = Alb.Albaran, TipoLinea = LineaAlbaranTipo.Cliente, Nivel = AlbaranLineaNivelEn.Manual }, AlbaranCoberturaEn.Nacional);
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            // An accepted line is only added to the in-memory list, and the grid and total are
            // refreshed.
            f.AlAceptar += _Lin =>
            {
                Alb.Lineas.Add(_Lin);
                LineasPoner();
            };
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void buttonBorrarLinea_Click(object sender, EventArgs e)
        {
            // With no row selected, nothing happens.
            AlbaranLineaVO _Lin = GtLin.Seleccion;
            if (_Lin == null) return;
            Alb.Lineas.Remove(_Lin);
            LineasPoner();
        }
        #endregion

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            // Closes without saving; edits not yet saved by Grabar are lost.
            Close();
        }
    }
}
