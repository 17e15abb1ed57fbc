/*
 * Shows a customer's status as a coloured label and puts the same text as an icon on the code text
 * box of a CodigosCtrl through u.c.Ep.SetError. Ini must be called first to attach that control;
 * until then Valor and Msg return without doing anything. Valor looks up the status name by code,
 * then builds the message from three checks: deleted customer, missing tariff and extra status. It
 * keeps the type set by the first check that applies. Msg then sets the text, colours, icon and
 * visibility, or clears and hides the label when the text is empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// Representa la vista de estatus de un cliente: codigo, razon social y estatus
    /// </summary>
    public class MsgLabelCtrl : DevExpress.XtraEditors.LabelControl
    {
        /// <summary>
        /// Set by Ini; its TextBoxCodigo is where the status icon goes, and while it is null Valor
        /// and Msg do nothing.
        /// </summary>
        private CodigosCtrl Ctrl;

        public ClienteVO Cli;

        public MsgLabelCtrl()
        {
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);

            AutoSizeMode = LabelAutoSizeMode.Horizontal;

            if (Site != null && Site.DesignMode)
            {
            }
        }

        public void Ini(CodigosCtrl _C)
        {
            Ctrl = _C;
            // Cli holds an empty ClienteVO until Valor replaces it.
            Cli = new ClienteVO();
        }

        public void Valor(ClienteVO _c)
        {
            if (Ctrl == null) return;

            //Modelo contenedor 
            Cli = _c;

            string s = string.Empty;

            //Default
            TipoEn tipo = TipoEn.Nada;

            // Estatus del cliente
            string estatus = string.Empty;
            // When the lookup result is not Ok, estatus stays empty and the status part of the
            // message is skipped.
            var e = u.c.CliEstaBll.BuscarPorCodigo(Cli.EstatusCodigo);
            if (e.Ok)
            {
                estatus = e.Value.ClienteEstatusNombre;
            }

            //Cliente borrado
            if (!Cli.Activo)
            {
                s = s + "Cliente eliminado";
                // Critical is checked first, and later checks only set a type while it is still
                // Nada, so the first condition that applies decides the colour.
                tipo = TipoEn.Cretico;
            }

            //Status de facturacion
            if (string.IsNullOrWhiteSpace(Cli.TarifaCodigo))
            {
                // For example, an active customer with no tariff and status X builds "Falta tarifa
                // - Estatus : X" with type Alerta.
                s = s + "Falta tarifa";
                if (tipo == TipoEn.Nada)
                    tipo = TipoEn.Alerta;
            }

            //hay otro estatus alternativo
            if (!string.IsNullOrWhiteSpace(estatus))
            {
                s = s + " - Estatus : " + estatus;
                if (tipo == TipoEn.Nada)
                    tipo = TipoEn.Informativo;
            }

            // For example, code 15 and name Norte give "[15] Norte .Falta tarifa".
            if (!string.IsNullOrWhiteSpace(s))
            {
                s = string.Format(@"[{0}] {1} ", Cli.Codigo, Cli.RazonSocial) + "." + s;
            }

            // An empty s means no check applied, so Msg clears and hides the label.
            Msg(s, tipo);
        }

        /// <summary>
        /// Envia lostatus del cliete al label y a error-provider
        /// </summary>
        /// <param name="_msg"></param>	
        /// <param name="_Ok"></param>
        private void Msg(string _msg, TipoEn _Ok)
        {
            if (Ctrl == null) return;

            // Clearing the icon with an empty string as well as hiding the label keeps the text
            // box free of a status from an earlier customer.
            if (String.IsNullOrWhiteSpace(_msg))
            {
                //Limpiamos el mensaje del cliente
                this.Text = string.Empty;

                //limpiamos controlador de error
                u.c.Ep.SetError(Ctrl.TextBoxCodigo, "");

                this.Visible = false;
                return;
            }
            else
            {
                this.Text = _msg;

                //color del mensaje
                switch (_Ok)
                {
                    // Valor never sends Nada with text, because every check that adds text also
                    // sets a type; here the colours and icon keep their earlier values.
                    case TipoEn.Nada:
                        break;

                    case TipoEn.Informativo:
                        this.ForeColor = Color.White;
                        this.BackColor = Color.Blue;
                        u.c.Ep.SetError(Ctrl.TextBoxCodigo, _msg, ErrorType.Information);
                        break;

                    case TipoEn.Cretico:
                        this.ForeColor = Color.Yellow;
                        this.BackColor = Color.Red;
                        u.c.Ep.SetError(Ctrl.TextBoxCodigo, _msg, ErrorType.Critical);
                        break;

                    case TipoEn.Alerta:
                        this.ForeColor = Color.Black;
                        this.BackColor = Color.Orange;
                        u.c.Ep.SetError(Ctrl.TextBoxCodigo, _msg, ErrorType.Warning);
                        break;
                }
                this.Visible = true;
            }
        }

        #region --------------------------------------- DISEÑO BASE -----------------------------------------

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(0, 13);

            this.ResumeLayout(false);
        }

        #endregion ------------------------------------ DISEÑO BASE -----------------------------------------

        /// <summary>
        /// Severity levels; Valor checks them in the order Cretico, Alerta, Informativo.
        /// </summary>
        private enum TipoEn
        {
            Nada,
            Informativo,
            Cretico,
            Alerta
        }
    }
}
