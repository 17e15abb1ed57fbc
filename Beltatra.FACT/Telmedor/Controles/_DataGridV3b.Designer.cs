namespace Telmedor.Controles
{
    partial class _DataGridV3b
    {
        private System.ComponentModel.IContainer components = null;

        public _DataGrid _DataGrid1;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelRegistros;
        public System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox IndicadorSeleccion;
        private System.Windows.Forms.Button buttonEliminarFiltros;
        private System.Windows.Forms.Label labelSeleccionadas;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button buttonCopiar;
        public System.Windows.Forms.Button buttonExcel;
        public System.Windows.Forms.Button buttonImprimir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_DataGridV3b));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonEliminarFiltros = new System.Windows.Forms.Button();
            this.IndicadorSeleccion = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSeleccionadas = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRegistros = new System.Windows.Forms.Label();
            this.buttonCopiar = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this._DataGrid1 = new _DataGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IndicadorSeleccion)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.buttonEliminarFiltros);
            this.groupBox1.Controls.Add(this.IndicadorSeleccion);
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Controls.Add(this._DataGrid1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 424);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Titulo";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // buttonEliminarFiltros
            // 
            this.buttonEliminarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEliminarFiltros.FlatAppearance.BorderSize = 0;
            this.buttonEliminarFiltros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEliminarFiltros.Image = Beltatra.FACT.Properties.Resources.delete_autofilter;
            this.buttonEliminarFiltros.Location = new System.Drawing.Point(504, 19);
            this.buttonEliminarFiltros.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonEliminarFiltros.Name = "buttonEliminarFiltros";
            this.buttonEliminarFiltros.Size = new System.Drawing.Size(22, 20);
            this.buttonEliminarFiltros.TabIndex = 14;
            this.buttonEliminarFiltros.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonEliminarFiltros, "Eliminar los filtros aplicados");
            this.buttonEliminarFiltros.UseVisualStyleBackColor = true;
            this.buttonEliminarFiltros.Click += new System.EventHandler(this.buttonLimpiarFiltros_Click);
            // 
            // IndicadorSeleccion
            // 
            this.IndicadorSeleccion.Image = ((System.Drawing.Image)(resources.GetObject("IndicadorSeleccion.Image")));
            this.IndicadorSeleccion.Location = new System.Drawing.Point(6, 15);
            this.IndicadorSeleccion.Name = "IndicadorSeleccion";
            this.IndicadorSeleccion.Size = new System.Drawing.Size(515, 4);
            this.IndicadorSeleccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IndicadorSeleccion.TabIndex = 11;
            this.IndicadorSeleccion.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelSeleccionadas);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.labelRegistros);
            this.flowLayoutPanel1.Controls.Add(this.buttonCopiar);
            this.flowLayoutPanel1.Controls.Add(this.buttonExcel);
            this.flowLayoutPanel1.Controls.Add(this.buttonImprimir);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 393);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(522, 28);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // labelSeleccionadas
            // 
            this.labelSeleccionadas.AutoSize = true;
            this.labelSeleccionadas.Location = new System.Drawing.Point(2, 7);
            this.labelSeleccionadas.Margin = new System.Windows.Forms.Padding(2, 6, 2, 8);
            this.labelSeleccionadas.Name = "labelSeleccionadas";
            this.labelSeleccionadas.Size = new System.Drawing.Size(13, 13);
            this.labelSeleccionadas.TabIndex = 13;
            this.labelSeleccionadas.Text = "";
            this.labelSeleccionadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelSeleccionadas, "Filas seleccionadas");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 6, 2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "de";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRegistros
            // 
            this.labelRegistros.AutoSize = true;
            this.labelRegistros.Location = new System.Drawing.Point(42, 7);
            this.labelRegistros.Margin = new System.Windows.Forms.Padding(2, 6, 2, 8);
            this.labelRegistros.Name = "labelRegistros";
            this.labelRegistros.Size = new System.Drawing.Size(13, 13);
            this.labelRegistros.TabIndex = 9;
            this.labelRegistros.Text = "";
            this.labelRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelRegistros, "Registros totales");
            // 
            // buttonCopiar
            // 
            this.buttonCopiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopiar.FlatAppearance.BorderSize = 0;
            this.buttonCopiar.Image = Beltatra.FACT.Properties.Resources.copy_bn;
            this.buttonCopiar.Location = new System.Drawing.Point(60, 2);
            this.buttonCopiar.Name = "buttonCopiar";
            this.buttonCopiar.Size = new System.Drawing.Size(26, 23);
            this.buttonCopiar.TabIndex = 6;
            this.buttonCopiar.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonCopiar, "Copiar las celdas seleccionadas al portapapeles");
            this.buttonCopiar.UseVisualStyleBackColor = true;
            this.buttonCopiar.Click += new System.EventHandler(this.buttonCopiar_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExcel.FlatAppearance.BorderSize = 0;
            this.buttonExcel.Image = Beltatra.FACT.Properties.Resources.document_excel_bn;
            this.buttonExcel.Location = new System.Drawing.Point(92, 2);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(26, 23);
            this.buttonExcel.TabIndex = 5;
            this.buttonExcel.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonExcel, "Exportar los datos a Excel");
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.Image = Beltatra.FACT.Properties.Resources.print_bn1;
            this.buttonImprimir.Location = new System.Drawing.Point(124, 2);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Size = new System.Drawing.Size(26, 23);
            this.buttonImprimir.TabIndex = 4;
            this.buttonImprimir.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonImprimir, "Imprimir los datos");
            this.buttonImprimir.UseVisualStyleBackColor = true;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // _DataGrid1
            // 
            this._DataGrid1._DataView = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FloralWhite;
            this._DataGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._DataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._DataGrid1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this._DataGrid1.ColorAlternativo = System.Drawing.Color.FloralWhite;
            this._DataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._DataGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this._DataGrid1.Location = new System.Drawing.Point(6, 39);
            this._DataGrid1.Name = "_DataGrid1";
            this._DataGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._DataGrid1.RowHeadersWidth = 24;
            this._DataGrid1.Size = new System.Drawing.Size(516, 351);
            this._DataGrid1.TabIndex = 2;
            this._DataGrid1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this._DataGrid1_DataBindingComplete);
            this._DataGrid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._DataGrid1_RowEnter);
            this._DataGrid1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this._DataGrid1_RowLeave);
            this._DataGrid1.SelectionChanged += new System.EventHandler(this._DataGrid1_SelectionChanged_1);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Información";
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // _DataGridV3b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "_DataGridV3b";
            this.Size = new System.Drawing.Size(528, 430);
            this.Load += new System.EventHandler(this.DataGridV3_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IndicadorSeleccion)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DataGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
