/*
 * A query window: the user types SQL, the text is screened for data-changing keywords, date
 * placeholders are expanded, and the query runs through AlbaranesBLL. Each of the four export
 * buttons calls Generar and hands the resulting DataTable to a different Herramientas export
 * method. Messages are written to memoEditError through Info. The query is saved to settings only
 * after it runs without error, and it is reloaded into the editor when the form loads. Because bll
 * is created in the Load handler, Generar depends on Load having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.Commons.Aplicacion;

namespace Beltatra.FACT.Forms.Admin.SQL
{
    public class SQLConsultasForm : BaseForm
    {
        /// <summary>
        /// Created in SQLConsultasForm_Load and used by Generar to run the query.
        /// </summary>
        AlbaranesBLL bll;
        string nl = Environment.NewLine;
        private System.ComponentModel.IContainer components = null;

        public SQLConsultasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.SQLConsultas;
        }
        private void SQLConsultasForm_Load(object sender, EventArgs e)
        {
            bll = new AlbaranesBLL();
            // Restores the last query that ran without error, as saved by Generar.
            memoEditSQL.Text = u.s.ConsultaSQL;
        }

        /// <summary>
        /// Returns a failed result with a message when the query is empty, blocked or fails to run.
        /// On success it returns the rows and saves the query text.
        /// </summary>
        private ResultVO<DataTable> Generar(object sender, EventArgs e)
        {
            string sql = memoEditSQL.Text;

            if (string.IsNullOrWhiteSpace(sql))
            {
                XtraMessageBox.Show(Info("Introduzca una consulta SQL."), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new ResultVO<DataTable>(false, "Introduzca una consulta SQL.", 0);
            }

            // Parentheses, tabs and line breaks become spaces so a keyword still matches when
            // followed by one of them. For example, "(delete\nfrom" becomes " DELETE FROM", which
            // contains "DELETE ".
            string sqlMayusculas = sql.ToUpper().Replace('(', ' ').Replace(')', ' ').Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
            // The query is rejected when any listed keyword followed by a space appears anywhere
            // in the text, or when "OUTPUT" appears anywhere, even inside a longer word.
            if (!(
                !sqlMayusculas.StartsWith("INSERT ") && !sqlMayusculas.Contains("INSERT ")
                && !sqlMayusculas.StartsWith("DELETE ") && !sqlMayusculas.Contains("DELETE ")
                && !sqlMayusculas.StartsWith("UPDATE ") && !sqlMayusculas.Contains("UPDATE ")
                && !sqlMayusculas.StartsWith("DROP ") && !sqlMayusculas.Contains("DROP ")
                && !sqlMayusculas.StartsWith("ALTER TABLE ") && !sqlMayusculas.Contains("ALTER TABLE ")
                && !sqlMayusculas.StartsWith("ADD COLUMN ") && !sqlMayusculas.Contains("ADD COLUMN ")
                && !sqlMayusculas.StartsWith("TRUNCATE ") && !sqlMayusculas.Contains("TRUNCATE ")
                && !sqlMayusculas.StartsWith("ALTER SCHEMA ") && !sqlMayusculas.Contains("ALTER SCHEMA ")
                && !sqlMayusculas.StartsWith("RENAME ") && !sqlMayusculas.Contains("RENAME ")
                )
                ||
                sqlMayusculas.Contains("OUTPUT")
                )
            {
                XtraMessageBox.Show(Info("No se permiten funciones de modificaciones de la base de datos."), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new ResultVO<DataTable>(false, "No se permiten funciones de modificaciones de la base de datos.", 0);
            }

            string sql2;

            sql2 = sql;

            // Each placeholder becomes a quoted dd/MM/yyyy string built from the current date.
            // Month end is the first of the month plus one month minus one day, so a 30-day month
            // gives day 30.
            DateTime now = DateTime.Now;
            int dd = now.Day;
            int mm = now.Month;
            int yyyy = now.Year;

            sql2 = sql2.Replace("#AQUÍHOY", "'" + DateTime.Now.ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍAYER", "'" + DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍPRIMERDEMES", "'" + new DateTime(yyyy, mm, 1).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍÚLTIMODEMES", "'" + new DateTime(yyyy, mm, 1).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍPRIMERDEAÑO", "'" + new DateTime(yyyy, 1, 1).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍÚLTIMODEAÑO", "'" + new DateTime(yyyy, 1, 1).AddYears(1).AddDays(-1).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍLUNES", "'" + new DateTime(yyyy, mm, dd).AddDays(-(int)now.DayOfWeek).ToString("dd/MM/yyyy") + "'");
            sql2 = sql2.Replace("#AQUÍDOMINGO", "'" + new DateTime(yyyy, mm, dd).AddDays(6 - (int)now.DayOfWeek).ToString("dd/MM/yyyy") + "'");

            var result = bll.SqlConsultas(sql2);

            // A failed query is reported only in memoEditError, with no message box.
            if (!result.Ok)
            {
                Info(result.Message);
                return new ResultVO<DataTable>(false, result.Message, 0);
            }

            // The unexpanded text is saved so its placeholders resolve to fresh dates on the next
            // run.
            u.s.ConsultaSQL = sql;
            BeltatraApp.SettingsGrabar();

            // Replaces the output area with the expanded query and the row count.
            memoEditError.Text = sql2 + nl + nl;
            memoEditError.Text += string.Format("Error. La consulta SQL generó {0} filas." + nl, result.Value.Rows.Count);

            return new ResultVO<DataTable>(result.Value, true, "", 1);
        }

        /// <summary>
        /// Each export button follows the same pattern: it exports only when Generar succeeds.
        /// </summary>
        private void simpleButtonGenerarConsultaXLS_Click(object sender, EventArgs e)
        {
            var res = Generar(sender, e);

            if (!res.Ok) return;

            Herramientas.FACTSqlConsultas2xls(res.Value);
        }

        /// <summary>
        /// Puts the message on its own line above the existing output and returns it, so a caller
        /// can pass it on to a message box.
        /// </summary>
        private string Info(string _v)
        {
            memoEditError.Text = _v +nl + memoEditError.Text;
            return _v;
        }
        private void simpleButtonGenerarConsultaXLS2_Click(object sender, EventArgs e)
        {
            var res = Generar(sender, e);

            if (!res.Ok) return;

            Herramientas.FACTSqlConsultas2xls2(res.Value);
        }

        private void simpleButtonGenerarConsultaXLSX_Click(object sender, EventArgs e)
        {
            var res = Generar(sender, e);

            if (!res.Ok) return;

            Herramientas.FACTSqlConsultas2xlsx(res.Value);
        }

        private void simpleButtonGenerarConsultaCSV_Click(object sender, EventArgs e)
        {
            var res = Generar(sender, e);

            if (!res.Ok) return;

            Herramientas.FACTSqlConsultas2csv(res.Value);
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the query editor, the read-only output area, the read-only list of placeholders
        /// and the export buttons, and wires the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLConsultasForm));
            this.memoEditSQL = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditError = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGenerarConsultaXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGenerarConsultaCSV = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonGenerarConsultaXLS2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditSQL
            // 
            this.memoEditSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditSQL.Location = new System.Drawing.Point(12, 12);
            this.memoEditSQL.Name = "memoEditSQL";
            this.memoEditSQL.Size = new System.Drawing.Size(597, 404);
            this.memoEditSQL.TabIndex = 0;
            // 
            // memoEditError
            // 
            this.memoEditError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditError.Location = new System.Drawing.Point(13, 437);
            this.memoEditError.Name = "memoEditError";
            this.memoEditError.Properties.ReadOnly = true;
            this.memoEditError.Size = new System.Drawing.Size(596, 112);
            this.memoEditError.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(13, 418);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Resultado";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "- #AQUÍHOY\r\n- #AQUÍAYER\r\n- #AQUÍPRIMERDEMES\r\n- #AQUÍÚLTIMODEMES\r\n- #AQUÍPRIM" +
    "ERDEAÑO\r\n- #AQUÍÚLTIMODEAÑO\r\n- #AQUÍLUNES\r\n- #AQUÍDOMINGO";
            this.textEdit1.Location = new System.Drawing.Point(629, 39);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textEdit1.Size = new System.Drawing.Size(143, 124);
            this.textEdit1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(629, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Variables automáticas";
            // 
            // simpleButtonGenerarConsultaXLSX
            // 
            this.simpleButtonGenerarConsultaXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGenerarConsultaXLSX.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.simpleButtonGenerarConsultaXLSX.Location = new System.Drawing.Point(615, 497);
            this.simpleButtonGenerarConsultaXLSX.Name = "simpleButtonGenerarConsultaXLSX";
            this.simpleButtonGenerarConsultaXLSX.Size = new System.Drawing.Size(157, 23);
            this.simpleButtonGenerarConsultaXLSX.TabIndex = 5;
            this.simpleButtonGenerarConsultaXLSX.Text = "Generar en formato XLSX";
            this.simpleButtonGenerarConsultaXLSX.Click += new System.EventHandler(this.simpleButtonGenerarConsultaXLSX_Click);
            // 
            // simpleButtonGenerarConsultaCSV
            // 
            this.simpleButtonGenerarConsultaCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGenerarConsultaCSV.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.simpleButtonGenerarConsultaCSV.Location = new System.Drawing.Point(615, 526);
            this.simpleButtonGenerarConsultaCSV.Name = "simpleButtonGenerarConsultaCSV";
            this.simpleButtonGenerarConsultaCSV.Size = new System.Drawing.Size(157, 23);
            this.simpleButtonGenerarConsultaCSV.TabIndex = 6;
            this.simpleButtonGenerarConsultaCSV.Text = "Generar en formato CSV";
            this.simpleButtonGenerarConsultaCSV.Click += new System.EventHandler(this.simpleButtonGenerarConsultaCSV_Click);
            // 
            // simpleButtonGenerarConsultaXLS2
            // 
            this.simpleButtonGenerarConsultaXLS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGenerarConsultaXLS2.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.simpleButtonGenerarConsultaXLS2.Location = new System.Drawing.Point(615, 468);
            this.simpleButtonGenerarConsultaXLS2.Name = "simpleButtonGenerarConsultaXLS2";
            this.simpleButtonGenerarConsultaXLS2.Size = new System.Drawing.Size(157, 23);
            this.simpleButtonGenerarConsultaXLS2.TabIndex = 7;
            this.simpleButtonGenerarConsultaXLS2.Text = "Generar en formato XLS2";
            this.simpleButtonGenerarConsultaXLS2.Click += new System.EventHandler(this.simpleButtonGenerarConsultaXLS2_Click);
            // 
            // SQLConsultasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.simpleButtonGenerarConsultaXLS2);
            this.Controls.Add(this.simpleButtonGenerarConsultaCSV);
            this.Controls.Add(this.simpleButtonGenerarConsultaXLSX);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.memoEditError);
            this.Controls.Add(this.memoEditSQL);
            this.Controls.Add(this.textEdit1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SQLConsultasForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("SQLConsultasForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SQLConsultasForm";
            this.Text = "Consultas SQL";
            this.Load += new System.EventHandler(this.SQLConsultasForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MemoEdit memoEditSQL;
        private MemoEdit memoEditError;
        private LabelControl labelControl3;
        private MemoEdit textEdit1;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonGenerarConsultaXLSX;
        private SimpleButton simpleButtonGenerarConsultaCSV;
        private SimpleButton simpleButtonGenerarConsultaXLS2;
    }
}
