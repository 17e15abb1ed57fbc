/*
 * Lets the user extend the weight/price table of one tariff line by generating new rows beyond its
 * last weight. Go must run before the form is used: it copies the line's key fields into a
 * template and binds an empty list to the grid. Load then fills the labels and seeds the editors
 * from the last weight and the average price. Ver rebuilds the list of steps, and Grabar validates
 * the editors and saves each listed row through the BLL.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class PesoPreciosAmpliarForm : BaseForm
    {
        /// <summary>
        /// Created in Load and used only by Grabar to save rows.
        /// </summary>
        PesoPreciosBLL Bl;
        decimal PesoUltimo = Decimal.Zero;
        decimal PrecioUltimo = Decimal.Zero;
        decimal PrecioPromedio = Decimal.Zero;
        /// <summary>
        /// Template that holds the tariff line keys copied into every generated row; Grabar writes
        /// each saved row's Id back into it.
        /// </summary>
        PesoPrecioVO p;
        BindingList<PesoPrecioVO> Listado;
        ErrorProvider EP;

        public PesoPreciosAmpliarForm()
            : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// Procesar and Grabar depend on p and Listado, which are only created here.
        /// </summary>
        public void Go(TarifaLineaVO _TarifaLinea, 
                       decimal _PesoUltimo, decimal _PrecioUltimo, decimal _PrecioPromedio)
        {
            PesoUltimo = _PesoUltimo;
            PrecioUltimo = _PrecioUltimo;
            PrecioPromedio = _PrecioPromedio;

            p = new PesoPrecioVO();
            p.TarifaCodigo = _TarifaLinea.TarifaCodigo;
            p.ArticuloCodigo = _TarifaLinea.ArticuloCodigo;
            p.ZonaOrigenCodigo = _TarifaLinea.ZonaOrigenCodigo;
            p.ZonaDestinoCodigo = _TarifaLinea.ZonaDestinoCodigo;
            p.Transito = _TarifaLinea.Transito;

            Listado = new BindingList<PesoPrecioVO>();
            bindingSource1.DataSource = Listado;

            EP = new ErrorProvider();
            labelControlTarifaCodigo.Text = p.TarifaCodigo + "," + p.ArticuloCodigo + "," + p.ZonaOrigenCodigo + "," + 
                                            p.ZonaDestinoCodigo + "," + p.Transito.ToString();
        }

        private void PesoPreciosAmpliarForm_Load(object sender, EventArgs e)
        {
            labelPesoAnterior.Text = PesoUltimo.ToString("N2");
            labelPrecioAnterior.Text = PrecioUltimo.ToString("N2");
            labelPrecioPromedio.Text = PrecioPromedio.ToString("N2");
            // Keeps the target weight above the last weight, e.g. a last weight of 50 gives a
            // minimum and default of 51.
            spinEditHasta.Properties.MinValue = PesoUltimo + Decimal.One;
            spinEditHasta.Properties.MaxValue = 999999;
            spinEditHasta.Value = PesoUltimo + Decimal.One;            
            spinEditPrecio.Value = PrecioPromedio;

            Bl = new PesoPreciosBLL(); 
        }

        private void Procesar()
        {   
            // Clearing first means pressing Ver again replaces the preview instead of appending to
            // it.
            Listado.Clear();
            
            decimal IPeso = PesoUltimo;
            decimal FPeso = spinEditHasta.Value;
            decimal Tramos = spinEditTramos.Value;
            decimal PrecioAnterior = PrecioUltimo;
            decimal Incremento = spinEditPrecio.Value;

            decimal acumulado = IPeso;
            // The do/while always adds at least one row, and the last row can pass the target.
            // With last weight 50, last price 10, target 55, step 2 and increment 0.25, the rows
            // are 52/10.25, 54/10.50 and 56/10.75.
            do
            {
                PesoPrecioVO p1 = new PesoPrecioVO();
                p1.TarifaCodigo = p.TarifaCodigo;
                p1.ArticuloCodigo = p.ArticuloCodigo;
                p1.ZonaOrigenCodigo = p.ZonaOrigenCodigo;
                p1.ZonaDestinoCodigo = p.ZonaDestinoCodigo;
                p1.Transito = p.Transito;

                acumulado += Tramos;
                p1.Peso = acumulado;
                // Each price builds on the previous row's price, starting from the last price and
                // not from the average.
                PrecioAnterior = PrecioAnterior + Incremento;
                p1.Precio = PrecioAnterior;

                Listado.Add(p1);

            } while (FPeso > acumulado);
        }

        private void buttonVer_Click(object sender, EventArgs e)
        {
            Procesar();
        }

        /// <summary>
        /// Each row is saved on its own; a failed row shows a message and the loop goes on with the
        /// rest. DialogResult becomes OK once any row saves. An empty list saves nothing.
        /// </summary>
        public override void Grabar()
        {
            if (!Validar())
                return;

            PesoPrecioVO p1;
            ResultVO<PesoPrecioVO> r;
            for (int i = 0; i < Listado.Count; i++)
            {
                p1 = Listado[i];
                r = Bl.Grabar(p1);
                if (r.Ok)
                {
                    p.Id = r.Value.Id;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    r.MsgE("Error al grabar");
                }
            }
        }

        private Boolean Validar()
        {
            Boolean Ok = true;
            // Both checks always run, setting or clearing each error icon, so every current error
            // shows at once and icons from earlier attempts disappear.
            if ((decimal)spinEditHasta.EditValue <= PesoUltimo)
            {
                EP.SetError(spinEditHasta, "El peso debe de ser mayor de " + PesoUltimo.ToString());
                Ok = false;
            }
            else
                EP.SetError(spinEditHasta, "");

            if ((decimal)spinEditPrecio.EditValue <= Decimal.Zero)
            {
                EP.SetError(spinEditPrecio, "El precio debe de ser mayor de 0");
                Ok = false;
            }
            else
                EP.SetError(spinEditPrecio, "");

            return Ok;
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
