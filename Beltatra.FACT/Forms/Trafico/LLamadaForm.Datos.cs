/*
 * Loads, shows, checks and saves a call held in p, together with its ordered list of address
 * records in Listado. Poner copies p into the editors and Leer copies the editors back into p.
 * GrabarYCerrar wraps Leer with the control-rule and Validar checks, saves through Bl and replaces
 * p with the saved record. Nuevo saves the call, then opens LLamadaDireccionForm through Entrar;
 * each address saved there updates Listado, recomputes the service window and totals, and saves
 * the call again. Valorar reads back the quantities and delivery note that the valuation produced.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Form que contiene direcciones.
    /// Crea un registro la primera vez, pide la primera dirección y cuando cliquemos en 'Nueva dirección' nos pasará al siguiente form para introducir la siguiente dirección.
    /// </summary>
    public partial class LLamadaForm : BaseForm
    {
        /// <summary>
        /// Reloads Listado with the addresses stored for the given call number. If the read fails,
        /// an error is shown and Listado keeps its previous contents. Each record passes through
        /// Revisar with its zero-based position in the result.
        /// </summary>
        private void Datos2(long _ServicioUrbanoNumero)//v2.0
        {
            var Rs = llBl.ListadoPorLLamadaNumero(_ServicioUrbanoNumero);
            if (!Rs.Ok)
            {
                Rs.MsgE(Tk.s_Error_de_lectura_de_datos_0);
                return;
            }
            // The list is cleared in place rather than replaced, so every reference to this same
            // list object, such as p.Direcciones after a valuation, sees the reload.
            Listado.Clear();
            for (int i = 0; i < Rs.Value.Count; i++)
            {
                Listado.Add(Revisar(Rs.Value[i], i));
            }
        }

        /// <summary>
        /// Este método repara las registros que tengan Orden '0'.
        /// </summary>
        private LLamadaDireccionVO Revisar(LLamadaDireccionVO _LL, int _i)
        {
            // Si el registro de dirección tiene orden:0. 
            if (_LL.Orden < 1)
            {
                // A missing order takes its position from the read index, so the third record read
                // (i = 2) gets Orden 3. The new order is written back through llBl.ActualizarOrden
                // at once, one call per repaired record. Records that already have an order keep
                // it, even if a repaired one now shares that value.
                _LL.Orden = _i + 1;
                llBl.ActualizarOrden(_LL.Id, _LL.Orden);
            }

            return _LL;
        }

        /// <summary>
        /// Widens the call's service window to cover its addresses, from the earliest ServicioHora
        /// to the latest ServicioHoraLimite. It does nothing for a finalised call or an empty list.
        /// </summary>
        private void MinMax()
        {
            if (p.Finalizada) return;

            if (Listado == null || Listado.Count < 1) return;


            // Min and Max compare whole DateTime values, date included, not just the time of day.
            DateTime Hi = Listado.Min(x => x.ServicioHora);
            DateTime He = Listado.Max(x => x.ServicioHoraLimite);
            // A result at exactly hour 0 and minute 0 is treated as unset, and the editor keeps
            // its value. If one address starts at 00:00 and another at 09:30, Min yields 00:00 and
            // the start editor is left unchanged rather than set to 09:30.
            if (Hi.Hour > 0 || Hi.Minute > 0)
            {
                timeEditServicioHora.EditValue = Hi;
            }
            if (He.Hour > 0 || He.Minute > 0)
            {
                timeEditServicioHoraLimite.EditValue = He;
            }
        }

        /// <summary>
        /// Only the address list is reloaded; the call's own editors are not refreshed from
        /// storage.
        /// </summary>
        public override void Actualizar()
        {
            Datos2(p.Numero);
        }

        /// <summary>
        /// Saves and sets DialogResult to OK.
        /// </summary>
        public override void Grabar()
        {
            GrabarYCerrar();
        }


        /// <summary>
        /// Returns a failed ResultVO instead of throwing, so Nuevo and GrabarSinCerrar can stop
        /// when the save does not happen.
        /// </summary>
        public ResultVO GrabarYCerrar(bool _cerrar = true)
        {
            // In read-only mode nothing is read or saved, and the result still reports success.
            if (LecturaSolo)
            {
                base.DialogResult = DialogResult.OK;
                return new ResultVO(true, "");
            }



            // Sumatoria and Leer run before any check, so p holds the editor values even when a
            // check then fails and nothing is saved.
            Sumatoria();
            Leer();


            // Ct holds the errors found by the per-control rules registered in Cntrls; they are
            // reported in one message box.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this, Ct.CMsg,
                                    Tk.s_Error_2,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new ResultVO(false, Ct.CMsg);
            }


            // The result message is empty because Validar already marks each failing field through
            // EP.
            if (!Validar()) return new ResultVO(false, "");


            // p is replaced only after a successful save, so later saves and Entrar work on the
            // returned record, including the Numero that Entrar requires to be at least 1.
            var Rs = Bl.Grabar(p);
            if (!Rs.Ok)
            {
                Rs.MsgE(Tk.s_Error_de_grabación_de_datos_0);
                return new ResultVO(false, Rs.Message);
            }

            u.c.RegistroGrabar(Rs.Value); // Creo lo que se ha creado y actualizo lo que ha sido modificado
            p = Rs.Value;
            // Subscribers get the saved call plus the states of the two "save and continue" check
            // items.
            AlGrabar?.Invoke(p, barCheckItemGrabarYContinuar.Checked, barCheckItemGrabarYContinuarCliente.Checked);



            // Callers that pass false, Nuevo and GrabarSinCerrar, keep the form open after a
            // successful save.
            if (_cerrar) base.DialogResult = DialogResult.OK;
            return new ResultVO(true, "");
        }



        private void Poner()
        {
            codigosCtrlCliente.Valor = p.ClienteCodigo;
            // The department control receives the client filter from the same client code before
            // its value is set.
            codigosCtrlDepartamentos.ClienteCodigoFiltro = p.ClienteCodigo;
            codigosCtrlDepartamentos.Valor = p.DepartamentoCodigo;
            codigosCtrlMensajero.Valor = p.MensajeroCodigo;
            codigosCtrlArticulo.Valor = p.ArticuloCodigo;
            codigosCtrlVehiculo.Valor = p.VehiculoCodigo;

            textEditReferencia.Text = p.Referencia;
            textEditObservaciones.Text = p.Observaciones;

            dateEditFecha.EditValue = p.ServicioFecha;
            timeEditHora.Time = p.Hora;
            dateEditServicioFecha.EditValue = p.ServicioFecha;
            // Both service times are rebuilt on ServicioFecha's date, keeping only their hour,
            // minute and second.
            timeEditServicioHora.Time = FechaYHoraJuntos(p.ServicioFecha, p.ServicioHora);
            timeEditServicioHoraLimite.Time = FechaYHoraJuntos(p.ServicioFecha, p.ServicioHoraLimite);

            checkEditFinalizada.Checked = p.Finalizada;
            timeEditFinalizadaFechaHora.Time = p.FinalizadaHora;

            textEditNumero.Text = p.Numero.ToString(u.LLamadaString);
            textEditAlbFact.Text = p.Albaran.ToString(u.AlbaranString);

            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();

            barStaticItemCreado.Caption = p.Creado.ToString(Tk.s_YmdHm);
            barStaticItemModificado.Caption = p.Modificado.ToString(Tk.s_YmdHm);

            spinEditMozoCantidad.EditValue = p.MozoCantidad;

            codigosCtrlCliente.Focus();



            barStaticItemUsuario.Caption = p.UsuarioCodigo;

            Poner2();
            checkEditRechazado.Checked = p.Rechazo;
            // The rejection time is shown only for a rejected call; otherwise the label is
            // blanked.
            labelControlRechazoFechaHora.Text = p.Rechazo ? p.RechazoFechaHora.ToString("dd/MM/yyyy HH:mm") : "";

            // Zero counts leave these text boxes as they were rather than writing "0".
            if (p.AlbaranesCantidad > 0) textEditAlbaranesCantidad.Text = p.AlbaranesCantidad.ToString();
            if (p.BultosCantidad > 0) textEditBultosCantidad.Text = p.BultosCantidad.ToString();
        }

        /// <summary>
        /// Refreshes only the quantity spin editors. Valorar reuses it after copying recalculated
        /// quantities into p.
        /// </summary>
        private void Poner2()
        {
            spinEditDireccionesCantidad.EditValue = p.DireccionesCantidad;
            spinEditKilometrosCantidad.EditValue = p.KilometrosCantidad;
            spinEditExtraRadioCantidad.EditValue = p.ExtraRadioCantidad;
            spinEditTiempoEsperaCantidad.EditValue = p.TiempoEsperaCantidad;
            spinEditExcesoPesoCantidad.EditValue = p.ExcesoPesoCantidad;
            spinEditExcesoVolumenCantidad.EditValue = p.ExcesoVolumenCantidad;
            spinEditLLuviaCantidad.EditValue = p.LLuviaCantidad;
            spinEditSabadoCantidad.EditValue = p.SabadoCantidad;
        }


        private DateTime FechaYHoraJuntos(DateTime _Fs, DateTime _Hs)
        {
            // Takes the date from _Fs and the time of day from _Hs, dropping milliseconds. A date
            // with a _Hs of 14:30:05 gives that date at 14:30:05.
            return new DateTime(_Fs.Year, _Fs.Month, _Fs.Day, _Hs.Hour, _Hs.Minute, _Hs.Second);
        }



        /// <summary>
        /// Writes into the existing p and returns that same object.
        /// </summary>
        private LLamadaVO Leer()
        {
            p.ClienteCodigo = codigosCtrlCliente.Valor;
            p.ClienteNombre = codigosCtrlCliente.TextBoxNombre.Text;
            p.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
            p.MensajeroCodigo = codigosCtrlMensajero.Valor;
            p.MensajeroNombre = codigosCtrlMensajero.TextBoxNombre.Text;
            p.VehiculoCodigo = codigosCtrlVehiculo.Valor;
            p.VehiculoNombre = codigosCtrlVehiculo.TextBoxNombre.Text;
            p.ArticuloCodigo = codigosCtrlArticulo.Valor;

            p.Referencia = textEditReferencia.Text;
            p.Observaciones = textEditObservaciones.Text;

            p.ServicioFecha = dateEditFecha.DateTime;
            p.Hora = timeEditHora.Time;

            p.ServicioFecha = dateEditServicioFecha.DateTime;
            p.ServicioHora = timeEditServicioHora.Time;
            p.ServicioHoraLimite = timeEditServicioHoraLimite.Time;


            p.Finalizada = checkEditFinalizada.Checked;
            p.FinalizadaHora = timeEditFinalizadaFechaHora.Time;

            p.Activo = barCheckItemActivo.Checked;

            // The int casts truncate the spin values toward zero, so 2.7 becomes 2; only
            // KilometrosCantidad keeps its decimals.
            p.MozoCantidad = (int)spinEditMozoCantidad.Value;

            p.DireccionesCantidad = (int)spinEditDireccionesCantidad.Value;
            p.KilometrosCantidad = (decimal)spinEditKilometrosCantidad.Value;
            p.ExtraRadioCantidad = (int)spinEditExtraRadioCantidad.Value;
            p.TiempoEsperaCantidad = (int)spinEditTiempoEsperaCantidad.Value;
            p.ExcesoPesoCantidad = (int)spinEditExcesoPesoCantidad.Value;
            p.ExcesoVolumenCantidad = (int)spinEditExcesoVolumenCantidad.Value;
            p.LLuviaCantidad = (int)spinEditLLuviaCantidad.Value;
            p.SabadoCantidad = (int)spinEditSabadoCantidad.Value;


            return p;
        }

        private void ClienteDatosMinimos()
        {
            // A new ClientesBLL is created on each call. The client found is kept in Cli, which
            // Validar uses for the department rule and which Nuevo and Entrar require.
            CliBll = new ClientesBLL();
            var Rs = CliBll.BuscarPorCodigo(p.ClienteCodigo);
            if (!Rs.Ok)
            {
                Cli = null;
                Rs.MsgE();
                return;
            }

            // If the lookup fails, Cli is emptied and the controls are not enabled.
            Cli = Rs.Value;
            ControlesActivo(true);

            labelControlMsg.Valor(Cli);
        }



        /// <summary>
        /// Si 'Rs.Ok=false' significa que el campo no supera la validación.
        /// </summary>
        private bool Validar()
        {
            // Every check runs even after one fails, so each field's mark is set or cleared in a
            // single pass; the result is false if any check fails.
            bool Rs = true;

            // Both a non-blank code in p and a non-empty name in the control are needed, so a
            // typed code whose lookup shows no name fails.
            if (string.IsNullOrWhiteSpace(p.ClienteCodigo) || string.IsNullOrEmpty(codigosCtrlCliente.TextBoxNombre.Text))
            {
                EP.SetError(codigosCtrlCliente.TextBoxCodigo, Tk.s_Ha_de_indicar_un_cliente_correcto,
                    ErrorType.Critical);
                Rs = false;
            }
            else
            {
                EP.SetError(codigosCtrlCliente.TextBoxCodigo, "");
            }



            // Compares the editor times directly, not the values in p. A limit equal to the start
            // passes.
            if (timeEditServicioHora.Time > timeEditServicioHoraLimite.Time)
            {
                EP.SetError(timeEditServicioHoraLimite, Tk.s_Hora_Limite_ha_de_ser_poserior_o_igual_al_Hora, ErrorType.Warning);
                Rs = false;
            }
            else
            {
                EP.SetError(timeEditServicioHoraLimite, "");
            }


            // The department rule applies only when Cli is loaded; with Cli null, any earlier
            // department mark is left as it was.
            if (Cli != null)
            {
                if (Cli.DepartamentoObligatorio && codigosCtrlDepartamentos.Valor.EsNada())
                {
                    EP.SetError(codigosCtrlDepartamentos.TextBoxCodigo, Tk.s_Departamento_oblgiatorio_Su_cliente_no_admite_ahora_incompletos);
                    Rs = false;
                }
                else
                {
                    EP.SetError(codigosCtrlDepartamentos.TextBoxCodigo, "");
                }
            }




            // Same rule as for the client, but reported as a warning.
            if (string.IsNullOrWhiteSpace(p.ArticuloCodigo) || string.IsNullOrEmpty(codigosCtrlArticulo.TextBoxNombre.Text))
            {
                EP.SetError(codigosCtrlArticulo.TextBoxCodigo, Tk.s_Ha_de_indicar_un_articulo_correcto,
                    ErrorType.Warning);
                Rs = false;
            }
            else
            {
                EP.SetError(codigosCtrlArticulo.TextBoxCodigo, "");
            }

            return Rs;
        }





        #region Eventos
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion




        /// <summary>
        /// Registers the editors with Ct in focus order, numbered from 0 by i, and hooks its
        /// events.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();


            Ct.Mayuscula = u.s.MayusculasTodo;


            int i = 0;
            Ct.Add(codigosCtrlCliente.TextBoxCodigo, i++, "", true, "Ha de entrar un Cliente Correcto",1, TipoEn.Texto,true);

            Ct.Add(codigosCtrlDepartamentos.TextBoxCodigo, i++, "", true);

            Ct.Add(codigosCtrlCecos.TextBoxCodigo, i++, "", true);
            Ct.Add(textEditReferencia, i++, "digitar espacio", true);


            Ct.Add(codigosCtrlArticulo.TextBoxCodigo, i++, "", true,"Ha de entrar un Artículo de Tipo Urbano Correcto",1,TipoEn.Texto,true);

            Ct.Add(codigosCtrlMensajero.TextBoxCodigo, i++, "", true);
            Ct.Add(codigosCtrlVehiculo.TextBoxCodigo, i++, "", true);

            Ct.Add(textEditObservaciones, i++, "Digitar espacio", true);




            Ct.Add(spinEditMozoCantidad, i++, "Entre el numero de mozos. Si solo tiene uno, el cero está activado.",true);

            Ct.Add(dateEditServicioFecha, i++, "", true);

            Ct.Add(timeEditServicioHora, i++, "Debe estar entre el tiempo del servicio.", true);
            Ct.Add(timeEditServicioHoraLimite, i++,"Debe estar entre el tiempo del servicio.", true);

            Ct.AlDescribirCampo += _Descripcion =>
            {
            };

            // Validar runs whenever the user leaves a registered field, so error marks update
            // while editing; its result is ignored here.
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                Validar();
            };


            // After the last registered field, focus moves to the first item of the first toolbar.
            Ct.AlSerUltimo += _c =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };




            Ct.AlErroresEncontrar += _d =>
            {
            };

            Ct.Foco();
        }



        private void barButtonItemDireccionNueva_ItemClick(object sender, ItemClickEventArgs e)
        {
            Nuevo();
        }



        public override void Nuevo()
        {
            // The call is saved first so that it has a Numero for the new address. If that save
            // fails or no client is loaded, no address form opens.
            var Rs = GrabarYCerrar(false);
            if (!Rs.Ok) return;
            if (Cli == null) return;


            LLamadaDireccionVO _D = new LLamadaDireccionVO();
            _D.LLamadaNumero = p.Numero;
            _D.ClienteCodigo = Cli.Codigo;
            _D.Orden = Listado.Count;


            // The new address follows the one with the highest Orden, shifted 15 minutes and typed
            // Entregar. For example, a last Orden of 3 with a window of 10:00–10:30 gives Orden 4
            // with 10:15–10:45. The first address takes Orden 1 and the call's current window.
            if (Listado.Count > 0) // Pongo lo mismo que el ultimo registro mas 15 minutos
            {
                _D.DirTipo = LLamadaTipoEn.Entregar;
                var o = Listado.OrderByDescending(x => x.Orden).FirstOrDefault();
                _D.ServicioHora = o.ServicioHora.AddMinutes(15);
                _D.ServicioHoraLimite = o.ServicioHoraLimite.AddMinutes(15);
                _D.Orden = o.Orden + 1;
            }
            else
            {
                _D.Orden = 1;
                _D.ServicioHora = timeEditServicioHora.Time;
                _D.ServicioHoraLimite = timeEditServicioHoraLimite.Time;
            }


            Entrar(_D);
        }


        private void Entrar(LLamadaDireccionVO _D)
        {
            // Returns silently unless the call has been saved (Numero at least 1) and a client
            // with a code is loaded.
            if (p == null || p.Numero < 1) return;
            if (Cli == null || string.IsNullOrWhiteSpace(Cli.Codigo)) return;

            var f = new LLamadaDireccionForm();
            f.Ini(_D);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // Order matters here: MinMax writes the time editors that Leer then copies into p
            // during the save in GrabarSinCerrar.
            f.AlGrabar += _o =>
            {
                ActualizarRegistros(_o);

                MinMax();
                Sumatoria();
                GrabarSinCerrar(_o);
                ControlesActivo(true);
            };
            f.AlKms += _o =>
            {
            };

            // Modal; the handler above may run several times before the dialog returns.
            f.ShowDialog();
        }



        /// <summary>
        /// Opens the address's delivery note in modify mode. Once the dialog closes, whatever its
        /// outcome, the notes are shown again and the totals recalculated.
        /// </summary>
        private void EntrarAlbaran(AlbaranVO _D)
        {
            if (p == null || p.Numero < 1) return;
            if (Cli == null || string.IsNullOrWhiteSpace(Cli.Codigo)) return;

            var f = new AlbaranFormV2();

            f.Ini(_D.Albaran, FormularioModoEn.Modificar);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();

            var Rt = MostrarAlbaranesYRecalcularTotales();
            if (!Rt.Ok)
            {
                XtraMessageBox.Show(this, Rt.Message, Tk.s_Error_2,
               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Once an address is saved, the call is saved too, so its time window and totals, just
        /// recomputed from its addresses, are kept; the form stays open.
        /// </summary>
        private void GrabarSinCerrar(LLamadaDireccionVO _o)
        {
            GrabarYCerrar(false);
        }

        /// <summary>
        /// Matches by Id. The incoming record takes the client, vehicle and messenger names from
        /// the entry it replaces, then takes its place in the list.
        /// </summary>
        private void ActualizarRegistros(LLamadaDireccionVO _o)
        {
            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Id == _o.Id)
                {
                    _o.ClienteNombre = Listado[i].ClienteNombre;
                    _o.VehiculoNombre = Listado[i].VehiculoNombre;
                    _o.MensajeroNombre = Listado[i].MensajeroNombre;
                    Listado[i] = _o;

                    return;
                }
            }

            // Si no encuentra el registro lo añado
            Listado.Add(_o);
        }



        /// <summary>
        /// Saves the grid layout when that setting is on, and always saves the window size and
        /// position, before writing the settings.
        /// </summary>
        private void LLamadaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Guardar si los settings de los grids.
            if (u.s.GridGrabarAjustes) gridView1.SaveLayoutToXml(u.c.LLamadaDireccionesGridCnfg);


            // Guardar el tamaño y ubicación del formulario.
            u.s.VenLLamada.Tamano = Size;
            u.s.VenLLamada.Ubicacion = Location;

            BeltatraApp.SettingsGrabar();
        }

        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only rows selected in the grid are deleted.
            var Ls = gt.SeleccionadosListado();


            var Rm = string.Format(Tk.s_Confirme_que_quiere_borrar_LosRegistrosString_0, Ls.Count);
            if (XtraMessageBox.Show(this,
            Rm,
            Tk.s_Borrar_Registros, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
            DialogResult.No) return;



            // When the deletion process finishes, DialogResult is set to OK.
            var Rt = u.c.ProIni();
            Rt.Fin += () =>
            {
                DialogResult = DialogResult.OK;
            };

            SCWFSinGridInfo(Rt, bindingSourceDirecciones);
            llBl.BorradoMasivoPorId(Ls, Rt);
            Sumatoria(); // resta de la suma los registros eliminados
        }

        private void simpleButtonSubir_Click(object sender, EventArgs e)
        {
            // true moves the selected row up, false moves it down.
            OrGt.PosicionCambiar(gt.Seleccion, true);
        }

        private void simpleButtonBajar_Click(object sender, EventArgs e)
        {
            OrGt.PosicionCambiar(gt.Seleccion, false);
        }

        private void barButtonItemValorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Leer runs first so that the check and the valuation see the current editor values.
            Leer();

            var r = ValidarVarloracion();
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, Tk.s_Info_Urbano,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            var Rp = u.c.ProIni();
            Rp.Fin += () => { };
            // Messages from the valuation process are listed through bindingSourceInfo.
            bindingSourceInfo.DataSource = Rp.Listado;

            // The call carries the same list object as the form, not a copy.
            p.Direcciones = Listado;

            using (new WaitCursor(this))
            {
                // The bulk valuation routine is given a one-item list holding just this call.
                Herramientas.UrbanosValorarYGrabarMasivamente2(new BindingList<LLamadaVO>() { p }, Rp);
            }
            Sumatoria();


            if (Rp.ErroresCantidad() >= 1)
            {
                XtraMessageBox.Show(this, Rp.Errores(),
                                    Tk.s_Error_2,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // After a valuation with no errors, the call is read again by number, and its
                // recalculated quantities and delivery note number are copied into p and the spin
                // editors.
                var Rr = Bl.BuscarPorNumero(p.Numero); // Datos del albarán asociado
                if (!Rr.Ok)
                {
                    Rr.MsgE(Tk.s_Warn);
                }
                else
                {
                    p.DireccionesCantidad = Rr.Value.DireccionesCantidad;
                    p.MozoCantidad = Rr.Value.MozoCantidad;
                    p.KilometrosCantidad = Rr.Value.KilometrosCantidad;
                    p.TiempoEsperaCantidad = Rr.Value.TiempoEsperaCantidad;
                    p.ExtraRadioCantidad = Rr.Value.ExtraRadioCantidad;
                    p.LLuviaCantidad = Rr.Value.LLuviaCantidad;
                    p.ExcesoPesoCantidad = Rr.Value.ExcesoPesoCantidad;
                    p.ExcesoVolumenCantidad = Rr.Value.ExcesoVolumenCantidad;
                    p.SabadoCantidad = Rr.Value.SabadoCantidad;
                    p.Albaran = Rr.Value.Albaran;

                    Poner2();


                    // The delivery-note BLL is created on first use and then reused.
                    if (AlbBll == null) AlbBll = new AlbaranesBLL();

                    var Ra = AlbBll.BuscarPorAlbaran(p.Albaran);
                    if (!Ra.Ok)
                    {
                        Ra.MsgE(string.Format(Tk.s_Warn_no_se_ha_encontrado_el_albaran_0, p.Albaran));
                    }
                    else
                    {
                        // The number is padded to 10 digits here, so 123 shows as 0000000123;
                        // Poner uses u.AlbaranString instead.
                        textEditAlbFact.Text = p.Albaran.ToString().PadLeft(10, '0');

                        // The total is formatted as currency by the "C" format of the current
                        // culture.
                        XtraMessageBox.Show(string.Format(Tk.s_Warn_LLamada_0_Albaran_1_Total2_2_2, p.Albaran,
                            Ra.Value.Total.ToString("C")), Tk.s_Warn, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
        }




    }

}
