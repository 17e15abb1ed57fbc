/*
 * Two dialogs that collect edits and hand them back through events. OpcionesDeClienteForm offers
 * four three-state check boxes for email and SMS notices to sender and recipient. Each box updates
 * the label beside it to show the pending change. Aceptar packs the four states into an
 * OpcionesClienteVO and raises AlAceptar. CobrosCambiarForm loads a blank ClienteVO into the
 * receipts control, then on Cambiar reads the edited client back, raises AlCambiar and closes.
 */
using Beltatra.Commons.Dvx;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class OpcionesDeClienteForm : BaseForm
    {
        /// <summary>
        /// Label texts: txt0 for Unchecked, txt1 for Checked, txtX for Indeterminate, which is also
        /// the designer's starting text.
        /// </summary>
        const string txt0 = "(Desactivar)";
        const string txt1 = "(Activar)";
        const string txtX = "(Sin Cambios)";
        public OpcionesDeClienteForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        public event Action<OpcionesClienteVO> AlAceptar;

        private void Form_Load(object sender, EventArgs e)
        {

        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // A grayed box becomes null, meaning leave that option as it is; e.g. EmailD checked
            // with the rest grayed gives true, null, null, null.
            OpcionesClienteVO opciones = new OpcionesClienteVO();
            opciones.AvisoEmailDestinatario = CE2BoolNull(this.checkEditAvisoEmailD.CheckState);
            opciones.AvisoSMSDestinatario = CE2BoolNull(this.checkEditAvisoSMSD.CheckState);
            opciones.AvisoEmailRemitente = CE2BoolNull(this.checkEditAvisoEmailR.CheckState);
            opciones.AvisoSMSRemitente = CE2BoolNull(this.checkEditAvisoSMSR.CheckState);
            this.AlAceptar(opciones);
            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Checked maps to true and Unchecked to false; Indeterminate and any other value map to
        /// null.
        /// </summary>
        private bool? CE2BoolNull(CheckState ce)
        {
              if (ce==CheckState.Indeterminate) { return null;}
              else if (ce == CheckState.Unchecked) { return false; }
              else if (ce == CheckState.Checked) { return true; }
              else return null;

        }

        private void checkEditAvisoEmailR_CheckStateChanged(object sender, EventArgs e)
        {
            // Resetting to txtX first covers the grayed state without a branch of its own; the two
            // checks below override it.
            labelControlAvisosEmailR.Text = txtX;
            if (this.checkEditAvisoEmailR.CheckState == CheckState.Unchecked) labelControlAvisosEmailR.Text = txt0;
            if (this.checkEditAvisoEmailR.CheckState == CheckState.Checked) labelControlAvisosEmailR.Text = txt1;

        }

        private void checkEditAvisoEmailD_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisosEmailD.Text = txtX;
            if (this.checkEditAvisoEmailD.CheckState == CheckState.Unchecked) labelControlAvisosEmailD.Text = txt0;
            if (this.checkEditAvisoEmailD.CheckState == CheckState.Checked) labelControlAvisosEmailD.Text = txt1;

        }

        private void checkEditAvisoSMSR_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisosSMSR.Text = txtX;
            if (this.checkEditAvisoSMSR.CheckState == CheckState.Unchecked) labelControlAvisosSMSR.Text = txt0;
            if (this.checkEditAvisoSMSR.CheckState == CheckState.Checked) labelControlAvisosSMSR.Text = txt1;
        }

        private void checkEditAvisoSMSD_CheckStateChanged(object sender, EventArgs e)
        {
            labelControlAvisosSMSD.Text = txtX;
            if (this.checkEditAvisoSMSD.CheckState == CheckState.Unchecked) labelControlAvisosSMSD.Text = txt0;
            if (this.checkEditAvisoSMSD.CheckState == CheckState.Checked) labelControlAvisosSMSD.Text = txt1;
        }
    }



    public partial class CobrosCambiarForm : BaseForm
    {



        /// <summary>
        /// Client shared between Load, which seeds it, and the Cambiar click, which replaces it
        /// with the control's value.
        /// </summary>
        VO.ClienteVO v=null;

        public CobrosCambiarForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = Personal.PesonaVentanaEn.Clientes;

        }
     
        public event Action<VO.ClienteVO> AlCambiar;

        private void FacturasEnviarForm_Load(object sender, EventArgs e)
        {
            // Seeds a new client with empty Codigo and FormaPagoCodigo, passed with the current
            // time into the receipts control.
            v = new Beltatra.FACT.VO.ClienteVO();
            v.Codigo = "";
            v.FormaPagoCodigo = "";

            this.recibosCobrarCtrl1.Valor(v, DateTime.Now);

        }

        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            // Reads the edited client back from the control; AlCambiar fires only when it has a
            // subscriber.
            v = this.recibosCobrarCtrl1.Valor();
            if (this.AlCambiar!=null) AlCambiar(v);
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


    }
}
