/*
 * Dialog that collects the code and name for a duplicated messenger tariff. The Duplicar button
 * calls Grabar, which copies both editors into the shared CodDescVO p and shows the control tray's
 * message if it holds errors. Otherwise it asks the business layer whether the code is already in
 * use. Only when that lookup succeeds and finds no match does it raise AlDuplicar with p and close
 * the dialog with OK. Bl and EP are created in the Load handler, so Grabar depends on the form
 * having loaded first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    /// <summary>
    /// Dialogo para ingreso de codigo y descripcion de la tarifa a duplicar.
    /// </summary>
    public class TarifaMensajerosDuplicarForm : BaseForm
    {
        #region Eventos

        /// <summary>
        /// Al duplicar la tarifa, se lanza este evento con el codigo y descripcion de la nueva tarifa
        /// </summary>
        public EventHandler<CodDescVO> AlDuplicar;

        #endregion




        #region Propiedades privadas

        /// <summary>
        /// Capa Business
        /// </summary>
        private TarifaMensajerosBLL Bl;

        /// <summary>
        /// Error provider para validaciones
        /// </summary>
        private ErrorProvider EP;

        /// <summary>
        /// Codigo y descripcion de la nueva tarifa
        /// </summary>
        private CodDescVO p;
        #endregion

        #region Controles

        private TextEditCodigo textEditTarifaCodigo;
        private LabelControl LabelCodigo;
        private TextEdit textEditNombre;
        private LabelControl labelControl2;
        private SimpleButton simpleButtonDuplicar;
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Inicializa una nueva instancia de la clase
        /// </summary>
        public TarifaMensajerosDuplicarForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }
        #region Metodos

        /// <summary>
        /// Evento de carga del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DptoForm_Load(object sender, EventArgs e)
        {
            Bl = new TarifaMensajerosBLL();
            EP = new ErrorProvider();
            // Replaces the empty mask set in InitializeComponent with the configured set of
            // characters allowed in codes.
            textEditTarifaCodigo.Mascara = Globales.Configuracion.CaracteresPermitidosParaCrearCodigos;
            textEditTarifaCodigo.Focus();
        }

        private void Limpiar()
        {
            textEditTarifaCodigo.Text = Util.LimpiarNivel2(textEditTarifaCodigo.Text);
        }

        /// <summary>
        /// Valida y lanza el duplicado de la tarifa
        /// </summary>
        public override void Grabar()
        {
            Leer();
            // Errors collected by the control tray for the controls registered in Cntrls stop the
            // duplicate before any database lookup.
            if (Ct.ErroresListado.Count > 0)
                XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (!Validar()) return;
                // The null-conditional call lets the dialog still close with OK when nothing is
                // subscribed; subscribers receive the same p instance that Leer keeps reusing.
                AlDuplicar?.Invoke(this, p);
                // Setting DialogResult on a modally shown form closes it, so the dialog stays open
                // on every failed path above.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Lee del dialogo el codigo y descripcion de la tarifa
        /// </summary>
        /// <returns></returns>
        private CodDescVO Leer()
        {
            // p is created once and then overwritten on each read, so Grabar and Validar both see
            // the same object.
            if (p == null ) p = new CodDescVO();
            p.Codigo = textEditTarifaCodigo.Text;
            p.Descripcion = textEditNombre.Text;
            return p;
        }

        /// <summary>
        /// Valida el nuevo codigo que se quiere agregar
        /// </summary>
        /// <returns></returns>
        private bool Validar()
        {
            var ok = true;
            Leer(); // leer el control para obtener el Codigo

            // Revisar si el nuevo codigo ya existe en la BD
            if (ok)
            {
                // Looks up the typed code with a second argument of 0; tp.Ok reports whether the
                // lookup itself worked, separately from whether a record was found.
                var tp = Bl.Existe(p.Codigo,0);
                if (!tp.Ok)
                {
                    XtraMessageBox.Show(tp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed lookup is treated as a validation failure, so nothing is duplicated
                    // when the database cannot be checked.
                    return false;
                }

                // A non-zero Id means a tariff with this code exists. For example, if "ABC"
                // returns Id 12, an error icon appears beside the code editor and the method
                // returns false. An Id of 0 clears any earlier icon.
                if (tp.Value.Id != 0)
                {
                    string p1 = " La Tarifa Mensajero " + p.Codigo + " ya existe. No se puede duplicar";
                    EP.SetError(textEditTarifaCodigo, p1);
                    ok = false;
                }
                else
                    EP.SetError(textEditTarifaCodigo, "");
            }

            return ok;
        }
        #endregion

        #region IControz

        /// <summary>
        /// Definir los controles en el control tray
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = Constantes.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(textEditTarifaCodigo, 0, "Código", true, "TARIFAURBANO", 1, TipoEn.Texto, true);
            Ct.Add(textEditNombre, 1, "Nombre", true, "NOMBRE", 1, TipoEn.Texto, true);
            Ct.Add(simpleButtonDuplicar, 2, "Duplicar", true);
            Ct.Foco();
        }
        #endregion

        #region Eventos de los controles

        private void simpleButtonDuplicar_Click(object sender, EventArgs e)    { Grabar(); }
        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textEditTarifaCodigo = new TextEditCodigo();
            LabelCodigo = new LabelControl();
            textEditNombre = new TextEdit();
            labelControl2 = new LabelControl();
            simpleButtonDuplicar = new SimpleButton();
            ((ISupportInitialize)textEditTarifaCodigo.Properties).BeginInit();
            ((ISupportInitialize)textEditNombre.Properties).BeginInit();
            SuspendLayout();
            // 
            // textEditTarifaCodigo
            // 
            textEditTarifaCodigo.Location = new System.Drawing.Point(99, 32);
            textEditTarifaCodigo.Mascara = "";
            textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            textEditTarifaCodigo.Properties.MaxLength = 6;
            textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
            textEditTarifaCodigo.TabIndex = 1;
            // 
            // LabelCodigo
            // 
            LabelCodigo.Location = new System.Drawing.Point(30, 35);
            LabelCodigo.Name = "LabelCodigo";
            LabelCodigo.Size = new System.Drawing.Size(64, 13);
            LabelCodigo.TabIndex = 61;
            LabelCodigo.Text = "Código tarifa:";
            // 
            // textEditNombre
            // 
            textEditNombre.Location = new System.Drawing.Point(99, 59);
            textEditNombre.Name = "textEditNombre";
            textEditNombre.Size = new System.Drawing.Size(465, 20);
            textEditNombre.TabIndex = 81;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(26, 61);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(68, 13);
            labelControl2.TabIndex = 61;
            labelControl2.Text = "Nombre tarifa:";
            // 
            // simpleButtonDuplicar
            // 
            simpleButtonDuplicar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonDuplicar.Image = Beltatra.FACT.Properties.Resources.Duplicar16;
            simpleButtonDuplicar.Location = new System.Drawing.Point(489, 107);
            simpleButtonDuplicar.Name = "simpleButtonDuplicar";
            simpleButtonDuplicar.Size = new System.Drawing.Size(75, 23);
            simpleButtonDuplicar.TabIndex = 82;
            simpleButtonDuplicar.Text = "Duplicar";
            simpleButtonDuplicar.Click += new EventHandler(simpleButtonDuplicar_Click);
            // 
            // TarifaMensajerosDuplicarForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(576, 142);
            Controls.Add(simpleButtonDuplicar);
            Controls.Add(textEditNombre);
            Controls.Add(textEditTarifaCodigo);
            Controls.Add(labelControl2);
            Controls.Add(LabelCodigo);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TarifaMensajerosDuplicarForm";
            Text = "Duplicar tarifa de mensajeros";
            Load += new EventHandler(DptoForm_Load);
            ((ISupportInitialize)textEditTarifaCodigo.Properties).EndInit();
            ((ISupportInitialize)textEditNombre.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
