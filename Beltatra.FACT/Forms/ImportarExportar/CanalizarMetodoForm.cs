/*
 * Runs a small dialog for choosing a channeling method. Ini sets the count of unchanneled items;
 * on load the list is filled with the values of CanalizarMetodoEn and a description is shown
 * beside it. Each selection change raises AlSeleccionar with the chosen method and the checkbox
 * state, then refreshes the description. The button only closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.Properties;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class CanalizarMetodoForm : BaseForm
    { 
        #region Delegados

        /// <summary>
        /// Raised with the selected method and whether only the unchanneled items should be
        /// processed.
        /// </summary>
        public event Action<CanalizarMetodoEn, bool> AlSeleccionar;

        #endregion

        #region Constructores

        public CanalizarMetodoForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

        }

        #endregion

        #region Inicializar

        public void Ini(long _SinCanalizar)
        {
            labelControlSinCanalizar.Text = _SinCanalizar.ToString();
        }

        #endregion

        #region Controles

        private void TransitoForm_Load(object sender, EventArgs e)
        {
            bindingSource1.DataSource = Herramientas.Enum2ListEnumVO<CanalizarMetodoEn>();
            listBoxControl1.SelectedIndex = 0;
            listBoxControl1.Focus();

            // The description starts with the Manual text. Later changes come from the selection
            // handler.
            Info(CanalizarMetodoEn.Manual);
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;

        }

        #endregion

        private void listBoxControl1_SelectedValueChanged(object sender, EventArgs e)
        {
            var x = listBoxControl1.SelectedItem;
            if (x == null) return;
            // This is an exact type comparison, so any item that is a subclass of EnumVO is
            // ignored.
            if (x.GetType() != typeof(EnumVO)) return;
            var y = (EnumVO)x;

            // The checkbox is read only here. Toggling it afterwards does not raise the event
            // again until the selection changes.
            AlSeleccionar?.Invoke((CanalizarMetodoEn)y.Enumerado, checkEditSoloLosNoCanalizados.Checked);
            Info((CanalizarMetodoEn)y.Enumerado);
        }

        private void Info(CanalizarMetodoEn _o)
        {
            // Any value not listed leaves the previous text in the label.
            switch (_o)
            {
                case CanalizarMetodoEn.Manual:
                    // The "\r" characters split the text into lines inside the word-wrapping
                    // label.
                    labelControlModo.Text = "Se canalizarán de forma manual, imagina que has encontrado un usuario\rpero no te aparece en el autor seleccionado. Con esto te creará el autor y\rcanalizará en el este";
                    break;
                case CanalizarMetodoEn.Simple:
                    labelControlModo.Text = "Se hará una equivalencia directa, el nombre del campo a canalizar\rdebe de estar exacto con el del autor, en mayúsculas y minúsculas";
                    break;
                case CanalizarMetodoEn.Automatico:
                    labelControlModo.Text = "Se hará una búsqueda comparando el nombre del campo con los datos del autor y buscará por similitudes.\rCompara cada palabra del campo con lo encontrado en el registro de autor, si tiene más de una coincidencia\rcogerá la más parecida\r--Atención--\rSi no se consigue encontrar una equivalencia no canalizará en el sistema y quedarán pendientes";
                    break;
            }
        }
    }
}
