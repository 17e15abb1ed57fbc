/*
 * Lists the delivery notes waiting in the temporary import table and checks which of their
 * expedition numbers already exist among saved notes. Load creates the data objects and binds one
 * shared list to the grid, then calls Datos. Datos refills that list, and Verificar walks it one
 * note at a time. Both depend on the fields that Load creates, so Load must run first.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Verificación de los albaranes importados que esperan en la tabla temporal: lista los
    /// pendientes y avisa de los que ya tienen albarán con la misma expedición en el año.
    /// </summary>
    public partial class AlbaranesVerificacionForm2 : BaseForm
    {
        #region Global

        private AlbaranesTmpBLL BlTmp;
        private AlbaranesBLL Bl;
        private AlbaranesVerificacionGridTools Gt;
        /// <summary>
        /// Created once in Load and shared by the binding source and the grid tools. It must not be
        /// reassigned, or the grid would keep showing the old instance.
        /// </summary>
        private BindingList<AlbaranTmpVO> Listado;

        #endregion Global

        public AlbaranesVerificacionForm2() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Importar_Plataforma;
        }

        private void AlbaranesVerificacionForm2_Load(object sender, EventArgs e)
        {
            BlTmp = new AlbaranesTmpBLL();
            Bl = new AlbaranesBLL();
            Listado = new BindingList<AlbaranTmpVO>();
            bindingSourceAlbaranes.DataSource = Listado;

            Gt = new AlbaranesVerificacionGridTools();
            Gt.Ini(gridViewAlbaranes, Listado, u.c.AdminGrdiCopiar);

            // Called only after the fields above exist, because Datos uses BlTmp and Listado.
            Datos();
        }

        #region Datos
        private void Datos()
        {
            ResultVO<BindingList<AlbaranTmpVO>> Rsql;
            using (new WaitCursor(this))
            {
                Rsql = BlTmp.Listado(null);
            }
            if (!Rsql.Ok)
            {
                // On failure the message is shown and the grid keeps whatever rows it had before.
                Rsql.MsgE();
                return;
            }
            // The list is refilled, not replaced, because the grid tools hold this instance.
            Listado.Clear();
            foreach (AlbaranTmpVO _a in Rsql.Value) Listado.Add(_a);
            // Clears the last verification count, because that count referred to the old rows.
            labelControlResultado.Text = string.Empty;
        }

        /// <summary>
        /// Looks up each pending note's expedition among the saved notes of its year and lists
        /// the ones that already exist.
        /// </summary>
        private void Verificar()
        {
            var _Repetidos = new StringBuilder();
            int _Cantidad = 0;
            using (new WaitCursor(this))
            {
                foreach (AlbaranTmpVO _a in Listado)
                {
                    // Notes with no expedition number are skipped and never counted as repeated.
                    // They still count in the total shown after the slash.
                    if (string.IsNullOrWhiteSpace(_a.ExpedicionNumero)) continue;
                    ResultVO<long> _r = Bl.ExpedicionExiste(_a);
                    if (!_r.Ok)
                    {
                        _r.MsgE();
                        // If one lookup fails, the whole check stops: the label is not updated and
                        // no list of repeats is shown.
                        return;
                    }
                    if (_r.Value > 0)
                    {
                        _Cantidad++;
                        // Any value above zero counts as a repeat, and that value is written in
                        // brackets after the expedition number.
                        _Repetidos.AppendLine(_a.ExpedicionNumero + " (" + _r.Value + ")");
                    }
                }
            }

            // For example, 3 repeats found among 40 listed notes shows "3 / 40".
            labelControlResultado.Text = _Cantidad + " / " + Listado.Count;
            if (_Cantidad > 0)
                XtraMessageBox.Show(_Repetidos.ToString(), Textos.AyudaMsgs.TituloAvisoImportante, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region Acciones
        private void buttonActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        private void buttonVerificar_Click(object sender, EventArgs e)
        {
            Verificar();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
