/*
 * Edits the automatic-charge settings of a TarifaVO, where each charge pairs a code picker
 * (CodigosCtrl) with spin editors for a percentage, minimum, maximum or fixed price. Poner loads a
 * tariff into the editors, and Valor copies the editors back into that same stored object, so
 * Poner must run before Valor. Ini, called from the constructor, does three things: it sets every
 * picker to the ArticulosCargoAutomatico listing, registers most of them with a
 * CodigosCtrlControlar whose Validar event sets Valido and raises AlValidar, and hooks Validar2 to
 * changes of the numeric editors. Validar2 only shows errors on maximum editors, ArticulosValidar
 * checks the pickers on demand, and SoloLectura locks the pickers.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    public partial class TarifaCargosAutomaticosCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        // ---- Locales ----
        private CodigosCtrlControlar Cctrls;
        /// <summary>
        /// Numeric editors that re-run Validar2 when their value changes or they lose focus; filled
        /// in Ini.
        /// </summary>
        private List<SpinEdit> Cls;
        /// <summary>
        /// Tariff given to Poner; Valor writes into and returns this same reference, so it stays
        /// null until Poner has run.
        /// </summary>
        private TarifaVO _C;
        // Si el usuario tiene permisos o no
        private bool _soloLectura;

        // Permite parar el proceso y no aplicar
        bool _valido = true;

        // ---- Eventos ----
        public event Func<bool, bool> AlValidar;


        /// <summary>
        /// InitializeComponent must run first because Ini reads and wires the designer-created
        /// pickers and editors.
        /// </summary>
        public TarifaCargosAutomaticosCtrl()
        {
            InitializeComponent();
            Ini();
        }

        /// <summary>
        /// Handler wired to Load by the designer; apart from leaving early in design mode it does
        /// nothing.
        /// </summary>
        private void ClienteCargosAdicionalesCtrl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        public void Ini()
        {
            // In design mode nothing is wired, so Cctrls stays null; Poner checks for that before
            // calling Validarr.
            if (DesignMode) return;

            // Calling Ini again would create a new controller and add a second pair of handlers to
            // each editor, so Validar2 would then run twice per change.
            Cctrls = new CodigosCtrlControlar();
            // The controller reports its overall result through Validar, which Verificar turns
            // into Valido and the AlValidar event.
            Cctrls.Validar += Verificar;

            // Every picker lists the same kind of item, so any automatic-charge article can be
            // chosen for any charge.
            ccRecargoFijo.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccReembolsoComision.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccSeguroValorDeclarado.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccSeguroPortes.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccAcuse.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccGestionDestino.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccGestionOrigen.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccCargoLibreAdicional.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccConControl.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccAnticipoComision.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccAnticipoFacturar.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccEscaneo.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccCombustible.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccMercanciaAltoValor.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccMercanciaBajoValor.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccMercanciaT2LF.TipoListado = CualEn.ArticulosCargoAutomatico;
            ccLibreFijo.TipoListado = CualEn.ArticulosCargoAutomatico;

            ccLibreFijo.TipoListado = CualEn.ArticulosCargoAutomatico;

            // Pickers added here take part in the controller's validation; their combined result
            // reaches Verificar.
            Cctrls.Add(ccGestionDestino);
            Cctrls.Add(ccGestionOrigen);
            Cctrls.Add(ccCargoLibreAdicional);
            Cctrls.Add(ccSeguroPortes);
            Cctrls.Add(ccReembolsoComision);
            Cctrls.Add(ccSeguroValorDeclarado);
            Cctrls.Add(ccRecargoFijo);
            Cctrls.Add(ccAcuse);
            Cctrls.Add(ccConControl);
            Cctrls.Add(ccAnticipoComision);
            Cctrls.Add(ccEscaneo);
            Cctrls.Add(ccCombustible);
            Cctrls.Add(ccAnticipoFacturar);
            Cctrls.Add(ccLibreFijo);

            // Only percentage, maximum and price editors are collected; the minimum editors raise
            // no validation on change.
            Cls = new List<SpinEdit>();
            Cls.Add(seRecargoFijoPorcentaje);
            Cls.Add(seReembolsoComisionPorcentaje);
            Cls.Add(seSeguroValorDeclaradoPorcentaje);
            Cls.Add(seSeguroPortesPorcentaje);
            Cls.Add(seCargoLibreAdicionalPorcentaje);
            Cls.Add(seAnticipoComisionPorcentaje);
            Cls.Add(seCombustiblePorc);

            Cls.Add(seRecargoFijoMaximo);
            Cls.Add(seReembolsoComisionMaximo);
            Cls.Add(seSeguroValorDeclaradoMaximo);
            Cls.Add(seSeguroPortesMaximo);
            Cls.Add(seCargoLibreAdicionalMaximo);
            Cls.Add(seAnticipoComisionMaximo);
            Cls.Add(seCombustibleMaxi);


            Cls.Add(seMercanciaAltoValor);
            Cls.Add(seMercanciaBajoValor);
            Cls.Add(seMercanciaT2LF);
            Cls.Add(seLibreFijo);

            // Each editor gets two handlers, so Validar2 runs both while a value is being changed
            // and when the user leaves the field.
            for (int c = 0; c < Cls.Count; c++)
            {
                Cls[c].ValueChanged += (a, b) =>
                {
                    // The bool result of Validar2 is not used here; its effect is the error marks
                    // it sets on the editors.
                    Validar2();
                };
                Cls[c].LostFocus += (a, b) =>
                {
                    Validar2();
                };
            }
        }

        /// <summary>
        /// Receives the controller's result, stores it in Valido, then forwards the same flag to
        /// AlValidar subscribers; with no subscribers the null-conditional call does nothing.
        /// </summary>
        private void Verificar(bool Re)
        {
            Valido = Re;

            AlValidar?.Invoke(Re);
        }

        /// <summary>
        /// Stores the tariff reference and pushes each code, percentage, minimum, maximum and price
        /// into its editor, then asks the controller to re-validate the pickers.
        /// </summary>
        public void Poner(TarifaVO C)
        {
            _C = C;

            // A tariff with Id zero or below gets 99999 in its maximum fields through C, so once
            // these reach the editors a percentage above zero does not fail Validar2's rule that
            // the matching maximum be above zero.
            if (_C.Id <= 0)
            {
                // Valores por defecto
                C.RecargoFijoPieFacturaMaximo = 99999;
                C.ReembolsoComisionMaximo = 99999;
                C.ValorDeclaradoSeguroMaximo = 99999;
                C.PortesSeguroMaximo = 99999;
                C.AnticiposComisionMaximo = 99999;
                C.LLuviaMaximo = 99999;
                C.GestionOrigenMaximo = 99999;
                C.GestionDestinoMaximo = 99999;
                C.AcuseMaximo = 99999;
                C.CobrarCuentaClienteMaximo = 99999;
                C.EnvioControlMaximo = 99999;
                C.EscaneoMaximo = 99999;
                C.CombustibleMaximo = 99999;
                C.GestionDestinoMaximo = 99999;
                C.GestionOrigenMaximo = 99999;
            }

            // Setting the editor values fires ValueChanged, so Validar2 runs repeatedly while the
            // tariff is loaded.
            ccRecargoFijo.Valor = _C.RecargoFijoPieFacturaCodigo;
            seRecargoFijoPorcentaje.Value = _C.RecargoFijoPieFacturaPorcentaje;
            seRecargoFijoMinimo.Value = _C.RecargoFijoPieFacturaMinimo;
            seRecargoFijoMaximo.Value = _C.RecargoFijoPieFacturaMaximo;

            ccReembolsoComision.Valor = _C.ReembolsoComisionCodigo;
            seReembolsoComisionPorcentaje.Value = _C.ReembolsoComisionPorcentaje;
            seReembolsoComisionMaximo.Value = _C.ReembolsoComisionMaximo;
            seReembolsoComisionMinimo.Value = _C.ReembolsoComisionMinimo;

            ccSeguroValorDeclarado.Valor = _C.ValorDeclaradoSeguroCodigo;
            seSeguroValorDeclaradoMaximo.Value = _C.ValorDeclaradoSeguroMaximo;
            seSeguroValorDeclaradoMinimo.Value = _C.ValorDeclaradoSeguroMinimo;
            seSeguroValorDeclaradoPorcentaje.Value = _C.ValorDeclaradoSeguroPorcentaje;

            ccSeguroPortes.Valor = _C.PortesSeguroCodigo;
            seSeguroPortesMaximo.Value = _C.PortesSeguroMaximo;
            seSeguroPortesMinimo.Value = _C.PortesSeguroMinimo;
            seSeguroPortesPorcentaje.Value = _C.PortesSeguroPorcentaje;

            ccAnticipoFacturar.Valor = _C.AnticiposFacturarCodigo;

            ccAnticipoComision.Valor = _C.AnticiposComisionCodigo;
            seAnticipoComisionMaximo.Value = _C.AnticiposComisionMaximo;
            seAnticipoComisionMinimo.Value = _C.AnticiposComisionMinimo;
            seAnticipoComisionPorcentaje.Value = _C.AnticiposComisionPorcentaje;

            ccCargoLibreAdicional.Valor = _C.CargoLibreAdicionalCodigo;
            seCargoLibreAdicionalMaximo.Value = _C.CargoLibreAdicionalMaximo;
            seCargoLibreAdicionalMinimo.Value = _C.CargoLibreAdicionalMinimo;
            seCargoLibreAdicionalPorcentaje.Value = _C.CargoLibreAdicionalPorcentaje;

            ccLibreFijo.Valor = _C.CargoLibreFijoCodigo;
            seLibreFijo.Value = _C.CargoLibreFijoPrecio;

            ccGestionOrigen.Valor = _C.GestionOrigenCodigo;
            seGestionOrigenMinimo.Value = _C.GestionOrigenMinimo;

            ccGestionDestino.Valor = _C.GestionDestinoCodigo;
            seGestionDestinoMinimo.Value = _C.GestionDestinoMinimo;

            ccAcuse.Valor = _C.AcuseCodigo;
            seAcuseMini.Value = _C.AcuseMinimo;

            ccConControl.Valor = _C.EnvioControlCodigo;
            seConControlMini.Value = _C.EnvioControlMinimo;

            ccEscaneo.Valor = _C.EscaneoCodigo;
            seEscaneoMini.Value = _C.EscaneoMinimo;

            ccCombustible.Valor = _C.CombustibleCodigo;
            seCombustibleMaxi.Value = _C.CombustibleMaximo;
            seCombustibleMini.Value = _C.CombustibleMinimo;
            seCombustiblePorc.Value = _C.CombustiblePorcentaje;

            ccMercanciaAltoValor.Valor = _C.MercanciaAltoValorCodigo;
            ccMercanciaBajoValor.Valor = _C.MercanciaBajoValorCodigo;
            ccMercanciaT2LF.Valor = _C.MercanciaT2LFCodigo;
            seMercanciaAltoValor.Value= _C.MercanciaAltoValorPrecio;
            seMercanciaBajoValor.Value= _C.MercanciaBajoValorPrecio;
            seMercanciaT2LF.Value = _C.MercanciaT2LFPrecio;

            // Re-runs the picker validation on the newly loaded codes so Valido and AlValidar
            // reflect this tariff; skipped when Ini did not create the controller.
            if(Cctrls != null) Cctrls.Validarr();
        }

        /// <summary>
        /// Copies the editor contents back into the object given to Poner and returns that same
        /// object; calling it before Poner fails because _C is still null.
        /// </summary>
        public TarifaVO Valor()
        {
            _C.RecargoFijoPieFacturaCodigo = ccRecargoFijo.Valor;
            _C.RecargoFijoPieFacturaPorcentaje = seRecargoFijoPorcentaje.Value;
            _C.RecargoFijoPieFacturaMinimo = seRecargoFijoMinimo.Value;
            _C.RecargoFijoPieFacturaMaximo = seRecargoFijoMaximo.Value;

            _C.ReembolsoComisionCodigo = ccReembolsoComision.Valor;
            _C.ReembolsoComisionPorcentaje = seReembolsoComisionPorcentaje.Value;
            _C.ReembolsoComisionMaximo = seReembolsoComisionMaximo.Value;
            _C.ReembolsoComisionMinimo = seReembolsoComisionMinimo.Value;

            _C.ValorDeclaradoSeguroCodigo = ccSeguroValorDeclarado.Valor;
            _C.ValorDeclaradoSeguroMaximo = seSeguroValorDeclaradoMaximo.Value;
            _C.ValorDeclaradoSeguroMinimo = seSeguroValorDeclaradoMinimo.Value;
            _C.ValorDeclaradoSeguroPorcentaje = seSeguroValorDeclaradoPorcentaje.Value;

            _C.PortesSeguroCodigo = ccSeguroPortes.Valor;
            _C.PortesSeguroMaximo = seSeguroPortesMaximo.Value;
            _C.PortesSeguroMinimo = seSeguroPortesMinimo.Value;
            _C.PortesSeguroPorcentaje = seSeguroPortesPorcentaje.Value;

            _C.AnticiposFacturarCodigo = ccAnticipoFacturar.Valor;

            _C.AnticiposComisionCodigo = ccAnticipoComision.Valor;
            _C.AnticiposComisionMaximo = seAnticipoComisionMaximo.Value;
            _C.AnticiposComisionMinimo = seAnticipoComisionMinimo.Value;
            _C.AnticiposComisionPorcentaje = seAnticipoComisionPorcentaje.Value;

            _C.CargoLibreAdicionalCodigo = ccCargoLibreAdicional.Valor;
            _C.CargoLibreAdicionalMaximo = seCargoLibreAdicionalMaximo.Value;
            _C.CargoLibreAdicionalMinimo = seCargoLibreAdicionalMinimo.Value;
            _C.CargoLibreAdicionalPorcentaje = seCargoLibreAdicionalPorcentaje.Value;

            _C.CargoLibreFijoCodigo = ccLibreFijo.Valor;
            _C.CargoLibreFijoPrecio = seLibreFijo.Value;

            _C.GestionOrigenCodigo = ccGestionOrigen.Valor;
            _C.GestionOrigenMinimo = seGestionOrigenMinimo.Value;

            _C.GestionDestinoCodigo = ccGestionDestino.Valor;
            _C.GestionDestinoMinimo = seGestionDestinoMinimo.Value;

            _C.AcuseCodigo = ccAcuse.Valor;
            _C.AcuseMinimo = seAcuseMini.Value;

            _C.EnvioControlCodigo = ccConControl.Valor;
            _C.EnvioControlMinimo = seConControlMini.Value;

            _C.EscaneoCodigo = ccEscaneo.Valor;
            _C.EscaneoMinimo = seEscaneoMini.Value;

            _C.CombustibleCodigo = ccCombustible.Valor;
            _C.CombustibleMaximo = seCombustibleMaxi.Value;
            _C.CombustibleMinimo = seCombustibleMini.Value;
            _C.CombustiblePorcentaje = seCombustiblePorc.Value;

            _C.MercanciaAltoValorCodigo = ccMercanciaAltoValor.Valor;
            _C.MercanciaBajoValorCodigo = ccMercanciaBajoValor.Valor;
            _C.MercanciaT2LFCodigo = ccMercanciaT2LF.Valor;
            _C.MercanciaAltoValorPrecio = seMercanciaAltoValor.Value;
            _C.MercanciaBajoValorPrecio = seMercanciaBajoValor.Value;
            _C.MercanciaT2LFPrecio = seMercanciaT2LF.Value;

            // Acuse and Escaneo have one editor each, so their maximum is stored as the same value
            // as the minimum and their percentage as zero; for example seAcuseMini at 3.50 saves
            // AcuseMinimo and AcuseMaximo as 3.50 and AcusePorcentaje as 0.
            _C.AcuseMaximo = seAcuseMini.Value;
            _C.AcusePorcentaje = 0;

            _C.EscaneoMaximo = seEscaneoMini.Value;
            _C.EscaneoPorcentaje = 0;

            return _C;
        }

        /// <summary>
        /// Starts true and changes only through Verificar, so it reflects the picker controller's
        /// last result, not the Validar2 checks on the numeric editors.
        /// </summary>
        public bool Valido
        {
            get { return _valido; }
            private set { _valido = value;}
        }

        /// <summary>
        /// Checks seven charges with one rule: a percentage above zero needs a maximum above zero.
        /// Every check runs even after one fails, so each maximum editor's error mark is either set
        /// or cleared on every call. Example: seCombustiblePorc at 5 and seCombustibleMaxi at 0
        /// marks seCombustibleMaxi and returns false; raising the maximum to 10 clears that mark on
        /// the next run.
        /// </summary>
        private bool Validar2()
        {
            var v = true;

            //-------------------------------------------------------------------------------------
            // R E C A R G O
            if(seRecargoFijoPorcentaje.Value > 0 && seRecargoFijoMaximo.Value <= 0)
            {
                // The error is attached to the maximum editor, not the percentage, because that is
                // the value the user must enter.
                fc(seRecargoFijoMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seRecargoFijoMaximo, "");

            //-------------------------------------------------------------------------------------
            // R E E M B O L S O
            if (seReembolsoComisionPorcentaje.Value > 0 && seReembolsoComisionMaximo.Value <= 0)
            {
                fc(seReembolsoComisionMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seReembolsoComisionMaximo, "");

            //-------------------------------------------------------------------------------------
            // S E G U R O    V A L O R   D E C L A R A D O
            if (seSeguroValorDeclaradoPorcentaje.Value > 0 && seSeguroValorDeclaradoMaximo.Value <= 0)
            {
                fc(seSeguroValorDeclaradoMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seSeguroValorDeclaradoMaximo, "");

            //-------------------------------------------------------------------------------------
            // S E G U R O    P O R T E S
            if (seSeguroPortesPorcentaje.Value > 0 && seSeguroPortesMaximo.Value <= 0)
            {
                fc(seSeguroPortesMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seSeguroPortesMaximo, "");

            //-------------------------------------------------------------------------------------
            // S E G U R O    A N T I C I P O S
            if (seAnticipoComisionPorcentaje.Value > 0 && seAnticipoComisionMaximo.Value <= 0)
            {
                fc(seAnticipoComisionMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seAnticipoComisionMaximo, "");

            //-------------------------------------------------------------------------------------
            // C A R G O   L I B R E   A D I C I O N A L
            if (seCargoLibreAdicionalPorcentaje.Value > 0 && seCargoLibreAdicionalMaximo.Value <= 0)
            {
                fc(seCargoLibreAdicionalMaximo, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seCargoLibreAdicionalMaximo, "");

            //-------------------------------------------------------------------------------------
            // C O M B U S T I B L E
            if (seCombustiblePorc.Value > 0 && seCombustibleMaxi.Value <= 0)
            {
                fc(seCombustibleMaxi, "Si introduce en porcentaje, tiene que introducir el máximo");
                v = false;
            }
            else
                fc(seCombustibleMaxi, "");

            // True only when none of the seven percentage and maximum pairs broke the rule.
            return v;
        }

        /// <summary>
        /// Passes the editor and message to u.c.Ep.SetError; the checks above pass an empty message
        /// to remove a previous mark.
        /// </summary>
        void fc(SpinEdit _c, string v)
        {
            u.c.Ep.SetError(_c, v);
        }

        /// <summary>
        /// Calls Validar on the listed pickers in order; the || chain stops at the first picker
        /// that fails, so the pickers after it are not checked on that call.
        /// </summary>
        public bool ArticulosValidar()
        {
            if (
                    !ccRecargoFijo.Validar() ||
                    !ccReembolsoComision.Validar() ||
                    !ccSeguroValorDeclarado.Validar() ||
                    !ccSeguroPortes.Validar() ||
                    !ccAnticipoFacturar.Validar() ||
                    !ccAnticipoComision.Validar() ||
                    !ccCargoLibreAdicional.Validar() ||
                    !ccGestionOrigen.Validar() ||
                    !ccGestionDestino.Validar() ||
                    !ccAcuse.Validar() ||
                    !ccConControl.Validar() ||
                    !ccEscaneo.Validar() ||
                    !ccConControl.Validar() ||
                    !ccMercanciaAltoValor.Validar() ||
                    !ccMercanciaBajoValor.Validar() || 
                    !ccMercanciaT2LF.Validar()
                )
            return false;

            // Reached only when every listed picker returned true.
            return true;
        }

        // ------------------------------------------------
        // Indica que los controles estarán de solo lectura
        public bool SoloLectura
        {
            get
            {
                return _soloLectura;
            }
            // Storing the flag and then applying it keeps the getter and the pickers' state in
            // step.
            set
            {
               _soloLectura = value;
                ControlesActivos(_soloLectura);
            }
        }

        /// <summary>
        /// Applies the flag to all seventeen code pickers; the spin editors are not changed here.
        /// </summary>
        private void ControlesActivos(bool _soloLectura)
        {
            ccRecargoFijo.SoloLectura = _soloLectura;
            ccReembolsoComision.SoloLectura = _soloLectura;
            ccSeguroValorDeclarado.SoloLectura = _soloLectura;
            ccSeguroPortes.SoloLectura = _soloLectura;
            ccAnticipoFacturar.SoloLectura = _soloLectura;
            ccAnticipoComision.SoloLectura = _soloLectura;
            ccCargoLibreAdicional.SoloLectura = _soloLectura;
            ccGestionOrigen.SoloLectura = _soloLectura;
            ccGestionDestino.SoloLectura = _soloLectura;
            ccAcuse.SoloLectura = _soloLectura;
            ccConControl.SoloLectura = _soloLectura;
            ccEscaneo.SoloLectura = _soloLectura;
            ccCombustible.SoloLectura = _soloLectura;
            ccMercanciaAltoValor.SoloLectura = _soloLectura;
            ccMercanciaBajoValor.SoloLectura = _soloLectura;
            ccMercanciaT2LF.SoloLectura = _soloLectura;
            ccLibreFijo.SoloLectura = _soloLectura;
        }
    }
}
