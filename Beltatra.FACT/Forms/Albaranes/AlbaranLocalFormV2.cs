/*
 * Edits an urban delivery note as a grid of quantities, one row per service. Ini stores the mode,
 * id and preset codes, and the Load handler reads them, so Ini must run before the form loads.
 * Load builds the quantity list and grid. Datos then fetches or creates the note, CantidadesCargar
 * fills the rows from the client's active tariff, and Poner shows the note. Valorar reads the
 * controls back into lines through Leer and prices them. Grabar prices, saves and raises
 * AlAceptar, then either closes or starts a fresh note.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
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
    /// Albarán urbano: el envío se compone de cantidades de los servicios urbanos de la tarifa del
    /// cliente. Al grabar, cada cantidad pasa a ser una línea del albarán, se valora con la tarifa
    /// del cliente y se guarda.
    /// </summary>
    public partial class AlbaranLocalFormV2 : BaseForm
    {
        #region Global

        private AlbaranesBLL Bl;
        private ClientesBLL CliBll;
        private AlbaranLocalFormGridTools GtCan;
        /// <summary>
        /// This one list instance is bound to the binding source and handed to the grid tools.
        /// CantidadesCargar therefore clears and refills it in place instead of replacing it.
        /// </summary>
        private BindingList<LocalCantidadVO> Cantidades;
        /// <summary>
        /// The note being edited. Grabar replaces it with the saved copy.
        /// </summary>
        private AlbaranVO Alb;
        /// <summary>
        /// Null when the client code is blank or failed to load. Valorar refuses to price while it
        /// is null.
        /// </summary>
        private ClienteVO Cli;

        /// <summary>
        /// These defaults open a new note if Ini is never called. Grabar resets them the same way
        /// when it continues to a new note.
        /// </summary>
        private FormularioModoEn Modo = FormularioModoEn.Nuevo;
        /// <summary>
        /// Below 1 makes Datos create a new note instead of fetching one.
        /// </summary>
        private long IdActual = 0;
        private string ClienteCodigoIni;
        private string DepartamentoCodigoIni;
        private string CecoCodigoIni;
        /// <summary>
        /// Read only at load, to disable the department and cost centre pickers.
        /// </summary>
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

        public AlbaranLocalFormV2() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Albaranes;
        }

        #region Ini
        /// <summary>
        /// Opens the urban note by record id; an id below 1 with a new mode opens an empty note
        /// that takes the given client, department and cost centre.
        /// </summary>
        public void Ini(FormularioModoEn _Modo, long _Id, bool _SinDepartamento = false, bool _SinCeco = false,
            string _ClienteCodigo = null, string _DepartamentoCodigo = null, string _CecoCodigo = null,
            bool _GrabarYContinuar = false, bool _GrabarYContinuarCliDep = false)
        {
            Modo = _Modo;
            IdActual = _Id;
            SinDepartamento = _SinDepartamento;
            SinCeco = _SinCeco;
            ClienteCodigoIni = _ClienteCodigo;
            DepartamentoCodigoIni = _DepartamentoCodigo;
            CecoCodigoIni = _CecoCodigo;
            // The save-and-continue choices go straight into the check boxes, so Grabar reads
            // whatever the user leaves ticked.
            checkEditGrabarYContinuar.Checked = _GrabarYContinuar;
            checkEditGrabarYContinuarCliDep.Checked = _GrabarYContinuarCliDep;
        }
        #endregion

        #region Carga
        private void AlbaranLocalFormV2_Load(object sender, EventArgs e)
        {
            Bl = new AlbaranesBLL();
            CliBll = new ClientesBLL();
            Cantidades = new BindingList<LocalCantidadVO>();
            bindingSourceCantidades.DataSource = Cantidades;
            GtCan = new AlbaranLocalFormGridTools();
            GtCan.Ini2(gridViewCantidades, gridControlCantidades, Cantidades, 0);
            // A later client change reloads the quantity rows and refilters the department and
            // cost centre pickers.
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            codigosCtrlDepartamentos.Enabled = !SinDepartamento;
            codigosCtrlCecos.Enabled = !SinCeco;

            // On a failed load the error is shown and the form closes before any control is
            // filled.
            ResultVO r = Datos();
            if (!r.Ok)
            {
                r.MsgE();
                Close();
                return;
            }
            Poner();

            // The form is read-only when either the base form flag or the mode says so. Only the
            // save and price buttons are disabled here.
            bool _Lectura = LecturaSolo || Modo == FormularioModoEn.SoloLectura;
            buttonGrabar.Enabled = !_Lectura;
            buttonValorar.Enabled = !_Lectura;
        }
        #endregion

        #region Datos
        private ResultVO Datos()
        {
            // A new note gets the current date and the preset codes. Null codes become empty
            // strings, so CantidadesCargar treats them as blank.
            if (IdActual < 1)
            {
                Alb = new AlbaranVO();
                Alb.Fecha = DateTime.Now;
                Alb.Transito = TransitoTipoEn.NoEsTransito;
                // Grabar treats a note as new only when it has no id and is PendienteRecoger.
                Alb.Estado = EstadoPropioEn.PendienteRecoger;
                Alb.ClienteCodigo = ClienteCodigoIni ?? string.Empty;
                Alb.DepartamentoCodigo = DepartamentoCodigoIni ?? string.Empty;
                Alb.CecoCodigo = CecoCodigoIni ?? string.Empty;
                Alb.UsuarioCodigo = u.c.Usuario.Codigo;
                return CantidadesCargar(Alb.ClienteCodigo);
            }

            ResultVO<AlbaranVO> r;
            using (new WaitCursor(this))
            {
                r = Bl.BuscarPorId(IdActual);
            }
            if (!r.Ok) return r;
            Alb = r.Value;

            // Only client lines are loaded, since those are the lines the grid quantities sum and
            // Leer rebuilds.
            var rLin = new AlbaranLineasBLL().ListadoPorAlbaranYTipo(LineaAlbaranTipo.Cliente, Alb.Albaran);
            if (!rLin.Ok) return rLin;
            Alb.Lineas = rLin.Value;

            return CantidadesCargar(Alb.ClienteCodigo);
        }

        /// <summary>
        /// Loads the client and the urban services of its tariff, with the quantities the note
        /// already has.
        /// </summary>
        private ResultVO CantidadesCargar(string _ClienteCodigo)
        {
            // These are reset before the blank-code return. A blank or failing client therefore
            // leaves an empty grid and a null client.
            Cli = null;
            Cantidades.Clear();
            if (string.IsNullOrWhiteSpace(_ClienteCodigo)) return new ResultVO(true);

            var rCli = CliBll.BuscarPorCodigo(_ClienteCodigo);
            if (!rCli.Ok) return rCli;
            Cli = rCli.Value;

            var rLoc = new TarifasBLL().LocalesPorClienteYActivoListado(_ClienteCodigo);
            if (!rLoc.Ok) return rLoc;
            // Rows are numbered from 1 in the order the tariff returns them. Each row adds every
            // client line with the same article code, truncated to int. For example, lines of 2
            // and 3 for one article give 5.
            int _Posicion = 0;
            foreach (LocalCantidadVO _l in rLoc.Value)
            {
                _l.Posicion = ++_Posicion;
                foreach (AlbaranLineaVO _Lin in Alb.Lineas)
                    if (_Lin.ArticuloCodigo == _l.ArticuloCodigo) _l.Cantidad += (int)_Lin.Cantidad;
                Cantidades.Add(_l);
            }
            return new ResultVO(true);
        }

        private void Poner()
        {
            // The number is zero-padded to ten digits, so 42 shows as 0000000042.
            textEditAlbaran.Text = Alb.Albaran.ToString().PadLeft(10, '0');
            dateEditFecha.DateTime = Alb.Fecha;
            codigosCtrlCliente.Valor = Alb.ClienteCodigo;
            codigosCtrlDepartamentos.ClienteCodigoFiltro = Alb.ClienteCodigo;
            codigosCtrlDepartamentos.Valor = Alb.DepartamentoCodigo;
            codigosCtrlCecos.ClienteCodigoFiltro = Alb.ClienteCodigo;
            codigosCtrlCecos.Valor = Alb.CecoCodigo;
            codigosCtrlArticulos.Valor = Alb.ArticuloCodigo;
            textEditReferencia1.Text = Alb.Referencia1;
            textEditReferencia2.Text = Alb.Referencia2;
            direccionCtrlOrigen.Valor(Alb.Remitente);
            direccionCtrlDestino.Valor(Alb.Destinatario);
            memoEditObservaciones.Text = Alb.Observaciones;
            // N2 shows two decimals with group separators.
            textEditTotal.Text = Alb.Total.ToString("N2");
        }

        /// <summary>
        /// Reads the controls into the note; each quantity above zero becomes a client line.
        /// </summary>
        private void Leer()
        {
            Alb.Fecha = dateEditFecha.DateTime;
            Alb.ClienteCodigo = codigosCtrlCliente.Valor;
            Alb.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
            Alb.CecoCodigo = codigosCtrlCecos.Valor;
            Alb.ArticuloCodigo = codigosCtrlArticulos.Valor;
            Alb.Referencia1 = textEditReferencia1.Text;
            Alb.Referencia2 = textEditReferencia2.Text;
            Alb.Remitente = direccionCtrlOrigen.Valor();
            Alb.Destinatario = direccionCtrlDestino.Valor();
            Alb.Observaciones = memoEditObservaciones.Text;

            // Leer builds a fresh list on every read, so pricing more than once never duplicates
            // lines.
            var _Lineas = new BindingList<AlbaranLineaVO>();
            foreach (LocalCantidadVO _c in GtCan.ResultadoCantidades())
            {
                _Lineas.Add(new AlbaranLineaVO
                {
                    Albaran = Alb.Albaran,
                    ArticuloCodigo = _c.ArticuloCodigo,
                    Descripcion = _c.ArticuloNombre,
                    Cantidad = _c.Cantidad,
                    TipoLinea = LineaAlbaranTipo.Cliente,
                    Nivel = AlbaranLineaNivelEn.Articulo
                });
            }
            Alb.Lineas = _Lineas;
            // Bultos is reset first because Leer runs on every price and save. It is the truncated
            // sum of the line quantities, so 2 and 3 give 5.
            Alb.Bultos = 0;
            foreach (AlbaranLineaVO _Lin in _Lineas) Alb.Bultos += (int)_Lin.Cantidad;
        }
        #endregion

        #region Cliente
        private void codigosCtrlCliente_Cambio(string _Codigo, string _Nombre)
        {
            // CantidadesCargar clears the grid before it can fail. On failure the grid is empty
            // and the pickers keep the old client filter.
            ResultVO r = CantidadesCargar(_Codigo);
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
        private ResultVO Valorar()
        {
            // Leer runs first so pricing uses what the controls show now. The client check follows
            // and puts the picker's code in the message.
            Leer();
            if (Cli == null) return new ResultVO(false, Textos.AyudaMsgs.ErrorTitulo + ": " + codigosCtrlCliente.Valor);
            ProgresoVO _p = u.c.ProIni();
            ResultVO<AlbaranVO> r;
            using (new WaitCursor(this))
            {
                // Alb is priced in place, and the total shown afterwards comes from Alb, not from
                // r.Value. Invoice-modify mode passes true as the third argument.
                r = new ValoracionesV2BLL().AlbaranesValorarV2(Alb, _p, Modo == FormularioModoEn.FacturaModificar, false, true, false);
            }
            if (!r.Ok) return r;
            textEditTotal.Text = Alb.Total.ToString("N2");
            return new ResultVO(true);
        }

        private void Grabar()
        {
            // Saving always prices first. A note whose client is missing or whose pricing fails
            // never reaches Bl.Grabar.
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
            // The saved copy replaces Alb so its assigned number can be shown.
            Alb = r.Value;
            textEditAlbaran.Text = Alb.Albaran.ToString().PadLeft(10, '0');

            bool _Continuar = checkEditGrabarYContinuar.Checked;
            bool _ContinuarCliDep = checkEditGrabarYContinuarCliDep.Checked;
            // Subscribers are called before the form resets or closes, so they get the saved note.
            AlAceptar?.Invoke(Alb, _Continuar, _ContinuarCliDep);

            if (_Continuar || _ContinuarCliDep)
            {
                // A new empty note follows, keeping client and department when asked.
                Modo = FormularioModoEn.Nuevo;
                IdActual = 0;
                // Only the client-and-department option carries the codes over; plain continue
                // starts blank. In that case Datos copies the kept client, department and cost
                // centre into the new note and loads that client's services.
                ClienteCodigoIni = _ContinuarCliDep ? Alb.ClienteCodigo : null;
                DepartamentoCodigoIni = _ContinuarCliDep ? Alb.DepartamentoCodigo : null;
                CecoCodigoIni = _ContinuarCliDep ? Alb.CecoCodigo : null;
                Datos();
                Poner();
                return;
            }

            // A modal form returns OK to its caller; a form shown without a modal loop closes.
            if (Modal) DialogResult = DialogResult.OK;
            else Close();
        }

        private void buttonValorar_Click(object sender, EventArgs e)
        {
            ResultVO r = Valorar();
            // The price button only reports errors; it never saves.
            if (!r.Ok) r.MsgE();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        #endregion

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
