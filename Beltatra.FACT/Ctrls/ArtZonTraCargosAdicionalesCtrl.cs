/*
 * Edits seven extra-charge pairs of a TarifaLineaVO, each an article code picker plus a price
 * spinner. Ini or Poner binds the line, Poner also fills the editors, and Leer writes the editor
 * values back into the same object. On Load the pickers are switched to the automatic-charge
 * article list and registered with a CodigosCtrlControlar, whose Validar notification goes through
 * Verificar into Valido and AlValidar. PermitirRecogidas turns the three collection-related pairs
 * on or off, and Poner turns them off for two transit types.
 */
using DevExpress.Spreadsheet;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
    public partial class ArtZonTraCargosAdicionalesCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The bound line. Leer changes this same instance instead of creating a new one, and
        /// returns null while nothing is bound.
        /// </summary>
        TarifaLineaVO _c;
        /// <summary>
        /// Called with each validity result reported by the CodigosCtrlControlar set up in Load. It
        /// may be left null.
        /// </summary>
        public Action<bool> AlValidar;
        public ArtZonTraCargosAdicionalesCtrl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the line without touching the editors. Leer then overwrites its fields with
        /// whatever the editors hold, and Poner is the call that both binds and fills.
        /// </summary>
        public void Ini(TarifaLineaVO _tl)
        {
            _c = _tl;
        }
        CodigosCtrlControlar Cctrls;
        /// <summary>
        /// Skipped in the designer, so the picker list type and the validation wiring exist only at
        /// run time. The designer file leaves the pickers on SinDeterminar.
        /// </summary>
        private void ClienteCargosAdicionalesCtrl_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            Cctrls = new CodigosCtrlControlar();
            Cctrls.Validar += Verificar;

            codigosCtrlExceso.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlReexpedicion.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlSeguroKilometros.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlRecogidaFueraPlaza.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlInterciudad.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlRecogida.TipoListado = CualEn.ArticulosCargoAutomatico;
            codigosCtrlSabado.TipoListado = CualEn.ArticulosCargoAutomatico;

            Cctrls.Add(codigosCtrlExceso);
            Cctrls.Add(codigosCtrlReexpedicion);
            Cctrls.Add(codigosCtrlSeguroKilometros);
            Cctrls.Add(codigosCtrlRecogidaFueraPlaza);
            Cctrls.Add(codigosCtrlInterciudad);
            Cctrls.Add(codigosCtrlRecogida);
            Cctrls.Add(codigosCtrlSabado);

        }
        /// <summary>
        /// Stores the result before notifying, so a subscriber that reads Valido inside AlValidar
        /// already sees the new value.
        /// </summary>
        void Verificar(bool Re)
        {
            Valido = Re;
            AlValidar?.Invoke(Re);
        }

        /// <summary>
        /// Stays true until the first validation report arrives.
        /// </summary>
        private bool _valido = true;
        /// <summary>
        /// With false, the recogida, fuera plaza and interciudad pickers are cleared, their prices
        /// set to 0 and all six editors disabled, so Leer writes cleared codes and 0 prices. With
        /// true, the editors are only re-enabled and no earlier values come back.
        /// </summary>
        public void PermitirRecogidas(bool p)
        {
            if (p)
            {
                codigosCtrlRecogida.Enabled = true;
                spinEditRecogida.Enabled = true;

                codigosCtrlRecogidaFueraPlaza.Enabled = true;
                spinEditRecogidaFueraPlaza.Enabled = true;

                codigosCtrlInterciudad.Enabled = true;
                spinEditInterciudad.Enabled = true;
            }
            else
            {
                codigosCtrlRecogida.Clear();
                codigosCtrlRecogida.Enabled = false;
                spinEditRecogida.Enabled = false;
                spinEditRecogida.Value = 0;

                codigosCtrlRecogidaFueraPlaza.Clear();
                codigosCtrlRecogidaFueraPlaza.Enabled = false;
                spinEditRecogidaFueraPlaza.Enabled = false;
                spinEditRecogidaFueraPlaza.Value = 0;

                codigosCtrlInterciudad.Clear();
                codigosCtrlInterciudad.Enabled = false;
                spinEditInterciudad.Enabled = false;
                spinEditInterciudad.Value = 0;
            }
        }

        /// <summary>
        /// Nothing here re-enables the collection pairs. After one of the two transit types below,
        /// a later Poner with another transit leaves them disabled unless PermitirRecogidas(true)
        /// is called.
        /// </summary>
        public void Poner(TarifaLineaVO _tl)
        {
            _c = _tl;            
            codigosCtrlExceso.Valor = _c.ExcesoCodigo;
            this.spinEditExcesoPrecio.Value = _c.ExcesoPrecio;
            codigosCtrlReexpedicion.Valor = _c.ReexpedicionCodigo;
            this.spinEditReexpedicion.Value = _c.ReexpedicionPrecio;
            codigosCtrlSeguroKilometros.Valor = _c.KilometrosCodigo;
            this.spinEditKilometros.Value = _c.KilometrosPrecio;
            codigosCtrlRecogidaFueraPlaza.Valor = _c.RecogidaFueraPlazaCodigo;
            this.spinEditRecogidaFueraPlaza.Value = _c.RecogidaFueraPlazaPrecio;
            codigosCtrlInterciudad.Valor = _c.InterciudadCodigo;
            this.spinEditInterciudad.Value = _c.InterciudadPrecio;
            codigosCtrlRecogida.Valor = _c.RecogidaCodigo;
            this.spinEditRecogida.Value = _c.RecogidaPrecio;
            codigosCtrlSabado.Valor = _c.SabadoCodigo;
            this.spinEditSabado.Value = _c.SabadoPrecio;

            // Runs after all fields are loaded, so for either transit type the loaded collection
            // codes and prices are wiped and zeroed.
            if (_c.Transito == TransitoTipoEn.RecogidaRetornoOficinaDelCliente ||
                _c.Transito == TransitoTipoEn.EntregaRetornoOficinaCliente)
            {
                PermitirRecogidas(false);
            }
        }

        /// <summary>
        /// Changes the bound object in place, so any caller holding the same reference sees the new
        /// values.
        /// </summary>
        public TarifaLineaVO Leer()
        {
            if (_c == null)
                return null;

            _c.ExcesoCodigo = codigosCtrlExceso.Valor;
            _c.ExcesoPrecio = this.spinEditExcesoPrecio.Value;
            _c.ReexpedicionCodigo = codigosCtrlReexpedicion.Valor;
            _c.ReexpedicionPrecio = this.spinEditReexpedicion.Value;
            _c.KilometrosCodigo = codigosCtrlSeguroKilometros.Valor;
            _c.KilometrosPrecio = this.spinEditKilometros.Value;
            _c.RecogidaFueraPlazaCodigo = codigosCtrlRecogidaFueraPlaza.Valor;
            _c.RecogidaFueraPlazaPrecio = this.spinEditRecogidaFueraPlaza.Value;
            _c.InterciudadCodigo = codigosCtrlInterciudad.Valor;
            _c.InterciudadPrecio = this.spinEditInterciudad.Value;
            _c.RecogidaCodigo = codigosCtrlRecogida.Valor;
            _c.RecogidaPrecio = this.spinEditRecogida.Value;
            _c.SabadoCodigo = codigosCtrlSabado.Valor;
            _c.SabadoPrecio = this.spinEditSabado.Value;

            return _c;
        }
        public bool Valido {
            get => _valido;
            private set => _valido = value;                 
        }

        /// <summary>
        /// The || chain stops at the first picker whose Validar returns false, so later pickers are
        /// not checked on that call. The result does not change Valido, which only follows the
        /// Verificar callback.
        /// </summary>
        public bool ArticulosValidar()
        { 
            if (
            !codigosCtrlExceso.Validar() ||
            !codigosCtrlReexpedicion.Validar() ||
            !codigosCtrlSeguroKilometros.Validar() ||
            !codigosCtrlRecogidaFueraPlaza.Validar() ||
            !codigosCtrlInterciudad.Validar() ||
            !codigosCtrlRecogida.Validar() ||
            !codigosCtrlSabado.Validar())
            {
                return false;
            }
            return true;
        }

  
    }
}
