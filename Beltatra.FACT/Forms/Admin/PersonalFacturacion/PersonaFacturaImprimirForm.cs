/*
 * Dialog for choosing which documents to print (Factura, Manuales, Urbanos, Nacionales) and a
 * printer. On load it fills the printer combo with the installed printers, preselects the name
 * held in u.s.ImpresoraPapelNombre and validates. Ini sets the mode; without a call to Ini, Accion
 * stays Ver. Aceptar packs the choices into a PersonaFacturaImprimirVO, passes it to AlImprimir
 * subscribers and sets DialogResult to OK.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public partial class PersonaFacturaImprimirForm : BaseForm
    {
        /// <summary>
        /// Created in Load, and Validar uses it only in Imprimir mode, so a Validar call in that
        /// mode before Load would dereference null.
        /// </summary>
        private DXErrorProvider EP;

        /// <summary>
        /// Ver by default, so a form that never receives Ini validates without needing a printer.
        /// </summary>
        FacturaAccionEn Accion = FacturaAccionEn.Ver;

        public PersonaFacturaImprimirForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        internal event Action<PersonaFacturaImprimirVO> AlImprimir;

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            EP = new DXErrorProvider();

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBoxEditImpresoras.Properties.Items.Add(printer);
            }

            comboBoxEditImpresoras.Text = u.s.ImpresoraPapelNombre;
            comboBoxEditImpresoras.Focus();

            // Runs after the combo is filled and preset, so in Imprimir mode a blank printer name
            // shows its error mark at once.
            Validar();
        }

        /// <summary>
        /// Only Imprimir and Ver change the title and the combo's enabled state; any other value is
        /// just stored, and Validar then treats it like Ver.
        /// </summary>
        public void Ini(FacturaAccionEn _Accion)
        {
            if (_Accion == FacturaAccionEn.Imprimir)
            {
                Text = "Imprimir";

                comboBoxEditImpresoras.Enabled = true;
            }

            if (_Accion == FacturaAccionEn.Ver)
            {
                Text = "Previsualizar";

                comboBoxEditImpresoras.Enabled = false;
            }

            Accion = _Accion;
        }

        /// <summary>
        /// Only Imprimir mode checks anything: blank or whitespace printer text sets the error mark
        /// and returns false, otherwise the mark is cleared and true returned; every other mode
        /// returns true.
        /// </summary>
        bool Validar()
        {
            bool Retorno = false;

            if (Accion == FacturaAccionEn.Imprimir)
            {
                if (string.IsNullOrWhiteSpace(comboBoxEditImpresoras.Text))
                {
                    EP.SetError(comboBoxEditImpresoras, "Se necesita informar la impresora");
                    Retorno = false;
                }
                else
                {
                    EP.SetError(comboBoxEditImpresoras, "");
                    Retorno = true;
                }
            }
            else
            {
                Retorno = true;
            }

            return Retorno;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Built before validation but handed on only when Validar passes; subscribers run
            // before DialogResult is set.
            PersonaFacturaImprimirVO oPersonaFacturaImprimirVO = new PersonaFacturaImprimirVO()
            {
                FacturaImprimir      = checkEditFactura.Checked,
                ManualesImprimir     = checkEditManuales.Checked,
                UrbanosImprimir      = checkEditUrbanos.Checked,
                DistribucionImprimir = checkEditNacionales.Checked,
                Accion               = Accion,
                ImpresoraPapel       = comboBoxEditImpresoras.Text
            };

            if (!Validar())
                return;

            if (AlImprimir != null)
                AlImprimir(oPersonaFacturaImprimirVO);

            this.DialogResult = DialogResult.OK;
        }

        private void comboBoxEditImpresoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            Validar();
        }

        /// <summary>
        /// Each picture toggles its own checkbox, so clicking the image or the box changes the same
        /// choice.
        /// </summary>
        private void pictureEditFactura_Click(object sender, EventArgs e)
        {
            checkEditFactura.Checked = !checkEditFactura.Checked;
        }

        private void pictureEditUrbanos_Click(object sender, EventArgs e)
        {
            checkEditUrbanos.Checked = !checkEditUrbanos.Checked;
        }

        private void pictureEditNacionales_Click(object sender, EventArgs e)
        {
            checkEditNacionales.Checked = !checkEditNacionales.Checked;
        }

        private void pictureEditManuales_Click(object sender, EventArgs e)
        {
            checkEditManuales.Checked = !checkEditManuales.Checked;
        }
    }
}
