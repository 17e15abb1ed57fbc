using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    /// <summary>
    /// Notice shown once the zone map has loaded. Its text is one of the program's hidden strings,
    /// so it shows the placeholder of that text; Aceptar closes it.
    /// </summary>
    public partial class AvisoForm : BaseForm
    {
        public AvisoForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Barra de botones

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
    }
}
