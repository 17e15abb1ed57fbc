/*
 * Lets a user try out one tariff line. Ini receives the line and loads every line of its tariff
 * through TarifaLineasBLL into a ValoracionesBLL. It fills the read-only code fields and the
 * transit label, and it switches the weight labels to package wording when the matching line
 * charges by packages. The valuation button values the larger of the entered weight and the
 * volumetric weight, then shows the base, excess and total. Ini must run before either button is
 * used, because both click paths read fields that only Ini sets.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaProbarForm : BaseForm
    {
        /// <summary>
        /// Receives the lines loaded by Datos and is handed to Val as its current tariff.
        /// </summary>
        TarifaVO Tarifa;
        BLL.TarifaLineasBLL TaLBll;
        Beltatra.FACT.BLL.Core.ValoracionesBLL Val;
        /// <summary>
        /// The tariff line under test, which supplies the tariff code, article, zones, transit and
        /// cubic factor.
        /// </summary>
        TarifaLineaVO p;

        public TarifaProbarForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Personal.PesonaVentanaEn.Tarifas_Clientes;
        }

        private void TarifaProbarForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The order matters: p, Tarifa, TaLBll and Val must exist before Datos reads
        /// p.TarifaCodigo and sets Val.TarifaActual. Datos must finish before PesoOBulto searches
        /// Val.TarifaActual.Lineas.
        /// </summary>
        public void Ini(TarifaLineaVO _p)
        {
            p = _p;
            labelControlTarifaCodigo.Text = p.TarifaCodigo;
            Tarifa = new TarifaVO();
            TaLBll = new Beltatra.FACT.BLL.TarifaLineasBLL();
            Val = new BLL.Core.ValoracionesBLL(u.AlbaranString);
           

            Datos();

            codigosGestorArticulos.TipoListado = Ctrls.CualEn.ArticulosPuente;
            codigosGestorZonasOrigen.TipoListado = Ctrls.CualEn.Zonas;
            codigosGestorZonasDestino.TipoListado = Ctrls.CualEn.Zonas;

            codigosGestorArticulos.EnMayuscula = u.s.MayusculasTodo;
            codigosGestorZonasOrigen.EnMayuscula = u.s.MayusculasTodo;

            codigosGestorArticulos.SoloLectura = true;
            codigosGestorZonasOrigen.SoloLectura = true;
            codigosGestorZonasDestino.SoloLectura = true;

            // A blank code leaves the control at the empty value the designer gave it.
            if (!string.IsNullOrWhiteSpace(p.ArticuloCodigo))
            {
                codigosGestorArticulos.Valor = p.ArticuloCodigo;
            }
            if (!string.IsNullOrWhiteSpace(p.ZonaOrigenCodigo))
            {
                codigosGestorZonasOrigen.Valor = p.ZonaOrigenCodigo;
            }
            if (!string.IsNullOrWhiteSpace(p.ZonaDestinoCodigo))
            {
                codigosGestorZonasDestino.Valor = p.ZonaDestinoCodigo;
            }
            labelControlTransito.Text = p.Transito.ToString();

            PesoOBulto(); 
        }

        void Datos()
        {
            using (new Commons.Dvx.WaitCursor(this))
            {
                // When the call fails, MsgE shows its error and Val.TarifaActual is not assigned
                // here.
                var ok = TaLBll.ListadoPorTarifaCodigoYPesos(p.TarifaCodigo, null);
                if (ok.Ok)
                {
                    Tarifa.Lineas = ok.Value;
                    if (Tarifa.Lineas.Count < 0)
                    {
                        XtraMessageBox.Show("No hay datos", "Pruebas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Val.TarifaActual = Tarifa;
                }
                else
                {
                    ok.MsgE();
                }
            }
                
        }
        void Leer()
        {

        }

        private void buttonValorar_Click(object sender, EventArgs e)
        {
            decimal PesoVolumetricoOPesoMayor = 0;

            // Pmk derives a volumetric weight from height, width and length together with the
            // line's Cubicaje.
            BLL.Core.AlbaranPrioridadMedidasPesosBLL.PMK pmk = new BLL.Core.AlbaranPrioridadMedidasPesosBLL.PMK();

            pmk.Go(spinEditAlto.Value, spinEditAncho.Value, spinEditLargo.Value, spinEditPeso.Value, p.Cubicaje);

            PesoVolumetricoOPesoMayor = pmk.PesoVolumetrico;
            // The charged weight is the larger of the two. For example, with a weight of 10 and a
            // volumetric weight of 12.5, the form values 12.5; with a volumetric weight of 8, it
            // values 10.
            PesoVolumetricoOPesoMayor =  (PesoVolumetricoOPesoMayor >= spinEditPeso.Value ? PesoVolumetricoOPesoMayor : spinEditPeso.Value);

            spinEditMayor.EditValue = PesoVolumetricoOPesoMayor;

            // The result's base and excess weight and price pairs, and its amount, fill the spins
            // in the group box.
            var ok = Val.Calcular(p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito, PesoVolumetricoOPesoMayor);

            spinEditPesoBase.Value = ok.Base.Peso;
            spinEditPrecioBase.Value = ok.Base.Precio;
            spinEditPesoExceso.Value = ok.Exceso.Peso;
            spinEditPrecioExceso.Value = ok.Exceso.Precio;
            spinEditTotal.Value = ok.Importe;
        }

        private void comboBoxTransito_SelectedIndexChanged(object sender, EventArgs e)
        {
            PesoOBulto();
        }
        /// <summary>
        /// The labels go back to weight wording first, so they keep it when no line matches or the
        /// matching line does not charge by packages. Only the first line whose article, both zones
        /// and transit all equal p's is checked.
        /// </summary>
        void PesoOBulto()
        {
            Leer();
            labelPesoOBulto.Text = "Peso";
            labelPesoOBulto2.Text = "Base";
            var r = Val.TarifaActual.Lineas.FirstOrDefault(x => x.ArticuloCodigo == p.ArticuloCodigo &&
                                                                    x.ZonaOrigenCodigo == p.ZonaOrigenCodigo &&
                                                                    x.ZonaDestinoCodigo == p.ZonaDestinoCodigo &&
                                                                    x.Transito == p.Transito);
            if(r != null)
            {
                if (r.BultosCobrar)
                {
                    labelPesoOBulto.Text = "Bultos";
                    labelPesoOBulto2.Text = "Sumplemento";
                }
            }
        }

        /// <summary>
        /// Copies the displayed total into the IVA calculator, which the designer sets to a rate of
        /// 21.
        /// </summary>
        private void simpleButtonPegarEnCalculadora_Click(object sender, EventArgs e)
        {
            calculadoraIVACtrl1.Valor(spinEditTotal.Value);
        }
    }
}
