/*
 * Dialog that collects a new code and name for a copy of a tarifa whose code appears only in the
 * title. The Duplicar button calls Grabar, which copies the text boxes into the CodDescVO held in
 * p and stops if Ct reports errors. It then asks TarifasBLL whether the code already exists, and
 * raises AlDuplicar with p and closes with OK only when the code is free. Bl and EP are created in
 * the Load handler, so Grabar needs the form to have loaded first.
 */
using System;
using DevExpress.XtraEditors;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaDuplicarForm : BaseForm
    {
        /// <summary>
        /// Raised from Grabar with this form as sender and the entered code and name as the
        /// argument.
        /// </summary>
        public EventHandler<CodDescVO> AlDuplicar;
        TarifasBLL Bl;
        System.Windows.Forms.ErrorProvider EP;
        CodDescVO p;

        public TarifaDuplicarForm(string _codTarifa) : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

            Text = "Duplicar tarifa " + _codTarifa;
        }

        private void DptoForm_Load(object sender, EventArgs e)
        {
            Bl = new TarifasBLL();
            EP = new System.Windows.Forms.ErrorProvider();
            textEditTarifaCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            textEditTarifaCodigo.Focus();
        }

        void Limpiar()
        {
            textEditTarifaCodigo.Text = Util.LimpiarNivel2(textEditTarifaCodigo.Text);
        }

        public override void Grabar()
        {
            Leer();
            // Leer has already run at this point, so p holds the current text even when this check
            // returns early.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            if (!Validar()) return;

            AlDuplicar?.Invoke(this, p);

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Lee de controles a variable
        /// </summary>
        CodDescVO Leer()
        {
            // p is created on the first call only. Later calls overwrite the same object, so a
            // subscriber that keeps it will see later edits.
            if (p == null) p = new CodDescVO();
            p.Codigo = textEditTarifaCodigo.Text;
            p.Descripcion = textEditNombre.Text;

            return p;
        }

        bool Validar()
        {
            bool ok = true;

            Leer();

            if (ok)
            {
                var px = Bl.Existe(p.Codigo, 0);
                if (!px.Ok)
                {
                    XtraMessageBox.Show(px.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return ok;
                }

                // Existe is called with 0 as its second argument. A nonzero Id in its result is
                // treated as an existing tarifa with this code, which marks the code box in EP and
                // blocks the copy. The else branch clears any earlier mark by setting an empty
                // message.
                if (px.Value.Id != 0)
                {
                    string m = "El código " + p.Codigo + " está duplicado";
                    EP.SetError(textEditTarifaCodigo, m);
                    ok = false;
                }
                else
                {
                    EP.SetError(textEditTarifaCodigo, "");
                }
            }
            return ok;
        }

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(textEditTarifaCodigo, 0, "mcmCodigo", true, "Código", 1, TipoEn.Texto, true);
            Ct.Add(textEditNombre, 1, "mcmNombre", true, "Nombre", 1, TipoEn.Texto, true);
            Ct.Add(simpleButtonDuplicar, 2, "Duplicar", true);
            Ct.Foco();
        }

        private void simpleButtonDuplicar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
       
    }
}
