/*
 * Takes a list of delivery notes (AlbaranVO) and moves them to a company chosen by the user, after
 * an invoice date and number have been set and checked. Setup runs once, through Ini0, whichever
 * comes first of the Load event or the caller's Ini. After that, editor events keep the shared
 * fields _SociedadCodigo, _fnu and FechaFactura in step with the controls. Validar reads those
 * fields and the number box, marks each faulty control through the ErrorProvider, and blocks
 * generation. The generate button hands the list and the destination company to
 * AlbaranesBLL.SociedadCambiar and shows progress through a wait form and the info grid.
 */
using Telmedor.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.VO;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.Tools;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class FacturacionSociedadSimpleForm : BaseForm
    {
        #region Definiciones
        /// <summary>
        /// Set by Ini and passed as a whole to SociedadCambiar when generating.
        /// </summary>
        BindingList<AlbaranVO> AlbaranesParaFacturarListado;
        /// <summary>
        /// Read only by Validar, which rejects generation if this is null or empty, or if its first
        /// entry has no delivery notes.
        /// </summary>
        BindingList<FAC1VO> SociedadesListado;

        ClientesBLL CliBLL;
        FacturacionesBLL FactBLL;
        FacturacionesBLL Ft;
        UbConvert Ubc;
        ErrorProvider EP;
        List<string> ClientesCodigosListado;

        /// <summary>
        /// Set each time the company selector changes; used by the first/last invoice queries, the
        /// company lookup and the duplicate-number check.
        /// </summary>
        string _SociedadCodigo;
        /// <summary>
        /// Mirrors the number box on every text change, enter and leave; Validar parses it for the
        /// duplicate check.
        /// </summary>
        string _fnu;
        DateTime FechaFactura;
        /// <summary>
        /// Company FacturaContador plus one, as computed by Resume; replaced by the typed number
        /// when generating.
        /// </summary>
        long NumeroSugerido = 0L;
        /// <summary>
        /// When true, Shown sets DialogResult to Abort, which closes a modal form as soon as it
        /// appears.
        /// </summary>
        bool HayQueSalir = false;

        #endregion

        #region << Inicializaciones >>

        public FacturacionSociedadSimpleForm(): base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void FacturacionSociedadSimpleForm_Load(object sender, EventArgs e)
        {
            // Restores the saved window bounds; a saved height under 60 is treated as unusable and
            // replaced with 875x713.
            Size = u.s.VenFactuSimpleClnts.Tamano;
            Location = u.s.VenFactuSimpleClnts.Ubicacion;
            if (Size.Height < 60)
            {
                Size = new System.Drawing.Size(875, 713);
            }

            // A null CliBLL means Ini0 has not run yet; Ini makes the same check, so setup happens
            // only once.
            if (CliBLL == null)
                Ini0();
        }

        private void FacturacionSociedadSimpleForm_Shown(object sender, EventArgs e)
        {
            if (HayQueSalir)
            {
                DialogResult = DialogResult.Abort;
            }

        }

        private void Ini0()
        {
            // Swaps in FacturacionSyntaxHighlightService so the read-only summary text gets that
            // service's highlighting.
            richEditControlFacturasResumen.ReplaceService<DevExpress.XtraRichEdit.Services.ISyntaxHighlightService>(new Commons.Dvx.DvxTools.FacturacionSyntaxHighlightService(richEditControlFacturasResumen.Document));
            EP = new ErrorProvider();
            // Handlers are attached before the date is set, so the EditValueChanged handler fires
            // and fills FechaFactura and the year box.
            Limpiar();
            Eventos();
            dateEditFacturaFecha.EditValue = DateTime.Now;

            CliBLL = new ClientesBLL();
            FactBLL = new FacturacionesBLL(true, true, true);
            Ubc = new UbConvert();
            // Makes the code selector list companies.
            codigosCtrlSociedad.TipoListado = Ctrls.CualEn.Sociedades;
        }

        /// <summary>
        /// Entry point for callers; stores the delivery notes, collects their client codes and
        /// refreshes the totals.
        /// </summary>
        public void Ini(BindingList<AlbaranVO> _Albs)
        {
            if (CliBLL == null)
                Ini0();
    
            AlbaranesParaFacturarListado = _Albs;

            AlbaranesBLL _Abll = new AlbaranesBLL();
            ProgresoVO _Ps = u.c.ProIni(null, null);
            // When this progress object raises Fin, the info grid is rebound to its Listado.
            _Ps.Fin += delegate ()
            { bindingSourceInfo.DataSource = _Ps.Listado;};

            // Created on first use and only ever appended to, so repeated Ini calls add codes
            // again, duplicates included.
            if (ClientesCodigosListado == null)
                ClientesCodigosListado = new List<string>();
            for(int i = 0; i < AlbaranesParaFacturarListado.Count; i++)
            {
                ClientesCodigosListado.Add(AlbaranesParaFacturarListado[i].ClienteCodigo);
            }

            ResumenTotales();
        }

        private void Limpiar()
        {
          
            TextBoxFacturaNumero.Text = "";
        }

        private void Eventos()
        {
            // The number box is cleared before Resume runs, because Resume keeps any positive
            // number already typed instead of proposing a new one.
            codigosCtrlSociedad.AlCambiar += delegate (string _Codigo, string _Descripcion)
            {
                _SociedadCodigo = _Codigo;
                Limpiar();
                FacturasPrimeraUltima_y_Libres();
                Resume();
                Validar();
            };

            TextBoxFacturaNumero.TextChanged += delegate (object a, EventArgs b)
            {
                _fnu = TextBoxFacturaNumero.Text;
            };

            TextBoxFacturaNumero.Enter += delegate (object a, EventArgs b)
            {
                _fnu = TextBoxFacturaNumero.Text;
            };

            TextBoxFacturaNumero.Leave += delegate (object a, EventArgs b)
            {
                _fnu = TextBoxFacturaNumero.Text;
                Validar();
            };

            // Keeps FechaFactura and the read-only year box in step with the date editor.
            dateEditFacturaFecha.EditValueChanged += delegate (object a, EventArgs b)
            {
                FechaFactura = dateEditFacturaFecha.DateTime;
                TextBoxAno.Text = FechaFactura.Year.ToString();
            };
        }

        /// <summary>
        /// Queries the first and then the last invoice for the selected date's year and company; on
        /// the first failed result it shows that error and stops.
        /// </summary>
        private void FacturasPrimeraUltima_y_Libres()
        {
            ResultVO<FacturaVO> _ResFPri = new ResultVO<FacturaVO>();
            ResultVO<FacturaVO> _ResFUlt = new ResultVO<FacturaVO>();

            int Año = dateEditFacturaFecha.DateTime.Year;
            using (new WaitCursor(this))
            {
                _ResFPri = FactBLL.FacturaPrimera(Año, _SociedadCodigo);
            }
            if (!_ResFPri.Ok)
            {
                _ResFPri.MsgE();
                return;
            }

            using (new WaitCursor(this))
            {
                _ResFUlt = FactBLL.FacturaUltima(Año, _SociedadCodigo);
            }
            if (!_ResFUlt.Ok)
            {
                _ResFUlt.MsgE();
                return;
            }

        }

        /// <summary>
        /// Looks up the selected company. A blank code, an inactive company, or a missing code or
        /// business name re-enables the selector and stops. Otherwise the company becomes
        /// u.c.Sociedad and the next number is proposed: for example, counter 41 gives 42.
        /// </summary>
        private void Resume()
        {
            if(string.IsNullOrWhiteSpace(_SociedadCodigo))
            {
                codigosCtrlSociedad.Enabled = true;
                return;
            }

            SociedadesBLL _SBLL = new SociedadesBLL();

            ResultVO<SociedadVO> _Res = _SBLL.BuscarPorCodigo(_SociedadCodigo);
            if (!_Res.Ok)
            {
                _Res.MsgE();
                return;
            }

            if (!_Res.Value.Activo)
            {
                string _Msg = "" +
                "" + _Res.Value.Codigo + " - " + _Res.Value.RazonSocial;
                XtraMessageBox.Show(_Msg,"sdfsdf", MessageBoxButtons.OK, MessageBoxIcon.Information);

                codigosCtrlSociedad.Enabled = true;
                return;
            }

            if (string.IsNullOrWhiteSpace(_Res.Value.Codigo) || string.IsNullOrWhiteSpace(_Res.Value.RazonSocial))
            {
                codigosCtrlSociedad.Enabled = true;
                return;
            }

            u.c.Sociedad = _Res.Value;

            // ALong gives a value above zero only for a real typed number, which is then left
            // untouched.
            if(Telmedor.Tools.Tools.ALong(TextBoxFacturaNumero.Text)>0) 
                return;

            NumeroSugerido = _Res.Value.FacturaContador + 1L;
            TextBoxFacturaNumero.Text = NumeroSugerido.ToString();
        }

        private void buttonResumenTotales_Click(object sender, EventArgs e)
        {
            ResumenTotales();
        }

        private void ResumenTotales()
        {
 
        }

        /// <summary>
        /// Validates first; nothing is changed unless every check passes.
        /// </summary>
        private void buttonGenerarFacturas_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            // Whatever the user typed overrides the suggested number.
            long _NumeroPedido = Telmedor.Tools.Tools.ALong(TextBoxFacturaNumero.Text);
            if (NumeroSugerido != _NumeroPedido)
            {
                NumeroSugerido = _NumeroPedido;
            }

            AlbaranesBLL _Abll = new AlbaranesBLL();
            // The destination is read from the selector's text box, not from _SociedadCodigo.
            string _SociedadDestino = codigosCtrlSociedad.TextBoxCodigo.Text;

            ProgresoVO _Ps = u.c.ProIni(null, null);
            // Shows the wait form and binds the info grid to this progress list before the
            // long-running move starts.
            SCWF(_Ps);
            _Abll.SociedadCambiar(AlbaranesParaFacturarListado, _SociedadDestino, _Ps);
            SCWC(bindingSourceInfo);
            ProgresoVO _Ps2 = u.c.ProIni(null, null);
            SCWF(_Ps2, bindingSourceInfo);
            SCWC(bindingSourceInfo);
            ResumenTotales();
        }

        /// <summary>
        /// Sets or clears an ErrorProvider message on each checked control and returns whether
        /// every check passed.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;

            if (string.IsNullOrWhiteSpace(codigosCtrlSociedad.Valor))
            {
                EP.SetError(codigosCtrlSociedad, "El cliente es obligatorio.");
                Ok = false;
            }
            else
            {
                EP.SetError(codigosCtrlSociedad, "");
            }

            if (TextBoxFacturaNumero.Text.EsNada())
            {
                EP.SetError(TextBoxFacturaNumero, "No puede estar vacío");
                Ok = false;
            }
            else
            {
                EP.SetError(TextBoxFacturaNumero, "");
            }

            // The duplicate-number query runs only when a company and a number are both present.
            if (Ok)
            {
                var _Res = FactBLL.Existe(FacturaTipoEn.FacturaCliente, Telmedor.Tools.Tools.ALong(_fnu), _SociedadCodigo);
                // If the query itself fails, its message is shown and false is returned at once,
                // so the facturación check below is skipped.
                if (!_Res.Ok)
                {
                    XtraMessageBox.Show(_Res.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (_Res.Value)
                {
                    string _Msg = "Ya existe en el número de factura " + _SociedadCodigo + "-" + _fnu;
                    EP.SetError(TextBoxFacturaNumero, _Msg);
                    Ok = false;
                }
                else
                {
                    EP.SetError(TextBoxFacturaNumero, "");
                }
            }

            if (SociedadesListado == null || SociedadesListado.Count <= 0)
            {
                EP.SetError(richEditControlFacturasResumen, "No existe facturación.");
                Ok = false;
            }
            else
            {
                if (SociedadesListado[0].AlbaranesListado.Count > 0)
                {
                    EP.SetError(richEditControlFacturasResumen, "");
                }
                else
                {
                    EP.SetError(richEditControlFacturasResumen, "No existe facturación.");
                    Ok = false;
                }
            }

            return Ok;
        }

        /// <summary>
        /// Saves the window size and position into settings and persists them.
        /// </summary>
        private void FacturacionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.s.VenFactuSimpleClnts.Tamano = Size;
            u.s.VenFactuSimpleClnts.Ubicacion = Location;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        #endregion

        #region
        /// <summary>
        /// Shows the wait form, points the info grid at the progress list and forwards each
        /// PropertyChanged to the wait form as an Informacion command; each call adds another
        /// handler to the given progress object.
        /// </summary>
        void SCWF(ProgresoVO _Ps)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Commons.Dvx.WaitFormInfo), false, true);
            bindingSourceInfo.DataSource = _Ps.Listado;
            _Ps.PropertyChanged += delegate (object CmpRes, System.ComponentModel.PropertyChangedEventArgs pc)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _Ps);
            };
        }
        #endregion
    }
}
