/*
 * Moves one client record between the object p and the form's controls, checks it, and loads the
 * data for some tabs when they are opened. Poner writes p onto the screen; for a client not yet
 * saved it first takes a new code from a counter, today's date and configured defaults. Leer
 * copies the controls back into p, partly through cobrarCtrl1, which may hand back the object that
 * p then points to. Validar calls Leer before its checks, and the tab-change handler reloads
 * departments, discounts, sales staff or operating text for Cli each time their tab is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using unic = Beltatra.Commons.Convertidores.UbConvertExtension;
using SkiaSharp.Views.Desktop;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors.Repository;
namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class ClienteForm : Beltatra.FACT.DvxBase.BaseForm

    {      
        /// <summary>
        /// Runs in two phases: first a setup that depends on whether the client is saved or new,
        /// then a copy of every field of p into its control. p must already be set, and for a new
        /// client its fields are later overwritten by counter, date and configuration values.
        /// </summary>
        private void Poner() //Carga en pantalla los datos del objeto Cliente
        {
            // Only a positive Id counts as a saved client; zero or a negative Id takes the
            // new-client path.
            if (p.Id > 0)
            { //Edición de un cliente ya guardado
                // Once saved, the code can't be edited. The logo is fetched by that code, and a
                // failed lookup leaves the picture unchanged; the ClienteLogo check further down
                // can still replace it.
                textEditClienteCodigo.ReadOnly = true;
                this.Text = "Cliente: " + p.Codigo;
                ResultVO<SkiaSharp.SKImage> r = Bl.BuscarLogoPorClienteCodigo(p.Codigo);
                if (r.Ok)
                    pictureEditLogo.Image = r.Value.ToBitmap();
            }
            else
            {
                // If the next client code can't be obtained, an error is shown and the method
                // returns before any field is copied, so the form keeps its designer values and
                // its title.
                ContadoresBLL cb = new ContadoresBLL();
                var rr = cb.ClienteCodigoContadorObtener();
                if (!rr.Ok)
                {
                    rr.MsgE("Error buscando contador de codigos de cliente");
                    return;
                }
                p.Codigo = rr.Value;
                textEditClienteCodigo.Text = p.Codigo;
                this.Text = "Cliente: " + p.Codigo;
                // The sociedad comes from u.s; when that is blank, SiSoloHayUnaSociedad is called.
                p.SociedadCodigo = u.s.SociedadCodigo;
                if (string.IsNullOrWhiteSpace(p.SociedadCodigo))
                    SiSoloHayUnaSociedad();
                // Alta is set to today's date with no time part, both in p and in the picker; the
                // later copy of p.Alta writes the same value again.
                p.Alta = DateTime.Now.Date;
                dateEditCtrlAlta.dateEditFecha.DateTime = p.Alta;
                // New clients start with GenerarPODsRutaLocal on in both the control and p, so the
                // later copy from p keeps it checked.
                checkEditGenerarPODsRutaLocal.Checked = true;
                p.GenerarPODsRutaLocal = true;


            }

            // Volcado de datos del objeto en los campos de la pantalla
            direccionCtrlFiscal.Valor(p.Direccion);
            direccionCtrlFenlarexl.Valor(p.DireccionFenlarexl);
            codigosCtrlSociedades.Valor =p.SociedadCodigo;
            textEditClienteCodigo.Text = p.Codigo;
            TextBoxRazonSocial.Text = p.RazonSocial;
            TextBoxNombreFenlarexl.Text = p.NombreFenlarexl;
            textEditClienteReferncia.Text = p.ClienteReferencia;
            // This is a linear search for the entry whose Valor equals the enum's integer value.
            // If none matches, ee stays a fresh EnumVO, and the selected index is whatever IndexOf
            // returns for it.
            EnumVO ee = new EnumVO();
            for (int j = 0; j < DatosUstilizarLst.Count; j++)
                if (DatosUstilizarLst[j].Valor == (int)p.DatosUtilizar)
                {
                    ee = DatosUstilizarLst[j];
                    break;
                }
            comboBoxEditDatosUtilizar.SelectedIndex = comboBoxEditDatosUtilizar.Properties.Items.IndexOf(ee);

            checkBoxDepartamentoObligatorio.Checked = p.DepartamentoObligatorio;
            checkBoxCeCoObligatorio.Checked = p.CeCoObligatorio;
            textEditIdentificacionFiscal.Text = p.IdentificacionFiscal;
            // Both fiscal id boxes show the same value, but Leer reads back only the first one.
            textEditIdentificacionFiscal2.Text = p.IdentificacionFiscal;
          
            EnumVO idFiscalTipo = new EnumVO();
            for (int j = 0; j < IdFiscalLst.Count; j++)
                if (IdFiscalLst[j].Valor == (int)p.IdentificacionFiscalTipo)
                {
                    idFiscalTipo = IdFiscalLst[j];
               
                    break;
                }
            comboBoxEditIdFiscal.SelectedIndex = comboBoxEditIdFiscal.Properties.Items.IndexOf(idFiscalTipo);
            // The index is taken from the first combo's item list, so the second combo shows the
            // right type only when both hold the same items in the same order.
            comboBoxEditIdFiscal2.SelectedIndex = comboBoxEditIdFiscal.Properties.Items.IndexOf(idFiscalTipo);
         
            
 
            codigosCtrlTarifa .Valor =p.TarifaCodigo;
            codigosCtrlTarifaPortesDebido.Valor = p.TarifaPortesDebidoCodigo;
            codigosCtrlZonaFiscal .Valor =p.ZonaFiscal;
            codigosCtrlActividad.Valor =p.ActividadCodigo;
             dateEditCtrlAlta .Value (p.Alta);
             dateEditCtrlBaja .Value (p.Baja);
             barStaticItemSVisto.Caption = p.Visto.ToString(); ;
             CheckBoxFacturaPDF .Checked= p.FacturaElectronica;
             CheckBoxFacturaPDFDetalle .Checked = p.FacturaElectronicaDetalle;
             CheckBoxFacturaExcelDetalle.Checked = p.FacturaExcelDetalle;
             TextBoxFacturaEmail .Text = p.FacturaEmail;
             TextBoxFacturaEmailCopia.Text = p.FacturaEmailCopia;
             checkBoxFacturaPorDepartamento.Checked = p.FacturaPorDepartamento;
             checkEditFacturaPorCecos.Checked = p.FacturaPorCecos;

            codigosCtrlFenlarexl.Valor =p.VentasFenlarexlCodigo;
            codigosCtrlJefeVentas.Valor = p.VentasJefeCodigo;
             barStaticItemSId.Caption = p.Id.ToString();
            barStaticItemSVisto .Caption = p.Visto.ToString();
            // Creation and modification stamps use day/month/year, two spaces, then 24-hour hours
            // and minutes.
            barStaticItemCreado .Caption = p.Creado.ToString("dd/MM/yyyy  HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy  HH:mm");
            barCheckItemActivo .Checked =p.Activo;

            // The tariff goes to the additional charges control, and Leer takes it back through
            // that control's Valor().
            cargosAdicionalesCtrl1.Poner(p.Tarifa);

            checkBoxFacturaSinDepartamentos.Checked =p.FacturaSinDepartamentos;

            // A logo carried on p replaces the one fetched by code in the saved-client branch.
            if (p.ClienteLogo!=null)
                pictureEditLogo.Image = p.ClienteLogo.ToBitmap();
            codigosCtrlArticulos.Valor =p.ArticuloCodigo;
            codigosCtrlVehiculos.Valor = p.VehiculoCodigo;
            TextBoxCuentaContable.Text = p.CuentaContable;
            timeEditHorarioMananaI.EditValue = p.HorarioMananaI;
            timeEditHorarioMananaO.EditValue  = p.HorarioMananaO;
            timeEditHorarioTardeI.EditValue  = p.HorarioTardeI;
            timeEditHorarioTardeO.EditValue  = p.HorarioTardeO;
            timeEditHorarioSabadoI.EditValue  = p.HorarioSabadoI;
            timeEditHorarioSabadoO.EditValue = p.HorarioSabadoO;
            timeEditHorarioUrbanosI.EditValue = p.HorarioUrbanosI;
            timeEditHorarioUrbanosO.EditValue = p.HorarioUrbanosO;
            checkEditClienteReferenciaImprimirCB.Checked = p.ClienteReferenciaImprimirCB;
            // EstatusCodigo is shown as text; Leer turns it back into an integer with AEntero.
            codigosCtrlEstatus.Valor = p.EstatusCodigo.ToString();

            // The whole object and the current time are handed to the payment control; Leer later
            // takes p back from that same control.
            cobrarCtrl1.Valor(p,DateTime.Now);
            memoEditNotas.Text = p.Notas;
            codigosCtrlTarifaUrbanos.Valor = p.TarifaUrbanoCodigo;
            // Defaults apply only when Id is exactly 0. They come after the copy from p so that
            // they overwrite those values, and they change only the controls; they reach p when
            // Leer reads the screen.
            if (p.Id==0)
            {
                var resCfg =  cfgBll.Buscar();
                if (resCfg.Ok)
                {
                    codigosCtrlTarifa.Valor = resCfg.Value.CodTarifaPorDefecto;
                    cobrarCtrl1.codigosCtrlFormaPago.Valor  =  resCfg.Value.CodFormaDePagoPorDefecto;
                    cobrarCtrl1.checkEditCobroInmediato.Checked  =  resCfg.Value.CobroInmediatoPorDefecto;
                   codigosCtrlZonaFiscal.Valor = resCfg.Value.CodZonaFiscalPorDefecto;
                }
            }
            checkEditAutorizaCorreosFenlarexles.Checked = p.AutorizaCorreosFenlarexles;
            checkEditIrisActivacionCompleta.Checked = p.IrisUsuarioActivado;
            
            checkEditIrisBloquearAcceso.Checked = p.IrisBloquearCuenta;
            checkEditIrisAutorizaPagoFinDeMes.Checked= p.IrisPagoFinDeMes;
            checkEditIrisAutorizaPaypal.Checked = p.IrisPagoPaypal;
            checkEditIrisAutorizaRedys.Checked = p.IrisPagoRedys;
            checkEditIrisAutorizaReembolso.Checked = p.IrisPagoReembolso;
            textEditIrisUsuario.Text = p.IrisUsuario;
            textEditIrisClave.Text = p.IrisClave;
           
            codigosCtrlFenlarexl.Valor = p.VentasFenlarexlCodigo;
            codigosCtrlJefeVentas.Valor  =p.VentasJefeCodigo;
            checkEditGenerarServiciosAlGrabarWeb.Checked = p.GenerarServiciosAlGrabarWeb;
            checkEditGenerarServiciosAlImportar.Checked = p.GenerarServiciosAlImportar;
            
            textEditFacturaECodOfiCont.Text = p.FacturaeOficinaContableCodigo;
            textEditFacturaECodOrgGest.Text = p.FacturaeOrganoGestorCodigo;
            textEditFacturaECodUniTra.Text = p.FacturaeUnidadTramitadoraCodigo;
            textEditFacturaENomOfiCont.Text = p.FacturaeOficinaContableNombre;
            textEditFacturaENomOrgGest.Text = p.FacturaeOrganoGestorNombre;
            textEditFacturaENomUniTra.Text = p.FacturaeUnidadTramitadoraNombre;

            // The decimal retention is rounded to two places with midpoint-to-even, so 15.125
            // becomes 15.12 and 15.135 becomes 15.14.
            spinEditRetencionIRPF.Value = Math.Round(p.RetencionIRPF, 2);
            checkEditAvisosEmailDestinatario.Checked = p.AvisosEmailDestinatario;
            checkEditAvisosEmailRemitente.Checked = p.AvisosEmailRemitente;
            checkEditAvisosSMSDestinatario.Checked = p.AvisosSMSDestinatario;
            checkEditAvisosSMSRemitente.Checked = p.AvisosSMSRemitente;
            checkEditGenerarPODsRutaLocal.Checked =p.GenerarPODsRutaLocal;

            checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Checked = p.RequiereTempParaGenerarPODsRutaLocal;
            checkEditFacturaSinCecos.Checked = p.FacturaSinCecos;

            // "d" gives the short date pattern of the current culture. The contract-signature
            // fields are display only, because Leer never writes them back.
            textEditFirmaContratoFecha.Text = p.FirmaContratoFecha.ToString("d");
            textEditFirmaContratoIP.Text = p.FirmaContratoIP;
            textEditFirmaContratoUsuario.Text = p.FirmaContratoUsuario;
            textEditFirmaContratoVersion .Text = p.FirmaContratoVersion;
        }
        /// <summary>
        /// Copies every editable control into p and returns it. Combos with no valid selection and
        /// a logo that fails to convert leave the earlier values of p in place.
        /// </summary>
        private ClienteVO Leer()
        {
            p.Direccion = direccionCtrlFiscal.Valor();
            p.DireccionFenlarexl = direccionCtrlFenlarexl.Valor();
            // The code is read from the text box even when it is read-only, so for a saved client
            // it returns the value Poner put there.
            p.Codigo = textEditClienteCodigo.Text;
            p.SociedadCodigo = codigosCtrlSociedades.Valor;
            p.Codigo = textEditClienteCodigo.Text;
            p.RazonSocial = TextBoxRazonSocial.Text;
            p.NombreFenlarexl = TextBoxNombreFenlarexl.Text;
            p.ClienteReferencia = textEditClienteReferncia.Text;
            // The enum is updated only when the selected item's runtime type is exactly EnumVO; an
            // empty selection or another type leaves p.DatosUtilizar as it was.
            object o = comboBoxEditDatosUtilizar.SelectedItem;
            if (o != null)
                if (o.GetType() == typeof(EnumVO))
                    p.DatosUtilizar = (DatosUtilizarEn)((EnumVO)o).Valor;


            p.DepartamentoObligatorio = checkBoxDepartamentoObligatorio.Checked;
            p.CeCoObligatorio = checkBoxCeCoObligatorio.Checked;

            p.IdentificacionFiscal = textEditIdentificacionFiscal.Text;
           o = comboBoxEditIdFiscal.SelectedItem;
            if (o != null)
                if (o.GetType() == typeof(EnumVO))
                    p.IdentificacionFiscalTipo = (IdentificacionFiscalTipoEn)((EnumVO)o).Valor;

          
            p.TarifaCodigo = codigosCtrlTarifa.Valor;
            p.TarifaPortesDebidoCodigo  = codigosCtrlTarifaPortesDebido.Valor;
            p.ZonaFiscal = codigosCtrlZonaFiscal.Valor;
            p.ActividadCodigo = codigosCtrlActividad .Valor;
            p.Alta = dateEditCtrlAlta.Value();
            p.Baja = dateEditCtrlBaja.Value();
            // Visto makes a round trip through the status bar caption, where Poner wrote it as
            // text.
            p.Visto = unic.AEntero(barStaticItemSVisto.Caption, "");
            p.FacturaElectronica  = CheckBoxFacturaPDF.Checked;
            p.FacturaElectronicaDetalle  = CheckBoxFacturaPDFDetalle.Checked;
            p.FacturaExcelDetalle  = CheckBoxFacturaExcelDetalle.Checked;
            // Leading and trailing spaces are dropped from both invoice email fields; no other
            // text field is trimmed.
            p.FacturaEmail  = TextBoxFacturaEmail.Text.Trim();
            p.FacturaEmailCopia  = TextBoxFacturaEmailCopia.Text.Trim();
            p.Tarifa = cargosAdicionalesCtrl1.Valor();
            p.VentasFenlarexlCodigo  = codigosCtrlFenlarexl.Valor;
            p.VentasJefeCodigo  = codigosCtrlJefeVentas.Valor;
            p.Activo = barCheckItemActivo.Checked;
            p.FacturaPorDepartamento  = checkBoxFacturaPorDepartamento.Checked;
            p.FacturaPorCecos = checkEditFacturaPorCecos.Checked;

            p.FacturaSinDepartamentos  = checkBoxFacturaSinDepartamentos.Checked;
            // No image clears the logo. Otherwise the image is copied into a new Bitmap and
            // converted to an SKImage. If that throws, the message is shown, ClienteLogo keeps its
            // previous value, and reading continues.
            if (pictureEditLogo.Image == null)
                p.ClienteLogo  = null;
            else
            {
                try
                {
                    System.Drawing.Bitmap b = new System.Drawing.Bitmap(pictureEditLogo.Image);
                    p.ClienteLogo  = b.ToSKImage();

                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }

            }
            p.ArticuloCodigo  = codigosCtrlArticulos.Valor;
            p.VehiculoCodigo  = codigosCtrlVehiculos.Valor;
            p.CuentaContable  = TextBoxCuentaContable.Text;
            p.HorarioMananaI  = timeEditHorarioMananaI.Time;
            p.HorarioMananaO  = timeEditHorarioMananaO.Time;
            p.HorarioTardeI  = timeEditHorarioTardeI.Time;
            p.HorarioTardeO  = timeEditHorarioTardeO.Time;
            p.HorarioSabadoI  = timeEditHorarioSabadoI.Time;
            p.HorarioSabadoO  = timeEditHorarioSabadoO.Time;
            p.HorarioUrbanosI = timeEditHorarioUrbanosI.Time;
            p.HorarioUrbanosO = timeEditHorarioUrbanosO.Time;
            p.ClienteReferenciaImprimirCB  = checkEditClienteReferenciaImprimirCB.Checked;
            // The status code text goes back to an integer through the same converter used for
            // Visto.
            p.EstatusCodigo  = unic.AEntero(codigosCtrlEstatus.Valor, "");
            p.Notas = memoEditNotas.Text;
            p.TarifaUrbanoCodigo  = codigosCtrlTarifaUrbanos.Valor;

            // p is replaced by what the payment control returns. Fields assigned above survive
            // only if that is the instance it was given in Poner, and every assignment below goes
            // onto the returned object.
            p = cobrarCtrl1.Valor();

            p.AutorizaCorreosFenlarexles = checkEditAutorizaCorreosFenlarexles.Checked;
            p.IrisUsuarioActivado  =checkEditIrisActivacionCompleta.Checked;
            p.IrisBloquearCuenta  =checkEditIrisBloquearAcceso.Checked;
            p.IrisPagoFinDeMes = checkEditIrisAutorizaPagoFinDeMes.Checked;
            p.IrisPagoPaypal  = checkEditIrisAutorizaPaypal.Checked;
            p.IrisPagoRedys  = checkEditIrisAutorizaRedys.Checked;
            p.IrisPagoReembolso  = checkEditIrisAutorizaReembolso.Checked;
            p.IrisUsuario  = textEditIrisUsuario.Text;
            p.IrisClave  = textEditIrisClave.Text;



            // The sales codes are assigned again after the replacement so they land on the object
            // returned by the payment control.
            p.VentasFenlarexlCodigo  = codigosCtrlFenlarexl.Valor;
            p.VentasJefeCodigo  = codigosCtrlJefeVentas.Valor;
            p.GenerarServiciosAlGrabarWeb  = checkEditGenerarServiciosAlGrabarWeb.Checked;
            p.GenerarServiciosAlImportar  = checkEditGenerarServiciosAlImportar.Checked;
            
            p.FacturaeOficinaContableCodigo  = textEditFacturaECodOfiCont.Text;
            p.FacturaeOrganoGestorCodigo  = textEditFacturaECodOrgGest.Text;
            p.FacturaeUnidadTramitadoraCodigo = textEditFacturaECodUniTra.Text;
            p.FacturaeOficinaContableNombre  = textEditFacturaENomOfiCont.Text;
            p.FacturaeOrganoGestorNombre  = textEditFacturaENomOrgGest.Text;
            p.FacturaeUnidadTramitadoraNombre = textEditFacturaENomUniTra.Text;
            // The spin edit's decimal is stored as is; rounding happens only when Poner displays
            // it.
            p.RetencionIRPF = spinEditRetencionIRPF.Value;
            p.AvisosEmailDestinatario = checkEditAvisosEmailDestinatario.Checked;
            p.AvisosEmailRemitente = checkEditAvisosEmailRemitente.Checked;
            p.AvisosSMSDestinatario = checkEditAvisosSMSDestinatario.Checked;
            p.AvisosSMSRemitente = checkEditAvisosSMSRemitente.Checked;
            p.GenerarPODsRutaLocal = checkEditGenerarPODsRutaLocal.Checked;
            p.RequiereTempParaGenerarPODsRutaLocal = checkEditRequerirTemperaturaParaGenerarPODsRutaLocal.Checked;
            p.FacturaSinCecos = checkEditFacturaSinCecos.Checked;
            // The returned object is the same one held in the field p, so Validar and any caller
            // see the same instance.
            return p;
        }
        /// <summary>
        /// Returns true only when every check passes. Each check sets or clears its own error
        /// marker, so all failing fields are flagged in one pass.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            // Leer runs first so the checks see what is on screen; p is therefore updated even
            // when validation fails.
            Leer();
            // A sociedad needs both a non-blank code and a non-empty name box in its control; a
            // code with an empty name box is rejected.
            if (string.IsNullOrWhiteSpace(p.SociedadCodigo) || string.IsNullOrEmpty(codigosCtrlSociedades.TextBoxNombre.Text))
            {
                EP.SetError(codigosCtrlSociedades, "Debe seleccionar una Sociedad");
                ok = false;
            }
            else EP.SetError(codigosCtrlSociedades, "");
            if (string.IsNullOrWhiteSpace(p.Codigo))
            {
                EP.SetError(textEditClienteCodigo, "Debe informar el código del Cliente");
                ok = false;
            }
            else EP.SetError(textEditClienteCodigo, "");
            if (string.IsNullOrWhiteSpace(p.RazonSocial))
            {
                EP.SetError(TextBoxRazonSocial, "Debe informar la razón social del Cliente");
                ok = false;
            }
            else EP.SetError(TextBoxRazonSocial, "");

            // The uniqueness query runs only when the code is not EsNada, and p.Id is passed along
            // with the code.
            if (!p.Codigo.EsNada())
            {
                var r = Bl.Existe(p.Codigo, p.Id);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(this, r.Message, Uc.cNombreApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // When the lookup itself fails, the message is shown and false is returned, so the
                    // account check below does not run on this pass.
                    return false;
                }
                // A non-zero Id in the result means a client was found for this code, so the code
                // box is marked.
                if (r.Value.Id != 0)
                {
                    string mensaje = string.Format("Ya existe un cliente con código {0}", p.Codigo);
                    EP.SetError(textEditClienteCodigo, mensaje);
                    ok = false;
                }
                else EP.SetError(textEditClienteCodigo, "");
            }
            // The account is optional, but when present it must parse as a non-negative long:
            // "4300001" passes, while "43A" and "-5" fail. A failure also switches to tab index 3.
            long benef = 0;
            if (!string.IsNullOrWhiteSpace(TextBoxCuentaContable.Text))
                if (!long.TryParse(TextBoxCuentaContable.Text, out benef) || benef < 0)
                {
                    string ms = "Cuenta contable incorrecta";
                    EP.SetError(TextBoxCuentaContable, ms);
                    ok = false;
                    xtraTabControl1.SelectedTabPageIndex = 3;
                }
                else EP.SetError(TextBoxCuentaContable, "");
            return ok;
        }
        /// <summary>
        /// Creates the departments BLL on first use and queries by Cli's code. On failure an error
        /// is shown and the previous binding stays. On success the list is replaced and rebound,
        /// which happens each time the tab is selected.
        /// </summary>
        private void InfoDptos()
        {
            if (DptosBLL == null) DptosBLL = new DepartamentosBLL();

            var r = DptosBLL.ListadoDepartamentosPorClienteCodigo(Cli.Codigo);
            if (!r.Ok)
            {
                r.MsgE("Error buscando información completa de los departamento del cliente");
            }
            else
            {
                ListadoDptos = r.Value;
                bindingSourceDepartamentos.DataSource = ListadoDptos;
            }
        }
        private void InfoDescuentosFacturacion()
        {
            // Same pattern as departments, but the result is also stored on
            // Cli.DescuentosFacturacion before it is bound.
            if (DescFactBLL == null) DescFactBLL = new DescuentoFacturacionesBLL();

            var r = DescFactBLL.ListadoDescuentoPorClienteCodigo(Cli.Codigo);
            if (!r.Ok)
            {
                r.MsgE("Error buscando información completa de informe de descuento de facturación del cliente");
            }
            else
            {
                Cli.DescuentosFacturacion = r.Value;

                
                bindingSourceDescuentoFacturacion.DataSource = Cli.DescuentosFacturacion;
            }
        }
        private void InfoDescuentosArticulosZonas()
        {
            // Same pattern again; the list is kept on Cli.DescuentosArticulosZonas and bound to
            // its own binding source.
            if (DescArZtBLL == null) DescArZtBLL = new DescuentoArticuloZonasBLL();

            var r = DescArZtBLL.ListadoDescuentoPorClienteCodigo(Cli.Codigo);
            if (!r.Ok)
            {
                r.MsgE("Error buscando información completa de informe de descuentos de artículos del cliente");
            }
            else
            {
                Cli.DescuentosArticulosZonas = r.Value;
                bindingSourceDescuentoArticuloZona.DataSource = Cli.DescuentosArticulosZonas;
            }
        }
        private void InfoFenlarexles()
        {
            // The BLL is created lazily as in the other loaders.
            if (ClntCmrclTrfBLL == null) ClntCmrclTrfBLL = new ClienteFenlarexlTarifasBLL();

            // Both lists are cleared before the query, so a failed lookup leaves them empty rather
            // than stale.
            ListadoFenlarexles.Clear();
            ListadoJefeVentas.Clear();
            var r = ClntCmrclTrfBLL.ListadoPorClienteCodigo ( Cli.Codigo );
            if (!r.Ok)  
                r.MsgE("Error buscando información completa de los comunes del cliente");
            else
            {
                // Each record goes to exactly one list, split by its JefeVentas flag.
                for  (int t = 0; t < r.Value.Count; t++)
                {
                    if (r.Value[t].JefeVentas)
                        ListadoJefeVentas.Add(r.Value[t]);
                    else
                        ListadoFenlarexles.Add(r.Value[t]);
                }
            }
            
        }
        /// <summary>
        /// Loads the operating text for Cli into the rich editor unless OperativaCambio is set; in
        /// that case it returns without querying and the editor's content stays.
        /// </summary>
        private void InfoOperativa()
        {
            if (OperativaCambio)
                return;
            if (OperBLL == null) OperBLL = new ClienteOperativasBLL();
            var r = OperBLL.BuscarPorCodigo (Cli.Codigo);
            if (!r.Ok)
                r.MsgE("Error buscando info operativa del cliente");
            else
            {
                CoP = r.Value;
                // The escaped literal is the RTF header, so content that starts with it is loaded
                // as RTF and anything else as plain text.
                if (CoP.Operativa.StartsWith("{\\rtf1"))
                    richEditControlTextoOperativa.RtfText = CoP.Operativa;
                else
                    richEditControlTextoOperativa.Text = CoP.Operativa;
            }
        }

        /// <summary>
        /// Each tab selects its own menu set, and several of them reload their data on every visit.
        /// Any tab not listed gets the Cliente menus.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPageExtras)
            {
                MenusVer(CliMenuEn.Extra);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageDepartamentos)
            {
                MenusVer(CliMenuEn.Dpto);
                InfoDptos();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageFacturacion)
            {
                // The bank account is copied one way, from the fiscal address control, each time
                // the invoicing tab is selected.
                this.TextBoxCuentaBancaria.Text  = direccionCtrlFiscal.TextBoxBancoCuenta.Text;
                MenusVer(CliMenuEn.Facturacion);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageDescuentoFacturacion)
            {
                MenusVer(CliMenuEn.DescuentoFacturacion);
                InfoDescuentosFacturacion();
            }
           
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageDescuentoArticuloZona)
            {
                MenusVer(CliMenuEn.DescuentoArticulosZona);
                InfoDescuentosArticulosZonas();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageFenlarexles)
            {
                MenusVer(CliMenuEn.Fenlarexles);
                InfoFenlarexles();
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPageOperativa )
            {
                // The operating tab shares the Cliente menu set and then loads its text.
                MenusVer(CliMenuEn.Cliente);
                InfoOperativa();
            }
            else
                MenusVer(CliMenuEn.Cliente);

        }

        /// <summary>
        /// The departments context menu opens at the current mouse position, and only when the
        /// click hit a row.
        /// </summary>
        private void gridView2_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {                
                popupMenuDpto.ShowPopup(Control.MousePosition);                
            }
        }

   

        /// <summary>
        /// Same row-only check for the invoicing discounts grid, which opens its own popup menu.
        /// </summary>
        private void gridViewDescuFact_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuDescFactu.ShowPopup(Control.MousePosition);
            }
        }
    }
}
