using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Callejero
{
    /// <summary>
    /// Streets of a postal district pasted from the clipboard (a page copied from the web):
    /// CalleFormatoBLL reads them, the postal code can be set on all of them, and Grabar saves
    /// them into the route street map without duplicating existing ones.
    /// </summary>
    public partial class DistritoPostalForm : BaseForm
    {
        /** Lectura de las calles pegadas */
        private CalleFormatoBLL Cf;
        /** Negocio del callejero de las rutas */
        private CallejeroRutasBLL Bl;
        /** BindingList con las calles leídas */
        private BindingList<CallejeroRutaVO> Listado = new BindingList<CallejeroRutaVO>();

        public DistritoPostalForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Eventos del Form

        private void DistritoPostalForm_Load(object sender, EventArgs e)
        {
            Bl = new CallejeroRutasBLL();
            bindingSourceListado.DataSource = Listado;

            Cf = new CalleFormatoBLL();
            Cf.AlTipo += (_Tipo) => { labelControlTipo.Text = _Tipo.Replace("\n", " "); };
            Cf.AlTexto += (_Texto) => { memoEditTexto.Text = _Texto; };
            Cf.AlPoblacionCodigoPostal += (_Poblacion, _CodigoPostal) =>
            {
                textEditPoblacion.Text = _Poblacion;
                textEditCodigoPostal.Text = _CodigoPostal;
            };
            Cf.AlListado += (_L) => { Poner(_L); };
        }

        private void DistritoPostalForm_Shown(object sender, EventArgs e)
        {
        }

        private void Poner(List<CallejeroRutaVO> _L)
        {
            Listado.Clear();
            for (int i = 0; i < _L.Count; i++)
                Listado.Add(_L[i]);
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Reads the clipboard; each paste replaces the streets read before.
        /// </summary>
        private void barButtonItemPegar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Listado.Clear();
            using (new WaitCursor(this))
                Cf.ClipboardDatos();
        }

        /// <summary>
        /// Gives every street read the postal code typed.
        /// </summary>
        private void barButtonItemCodigoPostalAsignar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResultVO<List<CallejeroRutaVO>> Rs = Cf.CodigoPostalAsignar(textEditCodigoPostal.Text.Trim());
            if (!Rs.Ok)
            {
                Rs.MsgE("Código postal");
                return;
            }
            Poner(Rs.Value);
        }

        /// <summary>
        /// Saves every street; a street already in the street map with the same address and postal
        /// code is updated. Failures are listed at the end.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Listado.Count < 1) return;

            int Grabados = 0;
            List<string> Errores = new List<string>();
            using (new WaitCursor(this))
            {
                for (int i = 0; i < Listado.Count; i++)
                {
                    ResultVO<CallejeroRutaVO> Rs = Bl.GrabarImportado(Listado[i]);
                    if (Rs.Ok) Grabados++;
                    else Errores.Add(Listado[i].Domicilio + ": " + Rs.Message);
                }
            }

            XtraMessageBox.Show(this,
                "Calles grabadas: " + Grabados + ". Con error: " + Errores.Count + "." + (Errores.Count > 0 ? Environment.NewLine + string.Join(Environment.NewLine, Errores) : ""),
                "Grabar", MessageBoxButtons.OK, Errores.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        private void barButtonItemCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
