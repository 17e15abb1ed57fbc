using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    /// <summary>
    /// Imports distances from a sheet of an Excel file: the rows read are shown, Importar inserts
    /// them, and the rows that could not be inserted stay in the grid.
    /// </summary>
    public partial class DistanciasImportarForm : BaseForm
    {
        /** Columnas que se leen de la hoja, con el nombre de la propiedad que rellenan */
        private static readonly string[] Columnas = new string[] { "Pais1", "Cp1", "Pob1", "Pais2", "Cp2", "Pob2", "Kms" };

        /** Herramientas del grid */
        private DistanciasImportarGridTools Gt;
        /** BindingList con las distancias leídas */
        private BindingList<Distancia2VO> Listado = new BindingList<Distancia2VO>();
        /** Negocio */
        private DistanciasBLL Bl;

        public DistanciasImportarForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after an import has run (sender, true), whatever rows it inserted.
        /// </summary>
        public event Action<object, bool> AlImportar;

        #region Eventos del Form

        private void DistanciasImportarForm_Load(object sender, EventArgs e)
        {
            Bl = new DistanciasBLL();
            bindingSourceListado.DataSource = Listado;

            Gt = new DistanciasImportarGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");

            excelLeerCtrl1.Columnas = Columnas;
            excelLeerCtrl1.AlImportar += (DataTable _Datos) => { Leer(_Datos); };
        }

        private void DistanciasImportarForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills the list from the sheet read, one distance a row.
        /// </summary>
        private void Leer(DataTable _Datos)
        {
            Listado.Clear();
            foreach (DataRow Fila in _Datos.Rows)
            {
                Distancia2VO d = new Distancia2VO();
                d.Pais1 = Fila["Pais1"].ToString().Trim();
                d.Cp1 = Fila["Cp1"].ToString().Trim();
                d.Pob1 = Fila["Pob1"].ToString().Trim();
                d.Pais2 = Fila["Pais2"].ToString().Trim();
                d.Cp2 = Fila["Cp2"].ToString().Trim();
                d.Pob2 = Fila["Pob2"].ToString().Trim();
                d.Kms = Telmedor.Tools.Tools.ADecimal(Fila["Kms"].ToString());
                Listado.Add(d);
            }
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Inserts the rows read; the BLL takes the inserted ones out of the list, so the grid
        /// keeps only the rows that failed, and their errors are shown.
        /// </summary>
        private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Listado.Count < 1)
            {
                XtraMessageBox.Show(this, "No hay distancias leídas. Abra un archivo Excel.", "Importar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ProgresoVO p = u.c.ProIni();
            using (new WaitCursor(this))
                Bl.Importar(Listado, p, null);

            AlImportar?.Invoke(this, true);

            string Errores = string.Join(Environment.NewLine, p.Listado.Where(x => x.Tipo == ProgresoTipoEn.Error).Select(x => x.Mensaje));
            XtraMessageBox.Show(this,
                "Importadas: " + p.InformacionCantidad() + ". Con error: " + p.ErroresCantidad() + "." + (Errores.Length > 0 ? Environment.NewLine + Errores : ""),
                "Importar", MessageBoxButtons.OK, p.ErroresCantidad() > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        private void barButtonItemCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
