/*
 * Dialog that asks for the code and name of a new tarifa and passes both strings to AlAceptar once
 * the code is found free. The Aceptar click copies the two text boxes into TarifaCodigo and
 * TarifaNombre and then calls Grabar. Grabar stops on errors reported by Ct, then stops on a
 * duplicate code from Validar, and otherwise raises AlAceptar and closes with OK. Validar also
 * runs on load and from the Ct.AlSalir handler registered in Cntrls.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaNuevaCodigoForm : BaseForm
    {
        public Action<string, string> AlAceptar;

        private TarifasBLL Bl;

        private DXErrorProvider EP;
        private string TarifaCodigo = string.Empty;
        private string TarifaNombre = string.Empty;

        public TarifaNuevaCodigoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        private void PesoPreciosForm_Load(object sender, EventArgs e)
        {
            // Bl and EP are created here only while still null, and Validar, called at the end of
            // this handler, needs both.
            if (Bl == null) Bl = new TarifasBLL();
            if (EP == null) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            textEditTarifaCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            Validar();
        }

        /// <summary>
        /// Validar checks the stored TarifaCodigo field, not the text box. That field is filled
        /// only by the Aceptar click, so before the first click it is still string.Empty.
        /// </summary>
        private bool Validar()
        {
            var ok = true;

            var py = Bl.Existe(TarifaCodigo, 0);
            if (!py.Ok)
            {
                XtraMessageBox.Show(py.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ok;
            }

            // A nonzero Id means a tarifa with this code already exists. The error text names that
            // tarifa's code and name and is set on the code box, while the else branch clears the
            // mark with an empty string.
            if (py.Value.Id != 0)
            {
                var m = $"El código de la tarifa {py.Value.Codigo} está duplicado actualmente con la tarifa {py.Value.Nombre}";
                EP.SetError(textEditTarifaCodigo, m);
                ok = false;
            }
            else
            {
                EP.SetError(textEditTarifaCodigo, "");
            }

            return ok;
        }

        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Validar()) return;

            AlAceptar?.Invoke(TarifaCodigo, TarifaNombre);

            DialogResult = DialogResult.OK;
        }

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditTarifaCodigo, 0, "mcmTarifa", true, "Código de la tarifa", true);
            Ct.Add(textEditTarifaNombre, 1, "mcmTarifaNombre", true, "Nombre de la tarifa", true);
            Ct.Add(simpleButtonAceptar, 2, "Aceptar", true);

            Ct.AlSalir += (a, b) => { Validar(); };
            Ct.Foco();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            TarifaCodigo = textEditTarifaCodigo.Text;
            TarifaNombre = textEditTarifaNombre.Text;
            Grabar();
        }
    }
}
