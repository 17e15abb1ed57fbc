/*
 * Partial of LLamadaForm holding the actions behind the form's buttons, menu items and keys. They
 * cover validating the rating, printing and preview, the unsaved-changes prompt on close, opening
 * delivery-note and pickup forms, importing addresses, assigning waiting times, attachments, and
 * recomputing the call's totals. Handlers share the form's state: p, Listado, the Clon snapshot
 * and the lazily created AlbBll, llBl and Bl objects. Several paths call Leer before reading p or
 * copying Listado into p.Direcciones. MostrarAlbaranesYRecalcularTotales is the common refresh
 * point: it rebuilds the delivery-note list, saves the totals and updates the first address.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Forms.Recogidas;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.GestorDocumental.Forms;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaForm : BaseForm
    {
        /// <summary>
        /// Checks whether the call can be rated, collecting every failure rather than stopping at
        /// the first. Each message ends in a newline, so two failures give two lines in Message
        /// with Ok false. Client, courier, article and vehicle codes must be non-blank, the call
        /// must be finished, and at least one address must be finished.
        /// </summary>
        private ResultVO ValidarVarloracion()
        {
            var _valor = new ResultVO();
            _valor.Ok = true;
            if (String.IsNullOrWhiteSpace(p.ClienteCodigo))
            {
                _valor.Ok = false;
                _valor.Message += "El Cliente no puede estar vacio" + Environment.NewLine;
            }
            if (String.IsNullOrWhiteSpace(p.MensajeroCodigo))
            {
                _valor.Ok = false;
                _valor.Message += "El Motorista no puede estar vacio" + Environment.NewLine;
            }
            if (String.IsNullOrWhiteSpace(p.ArticuloCodigo))
            {
                _valor.Ok = false;
                _valor.Message += "El Articulo no puede estar vacio" + Environment.NewLine;
            }

            if (String.IsNullOrWhiteSpace(p.VehiculoCodigo))
            {
                _valor.Ok = false;
                _valor.Message += "El Vehiculo no puede estar vacio" + Environment.NewLine;
            }
            if (p.Finalizada==false)
            {
                _valor.Ok = false;
                _valor.Message += "Para registrar la valoración la Enturne debe estar Finalizada" + Environment.NewLine;
            }
            // A null Listado fails with its own message. An empty but non-null one passes this
            // check and then fails the finished-address count below with a count of 0.
            if (Listado == null)
            {
                _valor.Ok = false;
                _valor.Message += "La Enturne debe de tener direcciones" + Environment.NewLine;
            }
            else
            {
                // Counts the addresses whose Finalizada is true. For example, three addresses with
                // one finished gives 1 and passes.
                int _minutoContado=0;
                foreach (var item in Listado)
                    if (item.Finalizada==true )
                        _minutoContado++;

                if(_minutoContado==0)
                {
                    _valor.Ok = false;
                    _valor.Message += "La Enturne debe de tener direcciones finalizadas" + Environment.NewLine;
                }
            }
            return _valor;
        }

        /// <summary>
        /// Preview action: Leer runs first and Listado is copied into p.Direcciones, so the
        /// one-item list sent to LLamadasImprimir carries the addresses. Its only difference from
        /// the print handler below is the true flag.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace();

            var _Resultado = new ResultVO();

            Leer();
            p.Direcciones = Listado;

            var _Pro = u.c.ProIni();
            _Pro.Fin += () =>
            {
            };
            var _lista = new BindingList<LLamadaVO>(); _lista.Add(p);

            _Resultado = ImprimirBLL.LLamadasImprimir(_lista, true , this);

        }

        /// <summary>
        /// Print action: follows the same steps as the preview handler but passes false to
        /// LLamadasImprimir.
        /// </summary>
        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace();

            var _Resultado = new ResultVO();

            Leer();

            p.Direcciones = Listado;

            var _Pro = u.c.ProIni();
            _Pro.Fin += () =>
            {
            };
            var _lista = new BindingList<LLamadaVO>(); _lista.Add(p);

            _Resultado = ImprimirBLL.LLamadasImprimir(_lista, false , this);

        }


        /// <summary>
        /// Shows a wait form that locks this form and refreshes it on every property change of the
        /// given progress object. Nothing here closes the wait form.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, false, ParentFormState.Locked);
            _p1.PropertyChanged += (o, propertyChangedEventArgs) =>
            {
                WaitFormInfo.UpdateWaitForm(_p1, SplashScreenManager.Default);
            };

        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // When the setting is off, the form closes with no comparison and no prompt.
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios) return;

            Leer();

            var _entidadesPropiedadesNoValidasSoloCuandoGrabar = new string[] { 
                nameof(LLamadaVO.TiempoEsperaCantidad)  
                ,nameof(LLamadaVO.KilometrosCantidad) 

            };

            // The waiting-time and kilometre totals, which Sumatoria recomputes from the addresses,
            // are left out of the comparison, so differences in them alone never raise the
            // unsaved-changes prompt.
            var r = Util.ComparacionBaseVO(p, Clon, _entidadesPropiedadesNoValidasSoloCuandoGrabar);

            if (!r.Ok)
            {

                // Answering No closes without saving. Answering Yes saves, unless Validar fails,
                // in which case closing is cancelled so the user can correct the data.
                if (XtraMessageBox.Show(this, "Se detectaron cambios sin guardar en el registro, \r\n¿deseas grabar los cambios?", "SendingBaySaaS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true; return;
                    }
                    Grabar();
                }
            }
        }

        /// <summary>
        /// Stores a cloned snapshot of the call. OnClosing compares p against this snapshot to
        /// detect unsaved changes.
        /// </summary>
        private void Clonar(LLamadaVO _p)
        {
            Clon = (LLamadaVO)_p.Clone();
        }

        /// <summary>
        /// Opens a new delivery note for this call, prefilled with the call's client, department,
        /// cost centre and service date. The two continue flags come from settings, the same as
        /// with Ctrl+N.
        /// </summary>
        private void simpleButtonEnvioNuevo_Click(object sender, EventArgs e)
        {
            AlbFrm_FormOpenV2 (0, p.Numero, u.s.AlbaranGrabarYContinuar, u.s.AlbaranGrabarYContinuarCliDep, p.ClienteCodigo, p.DepartamentoCodigo, p.CecoCodigo, p.ServicioFecha);

        }

        /// <summary>
        /// Opens a new delivery note modally and then refreshes the list and totals. It does
        /// nothing when Cli is null and takes department and cost centre from the on-screen
        /// controls rather than from p.
        /// </summary>
        private void EnvioNuevo()
        {
            if (Cli == null) return;
            var _Form = new AlbaranFormV2();
            _Form.Ini(FormularioModoEn.Nuevo, 0, p.Numero, Cli.Codigo, codigosCtrlDepartamentos.Valor,codigosCtrlCecos.Valor,p.ServicioFecha, false, false, false, false);
            _Form.Owner = this;
            _Form.ShowDialog();


            //volver a llenar el Albaran del servicio
            var _r = MostrarAlbaranesYRecalcularTotales();
            if (!_r.Ok)
            {
                XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the delivery-note form. Any _Id below 1 (0 or negative) opens it as new, and a
        /// positive _Id opens that note for editing. After an OK, the form reopens recursively as
        /// long as a continue flag is set.
        /// </summary>
        internal void AlbFrm_FormOpenV2(long _Id, long _Serv, bool _GrabarYCont = false, 
            bool _GrabarYContCliDep = false, string _CodCliCont = "", string _CodDepCont = "",string _CodCecoCont = "", DateTime? _fecha = null)
        {

            FormularioModoEn modo;

            if (_Id < 1)
            {
                modo = FormularioModoEn.Nuevo;
            }
            else
            {
                modo = FormularioModoEn.Modificar;
            }

            var _Form = new AlbaranFormV2();
            _Form.Ini(modo, _Id, _Serv,  _CodCliCont, _CodDepCont,_CodCecoCont ,_fecha, true, true, _GrabarYCont, _GrabarYContCliDep);
            _Form.Owner = this;

            // Subscribing to AlAceptar refreshes this form's list after each save inside the
            // dialog, not only when it closes.
            _Form.AlAceptar += AlbaranFormV2_AlAceptar;
            var _r = _Form.ShowDialog();

            if (_Form != null)
            {
                _Form.Dispose();
                _Form = null;
            }

            if (_r == DialogResult.OK)
            {
                // With plain continue, the next note is opened with only the service and date, so
                // client, department and cost centre start empty. With continue-by-client, those
                // three codes are carried over. The chain ends when the user closes a dialog with
                // anything but OK.
                if (_GrabarYCont) // si es continuar escribiendo nuevo albaran
                    AlbFrm_FormOpenV2(0, _Serv, _GrabarYCont: true, _fecha: _fecha);  // nuevo             (true)
                else if (_GrabarYContCliDep) // si es continuar escribiendo nuevo albaran
                    AlbFrm_FormOpenV2(0, _Serv, _GrabarYContCliDep: true,
                        _CodCliCont: _CodCliCont, _CodDepCont: _CodDepCont, _CodCecoCont:_CodCecoCont, _fecha: _fecha); // nuevo
            }

            _GrabarYCont = _GrabarYContCliDep = false;
            _CodCliCont = _CodDepCont = _CodCecoCont = "";


            // Runs once per level of the recursion, after the nested dialogs return, so the totals
            // reflect every note saved in the chain.
            var _r2 = MostrarAlbaranesYRecalcularTotales();
            if (!_r2.Ok)
            {
                XtraMessageBox.Show(this, _r2.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each delivery note saved in AlbaranFormV2 shows at once in the call's list and totals,
        /// also while that form stays open to continue with the next one.
        /// </summary>
        private void AlbaranFormV2_AlAceptar(AlbaranVO _Albaran, bool _Continuar, bool _ContinuarCliDep)
        {
            var _r = MostrarAlbaranesYRecalcularTotales();
            if (!_r.Ok)
            {
                XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButtonSolicitudRecogidaNueva_Click(object sender, EventArgs e)
        {
            SolRecogidaNueva();
        }

        /// <summary>
        /// Opens a non-modal pickup request for the call's date. It then fills in the client, both
        /// as the control value and through its change handler, and the department. DatosRemitente
        /// runs last, after those values are set. Does nothing when Cli is null.
        /// </summary>
        private void SolRecogidaNueva()
        {
            if (Cli == null) return;
            var _Form = new RecogidaForm();
            _Form.Owner = this;
            _Form.Ini(0, p.ServicioFecha);
            _Form.Show();
            _Form.codigosCtrlClientes.Valor = Cli.Codigo;
            _Form.codigosCtrlCliente_Cambio(Cli.Codigo, Cli.RazonSocial);
            _Form.codigosCtrlDptos.Valor = codigosCtrlDepartamentos.Valor;
            _Form.DatosRemitente(false);
        }

        private void LLamadaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The check is an exact match on Modifiers, so Ctrl+Shift+N or Ctrl+Alt+R do not
            // trigger these shortcuts.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                //new envio del cliente seleccionado en la ENTURNE
                AlbFrm_FormOpenV2(0, p.Numero, u.s.AlbaranGrabarYContinuar, u.s.AlbaranGrabarYContinuarCliDep, p.ClienteCodigo, p.DepartamentoCodigo, p.CecoCodigo, p.ServicioFecha);

            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.R)
            {
                //nueva recogida del cliente y departamento seleccionado en la enturne
                SolRecogidaNueva();
            }
        }
    


       

        /// <summary>
        /// Sumatoria runs last, so the totals are computed from p.Direcciones after the new address
        /// is added and the view refreshed.
        /// </summary>
        private void simpleButtonNuevaDireccionUrbano_Click(object sender, EventArgs e)
        {
            Nuevo();
            Actualizar();
            Sumatoria();
        }


        private void barButtonItemImportarDirecciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _Form = new UrbanoDireccionesImportarForm();
            _Form.Ini(p);
            _Form.Owner = this;
            _Form.StartPosition = FormStartPosition.CenterParent;
            // After an import, the view is refreshed and Kilometros runs so distances cover the
            // imported addresses.
            _Form.AlImportar += (a, b) =>
                {
                    Actualizar();
                    Kilometros();
                };
            _Form.ShowDialog();
        }
        private void barButtonItemFormatoImportacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Herramientas.UrbanoDireccionesImportacionFormato();
        }

        private void simpleButtonAlbaranUrbanoAbri_Click(object sender, EventArgs e)
        {
            Abrir(p.Albaran);
        }
        /// <summary>
        /// Opens the billing delivery note linked to the call. When none exists (_Albaran below 1),
        /// one is created from the call first. For an existing number, a failed existence check
        /// shows an error, while a missing note or a failed lookup returns silently.
        /// </summary>
        private void Abrir(long _Albaran)
        {
            var _bll = new AlbaranesBLL();
            var _r = new ResultVO<AlbaranVO>();

            if (_Albaran < 1)
            {
                //Nuevo
                _r = _bll.CrearNuevoDesdeLlamada(p,true,true);
                if (!_r.Ok)
                {
                    XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                p.Albaran = (long)_r.Value.Albaran;
                // The number is shown zero-padded to ten digits, so 42 displays as 0000000042.
                textEditAlbFact.Text = p.Albaran.ToString().PadLeft(10, '0');

                //Nuevo albaran. Hay que asignar un albaran de factura antes de asignarle direcciones de recogida o entrega que aun no lo tienen
                GrabarYCerrar(false);
                _Albaran = p.Albaran;

            }
            else
            {
                //Modificar
                var _r2 = _bll.Existe(_Albaran);
                if (!_r2.Ok)
                {
                    XtraMessageBox.Show(this, _r2.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!_r2.Value) return;
                _r = _bll.BuscarPorAlbaran(_Albaran);
                if (!_r.Ok)
                {
                    return;
                }
            }

            var _Form = new AlbaranLocalFormV2();
            _Form.Ini(FormularioModoEn.Modificar, _r.Value.Id);
            _Form.ShowDialog();
            // After editing, the note is checked again. If it was deleted in the dialog, the link
            // is reset to 0 and the box shows 0000000000.
            var _r3 = _bll.Existe(_Albaran);
            if (!_r3.Ok)
            {
                XtraMessageBox.Show(this, _r3.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!_r3.Value)
                {
                    p.Albaran = 0;
                    textEditAlbFact.Text = p.Albaran.ToString().PadLeft(10, '0');
                }
            }
        }

        /// <summary>
        /// Asks for a time setting, confirms against the number of addresses, then applies it under
        /// a wait form. Listado must not be null here because its Count goes into the message.
        /// Cancelling either dialog changes nothing.
        /// </summary>
        private void barButtonItemTiempo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _v = new UrbanoDireccionTiempoVO();
            var _Form = new HorasMinutosForm();
            _Form.Owner = this;
            _Form.StartPosition = FormStartPosition.CenterParent;
            // The chosen values reach _v only through AlAceptar. If the dialog closes OK without
            // raising it, _v stays a fresh default object.
            _Form.AlAceptar += (_p1) =>
            {
                _v = _p1;
            };
            if (_Form.ShowDialog() != DialogResult.OK) return;

            var _Mensaje = String.Format("Se actualizarán las [{0}] Direcciones de la Enturne", Listado.Count);

            var _Si =
                    XtraMessageBox.Show(this, _Mensaje, "SendingBaySaaS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
            if (!_Si) return;

            var _Pro = u.c.ProIni();
            _Pro.Fin += () =>
            {
            };
            SCWFSinGridInfo(_Pro, bindingSourceDirecciones);

            // The enum value picks the update: Global and Individual pass Minutos, while InicioFin
            // passes the start and end times. Any other value leaves the addresses untouched.
            switch (_v.Tipo)
            {
                case UrbanoDireccionTiempoEn.Global:
                    llBl.TiempoAsignarGlobalMarivo(Listado, _v.Minutos, _Pro);
                    break;
                case UrbanoDireccionTiempoEn.Individual:
                    llBl.TiempoAsignarMinutoCadaDireccionMarivo(Listado, _v.Minutos, _Pro);
                    break;
                case UrbanoDireccionTiempoEn.InicioFin:
                    llBl.TiempoAsignarIniFinMarivo(Listado, _v.Inicio, _v.Fin, _Pro);
                    break;
                default:
                    break;
            }
        }

        private void barButtonItemAdjuntarDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uploads an attachment tied to the call's GUID, client and service number, with 0 for
            // both of the middle ids. The success message appears only when the returned Id is
            // non-zero.
            var _r = GestorDocumentalTools.SubirAdjuntoConFormYClienteCodigo(p.GUID, p.ClienteCodigo, 0, 0, p.Numero);
            if (!_r.Ok)
            {
                XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_r.Value.Id != 0) XtraMessageBox.Show(this, "El archivo se ha importado satisfactoriamente", "SendingBaySaaS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemVerAdjuntos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lists attachments by service number and gives the form the call's delivery note,
            // service number and GUID as its base values.
            var _r = GestorDocumentalBLL.VerListaAdjuntosPorServicio(p.Numero);
            if (!_r.Ok)
            {
                XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var _Form = new ListaAdjuntosForm(_r.Value, u.c.ProIni());
            _Form.AlbaranBase = p.Albaran;
            _Form.ServicioBase = p.Numero;
            _Form.DocumentoGuidBase = p.GUID;
            _Form.ShowDialog();
        }


        private void xtraTabPageResumen_Paint(object sender, PaintEventArgs e)
        {

        }

        private void spinEditMozoCantidad_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the porter count into the total field on every change.
            this.spinEditMozoCantidadTotal.EditValue = this.spinEditMozoCantidad.Value;
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Selecting the third tab (index 2) reruns the refresh each time, which also saves the
            // call and its first address.
            if (this.xtraTabControl1.SelectedTabPageIndex == 2)
            {
                var _r = MostrarAlbaranesYRecalcularTotales();
            if (!_r.Ok)
            {
                    XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Creates the BLL objects on first use, then reloads the delivery notes for the service.
        /// Every note counts toward AlbaranesCantidad, but provisional ones are kept out of the
        /// list and out of the package total. For example, notes with 2, 4 and a provisional 5
        /// packages give 3 notes, 6 packages and two rows.
        /// </summary>
        private ResultVO MostrarAlbaranesYRecalcularTotales() {

            if (AlbBll == null) AlbBll = new AlbaranesBLL();
            if (llBl == null) llBl = new LLamadaDireccionesBLL();
            if (Bl == null) Bl = new LLamadasBLL();

            var _r = AlbBll.ListadoPorNumeroServicio(p.Numero);
            // A listing failure is shown here and also returned, so a caller that shows the
            // returned message displays it a second time.
            if (!_r.Ok)
            {
                XtraMessageBox.Show(this, _r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return _r;
            }
            ListadoAlbaranes.Clear();
            int _bultos = 0;
            int _cantidad = 0;
            foreach (var _item in _r.Value)
            {
                _cantidad++;

                if (_item.Transito == TransitoTipoEn.Provisional) continue;

                ListadoAlbaranes.Add(_item);
                _bultos = _bultos + _item.Bultos;
            }

            p.AlbaranesCantidad = _cantidad;
            p.BultosCantidad = _bultos;

            p.Observaciones = Bl.ActualizarObservaciones(p);

            textEditBultosCantidad.Text = p.BultosCantidad.ToString();
            textEditAlbaranesCantidad.Text = p.AlbaranesCantidad.ToString();
            // The recomputed totals and notes text are saved before the addresses are reloaded. A
            // save failure stops the method before any address is touched.
            var _r2 = Bl.Grabar(p);
            if (!_r2.Ok)
            {
                XtraMessageBox.Show(this, _r2.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return _r2;
            }

            var _r3 = llBl.ListadoPorLLamadaNumero(p.Numero);
            if (!_r3.Ok)
                return _r3;
            p.Direcciones = _r3.Value;
            // Only the first address is stamped with the call-level package and note totals and
            // then saved. When no addresses exist, nothing further is written.
            if (p.Direcciones != null && p.Direcciones.Count > 0)
            {
                p.Direcciones[0].BultosCantidad = p.BultosCantidad;
                p.Direcciones[0].AlbaranesCantidad = p.AlbaranesCantidad;
                p.Direcciones[0].Observaciones = Bl.ActualizarObservaciones(p.Direcciones[0]);
                var _r4= llBl.Grabar(p.Direcciones[0]);
                if (!_r4.Ok)
                    return _r4;
            }

            return new ResultVO(true,"",0);

        }

        private void simpleButtonBorrarDireccion_Click(object sender, EventArgs e)
        {
            // Reuses the menu delete handler and passes null event args, so that handler must not
            // read its argument.
            barButtonItemBorrar_ItemClick(sender, null);
        }

        /// <summary>
        /// Recomputes the call totals from p.Direcciones, which must not be null. An empty list
        /// gives zero for every total.
        /// </summary>
        private void Sumatoria()
        {

            var _Direcciones = p.Direcciones;
            int _Cantidad = _Direcciones.Count;
            var _Km = _Direcciones.Sum(x => x.Km);
            // Waiting times are summed as the time-of-day part of each value.
            var _Tiempoespera = new System.TimeSpan(_Direcciones.Sum(x => x.TiempoEspera.TimeOfDay.Ticks));
            var _Extraradio = _Direcciones.Sum(x => x.ExtraRadio ? 1 : 0);
            var _Excesopeso = _Direcciones.Sum(x => x.ExcesoPeso);
            var _Excesovolumen = _Direcciones.Sum(x => x.ExcesoVolumen);
            var _Lluvia = _Direcciones.Sum(x => x.LLuvia ? 1 : 0);
            var _Sabado = _Direcciones.Sum(x => x.Sabado ? 1 : 0);
            var _Mozo = p.MozoCantidad;

            p.DireccionesCantidad = _Cantidad;
            p.KilometrosCantidad = _Km;
            // Converts the summed span to whole minutes, dropping seconds. For example, 00:45 plus
            // 01:30 gives 135, and 20:00 plus 10:00 (1 day 6 h) gives 1440 + 360 = 1800.
            p.TiempoEsperaCantidad = _Tiempoespera.Minutes + (_Tiempoespera.Hours * 60) + (_Tiempoespera.Days * 1440);
            p.ExtraRadioCantidad = _Extraradio;
            p.ExcesoPesoCantidad = _Excesopeso;
            p.ExcesoVolumenCantidad = _Excesovolumen;
            p.LLuviaCantidad = _Lluvia;
            p.SabadoCantidad = _Sabado;
        }
    }
}
