using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Callejeros
{
    /// <summary>
    /// Provinces whose street map can be used, each marked when its file is already in the
    /// street-map folder; the one chosen is handed back through AlAceptar.
    /// </summary>
    public partial class CallejerosDescargasForm : BaseForm
    {
        /** Herramientas del grid */
        private CallejerosDescargasGridTools Gt;

        public CallejerosDescargasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with the chosen province when the dialog is accepted.
        /// </summary>
        public event Action<CallejeroDescargaVO> AlAceptar;

        #region Eventos del Form

        private void CallejerosDescargasForm_Load(object sender, EventArgs e)
        {
            if (Herramientas.ProvinciaCallejeroListado == null) Herramientas.ProvinciaCallejeroListadoDatos();
            bindingSourceListado.DataSource = Herramientas.ProvinciaCallejeroListado;

            Gt = new CallejerosDescargasGridTools();
            Gt.Ini(gridView1, Herramientas.ProvinciaCallejeroListado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) => Aceptar();
        }

        private void CallejerosDescargasForm_Shown(object sender, EventArgs e)
        {
            Descargados();
        }

        /// <summary>
        /// Marks each province whose file is in the street-map folder.
        /// </summary>
        private void Descargados()
        {
            BindingList<CallejeroDescargaVO> l = Herramientas.ProvinciaCallejeroListado;
            for (int i = 0; i < l.Count; i++)
            {
                l[i].Descargado = !string.IsNullOrWhiteSpace(u.c.CallejerosCarpeta)
                    && File.Exists(Path.Combine(u.c.CallejerosCarpeta, l[i].Archivo));
            }
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Hands the selected province on and closes with OK; with no row selected nothing happens.
        /// </summary>
        private void Aceptar()
        {
            if (Gt.Seleccion == null) return;
            AlAceptar?.Invoke(Gt.Seleccion);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void barButtonItemAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Aceptar();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
