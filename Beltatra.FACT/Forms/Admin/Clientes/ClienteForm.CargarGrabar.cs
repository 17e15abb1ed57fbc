/*
 * Loads one customer record into this form, wires its lookup controls and grids, and saves the
 * edited customer together with its operating text and logo in a single transaction. On load the
 * form restores its size and position and sets each lookup control's list type. Ini then creates
 * helper objects, and Datos reads the customer into p before Poner fills the screen. Grabar runs
 * Leer and Validar, writes the customer, operating text and logo under one transaction, and
 * commits. After the commit it refreshes p, raises AlGrabar and saves the tariff again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.VO;
using Exts = Beltatra.Commons.DvxExtensiones.Exts;
using Beltatra.FACT.Tools;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class ClienteForm : BaseForm
    {

        private void ClienteForm_Load(object sender, EventArgs e)
        {
            if (Site != null && Site.DesignMode) return;
            Size = u.s.VenCliente.Tamano;
            Location = u.s.VenCliente.Ubicacion;
            // A stored height under 60 pixels would leave the window unusable, so it falls back to
            // 899x600. For example, a stored height of 0 gives 899x600.
            if (Size.Height <60)
            {
                Size = new Size(899, 600);
            }
            ListadoDptos        = new BindingList<DepartamentoVO>();
            ListadoFenlarexles  = new BindingList<ClienteFenlarexlTarifaVO>();
            ListadoJefeVentas   = new BindingList<ClienteFenlarexlTarifaVO>();


            // The code is limited to 8 characters here, and the mask set at the end of Load
            // accepts only letters and digits.
            textEditClienteCodigo.Properties.MaxLength = 8;


            codigosCtrlSociedades.TipoListado           = CualEn.Sociedades;
            codigosCtrlTarifa.TipoListado               = CualEn.Tarifas;
            codigosCtrlTarifaPortesDebido.TipoListado   = CualEn.Tarifas;
            codigosCtrlZonaFiscal.TipoListado           = CualEn.Zonas;
            codigosCtrlArticulos.TipoListado            = CualEn.ArticulosPuente;
            codigosCtrlVehiculos.TipoListado            = CualEn.Vehiculos;
            codigosCtrlActividad.TipoListado            = CualEn.Actividad;


            // The salesperson grid and the sales-manager grid read from the same list type,
            // Fenlarexles.
            codigosCtrlFenlarexl.TipoListado            = CualEn.Fenlarexles;
            codigosCtrlJefeVentas.TipoListado           = CualEn.Fenlarexles;

            codigosCtrlEstatus.TipoListado              = CualEn.ClienteEstatus;
            codigosCtrlTarifaUrbanos.TipoListado        = CualEn.TarifasUrbanos;

            IdFiscalLst = Herramientas.Enum2ListEnumVO<IdentificacionFiscalTipoEn>();
            // Both tax-identification combos share the single list built from the enum.
            comboBoxEditIdFiscal.Properties.Items.AddRange(IdFiscalLst);
            comboBoxEditIdFiscal2.Properties.Items.AddRange(IdFiscalLst);

            DatosUstilizarLst = Herramientas.Enum2ListEnumVO<DatosUtilizarEn>();
            comboBoxEditDatosUtilizar.Properties.Items.AddRange(DatosUstilizarLst);

            // Ini runs Datos, so p is loaded before the grids below are wired. The discount grids
            // bind to Cli's lists, so Cli must already be set when Load runs.
            MenusVer(ClienteForm.CliMenuEn.Cliente);
            Ini();
            TamanoUbicacion();

            GtDep = new DptosFormGridTools();
            GtDep.Ini(gridViewDptos, ListadoDptos, u.c.AdminGrdiCopiar, false);
            // Entering a department row first records it in DptoSeleccion, then opens it.
            GtDep.AlEntrar += _O =>
            {
                DptoSeleccion = _O;
                DptoEntrar(_O);
            };
            GtDep.AlSeleccionar += _O =>
            {
            };


            GtDF = new DescuentoFacturacionFormGridTools
            {
            };
            GtDF.Ini(gridViewDescuFact, Cli.DescuentosFacturacion, u.c.AdminGrdiCopiar, false);
            GtDF.AlEntrar += _O =>
            {
                DescuentoFacturacionEntrar(_O);
            };
            GtDF.AlSeleccionar += _O =>
            {
                DescuFacturaSeleccion = _O;
            };
            GtDF.AlSeleccionarVariosCantidad += _Os =>
            {
            };

            GtDAZ = new DescuentosArticulosZonasFormGridTools();
            GtDAZ.Ini(gridViewDescuArtZon, Cli.DescuentosArticulosZonas, u.c.AdminGrdiCopiar, false, "");
            GtDAZ.AlEntrar += _O =>
            {
                DescuentoArticuloZonaEntrar(_O);
            };
            GtDAZ.AlSeleccionar += _O =>
            {
                DescuArtZonSeleccion = _O;
            };
            GtDAZ.AlSeleccionarVariosCantidad += _Os =>
            {
            };


            // ListadoFenlarexles is created again here and replaces the list made at the top of
            // Load. The binding source and GtCom receive this same instance, so they show the same
            // rows.
            ListadoFenlarexles = new BindingList<ClienteFenlarexlTarifaVO>();
            bindingSourceFenlarexles.DataSource = ListadoFenlarexles;

            GtCom = new FenlarexlesGridTools();
            GtCom.Ini(gridViewFenlarexl, ListadoFenlarexles, u.c.AdminGrdiCopiar, false, "");
            GtCom.AlEntrar += _O =>
            {
                // One handler serves both salesperson grids. The flag is false for this grid and
                // true for the sales-manager grid.
                FenlarexlJefeVentas(_O, false);
            };
            GtCom.AlSeleccionar += _O =>
            {
            };
            GtCom.AlSeleccionarVariosCantidad += _Os =>
            {
            };


            GtJVe = new FenlarexlesGridTools();
            ListadoJefeVentas = new BindingList<ClienteFenlarexlTarifaVO>();

            bindingSourceJefeVentas.DataSource = ListadoJefeVentas;

            GtJVe.Ini(gridViewJefeVenta, ListadoJefeVentas, u.c.AdminGrdiCopiar, false, "");
            GtJVe.AlEntrar += _O =>
            {
                FenlarexlJefeVentas(_O , true);
            };
            GtJVe.AlSeleccionar += _O =>
            {
            };
            GtJVe.AlSeleccionarVariosCantidad += _Os =>
            {
            };

            // Leaving the code field re-runs Validar, so errors appear before the user saves.
            textEditClienteCodigo.Leave += (a, b) =>
            {
                Validar();
            };

            cargosAdicionalesCtrl1.SoloLectura = true;
            textEditClienteCodigo.Mascara = "^([A-Za-z0-9])*$";

        }

        private void ClienteForm_Shown(object sender, EventArgs e)
        {
            // The RTF change handler is attached in Shown rather than Load. Text placed in the
            // editor while loading therefore does not set OperativaCambio, and Grabar only saves
            // the operating text when that flag is true.
            CntrlsTarifas();
            richEditControlTextoOperativa.RtfTextChanged += (a, b) =>
            {
                OperativaCambio = true;
            };
        }
        private void TamanoUbicacion()
        {
            FormClosing += ( _sender, _e) =>
            {
            };


            // When the tariff changes, the read-only additional-charges control is refreshed from
            // the full tariff.
            codigosCtrlTarifa.AlCambiar += (_Codigo, _Descripcion) =>
            {

                // An empty code or description clears the control with a blank TarifaVO. If the
                // lookup fails, the control keeps its previous content, and TarifaBuscar has
                // already shown the message.
                if (_Codigo.EsNada() || _Descripcion.EsNada())
                {
                    cargosAdicionalesCtrl1.Poner(new TarifaVO());
                    return;
                }
                ResultVO<TarifaVO> result;
                result = TarifaBuscar(_Codigo);
                if (result.Ok)
                {
                    cargosAdicionalesCtrl1.Poner(result.Value);
                }
            };

        }



        #region Inicialización


        /// <summary>
        /// Each helper is created only when it is still null, so calling Ini again keeps the
        /// existing instances. Datos must run before Validar so that validation sees the loaded
        /// customer.
        /// </summary>
        private void Ini()
        {
            if (Uc == null) Uc = new Commons.Convertidores.UbConvert();
            if (Bl == null) Bl = new ClientesBLL();
            if (Crt == null) Crt = new Controlar();
            if (EP == null) EP = new ErrorProvider();
            Datos();
            Validar();

            direccionCtrlFiscal.Ini(u.s.PlataformaFormularioLongitudes);
            direccionCtrlFenlarexl.Ini(u.s.PlataformaFormularioLongitudes);

        }


        /// <summary>
        /// When not duplicating, the customer is re-read by Cli.Codigo, stored in p and copied
        /// through Clonar. When duplicating, the current p is kept and no read is made.
        /// </summary>
        private void Datos()
        {
            if (!Duplicar)
            {
                using (new WaitCursor(this))
                {
                    ResultVO<ClienteVO> result = Bl.BuscarPorCodigo(Cli.Codigo);
                    if (!result.Ok)
                    {
                        // The failure message is shown, but execution continues with whatever
                        // Value the result holds.
                        result.MsgE("Datos 1");
                    }
                    p = result.Value;
                    Clonar(p);
                    TarifaBuscar();
                    Poner();
                }
            }
            else
            {
                TarifaBuscar();
                Poner();
            }
        }

        #endregion

        /// <summary>
        /// Attaches the tariff named by p.TarifaCodigo to p.Tarifa. It does nothing when p is null.
        /// If the lookup fails, p.Tarifa is left unchanged after the message.
        /// </summary>
        private void TarifaBuscar()
        {
            if (p == null) return;
            TariBll = new TarifasBLL();
            ResultVO<TarifaVO> resTar = TariBll.BuscarPorCodigo(p.TarifaCodigo);
            if (!resTar.Ok)
            {
                 resTar.MsgE("Tarifa Cargor");
                return;
            }
            p.Tarifa = resTar.Value;
        }

        /// <summary>
        /// Unlike the parameterless overload, this one calls BuscarPorCodigoCompleta and returns
        /// the result instead of storing it. A blank or whitespace code returns Ok false without
        /// querying. Failures show their own message, so callers only need to check Ok.
        /// </summary>
        private ResultVO<TarifaVO> TarifaBuscar(string _Codigo)
        {
            ResultVO<TarifaVO> v = new ResultVO<TarifaVO>();
            v.Ok = false;

            if (String.IsNullOrWhiteSpace(_Codigo) )
            {
                v.Message = "Tarifa Cargor.";
                return v;
            }

            TariBll = new TarifasBLL();
            v = TariBll.BuscarPorCodigoCompleta(_Codigo);
            if (!v.Ok)
            {
                v.MsgE("Tarifa Cargor");
                return v;
            }
            v.Ok = true;
            return v;
        }


        public override void Grabar()
        {
            Leer();
            // If Ct.ErroresListado holds any entry, Ct.CMsg is shown and nothing is written.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this, Ct.CMsg, "Corregir", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar()) return;

            // If the invoice email is empty and the address has an email, that address is copied
            // and electronic invoicing is switched on. For example, an empty FacturaEmail with an
            // address email of a@b becomes a@b with FacturaElectronica true.
            if (string.IsNullOrEmpty(p.FacturaEmail) && !string.IsNullOrEmpty(p.Direccion.Email))
            {
                p.FacturaEmail = p.Direccion.Email;
                p.FacturaElectronica = true;
            }
            ResultVO<ClienteVO> result = new ResultVO<ClienteVO>();
            // Every failure after this point calls TransaccionFinalizar with ok false before
            // returning, so the customer, operating text and logo are committed together or not at
            // all.
            ResultVO<Commons.Data.TransaccionVO> oResultTransaccion = Bl.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true);
            if (!oResultTransaccion.Ok)
            {
                oResultTransaccion.MsgE("01  GrabarParent ");
                return;
            }
            result = Bl.Grabar(p, oResultTransaccion.Value);
            if (!result.Ok)
            {
                result.MsgE("01 -1  GrabarParent ");
                Bl.TransaccionFinalizar(ok: false, transaccion: oResultTransaccion.Value);
                return;
            }
            if (OperativaCambio)
            {
                // An Id below 1 marks operating text that has no saved row yet, so it is linked to
                // the customer code before saving.
                if (CoP.Id < 1) CoP.ClienteCodigo = p.Codigo;
                // Text longer than 4000 characters cancels the whole save, including the customer
                // data already written in this transaction.
                if (richEditControlTextoOperativa.Text.Length > 4000)
                {
                    ResultVO ff = new ResultVO(false);
                    ff.MsgE("El texto de la Operativa es superior a 4000 caracteres, por favor resúmalo, o elimine espacios. No será grabado");
                    Bl.TransaccionFinalizar(ok: false, transaccion: oResultTransaccion.Value);
                    return;
                }

                CoP.Operativa = richEditControlTextoOperativa.Text;
                ResultVO r = OperBLL.Grabar(CoP, oResultTransaccion.Value);
                if (!r.Ok)
                {
                    r.MsgE("02  Operativa 1");
                    Bl.TransaccionFinalizar(ok: false, transaccion: oResultTransaccion.Value);
                    return;
                }   
            }
            if(LogoCambio) 
            {
                ResultVO rr;
                // A null logo deletes the stored logo; any other value replaces it.
                if (p.ClienteLogo == null)
                {
                   rr = Bl.BorrarLogo(p.Codigo, oResultTransaccion.Value);
                }
                else
                {
                    rr = Bl.GrabarLogo(p.Codigo, p.ClienteLogo, oResultTransaccion.Value);
                }

                if (!rr.Ok)
                {
                    rr.MsgE("03  Operativa 1");
                    Bl.TransaccionFinalizar(ok: false, transaccion: oResultTransaccion.Value);
                    return;
                } 
            }



            // The commit is the last database step inside the transaction. Only on success is p
            // replaced by the saved customer and copied through Clonar.
            ResultVO res = Bl.TransaccionFinalizar(ok: true, transaccion: oResultTransaccion.Value);
            if (!res.Ok)
            {
                res.MsgE("04 Finalizar  GrabarParent ");
            }
            else
            {
             
                 p = result.Value;
                Clonar(p);
                u.c.RegistroGrabar(result.Value);
               
                AlGrabar?.Invoke(p);
                // The tariff is saved again only when its code is set and it still exists. This
                // happens after the commit, so a failure here returns without setting
                // DialogResult: the form stays open, yet the customer is already saved.
                if (!string.IsNullOrWhiteSpace(p.Tarifa.Codigo))
                {
                    ResultVO<TarifaVO> resTar = TariBll.BuscarPorCodigo(p.Tarifa.Codigo);
                    if (resTar.Ok)
                    {
                        ResultVO<TarifaVO> resGrabar = TariBll.Grabar(p.Tarifa);
                        if (!resGrabar.Ok)
                        {
                            resGrabar.MsgE("04Z Tarifa Cargor");
                            return;
                        }
                    }

                }

                

                // Setting DialogResult to OK closes the form when it is shown modally and reports
                // success to the caller.
                DialogResult = DialogResult.OK;
            }

        }

    }
}
