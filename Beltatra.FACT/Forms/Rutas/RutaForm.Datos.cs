/*
 * Loads, shows, checks and saves one route record in the route form, with all form state kept in
 * the shared `ruta` object. Datos fetches the record, or starts a blank one with a proposed code,
 * and Poner copies it into the controls. On save, Grabar runs the checks, then Validar (which
 * calls Leer to copy the controls back into `ruta`), and writes the route and its logo inside one
 * transaction. Only for a newly created route does it then run three platform setup steps, after
 * the commit. Cntrls registers the required fields with `Ct` and hooks its focus and exit events.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Beltatra.FACT.Plataformas;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.DvxExtensiones;
using System.Drawing;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaForm : BaseForm
    {
        private void Datos()
        {
            // An IdActual below 1 means a new route. The form then starts from an empty RutaVO and
            // proposes the next code after the highest one stored, e.g. a last code of 41 gives
            // 42.
            if (IdActual < 1)
            {
                ruta = new RutaVO();
                // Poner runs before the code is proposed, so the spin edit first shows the blank
                // record's code and is then replaced with the proposed one.
                Poner();
                ResultVO<long> res = Bl.UltimoCodigoRuta();
                // If the lookup of the last code fails, the message is shown and the code field
                // keeps whatever Poner put there.
                if (!res.Ok)
                    res.MsgE("Mirar el código de ruta anterior");
                else
                    spinEditRutaCodigo.Text = (res.Value + 1).ToString();
            }
            else
            {
                var res = Bl.BuscarPorId(IdActual);
                if (res.Ok)
                {
                    ruta = res.Value;

                    // The logo is fetched separately, keyed by the route code and not by the Id. A
                    // failure is reported but does not stop the record being shown without its
                    // logo.
                    ResultVO<SKImage> resLogo = Bl.BuscarLogoPorRutaCodigo(res.Value.RutaCodigo);
                    if (!resLogo.Ok)
                        resLogo.MsgE("Error al leer el logo de la ruta");
                    else
                        ruta.RutaLogo = resLogo.Value;

                    Poner();
                }
                else
                {
                    // On a failed lookup Poner is not called, so `ruta` and the controls keep
                    // their earlier contents.
                    res.MsgE("Error al buscar la ruta");
                }
            }
        }

        public override void Grabar()
        {
            bool RegistroNuevo = false;
            // Whether the record is new is decided here, before saving. After the save `ruta` may
            // already carry its new Id, and this flag decides later whether the platform setup
            // runs.
            if (ruta.Id == 0) RegistroNuevo = true;

            // Errors already gathered by the field controller block the save before any validation
            // or database work.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Validaciones",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Validar also calls Leer, so from here on `ruta` reflects the controls.
            if (!Validar() ) return;

            int ret = 0;
            //Empezamos a transaccionar
            using (var res = Bl.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted) )
            {
                // If the transaction cannot start, nothing has been written and the form stays
                // open.
                if (!res.Ok)
                {
                    res.MsgE("Grabar rutas");
                    return;
                }

                // Leer is called again here, copying the controls into `ruta` once more before it
                // is passed to the business layer with the open transaction.
                var resGrabar = Bl.Grabar(Leer(), res.Value);
                if (!resGrabar.Ok)
                {
                    resGrabar.MsgE("Grabar Ruta");
                    // Each failure inside the block ends the transaction with false before
                    // returning, so neither the route nor the logo change is committed alone.
                    Bl.TransaccionFinalizar(false, res.Value);
                    return;
                }

                u.c.RegistroGrabar(resGrabar.Value);
                // The code kept here comes from the saved record. It is used after the transaction
                // to build the platform services for a new route.
                ret = resGrabar.Value.RutaCodigo;

                // The logo is only written or deleted when LogoCambio is set. An empty picture box
                // deletes the stored logo, and otherwise its image is copied into a new Bitmap and
                // converted to an SKImage.
                if (LogoCambio)
                {
                    ResultVO resLogo = new ResultVO();
                    if (pictureEditLogo.Image == null)
                        resLogo = Bl.BorrarLogo(RutaCodigo,res.Value);
                    else
                    {
                        //Grabar el logo
                        Bitmap bmp = new Bitmap(pictureEditLogo.Image);
                        // Both logo calls pass the RutaCodigo field that Poner assigns, not the
                        // code just read from the spin edit.
                        resLogo = Bl.GrabarLogo(RutaCodigo, bmp.ToSKImage(), res.Value);
                    }
                    if (!resLogo.Ok)
                    {
                        resLogo.MsgE("Al grabar el logo de la ruta");
                        Bl.TransaccionFinalizar(false, res.Value);
                        return;
                    }
                }

                //Terminar la transacción
                var resT = Bl.TransaccionFinalizar(true, res.Value);
                // If the commit fails, the method returns without setting DialogResult, so the
                // form stays open.
                if (!resT.Ok)
                {
                    resT.MsgE("Al finalzar la grabación de rutas");
                    return;
                }

            }

            // An edited route closes the form here. The platform setup below runs only for a route
            // created by this save.
            if (!RegistroNuevo)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            
            // Everything below runs after the commit, outside the transaction. A failure here
            // shows a message but does not undo the saved route.
            var resP = PlataformaServicios.Crear(ret);
            if (!resP.Ok)
                resP.MsgE("Error en Plataforma servicios");
            else
            {
                //Generación Estados
                var res = resP.Value.RutaEstadosCrear(ruta.RutaCodigo);
                // The three setup steps are independent. Each failure is reported and the next
                // step still runs, and DialogResult is set to OK once Crear has succeeded,
                // whatever the steps returned.
                if (!res.Ok)
                    res.MsgE("Generación de estados");

                res = resP.Value.ArticulosDeRutaCrear(ruta.RutaCodigo);
                if (!res.Ok)
                    res.MsgE("Generación de Artículos de ruta");

                //Generación agencia propia
                res = resP.Value.AgenciaPropiaCrear(ruta.RutaCodigo);
                if (!res.Ok)
                    res.MsgE("Generación de Agencia Propia");

                DialogResult = DialogResult.OK;
            }
        }

        private void Poner()
        {
            // The RutaCodigo field holds the code of the route as loaded. Grabar uses it when
            // saving or deleting the logo.
            RutaCodigo = ruta.RutaCodigo;

            labelControlCodigo.Text = ruta.Nombre;
            barCheckItemActivo.Checked = ruta.Activo;
            barStaticItemId.Caption = ruta.Id.ToString();
            // Creation and modification stamps are shown with seconds. The canalizaciones dates
            // further down are shown to the minute only.
            barStaticItemCreado.Caption = ruta.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            barStaticItemModificado.Caption = ruta.Modificado.ToString("dd/MM/yyyy HH:mm:ss");

            spinEditRutaCodigo.EditValue = ruta.RutaCodigo;
            textEditNombre.Text = ruta.Nombre;
            textEditAgenciaCodigo.Text = ruta.AgenciaCodigo;

            textEditWSAgencia.Text = ruta.WSPlataformaAgencia;
            textEditWSCliente.Text = ruta.WSPlataformaCliente;
            textEditWSDepartamento.Text = ruta.WSPlataformaDepartamento;
            checkEditPonerCodCliEnDep.Checked = ruta.PonerCodCliEnDep;
            textEditWSUsuario.Text = ruta.WSPlataformaUsuario;
            textEditWSClave.Text = ruta.WSPlataformaClave;
            textEditWSURL.Text = ruta.WSPlataformaURL;
            textEditWSEMail.Text = ruta.WSPlataformaEMail;
            textEditWSTelefono.Text = ruta.WSPlataformaTelefono;
            textEditWSRazonSocial.Text = ruta.WSPlataformaRazonSocial;
            textEditWSNifCif.Text = ruta.WSPlataformaNIF;

            checkEditSustituirCP.Checked = ruta.SustituirCodPostAlTransmitirPropios;

            codigosCtrlTarifaDeCostes.Valor = ruta.TarifaCostesCodigo;

            textEditFTPURL.Text = ruta.FTPPlataformaURL;
            textEditFTPUser.Text = ruta.FTPPlataformaUsuario;
            textEditFTPPass.Text = ruta.FTPPlataformaClave;

            textEditCPTransmision.Text = ruta.CodigoPostalAgencia;
            textEditPoblacionTransmision.Text = ruta.PoblacionAgencia;
            textEditCPLocales.Text = ruta.CodigosPostalesLocales;
            checkEditSustLogoEnEtiCli.Checked = ruta.SustituirLogoPlataformaEtiCli;
            checkEditSustLogoEnEtiOfi.Checked = ruta.SustituirLogoPlataformaEtiOfi;
            checkEditSustituirRemitentePorAgencia.Checked = ruta.SustituirRemitentePorAgencia;

            textEditAlbDesde.Text = ruta.AlbaranDesde.ToString();
            textEditAlbHasta.Text = ruta.AlbaranHasta.ToString();
            textEditAlbContador.Text = ruta.AlbaranContador.ToString();

            // The barcode format enum is used directly as the combo index, and Leer casts the
            // index back. The enum order and the combo item order must therefore match.
            comboBoxEditFormatoCB.SelectedIndex = (int)ruta.FormatoCB;

            checkEditForzarOrigenIgualCargo.Checked = ruta.ForzarOrigenIgualCargo;
            checkEditResRutEnDestinoReco.Checked = ruta.ResRutEnDestinoReco;

            textEditCodigoSending.Text = ruta.CodigoOrigenSending;
            textEditPoblacionOrigenSending.Text = ruta.PoblacionOrigenSending;

            checkEditFormatoCSVEnDynamic.Checked = ruta.UsarFormatoCsvEnDinamyc;
            checkEditPermitirTransmisionSinEmailOTelefono.Checked = ruta.PermitirTransmisionSinTelEmail;
            checkEditNoTransmitirAvisosEmailDestinatario.Checked = ruta.NoTransmitirAvisosEmailDestinatario;
            checkEditNoTransmitirAvisosEmailRemitente.Checked = ruta.NoTransmitirAvisosEmailRemitente;
            checkEditNoTransmitirAvisosSMSDestinatario.Checked = ruta.NoTransmitirAvisosSMSDestinatario;
            checkEditNoTransmitirAvisosSMSRemitente.Checked = ruta.NoTransmitirAvisosSMSRemitente;

            checkEditNormalizarCPPortugal.Checked = ruta.NormalizarCPPortugal;

            // This is a linear search of PlataformasLst for the entry whose Valor equals the
            // route's platform code. If none matches, a freshly created empty EnumVO is looked up
            // in the combo items instead.
            EnumVO plataforma = new EnumVO();
            for (int i = 0; i < PlataformasLst.Count; i++)
            {
                if (PlataformasLst[i].Valor == (int)ruta.PlataformaCodigo)
                {
                    plataforma = PlataformasLst[i];
                    break;
                }
            }
            comboBoxEditPlataforma.SelectedIndex = comboBoxEditPlataforma.Properties.Items.IndexOf(plataforma);

            checkEditCanalizaComoPropiaSiNoHayCan.Checked = ruta.CanalizaComoPropiaSiNoHayCan;

            // Once a route is stored (Id above 0), its code, agency code and platform are locked.
            // The code is locked through the properties, the editor and Enabled.
            if (ruta.Id > 0)
            {
                //En la edición estos campos no pueden cambiarse
                spinEditRutaCodigo.Properties.ReadOnly = true;
                spinEditRutaCodigo.ReadOnly = true;
                spinEditRutaCodigo.Enabled = false;

                textEditAgenciaCodigo.ReadOnly = true;
                comboBoxEditPlataforma.ReadOnly = true;
            }

            // With no stored logo the picture box is left untouched. It is not cleared here.
            if (ruta.RutaLogo != null)
                pictureEditLogo.Image = ruta.RutaLogo.ToBitmap();

            // The hash and canalizaciones date boxes are filled here but Leer never reads them
            // back, so saving from this form does not change those values.
            textEditForzarDepartamento.Text = ruta.ForzarDepartamento;
            textEditHashAgencias.Text = ruta.HashAgencias;
            textEditHashPoblaciones.Text = ruta.HashPoblaciones;
            textEditHashCallejero.Text = ruta.HashCallejero;
            textEditHashArchivos.Text = ruta.HashArchivoCanalizaciones;
            textEditFechaCanalizaciones.Text = ruta.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm");
            textEditFechaUltimaComprobacionCan.Text = ruta.FechaComprobacionCanalizaciones.ToString("dd/MM/yyyy HH:mm");
            checkEditActualizarAutomaticamente.Checked = ruta.ActualizarAutomaticamenteCanalizaciones;

            checkEditTransmitirPuentesAlGrabar.Checked = ruta.TransmitirPuentesAlGrabar;
            checkEditTransmitirRecogidasAlGrabar.Checked = ruta.TransmitirRecogidasAlGrabar;

            checkEditReiniciarContador.Checked = ruta.ReiniciarContador;
            checkEditContadorPorBultos.Checked = ruta.ContadorPorBultos;

            // A non-blank web service client shows the user, password and test/clear controls and
            // disables the sign-up-as-client button. Nothing here hides them again when the client
            // is blank.
            if (!string.IsNullOrWhiteSpace(ruta.WSPlataformaCliente))
            {
                checkEditPonerCodCliEnDep.Visible = true;
                checkEditPonerCodCliEnDep.Enabled = true;

                textEditWSUsuario.Visible = true;
                textEditWSUsuario.Enabled = true;
                textEditWSClave.Visible = true;
                labelControlUsuarioWS.Visible = true;
                labelControlClaveWS.Visible = true;

                textEditWSClave.Enabled = true;
                textEditWSCliente.Enabled = true;

                simpleButtonProbarWS.Visible = true;
                simpleButtonBorrarDatosWS.Visible = true;
                simpleButtonAltaComoCliente.Enabled = false;
            }
        }

        private RutaVO Leer()
        {
            // Leer writes into the same `ruta` instance that Poner read from and returns it.
            // Fields it does not touch keep their loaded values.
            ruta.RutaCodigo = (int)spinEditRutaCodigo.Value;
            ruta.Nombre = textEditNombre.Text;
            ruta.AgenciaCodigo = textEditAgenciaCodigo.Text;
            ruta.Activo = barCheckItemActivo.Checked;

            ruta.FormatoCB = (FormatoCBEn)comboBoxEditFormatoCB.SelectedIndex;
            ruta.SustituirLogoPlataformaEtiCli = checkEditSustLogoEnEtiCli.Checked;
            ruta.SustituirLogoPlataformaEtiOfi = checkEditSustLogoEnEtiOfi.Checked;
            ruta.SustituirRemitentePorAgencia = checkEditSustituirRemitentePorAgencia.Checked;

            //WS
            if (WSCheckOK)
            {
                ruta.WSPlataformaUsuario = textEditWSUsuario.Text;
                ruta.WSPlataformaClave = textEditWSClave.Text;
                ruta.WSPlataformaCliente = textEditWSCliente.Text;
                ruta.WSPlataformaDepartamento = textEditWSDepartamento.Text;
                ruta.PonerCodCliEnDep = checkEditPonerCodCliEnDep.Checked;

                ruta.WSPlataformaAgencia = textEditWSAgencia.Text;
                ruta.WSPlataformaURL = textEditWSURL.Text;
                ruta.WSPlataformaEMail = textEditWSEMail.Text;
                ruta.WSPlataformaTelefono = textEditWSTelefono.Text;
                ruta.WSPlataformaRazonSocial = textEditWSRazonSocial.Text;
                ruta.WSPlataformaNIF = textEditWSNifCif.Text;
            }
            ruta.SustituirCodPostAlTransmitirPropios = checkEditSustituirCP.Checked;

            ruta.TarifaCostesCodigo = codigosCtrlTarifaDeCostes.Valor;

            // FTP settings follow the same rule, controlled by FTPCheckOK.
            if (FTPCheckOK)
            {
                ruta.FTPPlataformaURL = textEditFTPURL.Text;
                ruta.FTPPlataformaUsuario = textEditFTPUser.Text;
                ruta.FTPPlataformaClave = textEditFTPPass.Text;
            }

            object o = comboBoxEditPlataforma.SelectedItem;
            // The platform is updated only when the selected item is exactly an EnumVO, since a
            // GetType comparison rejects derived types. With no selection, the previous platform
            // code stays.
            if (o != null)
                if (o.GetType() == typeof(EnumVO))
                {
                    ruta.PlataformaCodigo = (PlataformaEn)((EnumVO)o).Valor;
                }
            ruta.CodigoPostalAgencia = textEditCPTransmision.Text;
            ruta.PoblacionAgencia = textEditPoblacionTransmision.Text;
            ruta.CodigosPostalesLocales = textEditCPLocales.Text;

            // The logo is rebuilt from the picture box on every call. An empty box sets RutaLogo
            // to null.
            if (pictureEditLogo.Image == null)
                ruta.RutaLogo = null;
            else
            {
                //Grabar el logo
                Bitmap bmp = new Bitmap(pictureEditLogo.Image);
                ruta.RutaLogo = bmp.ToSKImage();
            }


            long AlbDesde = 0;
            long AlbHasta = 0;
            long AlbContador = 0;
            // A TryParse failure leaves the out value at 0, so "abc" or an empty box becomes 0.
            // Validar then checks these numbers as if they had been typed.
            long.TryParse(textEditAlbDesde.Text, out AlbDesde);
            long.TryParse(textEditAlbHasta.Text, out AlbHasta);
            long.TryParse(textEditAlbContador.Text, out AlbContador);

            ruta.AlbaranDesde = AlbDesde;
            ruta.AlbaranHasta = AlbHasta;
            ruta.AlbaranContador = AlbContador;

            ruta.CanalizaComoPropiaSiNoHayCan = checkEditCanalizaComoPropiaSiNoHayCan.Checked;

            ruta.ForzarOrigenIgualCargo = checkEditForzarOrigenIgualCargo.Checked;
            ruta.ResRutEnDestinoReco = checkEditResRutEnDestinoReco.Checked;

            ruta.CodigoOrigenSending = textEditCodigoSending.Text;
            ruta.PoblacionOrigenSending = textEditPoblacionOrigenSending.Text;

            ruta.UsarFormatoCsvEnDinamyc = checkEditFormatoCSVEnDynamic.Checked;
            ruta.PermitirTransmisionSinTelEmail = checkEditPermitirTransmisionSinEmailOTelefono.Checked;
            ruta.NoTransmitirAvisosEmailDestinatario = checkEditNoTransmitirAvisosEmailDestinatario.Checked;
            ruta.NoTransmitirAvisosEmailRemitente = checkEditNoTransmitirAvisosEmailRemitente.Checked;
            ruta.NoTransmitirAvisosSMSDestinatario = checkEditNoTransmitirAvisosSMSDestinatario.Checked;
            ruta.NoTransmitirAvisosSMSRemitente = checkEditNoTransmitirAvisosSMSRemitente.Checked;

            ruta.ForzarDepartamento = textEditForzarDepartamento.Text;
            ruta.ActualizarAutomaticamenteCanalizaciones = checkEditActualizarAutomaticamente.Checked;

            ruta.TransmitirPuentesAlGrabar = checkEditTransmitirPuentesAlGrabar.Checked;
            ruta.TransmitirRecogidasAlGrabar = checkEditTransmitirRecogidasAlGrabar.Checked;

            ruta.ReiniciarContador = checkEditReiniciarContador.Checked;
            ruta.ContadorPorBultos = checkEditContadorPorBultos.Checked;

            ruta.NormalizarCPPortugal = checkEditNormalizarCPPortugal.Checked;
            return ruta;
        }

        private bool Validar()
        {
            bool ret = false;
            // Leer runs first so the duplicate and range checks use what is on screen, not the
            // values loaded earlier.
            Leer();
            
            //Control de clave
            var res = Bl.Existe(ruta.RutaCodigo, ruta.Id);
            // A failed lookup is reported and counts as invalid before any range check. The checks
            // after it run only when the lookup succeeded.
            if (!res.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(res.Message, "Validaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ret;

            }
            else if(ruta.AlbaranDesde  > ruta.AlbaranHasta)
            {
                // The range checks run in order. For example, desde 300 with hasta 200 stops here,
                // before the contador check.
                DevExpress.XtraEditors.XtraMessageBox.Show("El número desde no puede ser mayor que el número hasta", 
                    "Validaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ret;
            }
            else if (ruta.AlbaranContador < ruta.AlbaranDesde || ruta.AlbaranContador > ruta.AlbaranHasta)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("El número actual debe estar entre el desde y el hasta",
                    "Validaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ret;
            }
            else
            {
                // A non-zero Id in the result is taken to mean another route already uses this
                // code. The error is attached to the code field, and it is cleared when the code
                // is free.
                if (res.Value.Id != 0)
                {
                    string m = string.Format("Ya existe la ruta %ID%", ruta.RutaCodigo);
                    EP.SetError(spinEditRutaCodigo, m);
                    return ret;
                }
                else
                    EP.SetError(spinEditRutaCodigo, "");
            }
            ret = true;
            return ret;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When substituting the postal code on transmission is checked, a transmission postal
            // code is required. Without one, focus moves to that box and Grabar is not called.
            if (checkEditSustituirCP.Checked)
                if (string.IsNullOrWhiteSpace(textEditCPTransmision.Text))
                {
                    MessageBox.Show("Debe informar el código postal de transmisión si" +
                        " se ha dado sustituir C.P. al transmitir", "Validaciones",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textEditCPTransmision.Focus();
                    return;
                }
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();
            // Uppercasing of the controlled fields follows the `MayusculasTodo` setting of `u.s`.
            Ct.Mayuscula = u.s.MayusculasTodo;

            // The second argument gives each control's position, 0 to 6, in the controller's field
            // order.
            Ct.Add(spinEditRutaCodigo, 0, "Ruta", true, "", 1, 1000, TipoEn.Entero, true);
            Ct.Add(textEditNombre, 1, "Nombre", true, "", 1, TipoEn.Texto, true);
            Ct.Add(comboBoxEditPlataforma, 2, "Plataforma", true);
            Ct.Add(textEditAgenciaCodigo, 3, "Código de agencia", true, "", 1, TipoEn.Texto, true);
            Ct.Add(textEditCPTransmision, 4, "Código postal de transmisión", true);
            Ct.Add(codigosCtrlTarifaDeCostes.TextBoxCodigo, 5, "Tarifa de costes (de transportista)", true);
            Ct.Add(textEditCPLocales, 6, "Códogos postales locales", true);

            // The description of the field being edited is shown in the status bar item.
            Ct.AlDescribirCampo += (_Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };
            // After the last controlled field, focus moves to the first item of the first bar.
            Ct.AlSerUltimo += control =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.AlSalir += (_c, _Descripcion) =>
            {
                // On leaving any field except the one described as "Plataforma", its text is
                // replaced by `Util.LimpiarNivel2` of that text. Leaving the platform field
                // instead runs Validar, which calls Leer and may show validation messages or set
                // the code field's error.
                if (_Descripcion != "Plataforma")
                {
                    _c.Text = Beltatra.Commons.Tools.Util.LimpiarNivel2(_c.Text);
                }
                else
                {
                    Validar();
                }
            };
            // The handler for found errors is empty, so errors are only acted on through the
            // `ErroresListado` check in Grabar.
            Ct.AlErroresEncontrar += (_d) =>
            {
            };
            // Foco is called last, after every control and handler has been registered.
            Ct.Foco();
        }
    }

}
