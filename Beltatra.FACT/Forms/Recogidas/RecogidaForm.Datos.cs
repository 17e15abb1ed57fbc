/*
 * Moves a pickup record (_Rec) between the form's editors and the record object, and saves it.
 * Poner fills the controls from _Rec, including the highlight on the main canalization, the state
 * and payment fields and the route name. Leer writes the editable values back into that same _Rec
 * instance and returns it. Grabar2 calls Leer, stops on Ct errors or a failed Validar, saves
 * through recBll, may transmit the pickup to the route's platform, then replaces _Rec with the
 * saved copy, calls Clonar and raises AlGrabar. Grabar closes the dialog only when Grabar2
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Model;
using Telmedor.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Controles;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using ReportPrintTool = DevExpress.XtraReports.UI.ReportPrintTool;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidaForm : FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Fills every editor from _Rec. It also sets the shared Can object, which Leer later reads
        /// CanalizacionPrincipal back from.
        /// </summary>
        private void Poner()
        {
            barStaticItemId.Caption = _Rec.Id.ToString();
            TextBoxRecogida.Text = _Rec.Recogida.ToString(u.AlbaranString);
            textEditExpedicion.Text = _Rec.Expedicion;
            textEditExpedicionInternacional.Text = _Rec.ExpedicionInternacional;
            textEditExpedicionRecogida.Text = _Rec.ExpedicionRecogida;
            dateEditFechaRecogida.EditValue = _Rec.FechaRecogida;
            textEditAgenciaCargo.Text = _Rec.AgenciaCargo;
            codigosCtrlClientes.Valor = _Rec.ClienteCodigo;
            codigosCtrlDptos.ClienteCodigoFiltro = _Rec.ClienteCodigo;
            codigosCtrlDptos.Valor = _Rec.DptoCodigo;
            codigosCtrlArticulos.Valor = _Rec.ArticuloCodigo;
            codigosCtrlCeCos.Valor = _Rec.CecoCodigo;
            codigosCtrlVehiculos.Valor = _Rec.VehiculoCodigo;
            textEditClienteReferencia.Text = _Rec.ClienteReferencia;
            timeEditHoraMaxima.EditValue = _Rec.HoraMaxima;
            timeEditHoraMaxima2.EditValue = _Rec.HoraMaxima2;
            timeEditHoraMinima.EditValue = _Rec.HoraMinima;
            timeEditHoraMinima2.EditValue = _Rec.HoraMinima2;
            checkEditGestionDestino.Checked = _Rec.GestionDestino;
            checkEditGestionOrigen.Checked = _Rec.GestionOrigen;
            spinEditDuaValor.EditValue = _Rec.DuaValor;
            spinEditReembolsoComisionCargoDestino.EditValue = _Rec.ReembolsoComisionCargoDestino;
            checkEditControlCon.Checked = _Rec.ControlCon;
            spinEditAlto.EditValue = _Rec.Alto;
            spinEditAncho.EditValue = _Rec.Ancho;
            spinEditLargo.EditValue = _Rec.Largo;
            spinEditPeso.EditValue = _Rec.Peso;
            spinEditAnticipo.EditValue = _Rec.Anticipo;
            spinEditReembolso.EditValue = _Rec.Reembolso;
            spinEditBultos.EditValue = _Rec.Bultos;
            checkEditPODEscaneoRequerido.Checked = _Rec.PODEscaneoRequerido;
            checkEditPODcon.Checked = _Rec.PODcon;
            spinEditPortesDebidosValor.EditValue = _Rec.PortesDebidosValor;
            spinEditValorMercancia.EditValue = _Rec.ValorMercancia;
            textEditRetornoCodigoBarra.Text = _Rec.RetornoCodigoBarra;
            checkEditRetornoCon.Checked = _Rec.RetornoCon;
            checkEditSabado.Checked = _Rec.Sabado;
            textEditReferencia.Text = _Rec.Referencia;
            checkEditAnulado.Checked = _Rec.Anulado;
            dateEditAnuladoFecha.Value(_Rec.AnuladoFecha);
            barStaticItemCreado.Caption = _Rec.Creado.ToString(u.s.FormatoFechaHora);
            barStaticItemModificado.Caption = _Rec.Modificado.ToString(u.s.FormatoFechaHora);
            barCheckItemActivo.Checked = _Rec.Activo;
            direccionCtrlOrigen.Valor(_Rec.Origen);
            direccionCtrlDestino.Valor(_Rec.Destino);

            // Leer takes CanalizacionPrincipal from Can, not from a control, so Can must be set
            // here for the value to survive a save.
            Can.CanalizacionOrigen = _Rec.AgeOrigen;
            Can.CanalizacionDestino = _Rec.AgeDestino;
            Can.CanalizacionPrincipal = _Rec.CanalizacionPrincipal;

            canalizacionCtrlOrigen.Valor(_Rec.AgeOrigen);
            canalizacionCtrlDestino.Valor(_Rec.AgeDestino);
            // Both highlights are cleared first, so a form reused for another record shows no
            // stale highlight. If CanalizacionPrincipal is neither Origen nor Destino, neither
            // control ends up highlighted.
            canalizacionCtrlOrigen.Resaltar(false);
            canalizacionCtrlDestino.Resaltar(false);

            if (_Rec.CanalizacionPrincipal == CanalizacionPrincipalEnum.Origen) { canalizacionCtrlOrigen.Resaltar(true); }
            if (_Rec.CanalizacionPrincipal == CanalizacionPrincipalEnum.Destino) { canalizacionCtrlDestino.Resaltar(true); }

            textEditEstadoActual.Text = _Rec.Estado.ToString();
            textEditEstadoActualDetalle.Text = _Rec.EstadoDetalle;
            // The state date uses a fixed day/month/year hour:minute pattern, unlike the creation
            // and modification captions, which use u.s.FormatoFechaHora.
            textEditEstadoFecha.Text = _Rec.EstadoFecha.ToString("dd/MM/yyyy HH:mm");
            textEditEstadoCentral.Text = _Rec.EstadoCentral;
            textEditUsuario.Text = _Rec.UsuarioCodigo;
            textEditOrigenDeDatos.Text = _Rec.FuenteDeDatos.ToString();
            textEditCodigoSeguimiento.Text = _Rec.CodigoSeguimiento;
            textEditExpRecogida.Text = _Rec.ExpedicionRecogida;
            textEditExpEnvio.Text = _Rec.Expedicion;
            // The reshipment number is zero-padded to ten digits, so 1234 shows as 0000001234.
            // When the number is zero or less, the editor keeps whatever text it already had.
            if (_Rec.ReexpedicionAlbaranNumero > 0) 
                { textEditReexpedicion.Text = _Rec.ReexpedicionAlbaranNumero.ToString().PadLeft(10, '0'); }
            
            // AlbaranesOrigen holds space-separated numbers; each goes on its own line, so "A1 B2"
            // becomes "A1", "B2" and a trailing newline. Because the text is appended with +=, any
            // existing text stays. Doubled spaces yield empty lines.
            if (!string.IsNullOrEmpty(_Rec.AlbaranesOrigen))
            {
                var AX = _Rec.AlbaranesOrigen.Split(' ');
                foreach (var item in AX)
                {
                    textEditAlbaranesAsociados.Text += item + Environment.NewLine;
                }
            }
            
            // The route code is always shown when positive. The name is appended as " - name" only
            // if the lookup succeeds, so a failed lookup shows the bare code, such as "12".
            if (_Rec.RutaCodigo > 0)
            {
                textEditRuta.Text = _Rec.RutaCodigo.ToString();
                ResultVO<RutaVO> X = u.c.Alb_RutBll.BuscarPorCodigo(_Rec.RutaCodigo);
                if(X.Ok)
                    { textEditRuta.Text += @" - " + X.Value.Nombre; }
            }
            
            textEditEnvioAsociado.Text = _Rec.EnvioAsociado.ToString();
            textEditAlbaranPreasignado.Text = _Rec.AlbaranPreasignadoRuta.ToString();
            textEditIrisBaseImponible.Text = _Rec.IrisBaseImponible.ToString("N2");
            textEditIrisFechaTransaccion.Text = _Rec.IrisFechaTransaccion.ToString(u.s.FormatoFechaHora);
            textEditIrisImpuestos.Text = _Rec.IrisImpuestos.ToString("N2");
            textEditIrisPlataforma.Text = _Rec.IrisPlataformaDePago;
            textEditIrisTotal.Text = _Rec.IrisTotal.ToString("N2");
            textEditIrisTransaccion.Text = _Rec.IrisTransaccion;
            textEditIrisUsuario.Text = _Rec.IrisUsuario;

            textEditExpOrigen.Text = _Rec.ExpedicionOrigen;

            checkEditEsDistribucion.Checked= _Rec.EsDistribucion;
            codigosCtrlMensajero.Valor = _Rec.MensajeroCodigo;
        }

        /// <summary>
        /// Writes into the same _Rec object that Poner read from. Fields not set here, such as Id,
        /// Recogida, RutaCodigo, state and the Iris values, keep the values they had.
        /// </summary>
        private RecogidaVO Leer()
        {
            _Rec.Expedicion = textEditExpedicion.Text;
            _Rec.ExpedicionInternacional = textEditExpedicionInternacional.Text;
            _Rec.ExpedicionRecogida = textEditExpedicionRecogida.Text;
            // Only the date part is kept; any time of day in the editor is dropped.
            _Rec.FechaRecogida = dateEditFechaRecogida.DateTime.Date;
            _Rec.AgenciaCargo = textEditAgenciaCargo.Text;
            _Rec.ClienteCodigo = codigosCtrlClientes.Valor;
            _Rec.DptoCodigo = codigosCtrlDptos.Valor;
            _Rec.ArticuloCodigo = codigosCtrlArticulos.Valor;
            _Rec.CecoCodigo = codigosCtrlCeCos.Valor;
            _Rec.VehiculoCodigo = codigosCtrlVehiculos.Valor;
            _Rec.ClienteReferencia = textEditClienteReferencia.Text;
            // An empty time editor gives the default DateTime.
            _Rec.HoraMaxima = (timeEditHoraMaxima.EditValue as DateTime?) ?? default(DateTime);
            _Rec.HoraMaxima2 = (timeEditHoraMaxima2.EditValue as DateTime?) ?? default(DateTime);
            _Rec.HoraMinima = (timeEditHoraMinima.EditValue as DateTime?) ?? default(DateTime);
            _Rec.HoraMinima2 = (timeEditHoraMinima2.EditValue as DateTime?) ?? default(DateTime);
            _Rec.GestionDestino = checkEditGestionDestino.Checked;
            _Rec.GestionOrigen = checkEditGestionOrigen.Checked;
            _Rec.DuaValor = (decimal)spinEditDuaValor.Value;
            _Rec.ReembolsoComisionCargoDestino = (decimal)spinEditReembolsoComisionCargoDestino.Value;
            _Rec.ControlCon = checkEditControlCon.Checked;
            _Rec.Alto = (decimal)spinEditAlto.Value;
            _Rec.Ancho = (decimal)spinEditAncho.Value;
            _Rec.Largo = (decimal)spinEditLargo.Value;
            _Rec.Peso = (decimal)spinEditPeso.Value;
            _Rec.Anticipo = (decimal)spinEditAnticipo.Value;
            _Rec.Reembolso = (decimal)spinEditReembolso.Value;
            // Casting the spin value to int truncates it toward zero, so 2.9 parcels are stored as
            // 2.
            _Rec.Bultos = (int)spinEditBultos.Value;
            _Rec.PODEscaneoRequerido = checkEditPODEscaneoRequerido.Checked;
            _Rec.PODcon = checkEditPODcon.Checked;
            _Rec.PortesDebidosValor = (decimal)spinEditPortesDebidosValor.Value;
            _Rec.ValorMercancia = (decimal)spinEditValorMercancia.Value;
            _Rec.RetornoCodigoBarra = textEditRetornoCodigoBarra.Text;
            _Rec.RetornoCon = checkEditRetornoCon.Checked;
            _Rec.Sabado = checkEditSabado.Checked;
            _Rec.Referencia = textEditReferencia.Text;
            _Rec.Anulado = checkEditAnulado.Checked;
            _Rec.AnuladoFecha = dateEditAnuladoFecha.Value();
            _Rec.Activo = barCheckItemActivo.Checked;
            _Rec.Origen = direccionCtrlOrigen.Valor();
            _Rec.Destino = direccionCtrlDestino.Valor();
            _Rec.AgeOrigen = canalizacionCtrlOrigen.Valor();
            _Rec.AgeDestino = canalizacionCtrlDestino.Valor();
            _Rec.CanalizacionPrincipal = Can.CanalizacionPrincipal;
            // These assignments overwrite Expedicion and ExpedicionRecogida, which were set above
            // from textEditExpedicion and textEditExpedicionRecogida. The values in
            // textEditExpEnvio and textEditExpRecogida are therefore the ones saved.
            _Rec.Expedicion = textEditExpEnvio.Text;
            _Rec.ExpedicionRecogida = textEditExpRecogida.Text;
            _Rec.ExpedicionRecogida = textEditExpRecogida.Text;
            _Rec.EnvioAsociado = u.c.Uc.ALong(textEditEnvioAsociado.Text, "");
            _Rec.AlbaranPreasignadoRuta = u.c.Uc.ALong(textEditAlbaranPreasignado.Text, "");
            _Rec.EsDistribucion = checkEditEsDistribucion.Checked;
            _Rec.MensajeroCodigo = codigosCtrlMensajero.Valor;

            return _Rec;
        }
        
        /// <summary>
        /// Returns a failed result with a message when the errors in Ct, validation or the save
        /// block the record. Transmission problems after a successful save are only shown to the
        /// user and do not change the success result.
        /// </summary>
        public ResultVO Grabar2(bool AlertaNoCanalizados = true)
        {
            // Leer must run first so that Ct and Validar check the values currently in the
            // editors.
            _ = Leer();

            // Pending Ct errors return Ct.CMsg straight away, without running Validar.
            if (Ct.ErroresListado.Count > 0)
            { return new ResultVO(false, Ct.CMsg); }

            if (!Validar())
            {
                // Only non-warning errors are gathered, one per line. If Validar fails with only
                // warnings, the message is empty but the save is still refused.
                IList<Control> Errores = u.c.Ep.GetControlsWithError();
                string Mensaje = "";
                foreach (var item in Errores)
                {
                    if (u.c.Ep.GetErrorType(item) != ErrorType.Warning)
                    { Mensaje += u.c.Ep.GetError(item) + Environment.NewLine; }
                }
                return new ResultVO(false, Mensaje);
            }
 
            // Advertencias runs only when the caller leaves AlertaNoCanalizados true, which is the
            // default.
            if (AlertaNoCanalizados)
            { Advertencias(); }
            
            // On a failed save, GR.Value is logged through RegistroGrabar, the error is shown and
            // GR is returned. _Rec is not replaced and AlGrabar is not raised.
            ResultVO<RecogidaVO> GR = recBll.Grabar(_Rec);
            if (!GR.Ok)
            {
                u.c.RegistroGrabar(GR.Value);
                XtraMessageBox.Show(GR.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return GR;
            }

            // Transmission is tried only when the pickup has a route and no pickup expedition yet.
            // It also requires that route's TransmitirRecogidasAlGrabar flag to be set.
            if(_Rec.RutaCodigo > 0 && string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
            {
                // rBll is created on first use and then reused by later saves.
                if (rBll == null) { rBll = new RutasBLL(); }
                ResultVO<RutaVO> X = rBll.BuscarPorCodigo(_Rec.RutaCodigo);
                if (!X.Ok)
                {
                    XtraMessageBox.Show(X.Message, Traduccion.GetString(@"ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (X.Value.TransmitirRecogidasAlGrabar)
                {
                    ResultVO<IPlataformaServicios> P = PlataformaServicios.Crear(_Rec.RutaCodigo);
                    if (!P.Ok)
                    {
                        XtraMessageBox.Show(P.Message, Traduccion.GetString(@"ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // This transmits _Rec as filled by Leer, before it is replaced by the
                        // saved copy GR.Value.
                        ResultVO resTransmitir = P.Value.RecogidaTransmitir(_Rec, new ProgresoVO());
                        if (!resTransmitir.Ok)
                            { XtraMessageBox.Show(resTransmitir.Message, Traduccion.GetString(@"ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }
                }
            }

            // The order matters: _Rec becomes the saved record, Clonar receives that record, and
            // only then do AlGrabar subscribers get it.
            _Rec = GR.Value;
            Clonar(_Rec);
            AlGrabar?.Invoke(_Rec);
            return new ResultVO(true);
        }

        /// <summary>
        /// Sets DialogResult to OK and closes only when Grabar2 succeeds. On failure the form stays
        /// open with the user's edits.
        /// </summary>
        public override void Grabar()
        {
            ResultVO R = Grabar2();
            if (!R.Ok) return;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
