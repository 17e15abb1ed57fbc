/*
 * Lets the user pick an Excel file, lists its sheets in a drop-down and reads the chosen sheet
 * into a DataTable, which it hands out through AlImportar. Clicking the button raises AlClick,
 * opens a file dialog, stores the path and calls ExcelHojas. ExcelHojas fills the sheet list,
 * selects the first sheet and calls LeerHoja. Picking another sheet calls LeerHoja again with the
 * same stored path. Columnas must hold at least one name before any read, or LeerHoja shows an
 * error and raises nothing.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Ctrls
{
    public class ExcelLeerCtrl : Panel
    {
        #region Ctrls

        SimpleButton buttonExcelAbrirBase;

        ComboBox comboBoxExcelHojasBase;

        #endregion

        #region Declaraciones

        string[] _columnas;

        string _ArchivoExcel = string.Empty;

        #endregion


        public ExcelLeerCtrl()
        {
            // Minimum and maximum heights are both 23, so the panel can only stretch horizontally,
            // from 100 to 1000 pixels wide.
            this.MinimumSize = new System.Drawing.Size(100, 23);
            this.MaximumSize = new System.Drawing.Size(1000, 23);

            this.buttonExcelAbrirBase = new SimpleButton() {
                Image = Beltatra.FACT.Properties.Resources.AbrirExcel16,
                Location = new System.Drawing.Point(0, 0),
                Name = "buttonExcelAbrirBase",
                Size = new System.Drawing.Size(60, 23),
                TabIndex = 39,
                Text = "Abrir"
            };
            // Placed 6 pixels after the 60-wide button and anchored right so it widens with the
            // panel; DropDownList allows only the listed sheet names.
            this.comboBoxExcelHojasBase = new ComboBox {
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                DropDownStyle = ComboBoxStyle.DropDownList,
                FormattingEnabled = true,
                Location = new System.Drawing.Point(66, 0),
                Name = "comboBoxExcelHojasBase",
                Size = new System.Drawing.Size(134, 21),
                TabIndex = 40
            };

            this.Controls.Add(this.buttonExcelAbrirBase);
            this.Controls.Add(this.comboBoxExcelHojasBase);

            if (this.DesignMode) return;

            buttonExcelAbrirBase.Click += new EventHandler(buttonExcelAbrirBase_Click); 
            // SelectionChangeCommitted fires only on a user choice, so setting SelectedIndex in
            // code does not trigger a read; ExcelHojas calls LeerHoja itself for that reason.
            comboBoxExcelHojasBase.SelectionChangeCommitted += new EventHandler(comboBoxExcelHojasBase_SelectionChangeCommitted);

        }

        #region Exposicion
        /// <summary>
        /// Raised with the table from each successful sheet read; failed reads show a message
        /// instead and do not raise it.
        /// </summary>
        public event Action<DataTable> AlImportar;

        /// <summary>
        /// Raised before the dialog opens, so subscribers are notified even when the user then
        /// cancels.
        /// </summary>
        public event Action AlClick;

        #endregion

        #region Propiedades

        /// <summary>
        /// Column names passed to the sheet reader; LeerHoja refuses to read while this is null or
        /// empty.
        /// </summary>
        public string[] Columnas
        {
            get { return _columnas; }
            set { _columnas = value; }
        }


        #endregion

        #region Eventos de Controles

        private void comboBoxExcelHojasBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LeerHoja();
        }

        #endregion Eventos de Controles

        #region Excel

        private void buttonExcelAbrirBase_Click(object sender, EventArgs e)
        {
            AlClick?.Invoke();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel(97-2003) |*.xls|Excel |*.xlsx|Todos |*.*";
            openFileDialog.Title = "Abrir Archivo";
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog.FileName != null)
                {
                    // The path is kept so later sheet changes reread the same file; a cancelled
                    // dialog leaves the previous path and sheet list in place.
                    _ArchivoExcel = openFileDialog.FileName;
                    ExcelHojas(_ArchivoExcel);
                }
            }


        }
        /// <summary>
        /// obtiene el nombre de todas las hojas q existen en el archivo excel
        /// y las muestra en un combo box.
        /// </summary>
        void ExcelHojas(string _Archivo)
        {
            // Cleared first so that, if listing fails, the combo no longer shows sheets from the
            // previous file.
            comboBoxExcelHojasBase.Items.Clear();

            ResultVO<BindingList<string>> resExcel = new ResultVO<BindingList<string>>(NPOI_DVX_Excel.ExcelHojasNombres(_Archivo));

            if (!resExcel.Ok)
            {
                resExcel.MsgE();
                return;
            }

            for (int i = 0; i < resExcel.Value.Count; i++)
            {
                comboBoxExcelHojasBase.Items.Add(resExcel.Value[i]);
            }
            if (resExcel.Value.Count > 0)
            {
                comboBoxExcelHojasBase.SelectedIndex = 0;
            }
            // Reads the first sheet at once, so opening a file imports without a further click.
            LeerHoja();

        }

        /// <summary>
        /// funcion q lee toda la hoja de excel
        /// </summary>
        void LeerHoja()
        {
            if (string.IsNullOrWhiteSpace(_ArchivoExcel))
            {
                XtraMessageBox.Show("Debe seleccionar un archivo excel", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_columnas == null || _columnas.Length < 1)
            {
                XtraMessageBox.Show("La propiedad Columnas en vacia, revise..", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The sheet is identified by the combo's displayed text, which is the selected sheet
            // name.
            ResultVO<DataTable> resExcel = NPOI_DVX_Excel.ExcelLeerToDataTable(_ArchivoExcel, comboBoxExcelHojasBase.Text, _columnas);
            if (!resExcel.Ok)
            {
                resExcel.MsgE();
                return;
            }

            AlImportar?.Invoke(resExcel.Value);

        }

        #endregion Excel

    }
}
