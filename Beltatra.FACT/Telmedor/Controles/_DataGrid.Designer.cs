using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Telmedor.Controles {
    public class _DataGrid : DataGridView
    {
        private ContextMenuStrip ms = new ContextMenuStrip();
        private DataGridViewCellStyle GVStyle1 = new DataGridViewCellStyle();
        private DataGridViewCellStyle GVStyle2 = new DataGridViewCellStyle();
        private DataGridViewCellStyle GVStyle3 = new DataGridViewCellStyle();
        private Color colorAlternativo = Color.FloralWhite;
        private PrintDocument PrnDoc = new System.Drawing.Printing.PrintDocument();
        public ContextMenuStrip contextMenuStrip1;
        public ToolStripMenuItem copiarCeldasToolStripMenuItem;
        public ToolStripMenuItem copiarCeldaToolStripMenuItem;
        public ToolStripMenuItem exportarToolStripMenuItem;
        public ToolStripMenuItem excelToolStripMenuItem;

        public _DataGrid() {
            RowHeadersWidth = 24;                   
            msOpciones();
            ContextMenuStrip = contextMenuStrip1;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            EstiloGrid(9);
            KeyDown += new KeyEventHandler(_DataGrid_KeyDown);
            PrnDoc.PrintPage += new PrintPageEventHandler(PrnDoc_PrintPage);
        }

        public Color ColorAlternativo {
            get { return colorAlternativo; }
            set { colorAlternativo = value; }
        }

        public void EstiloGrid (float TamanoLetra) {
            GVStyle1.Font = new Font("Arial", TamanoLetra, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DefaultCellStyle = GVStyle1;

            GVStyle2.BackColor = colorAlternativo;
            GVStyle2.Font = new Font("Arial", TamanoLetra, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            AlternatingRowsDefaultCellStyle = GVStyle2;

            GVStyle3.Font = new Font("Arial", TamanoLetra, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            RowHeadersDefaultCellStyle = GVStyle3;
        }


        private void _DataGrid_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.C && (e.Modifiers == Keys.Control)) {
                CopiarCeldas();
            }
        }

        public void CopiarCeldas() {
            if (GetCellCount(DataGridViewElementStates.Selected) > 0) {
                try {
                    if (GetCellCount(DataGridViewElementStates.Selected)==1)
                        Clipboard.SetDataObject(Convert.ToString(SelectedCells[0].Value));
                    else
                    Clipboard.SetDataObject(GetClipboardContent(), true);    // copia en memoria todas las columnas, incluidos siempre los encabezados (true)
                }
                catch (System.Runtime.InteropServices.ExternalException) {
                    MessageBox.Show("Error al copiar valor en clic derecho 'Copy Cells'. \n");                                        
                }
            }
        }

        public void CopiarCelda() {
            try {
                if (CurrentCell == null) return;
                Clipboard.SetDataObject(Convert.ToString(CurrentCell.Value));
            }
            catch (System.Runtime.InteropServices.ExternalException) {
            }
        }
        public static DataTable ListToDataTable<T>(IList<T> lst) {
            DataTable dtReturn = CreateTable<T>("dt");

            // access the properties  
            Type type = typeof(T);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);

            foreach (T rec in lst) {
                DataRow dr = dtReturn.NewRow();
                foreach (PropertyDescriptor prop in properties) {
                    if (prop.PropertyType==typeof (decimal?) || prop.PropertyType == typeof(long?) || prop.PropertyType == typeof(int?))
                        if (prop.GetValue(rec) == null) dr[prop.Name] = 0;
                        else dr[prop.Name] = prop.GetValue(rec);
                    else
                    dr[prop.Name] = prop.GetValue(rec) ?? DBNull.Value;
                }
                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
        public static DataTable CreateTable<T>(string  DTName) {
            //T---> class name    
            Type entityType = typeof(T);
            //set the datatable name as class name    
            DataTable dt = new DataTable(DTName);
            //get the property list    
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entityType);
            foreach (PropertyDescriptor prop in properties) {
                //add property as column    
                if (prop.PropertyType == typeof(decimal?)) dt.Columns.Add(prop.Name, typeof(decimal)); 
                else if (prop.PropertyType == typeof(int?)) dt.Columns.Add(prop.Name, typeof(int));
                else if (prop.PropertyType == typeof(long?)) dt.Columns.Add(prop.Name, typeof(long));                
                else dt.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }         
            return dt;

        }
        public void Imprimir() {
            PrnDoc.Print();
        }
        private void PrnDoc_PrintPage(object sender, PrintPageEventArgs e) { 
            // No gestiona bien el scroll
            PaintEventArgs PaintEA = new PaintEventArgs(e.Graphics, new Rectangle(new System.Drawing.Point(0, 0), this.Size));
            this.InvokePaint(this, PaintEA);

        }

        private void msOpciones()
        {

            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.copiarCeldasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarCeldaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.exportarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            // copiarCeldaToolStripMenuItem
            // 
            this.copiarCeldaToolStripMenuItem.Name = "copiarCeldaToolStripMenuItem";
            this.copiarCeldaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copiarCeldaToolStripMenuItem.Image = Beltatra.FACT.Properties.Resources.copy_bn;
            this.copiarCeldaToolStripMenuItem.Text = "Copiar Celda";
            // 
            // copiarCeldasToolStripMenuItem
            // 
            this.copiarCeldasToolStripMenuItem.Name = "copiarCeldasToolStripMenuItem";
            this.copiarCeldasToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copiarCeldasToolStripMenuItem.Image = Beltatra.FACT.Properties.Resources.copy_bn;
            this.copiarCeldasToolStripMenuItem.Text = "Copiar Celdas";

            // exportarToolStripMenuItem
            // 
            this.exportarToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.excelToolStripMenuItem });
            this.exportarToolStripMenuItem.Name = "exportarToolStripMenuItem";
            this.exportarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exportarToolStripMenuItem.Text = "Exportar a...";
            // 
            // excelToolStripMenuItem
            // 
            this.excelToolStripMenuItem.Image = global::Beltatra.FACT.Properties.Resources.iconoExcel;
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.excelToolStripMenuItem.Image = global::Beltatra.FACT.Properties.Resources.document_excel_bn;
            this.excelToolStripMenuItem.Text = "MS Excel";


            this.contextMenuStrip1.ItemClicked +=
                new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);

            this.copiarCeldaToolStripMenuItem.DropDownItemClicked +=
                new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);

            this.copiarCeldasToolStripMenuItem.DropDownItemClicked +=
                new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);

            this.exportarToolStripMenuItem.DropDownItemClicked +=
                new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);

            this.excelToolStripMenuItem.DropDownItemClicked +=
                new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);


            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { copiarCeldaToolStripMenuItem, copiarCeldasToolStripMenuItem, exportarToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
        }


        public void contextMenuStrip1_ItemClicked(
                 object sender, ToolStripItemClickedEventArgs e) {

            contextMenuStrip1.Hide();
            if (Rows.Count <1 ) return;

            Telmedor.Tools.Tools fnrx = new Telmedor.Tools.Tools();
            DataTable dt = fnrx.DataGridViewToDataTable(this, "dt");
            // mostrando el item seleccionado
            switch (e.ClickedItem.Text) {
                case "MS Excel":
                    fnrx.DatatableToXLS(dt, "Mant.Certificados");
                    break;
                case "Copiar Celda":
                    CopiarCelda();
                    break;
                case "Copiar Celdas":
                    CopiarCeldas();
                    break;
                case "Fill":
                    this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    break;
                case "Compacto":
                    this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    break;
                case "Imprimir":
                    Imprimir();
                    break;
                default:
                    break;
            }
        }

        public void ExportarXLS( string _Nombre="Nombre") { 
            try { 
                if (RowCount == 0) return;
                Telmedor.Tools.Tools fnrx = new Telmedor.Tools.Tools();
                DataTable dt = fnrx.DataGridViewToDataTable(this, "dt");
                fnrx.DatatableToXLS(dt, _Nombre);
            } catch (Exception e) {
                MessageBox.Show(e.Message, "Error al generar el archivo XLS");
            }
        }

        public void DataSourceList<T>(IList<T> Datos) {
            if (Datos == null) return;
            DataTable dt = ListToDataTable<T>(Datos);
            DataView dtView = new DataView(dt);
            // el datagrid es el que presenta los datos
            _DataView = dtView;
        }


        private DataView _dataView;
        public DataView _DataView {
            get { return _dataView; }
            set { _dataView = value;
                  this.DataSource=_dataView;
           }
        }

        private void Raton (bool _e) {
            if (_e) {
                Cursor.Current = Cursors.WaitCursor;
            } else {
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
