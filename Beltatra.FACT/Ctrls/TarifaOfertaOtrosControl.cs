/*
 * Shows fourteen numeric charges of a rate offer in spin editors and copies them between those
 * editors and one of two value objects. A rate configuration comes in through ConfigValor(_p) and
 * goes out through ConfigValor(), which writes into that same stored instance. An offer comes in
 * through OfertaValor and goes out through OfertaValorSobre into whatever offer the caller passes.
 * Both loaders fill the same editors, so whichever ran last decides what the save methods read.
 */
using DevExpress.XtraEditors;
using Beltatra.FACT.VO;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
    public partial class TarifaOfertaOtrosControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Configuration kept by ConfigValor(_p) so that the parameterless ConfigValor can update
        /// and return the same instance instead of building a new one.
        /// </summary>
        TarifaOfertaConfigVO p;
        TarifaOfertaVO q;

        public TarifaOfertaOtrosControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps a reference to _p rather than copying it, so editor changes reach _p only when
        /// ConfigValor() is called. A null _p throws on the first property read, after the field
        /// has already been set.
        /// </summary>
        public void ConfigValor(TarifaOfertaConfigVO _p)
        {
            p = _p;

            spinEditSeguroPorcentaje.EditValue = p.SeguroPorcentaje;
            spinEditSeguroMaximoValorExpedicion.EditValue = p.SeguroMaximoValorExpedicion;
            spinEditValorDeclaradoPorcentaje.EditValue = p.ValorDeclaradoPorcentaje;
            spinEditValorMercanciaHastaMaximo.EditValue = p.ValorMercanciaHastaMaximo;
            spinEditCoberturaRDkg.EditValue = p.CoberturaRDkg;
            spinEditReembolsoPorcentaje.EditValue = p.ReembolsoPorcentaje;
            spinEditReembolsoMinimo.EditValue = p.ReembolsoMinimo;
            spinEditReembolsoMaximo.EditValue = p.ReembolsoMaximo;
            spinEditSabadoCargo.EditValue = p.SabadoCargo;
            spinEditRecogidasFueraPlaza.EditValue = p.RecogidasFueraPlaza;
            spinEditKilometrosCargo.EditValue = p.KilometrosCargo;
            spinEditConfirmacionEntregaPOD.EditValue = p.ConfirmacionEntregaPOD;
            // The editor spinEditSegundaEntrega maps to the SegundaEntregaCargo property here and
            // in every other copy method.
            spinEditSegundaEntrega.EditValue = p.SegundaEntregaCargo;
            spinEditTercerasEntregasEnRutaCargo.EditValue = p.TercerasEntregasEnRutaCargo;

        }

        /// <summary>
        /// ConfigValor(_p) must have run first; otherwise p is null and the first assignment
        /// throws.
        /// </summary>
        public TarifaOfertaConfigVO ConfigValor()
        {
            p.SeguroPorcentaje = spinEditSeguroPorcentaje.Value;
            p.SeguroMaximoValorExpedicion = spinEditSeguroMaximoValorExpedicion.Value;
            p.ValorDeclaradoPorcentaje = spinEditValorDeclaradoPorcentaje.Value;
            p.ValorMercanciaHastaMaximo = spinEditValorMercanciaHastaMaximo.Value;
            p.CoberturaRDkg = spinEditCoberturaRDkg.Value;
            p.ReembolsoPorcentaje = spinEditReembolsoPorcentaje.Value;
            p.ReembolsoMinimo = spinEditReembolsoMinimo.Value;
            p.ReembolsoMaximo = spinEditReembolsoMaximo.Value;
            p.SabadoCargo = spinEditSabadoCargo.Value;
            p.RecogidasFueraPlaza = spinEditRecogidasFueraPlaza.Value;
            p.KilometrosCargo = spinEditKilometrosCargo.Value;
            p.ConfirmacionEntregaPOD = spinEditConfirmacionEntregaPOD.Value;
            p.SegundaEntregaCargo = spinEditSegundaEntrega.Value;
            p.TercerasEntregasEnRutaCargo = spinEditTercerasEntregasEnRutaCargo.Value;
            // Returns the instance passed in earlier, so the caller's own reference to it already
            // holds the new values.
            return (p);
        }

        /// <summary>
        /// Fills the same editors as ConfigValor(_p), so whichever of the two loaders runs later
        /// overwrites the other's values.
        /// </summary>
        public void OfertaValor(TarifaOfertaVO _q)
        {
            q = _q;

            spinEditSeguroPorcentaje.EditValue = q.SeguroPorcentaje;
            spinEditSeguroMaximoValorExpedicion.EditValue = q.SeguroMaximoValorExpedicion;
            spinEditValorDeclaradoPorcentaje.EditValue = q.ValorDeclaradoPorcentaje;
            spinEditValorMercanciaHastaMaximo.EditValue = q.ValorMercanciaHastaMaximo;
            spinEditCoberturaRDkg.EditValue = q.CoberturaRDkg;
            spinEditReembolsoPorcentaje.EditValue = q.ReembolsoPorcentaje;
            spinEditReembolsoMinimo.EditValue = q.ReembolsoMinimo;
            spinEditReembolsoMaximo.EditValue = q.ReembolsoMaximo;

            spinEditSabadoCargo.EditValue = q.SabadoCargo;
            spinEditRecogidasFueraPlaza.EditValue = q.RecogidasFueraPlaza;
            spinEditKilometrosCargo.EditValue = q.KilometrosCargo;

            spinEditConfirmacionEntregaPOD.EditValue = q.ConfirmacionEntregaPOD;
            spinEditSegundaEntrega.EditValue = q.SegundaEntregaCargo;
            spinEditTercerasEntregasEnRutaCargo.EditValue = q.TercerasEntregasEnRutaCargo;

        }

        /// <summary>
        /// Writes into the offer passed as _q, not the one given to OfertaValor, so the caller
        /// chooses the target and may save into a different offer than the one shown. Unlike
        /// ConfigValor(), it returns nothing and keeps no reference.
        /// </summary>
        public void OfertaValorSobre(TarifaOfertaVO _q)
        {
            _q.SeguroPorcentaje = spinEditSeguroPorcentaje.Value;
            _q.SeguroMaximoValorExpedicion = spinEditSeguroMaximoValorExpedicion.Value;
            _q.ValorDeclaradoPorcentaje = spinEditValorDeclaradoPorcentaje.Value;
            _q.ValorMercanciaHastaMaximo = spinEditValorMercanciaHastaMaximo.Value;
            _q.CoberturaRDkg = spinEditCoberturaRDkg.Value;
            _q.ReembolsoPorcentaje = spinEditReembolsoPorcentaje.Value;
            _q.ReembolsoMinimo = spinEditReembolsoMinimo.Value;
            _q.ReembolsoMaximo = spinEditReembolsoMaximo.Value;
            _q.SabadoCargo = spinEditSabadoCargo.Value;
            _q.RecogidasFueraPlaza = spinEditRecogidasFueraPlaza.Value;
            _q.KilometrosCargo = spinEditKilometrosCargo.Value;
            _q.ConfirmacionEntregaPOD = spinEditConfirmacionEntregaPOD.Value;
            _q.SegundaEntregaCargo = spinEditSegundaEntrega.Value;
            _q.TercerasEntregasEnRutaCargo = spinEditTercerasEntregasEnRutaCargo.Value;
        }
    }
}
