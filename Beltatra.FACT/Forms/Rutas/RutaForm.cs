/*
 * Sets up and loads a form for editing a route. A caller first passes the record id through
 * Ini(long), which only stores it. On Load, the parameterless Ini creates the helpers, fills the
 * platform and barcode-format combos from their enums, and hooks change handlers. It then calls
 * Datos and Validar. Cntrls runs later, on Shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Telmedor.Controles;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaForm : BaseForm
    {

        RutasBLL Bl;
        UbConvert Uc;
        RutaVO ruta;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        List<EnumVO> PlataformasLst;
        List<EnumVO> FormatosCBLst;


        /// <summary>
        /// Set back to false whenever a web-service credential field or the department checkbox
        /// changes. A check that passed earlier stops counting once these inputs are edited.
        /// </summary>
        bool WSCheckOK = false;
        /// <summary>
        /// Same rule for the FTP address, user and password fields.
        /// </summary>
        bool FTPCheckOK = false;
        /// <summary>
        /// Stays 0 unless Ini(long) is called before the form loads.
        /// </summary>
        long IdActual = 0;
        int RutaCodigo = 0;
        /// <summary>
        /// Stays Desconocida until the platform combo raises a selection change.
        /// </summary>
        PlataformaEn PlataformaSeleccionada = PlataformaEn.Desconocida;
        bool LogoCambio = false;

        String nl = Environment.NewLine;

        private System.ComponentModel.IContainer components = null;

        public RutaForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the id and nothing more. All other setup waits for the Load event.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
        }

        private void RutaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }

        private void RutaForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void Ini()
        {
            // The null checks create each helper only once and keep any helper that was already
            // assigned.
            if (Uc == null) Uc = new UbConvert();
            if (Bl == null) Bl = new RutasBLL();
            if (EP == null) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            PlataformasLst = Herramientas.Enum2ListEnumVO<PlataformaEn>();
            comboBoxEditPlataforma.Properties.Items.AddRange(PlataformasLst);

            FormatosCBLst = Herramientas.Enum2ListEnumVO<FormatoCBEn>();
            comboBoxEditFormatoCB.Properties.Items.AddRange(FormatosCBLst);

            textEditWSUsuario.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSClave.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSAgencia.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSCliente.TextChanged += (a, b) => { WSCheckOK = false; };

            textEditWSDepartamento.TextChanged += (a, b) => { WSCheckOK = false; };
            checkEditPonerCodCliEnDep.CheckedChanged += (a, b) => { WSCheckOK = false; };

            textEditFTPURL.TextChanged += (a, b) => { FTPCheckOK = false; };
            textEditFTPUser.TextChanged += (a, b) => { FTPCheckOK = false; };
            textEditFTPPass.TextChanged += (a, b) => { FTPCheckOK = false; };

            // This handler is attached before Datos runs. If Datos sets the combo,
            // PlataformaSeleccionada follows it.
            comboBoxEditPlataforma.SelectedValueChanged += new EventHandler(ComboBoxEditPlataforma_SelectedValueChanged);

            textEditCodigoFACT.Text = u.c.Configuracion.TelmedorClienteCodigo;

            Datos();
            Validar();
        }

        /// <summary>
        /// Keeps PlataformaSeleccionada in step with the platform combo; with nothing picked it
        /// goes back to Desconocida.
        /// </summary>
        private void ComboBoxEditPlataforma_SelectedValueChanged(object sender, EventArgs e)
        {
            EnumVO plataforma = comboBoxEditPlataforma.SelectedItem as EnumVO;
            PlataformaSeleccionada = plataforma == null ? PlataformaEn.Desconocida : (PlataformaEn)plataforma.Valor;
        }
    }
}
