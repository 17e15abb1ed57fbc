/*
 * Lets the user review and edit a SEPA creditor record, then write it to disk as an XML file. The
 * caller passes the record in through Ini before the form loads. On Load, Poner copies the
 * record's fields into the editors. Cntrls registers the validation rules with Ct. When Generar is
 * clicked, Grabar stops if Ct has reported errors; otherwise Leer copies the edited values back
 * into the same record, the user picks a path, Spbll.Go2 converts the record into a Document, and
 * SEPA_XML_Grabar serializes that Document under the pain.008.001.02 namespace.
 */
using Beltatra.Commons.Sepa;
using static Beltatra.Commons.Sepa.Sepa2VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;

using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class SEPAp2Form : BaseForm
    {
        /// <summary>
        /// Used only in Grabar, to turn the edited creditor record into the serializable Document.
        /// </summary>
        readonly SEPA_BLL Spbll = new SEPA_BLL();
        /// <summary>
        /// Shared by Poner, Leer and Grabar. It stays null until Ini is called.
        /// </summary>
        SepaAcreedorVO Acreedor;

        public SEPAp2Form() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, because Load immediately dereferences Acreedor
        /// through Poner.
        /// </summary>
        public void Ini(SepaAcreedorVO _Acreedor)
        {
            Acreedor = _Acreedor;
        }

        private void SEPAForm_Load(object sender, EventArgs e)
        {
            // Fills the editors from Acreedor. The debtor-description box is not filled here, so
            // it always starts empty.
            Poner();
        }

        private void SEPAp2Form_Shown(object sender, EventArgs e)
        {

        }

        #region Funciones Básicas

        private void Poner()
        {
            // Most string fields are trimmed as they are copied, so they must be non-null in the
            // record.
            textEditMensajeId.Text = Acreedor.MensajeId.Trim();
            dateEditFecha.DateTime = Acreedor.Fecha;
            spinEditTotalOperaciones.Value = Acreedor.TotalOperaciones;
            spinEditTotalImportes.Value = Acreedor.TotalImportes;
            textEditRazonSocial.Text = Acreedor.AcreedorRazonSocial;
            textEditCIF.Text = Acreedor.CIF.Trim();
            textEditAcreedorIdentificador.Text = Acreedor.AcreedorIdentificador.Trim();
            textEditPagoInformacionId.Text = Acreedor.PagoInformacionId.Trim();
            dateEditFechaCobro.DateTime = Acreedor.FechaCobro;
            textEditPais.Text = Acreedor.Pais.Trim();
            textEditDireccion.Text = Acreedor.AcreedorDireccion.Trim();
            textEditIBAN.Text = Acreedor.IBAN.Trim();
            textEditBIC.Text = Acreedor.BIC.Trim();
        }

        private void Leer()
        {
            Acreedor.MensajeId = textEditMensajeId.Text.Trim();
            Acreedor.Fecha = dateEditFecha.DateTime;
            // The cast truncates any fraction. Cntrls limits this editor to whole numbers from 1
            // to 9999999.
            Acreedor.TotalOperaciones = (int)spinEditTotalOperaciones.Value;
            Acreedor.TotalImportes = spinEditTotalImportes.Value;
            Acreedor.AcreedorRazonSocial = textEditRazonSocial.Text.Trim();
            Acreedor.CIF = textEditCIF.Text.Trim();
            Acreedor.AcreedorIdentificador = textEditAcreedorIdentificador.Text.Trim();
            Acreedor.PagoInformacionId = textEditPagoInformacionId.Text.Trim();
            Acreedor.FechaCobro = dateEditFechaCobro.DateTime;
            Acreedor.Pais = textEditPais.Text.Trim();
            Acreedor.AcreedorDireccion = textEditDireccion.Text.Trim();
            Acreedor.IBAN = textEditIBAN.Text.Trim();
            Acreedor.BIC = textEditBIC.Text.Trim();

            //Aqui la Descripción que hemos metido sustituye la de cada deudor.
            if (!string.IsNullOrWhiteSpace (textEditDescripcionCobroDeudores.Text))
            {
                for (int i = 0; i < Acreedor.Deudores.Count; i++)
                {
                    Acreedor.Deudores[i].FacturaImporteDescripcion = textEditDescripcionCobroDeudores.Text;
                }
            }                      
        }

        #endregion

        #region Grabar

        private void simpleButtonGenerar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        public override void Grabar()
        {
            // The errors come from the rules registered in Cntrls. Ct.CMsg is shown, and nothing
            // is read or written.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, Resources.Telmedor4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Runs before the dialog opens, so the record is updated even if the user then cancels
            // the save.
            Leer();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.Title = "Guardar Archivo";
            sfd.DefaultExt = "xml";
            sfd.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files".
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;
            // The suggested name is the message id plus the extension, for example "ABC123"
            // becomes "ABC123.xml".
            sfd.FileName = Acreedor.MensajeId + ".xml";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Only failures inside SEPA_XML_Grabar come back through E. Go2 is called outside
                // that method's try block.
                ResultVO<Document> E = SEPA_XML_Grabar(Spbll.Go2(Acreedor), sfd.FileName);

                if (!E.Ok)
                {
                    MessageBox.Show(E.Message, Resources.Telmedor4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                MessageBox.Show("El fichero se ha escrito correctamente", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns Ok true with Value set to the input Document on success. On any exception it
        /// returns Ok false with the exception text prefixed by the method name.
        /// </summary>
        public ResultVO<Document> SEPA_XML_Grabar(Document _Val, string _archivo)
        {
            ResultVO<Document> E = new ResultVO<Document>();
            E.Ok = false;

            try
            {
                // Write to an XML file.        
                XmlSerializer Xser = new XmlSerializer(typeof(Document));

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // The empty prefix makes the pain.008.001.02 URI the default namespace, so the
                // elements are written without a prefix.
                ns.Add("", "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02");

                // Creates the file, or overwrites it if it already exists.
                System.IO.StreamWriter writer = new System.IO.StreamWriter(_archivo);
                Xser.Serialize(writer, _Val, ns);
                writer.Close();

                E.Ok = true;
                E.Value = _Val;
            }
            catch (Exception ex)
            {
                E.Message = "SEPA_XML_Grabar: " + ex.Message;
                E.Ok = false;
            }

            return E;
        }


        #endregion

        #region Controles

        /// <summary>
        /// Registers each editor with Ct. Each call passes an order index, a display name, a
        /// required flag, a hint message, limits and a value type. The collection-date range is
        /// computed at the moment this runs, as 360 days either side of the current date.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Limpiar = true;

            Ct.Add(textEditMensajeId, 0, "Identificador del mensaje", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 10, TipoEn.Texto, true);

            Ct.Add(dateEditFecha, 1, "Fecha", true);
            Ct.Add(dateEditFechaCobro, 2, "FechaCobro", true, "No se permiten fechas sábado, domingo ó festivas (días laborables)", DateTime.Now.AddDays(-(360)), DateTime.Now.AddDays(360), true);

            Ct.Add(spinEditTotalOperaciones, 3, "Total operaciones", true, "", 1, 9999999, TipoEn.Entero, true);
            Ct.Add(spinEditTotalImportes, 4, "Total importes", true, "", -999999999, 999999999, TipoEn.Decimal, true);

            Ct.Add(textEditRazonSocial, 5, "Razon social", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 1, TipoEn.Texto, true);
            Ct.Add(textEditCIF, 6, "CIF", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 8, TipoEn.Texto, true);
            Ct.Add(textEditAcreedorIdentificador, 7, "Identificador acreedor", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 1, TipoEn.Texto, true);
            Ct.Add(textEditPagoInformacionId, 8, "Información pago ordenante", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 1, TipoEn.Texto, true);
            Ct.Add(textEditPais, 9, "País", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 1, TipoEn.Texto, true);
            Ct.Add(textEditDireccion, 10, "Dirección del acreedor", true, "Solo caracteres A-Za-z0-9+?/-:().,'", 5, TipoEn.Texto, true);

            Ct.Add(textEditIBAN, 11, "IBAN", true, "", 10, TipoEn.Texto, true);
            Ct.Add(textEditBIC, 12, "BIC", true, "", 10, TipoEn.Texto, true);

            Ct.AlDescribirCampo += (_Descripcion) =>
              {
              };

            Ct.AlErroresEncontrar += (_d) =>
            {
            };

            //Antes que nada ponemos el foco en el control "primer"
            Ct.Foco();
        }

        #endregion
    }
}
