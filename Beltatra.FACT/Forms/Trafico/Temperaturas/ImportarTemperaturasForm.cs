/*
 * Lets the user choose a messenger code and a CSV file of temperature readings, loads the file
 * into a table, and flattens each row into one "^"-joined line. It then passes those lines, with
 * the messenger code, to TemperaturasBLL.ProcesarLecturas and shows either the returned error or
 * the processed count. The Shown event is re-raised as AlMostrar. The Load handler and Ini have
 * empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Trafico.Temperaturas
{
    public partial class ImportarTemperaturasForm : BaseForm
    {
       
        public ImportarTemperaturasForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name. Code that
        /// subscribes through a BaseForm reference binds to the base member, not to this event.
        /// </summary>
        public new event Action AlMostrar;

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
           
        }

        private void RutaTransmisionInfoForm_Shown(object sender, EventArgs e)
        {
            // The null-conditional call makes this a no-op when nothing is subscribed.
            AlMostrar?.Invoke();
        }
        public void Ini()
        {
           
        }



        private void simpleButtonAbrirArchivo_Click(object sender, EventArgs e)
        {
            // The messenger is checked first, so no dialog opens and no file is read without a
            // code.
            if (String.IsNullOrEmpty(codigosCtrlMensajeros.Valor)){
                XtraMessageBox.Show(this, "Selecione Mensajero", "Fact", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }else
            {
                OpenFileDialog openFileDialogSaS = new OpenFileDialog();
                openFileDialogSaS.Filter = "SMART (*.csv)|*.csv";
                openFileDialogSaS.Title = "Seleccione el archivo de temperaturas";
                openFileDialogSaS.FileName = "";
                DialogResult dr = openFileDialogSaS.ShowDialog();
                if (dr != System.Windows.Forms.DialogResult.OK)
                {
                    // Cancelling the dialog exits without any message.
                    return;
                }
                // The result carries Ok, Message and, on success, a DataTable in Value.
                var v = NPOI_DVX_Excel.Excel2DatatableDevExpress(openFileDialogSaS.FileName, null, null);
                if (!v.Ok)
                {
                    XtraMessageBox.Show(this, v.Message, "Fact", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Rows reach the business layer as "^"-joined strings, so a row with cells 12
                    // and 3.5 becomes "12^3.5".
                    string Separador = "^";
                    string linea = "";
                    List<string> arrayLineas = new List<string>();



                    foreach (System.Data.DataRow row in v.Value.Rows)
                    {
                        linea = "";
                        for (int i = 0; i < v.Value.Columns.Count; i++)
                        {

                            // Separators inside a cell are removed so that "^" only marks column
                            // boundaries. For example, cells "A^1" and "5" become "A1^5".
                            linea = linea + Separador + row[i].ToString().Replace(Separador, "");

                        }

                        // Every line begins with a separator because one is added before each
                        // cell, so dropping the first character leaves "a^b^c". With zero columns
                        // the line is empty and Substring(1) throws.
                        linea = linea.Substring(1);
                        arrayLineas.Add(linea);
                    }

                    var temperaturasBLL = new BLL.TemperaturasBLL();

                    var progreso = new Commons.VO.ProgresoVO();

                    // Runs on the UI thread, and the list keeps the table's row order.
                    var result = temperaturasBLL.ProcesarLecturas( arrayLineas,codigosCtrlMensajeros.Valor,progreso);

                    if (!result.Ok)
                    {
                        XtraMessageBox.Show(this, result.Message, "Fact", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The Procesados value from the result is reported as the number of
                        // shipments updated.
                        XtraMessageBox.Show(this, String.Format("Actualizados {0} envios", result.Procesados), "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }




                }
                }
        }
    }
}
