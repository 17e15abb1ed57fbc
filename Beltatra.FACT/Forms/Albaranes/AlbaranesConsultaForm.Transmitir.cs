/*
 * Bulk actions run over the albaranes returned by Gu.SeleccionadosListado(), and most handlers
 * follow one pattern. An optional dialog gathers confirmation or parameters, then a ProgresoVO
 * from Gl.ProIni is handed to SCWF with the binding sources. A business-layer call does the work,
 * then SCWC runs, and often Datos reloads the grid. Transmission either gathers reloaded albaranes
 * for one plaBll.AlbaranesTransmitir call (puente mode) or sends each one straight to the platform
 * service chosen by its route code. Client names are cached in the shared session list
 * Gl.ClientesLst, which is filled lazily while the client-name column is visible and cleared when
 * it is hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Tools;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Recogidas;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : BaseForm
    {
        /// <summary>
        /// Variables de la sesión (u.c), leídas aquí como Gl.
        /// </summary>
        private static Beltatra.FACT.Tools.Memoria.VariablesVO Gl => u.c;

        /// <summary>
        /// Sends the selection either through plaBll in one batch (_puente true) or one by one
        /// through the route's platform service (_puente false), then reloads the grid and warns
        /// when the batch call returns entries.
        /// </summary>
        private void TransmitirAPlataforma(bool _puente, bool _SoloGenerarRecogidas = false)
        {
            // Generating only pickups requires puente mode; with _SoloGenerarRecogidas true and
            // _puente false the method returns before asking anything.
            if (_SoloGenerarRecogidas)
                if (!_puente) return;
            BultosBLL BllBultos = new BultosBLL();
            BindingList<AlbaranVO> _lstAlbaranes = Gu.SeleccionadosListado();
            // The prompt text is assembled from the selection count and a suffix that depends on
            // the mode.
            string _mant = "¿Quieres transmitir a Sending " + _lstAlbaranes.Count;
            if (_puente)
                _mant += " albaranes " + Mens.c176;
            else
                _mant += " albaranes " + Mens.c175;
            _mant += Mens.c32;
            // In pickup-only mode the assembled text is discarded and replaced by a single
            // formatted message that carries the count.
            if (_SoloGenerarRecogidas)
                _mant = string.Format(Mens.c535, _lstAlbaranes.Count);
            // Any answer other than Yes aborts before the progress object or the wait state is set
            // up.
            if (XtraMessageBox.Show(_mant, Mens.Transmitir, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            // Contador is bumped at the top of each pass, including passes that are skipped or
            // fail, so it ends equal to Maximo.
            _p.Maximo = _lstAlbaranes.Count;
            _p.Contador = 0;
            BindingList<AlbaranVO> _lstAlbs = new BindingList<AlbaranVO>();
            foreach (var item in _lstAlbaranes) {
                _p.Contador++;
                // Albaranes with a route code of zero or less are skipped silently, with no error
                // added to the progress.
                if (item.RutaCodigo > 0) {
                    //buscar el albarán de bbdd
                    var _res = Bl.BuscarPorId(item.Id);
                    if (!_res.Ok) {
                        _p.ErrorAdd(_res.Message);
                        continue;
                    }
                    if (_res.Value.Id == 0) {
                        _p.ErrorAdd(Mens.c104 + item.Albaran + Mens.c66 + item.Id + Mens.c304);
                        continue;
                    }
                    //cargar bultos
                    var _rb = BllBultos.ListadoPorAlbaran(_res.Value.Albaran);
                    if (!_rb.Ok) {
                        _p.ErrorAdd(Mens.c104 + item.Albaran + Mens.c66 + item.Id + Mens.c344);
                        continue;
                    }
                    _res.Value.ListaBultos = _rb.Value;
                    // In puente mode the reloaded record is only collected; in direct mode it is
                    // transmitted now and _lstAlbs stays empty.
                    if (_puente)
                        _lstAlbs.Add(_res.Value);
                    else {
                        var _Plat = PlataformaServicios.Crear(_res.Value.RutaCodigo);
                        if (!_Plat.Ok) {
                            _p.ErrorAdd(_Plat.Message);
                            continue;
                        }
                        var _resTrans = _Plat.Value.AlbaranTransmitirComoRecogida(_res.Value);
                        if (!_resTrans.Ok) {
                            _p.ErrorAdd(_resTrans.Message);
                            continue;
                        }
                        // Expedition and pickup results are copied onto the grid item, not the
                        // reloaded record, so the row shows them straight away.
                        item.ExpedicionNumero = _resTrans.Value.ExpedicionNumero;
                        item.ExpedicionFecha = _resTrans.Value.ExpedicionFecha;
                        item.ExpedicionUID = _resTrans.Value.ExpedicionUID;
                        item.RecogidaAsociada = _resTrans.Value.RecogidaAsociada;
                        item.RecogidaAsociadaFecha = _resTrans.Value.RecogidaAsociadaFecha;
                    }
                }
            }
            // Called in both modes; in direct mode it receives the empty list, and
            // _SoloGenerarRecogidas is passed through.
            var _r = plaBll.AlbaranesTransmitir(_lstAlbs, _p, _SoloGenerarRecogidas);
            // A failed batch call is recorded as a progress error, and the grid is still reloaded
            // and the wait state closed.
            if (!_r.Ok) _p.ErrorAdd(_r.Message);
            Datos();
            SCWC(bindingSourceInfo, bindingSourceAlbs);
            // One returned entry shows Mens.c442; more than one shows Mens.c509 formatted with the
            // count, e.g. 3 gives c509 with 3.
            if (_r.Value.Count > 0) {
                string _men = string.Format(Mens.c509, _r.Value.Count);
                if (_r.Value.Count == 1)
                    _men = Mens.c442;
                MessageBox.Show(_men, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }     

        /// <summary>
        /// Prints labels for the selected albaranes through ImprimirTools.EtiquetaImprimir with the
        /// flag true, reporting into a fresh progress object.
        /// </summary>
        private void barButtonItemImprimirTermica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo);
            var _r = ImprimirTools.EtiquetaImprimir(Gu.SeleccionadosListado(), true, _p);        
            SCWC(null);
        }

        /// <summary>
        /// Repeats the bulk state update on whatever albaranes each pass returns, until none are
        /// left, a pass no longer shrinks the list, or the user cancels.
        /// </summary>
        private void barButtonItemAlbaranesActualizarEstadosMasivamente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            var _LstAlbOrigen = Gu.SeleccionadosListado();
            int _OrigenCountAntes = 0;
            do
            {
                // The count before the pass is the yardstick for progress; e.g. 10 → 4 → 4 stops
                // after the second pass because nothing shrank, while 10 → 4 → 0 stops because the
                // list is empty.
                _OrigenCountAntes = _LstAlbOrigen.Count;
                // Binding is suspended while the update changes items, then resumed before the
                // result is checked, so it is resumed on both outcomes.
                bindingSourceAlbs.SuspendBinding();
                var _re = Herramientas.AlbaranesActualizarEstadosMasivamente(_LstAlbOrigen, _p);
                bindingSourceAlbs.ResumeBinding();
                // On failure the error is shown and the progress finished and wait state closed
                // without reloading the grid.
                if (!_re.Ok)
                {
                    XtraMessageBox.Show(_re.Message, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _p.Final();
                    SCWC(bindingSourceInfo, bindingSourceAlbs);
                    return;
                }
                _LstAlbOrigen = _re.Value;
            } while (_LstAlbOrigen.Count > 0 && _LstAlbOrigen.Count < _OrigenCountAntes && !_p.EsCancelar);
            Datos(_p);
            _p.Final();
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Both invoicing buttons start enabled. Administrators keep them that way; for other users
        /// each privilege entry for the matching window sets Enabled from its Leer flag. When
        /// several entries match, the last one wins; with none, the button stays enabled.
        /// </summary>
        private void Privilegios()
        {
            barButtonItemFacturar.Enabled = true;
            barButtonItemFacturarSociedad.Enabled = true;
            if (Gl.Usuario.Administrador) return;
            for (int i = 0; i < Gl.PersonaPrivilegios.Count; i++)
            {
                if (Gl.PersonaPrivilegios[i].VentanaId == (int)Ventanas.Albaranes_Facturacion)
                {
                    barButtonItemFacturar.Enabled = Gl.PersonaPrivilegios[i].Leer;
                }
                if (Gl.PersonaPrivilegios[i].VentanaId == (int)Ventanas.Albaranes_Certificacion)
                {
                    barButtonItemFacturarSociedad.Enabled = Gl.PersonaPrivilegios[i].Leer;
                }

            }
        }

        /// <summary>
        /// Reordering or showing columns loads the shared client dictionary if the name column is
        /// visible; otherwise it empties the dictionary.
        /// </summary>
        private void gridViewAlbs_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (colClienteNombre.Visible)
            {
                ClientesNombres();
            }
            else
            {
                if (Gl.ClientesLst != null) Gl.ClientesLst.Clear();
            }
        }
        /// <summary>
        /// Loads the client dictionary only when it is null or empty; a failed load leaves
        /// Gl.ClientesLst as it was.
        /// </summary>
        private void ClientesNombres()
        {
            if (Gl.ClientesLst == null || Gl.ClientesLst.Count < 1)
            {
                // The clients BLL is created once and kept in the session variables for later
                // loads.
                if (Gl.Alb_CliBll == null) Gl.Alb_CliBll = new ClientesBLL();
                var _res = Gl.Alb_CliBll.DiccionarioClientes();
                if (_res.Ok)
                {
                    Gl.ClientesLst = _res.Value;
                }
            }
        }
        /// <summary>
        /// Fills ClienteNombre from the cached RazonSocial when the name column is visible; hidden
        /// columns or unknown client codes leave the albaran unchanged. The same instance is
        /// returned.
        /// </summary>
        private AlbaranVO CliNombre(AlbaranVO _alb)
        {
            if (!colClienteNombre.Visible) return _alb;
            ClientesNombres();
            if (Gl.ClientesLst.ContainsKey(_alb.ClienteCodigo))
            {
                _alb.ClienteNombre = Gl.ClientesLst[_alb.ClienteCodigo].RazonSocial;
            }
            return _alb;
        }

        /// <summary>
        /// Copies the client's company code onto the changed row from DicCli.
        /// </summary>
        private void Listado_ListChanged(object sender, ListChangedEventArgs e) {
            // Indices outside the list, such as −1 on reset notifications, are ignored so Listado
            // is never indexed out of range.
            if (e.NewIndex < 0)
                return;
            if (e.NewIndex > Listado.Count - 1)
                return;                        
            AlbaranVO _alb = Listado[e.NewIndex];
            if (_alb == null)
                return;
            // Clients missing from DicCli leave SociedadCliente untouched.
            if (DicCli.ContainsKey(_alb.ClienteCodigo)) {
                _alb.SociedadCliente = DicCli[_alb.ClienteCodigo].SociedadCodigo;
            }
        }

        private void gruposCtrlClientes_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs Bl.CompletarDatosEnBlanco over the selection with the flag true, inside the usual
        /// wait state.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            Bl.CompletarDatosEnBlanco(Gu.SeleccionadosListado(), _p, true);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// Clears the department of the selected albaranes by passing an empty string to
        /// Bl.DepartamentoCambiar.
        /// </summary>
        private void barButtonItemDepartamentoBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _OrigenLst = Gu.SeleccionadosListado();
            var resCli = Herramientas.ClienteCodigoUnoSoloDelGrid(_OrigenLst);
            // The selection must pass ClienteCodigoUnoSoloDelGrid; otherwise its message is shown
            // and nothing changes, before any progress is created.
            if (!resCli.Ok)
            {
                resCli.MsgE();
                return;
            }
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            Bl.DepartamentoCambiar(_OrigenLst, "", _p);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void ArticuloCodigoEnAlbaranCtrlReembolsos_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the transmission form modally, owned by and centred on this form.
        /// </summary>
        private void barButtonItemTransmitir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var FAlbaranesTransmitirForm = new AlbaranesTransmitirForm();
            FAlbaranesTransmitirForm.Owner = this;
            FAlbaranesTransmitirForm.StartPosition = FormStartPosition.CenterParent;
            FAlbaranesTransmitirForm.ShowDialog();
        }

        private void barButtonItemAlbaranDuplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            XtraMessageBox.Show(Mens.c690, Mens.c163, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Placeholder date, replaced by the date the dialog passes to AlAceptar when the user
            // accepts.
            DateTime _Dt = new DateTime(1900, 1, 1);
            var FDuplicarPeguntaForm = new DuplicarPeguntaForm();
            FDuplicarPeguntaForm.Owner = this;
            FDuplicarPeguntaForm.StartPosition = FormStartPosition.CenterParent;
            FDuplicarPeguntaForm.AlAceptar += (fecha) =>
            {
                _Dt = fecha;
            };
            if (FDuplicarPeguntaForm.ShowDialog() != DialogResult.OK) return;
            // No wait state is entered here; progress is created with the current user.
            ProgresoVO _p = Gl.ProIni(Gl.Usuario);
            // Exactly one selected albaran uses the single-number overload with
            // Gu.Seleccion.Albaran; more than one uses the list overload; an empty selection
            // duplicates nothing. The grid is reloaded only on success.
            if (Gu.SeleccionadosListado().Count == 1) {
                var _resAlb = Bl.Duplicar(Gu.Seleccion.Albaran, _Dt, _p);
                if (!_resAlb.Ok) {
                    XtraMessageBox.Show(_resAlb.Message, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    Datos();
                }
            }
            if (Gu.SeleccionadosListado().Count > 1) {
                var _resAlb = Bl.Duplicar(Gu.SeleccionadosListado(), _Dt, _p);
                if (!_resAlb.Ok) {
                    XtraMessageBox.Show(_resAlb.Message, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    Datos();
                }
            }
        }

        /// <summary>
        /// Deletes the valuation lines of the selected albaranes after a confirmation that shows
        /// the count and the current user's name.
        /// </summary>
        private void barButtonItemAlbaranesValoracionBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _OrLst = Gu.SeleccionadosListado();
            string MensBody = string.Format(Mens.c490, _OrLst.Count);                        
            var AlbLinBll = new AlbaranLineasBLL();
            string MensFoot = Mens.quier;
            MensFoot += string.Format(Mens.c484, Gl.Usuario.Usuario, _OrLst.Count);

            var FAvisoPreguntaForm = new AvisoPreguntaForm();
            FAvisoPreguntaForm.Owner = this;
            FAvisoPreguntaForm.StartPosition = FormStartPosition.CenterScreen;
            FAvisoPreguntaForm.Ini(Mens.c530, Mens.Detalles, MensBody + Mens.c480 + MensFoot);
            if (FAvisoPreguntaForm.ShowDialog() != DialogResult.OK) return;
            ProgresoVO _p = Gl.ProIni();
            // The reload is attached to the progress Fin event, so the grid refreshes when the
            // progress reports its end rather than right after the call returns.
            _p.Fin += () => { Datos(); };
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            AlbLinBll.BorradoMasivoDeLineasPorAlbaran(_OrLst, true, _p, true);
        }

        /// <summary>
        /// Same deletion with all flags false and no confirmation; the grid again reloads on Fin.
        /// </summary>
        private void barButtonItemAlbaranesValoracionAutomaticaBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _OrLst = Gu.SeleccionadosListado();
            var AlbLinBll = new AlbaranLineasBLL();
            ProgresoVO _p = Gl.ProIni();
            _p.Fin += () => { Datos(); };
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            AlbLinBll.BorradoMasivoDeLineasPorAlbaran(_OrLst,false,_p,false);
        }

        /// <summary>
        /// External refresh requests simply reload the grid.
        /// </summary>
        public override void Actualizar() {
            Datos();
        }

        private void barButtonItemCargosMasivosManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CargosMasivosManualV2();
        }

        /// <summary>
        /// Collects one charge line and two options from the dialog, then applies them to every
        /// selected albaran and reloads the grid.
        /// </summary>
        private void CargosMasivosManualV2() {
            AlbaranLineaVO _CargoO = null;
            //obtengo los albaranes correspondientes 
            var _LstOrigen = Gu.SeleccionadosListado();
            int _Cuenta = _LstOrigen.Count;
            // With nothing selected no dialog is opened.
            if (_Cuenta < 1) return;
            _CargoO = new AlbaranLineaVO();
            bool ActivarValoracionManual = false;
            bool RecalcularSegurosCombustibles = false;

            var FCargosMasivosManualFormV2 = new CargosMasivosManualFormV2();
            FCargosMasivosManualFormV2.Owner = this;
            FCargosMasivosManualFormV2.StartPosition = FormStartPosition.CenterScreen;
            var resIni = FCargosMasivosManualFormV2.Ini(Gu.SeleccionadosListado());
            // If the dialog cannot initialise from the selection, it is disposed and the error
            // shown.
            if (!resIni.Ok) {
                FCargosMasivosManualFormV2.Dispose();
                XtraMessageBox.Show(resIni.Message, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The callback only stores the values; they are used after ShowDialog returns OK, and
            // any other result discards them.
            FCargosMasivosManualFormV2.AlAceptar += (cargo,activarValoracionManual,recalcularSegurosCombustibles) => {
                _CargoO = cargo;
                ActivarValoracionManual = activarValoracionManual;
                RecalcularSegurosCombustibles = recalcularSegurosCombustibles;
            };
            if (FCargosMasivosManualFormV2.ShowDialog() == DialogResult.OK) {
                ImportarCargosV2(_CargoO, ActivarValoracionManual, RecalcularSegurosCombustibles);
                Datos();
            }
        }

        /// <summary>
        /// Writes the manual charge line to the selection, revalues those albaranes, then saves the
        /// valued results in bulk. The save happens only when valuation succeeds.
        /// </summary>
        private void ImportarCargosV2(AlbaranLineaVO _o, bool _ActivarValoracionManual, bool _RecalcularSegurosCombustibles) {
            // Stops before any change when Program.AdvertenciaVersion(false) returns false.
            if (!Program.AdvertenciaVersion(false)) return;

            CargoEquivalenciasBLL CarEqvBll = new CargoEquivalenciasBLL();
            var ValBll = new ValoracionesV2BLL();
            var AlbBll = new AlbaranesBLL();
            ProgresoVO _p = Gl.ProIni();
            _p.Fin += () => {
            };
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            // The selection is read again at each step, so all three steps work on the rows
            // selected at that moment.
            CarEqvBll.LineaManualGrabarV2(Gu.SeleccionadosListado(), _o, _p, _ActivarValoracionManual);
            var _resVal = ValBll.AlbaranesValorarMasivamenteV2(Gu.SeleccionadosListado(), _p, false, true, _RecalcularSegurosCombustibles, false);
            if (_resVal.Ok) {
                var _re = AlbBll.GrabarMasivamente(_resVal.Value, _p);
                if (!_re.Ok) {
                    XtraMessageBox.Show(_re.Message, Mens.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            SCWC(bindingSourceInfo, bindingSourceAlbs);

        }

        /// <summary>
        /// Val keeps false unless the dialog reports a value; the change is applied only when the
        /// dialog returns OK.
        /// </summary>
        private void barButtonItemAnticiposFacturar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool Val = false;
            var FAnticiposFacturarForm = new AnticiposFacturarForm();
            FAnticiposFacturarForm.Owner = this;
            FAnticiposFacturarForm.StartPosition = FormStartPosition.CenterParent;
            FAnticiposFacturarForm.AlAceptar += (val) => { Val = val; };
            if (FAnticiposFacturarForm.ShowDialog() == DialogResult.OK) {
                ProgresoVO _p = Gl.ProIni();
                SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
                Bl.AnticiposFacturarCambiar(Gu.SeleccionadosListado(), Val, _p);
                SCWC(bindingSourceInfo, bindingSourceAlbs);
            }
        }

        /// <summary>
        /// Runs PlataformaBLL.ObtenerVolpes over the selection inside the usual wait state.
        /// </summary>
        private void barButtonItemObtenerVolpes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var PlaBll = new PlataformaBLL();
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            PlaBll.ObtenerVolpes(Gu.SeleccionadosListado(), _p);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        private void barButtonOpcionesDeEnvio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Default options are kept unless the dialog reports new ones through AlAceptar;
            // Cancel leaves every albaran unchanged.
            OpcionesEnvioVO _Val = new OpcionesEnvioVO();
            var FOpcionesDeEnvioForm = new OpcionesDeEnvioForm();
            FOpcionesDeEnvioForm.Owner = this;
            FOpcionesDeEnvioForm.StartPosition = FormStartPosition.CenterParent;
            FOpcionesDeEnvioForm.AlAceptar += (val) => { _Val = val; };
            if (FOpcionesDeEnvioForm.ShowDialog() != DialogResult.OK) return;
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            Bl.OpcionesEnvioCambiar(Gu.SeleccionadosListado(), _Val, _p);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

        /// <summary>
        /// The state, detail and date are read from the dialog's properties after it returns OK,
        /// and the same EstadoVO is applied to every selected albaran.
        /// </summary>
        private void barButtonItemCambiarEstado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EstadoVO _Val = new EstadoVO();
            var _Frm = new EstadosForm();
            _Frm.Owner = this;
            _Frm.StartPosition = FormStartPosition.CenterParent;
            if (_Frm.ShowDialog() != DialogResult.OK) return;
            _Val.Estado = _Frm.EstadoSeleccionado;
            // The "(Com.) " prefix and the "Fenlarexl" centre mark this as a state set by hand
            // from this screen, stamped with the current user.
            _Val.EstadoDetalle = "(Com.) " + _Frm.DetalleEstado;
            _Val.EstadoFecha = _Frm.FechaEstado;
            _Val.EstadoCentral = "Fenlarexl";
            _Val.UsuarioCodigo = Gl.Usuario.Codigo;
            ProgresoVO _p = Gl.ProIni();
            SCWF(_p, bindingSourceInfo, bindingSourceAlbs);
            Bl.AlbaranEstadoActualizar(Gu.SeleccionadosListado(), _Val, _p);
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }

    }
}
