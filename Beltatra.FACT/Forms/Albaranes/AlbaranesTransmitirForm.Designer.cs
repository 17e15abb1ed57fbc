namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranesTransmitirForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.progressBarControlEstados = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonTransmitir = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlContador = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonControlDeTransmision = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAgencia = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRuta = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditClientesExcluidos = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlEstados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientesExcluidos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControlEstados
            // 
            this.progressBarControlEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarControlEstados.Location = new System.Drawing.Point(12, 169);
            this.progressBarControlEstados.Name = "progressBarControlEstados";
            this.progressBarControlEstados.Size = new System.Drawing.Size(788, 18);
            this.progressBarControlEstados.TabIndex = 7;
            // 
            // simpleButtonTransmitir
            // 
            this.simpleButtonTransmitir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonTransmitir.Enabled = false;
            this.simpleButtonTransmitir.Image = global::Beltatra.FACT.Properties.Resources.TransmitirAlbaranes16;
            this.simpleButtonTransmitir.Location = new System.Drawing.Point(551, 14);
            this.simpleButtonTransmitir.Name = "simpleButtonTransmitir";
            this.simpleButtonTransmitir.Size = new System.Drawing.Size(249, 23);
            this.simpleButtonTransmitir.TabIndex = 6;
            this.simpleButtonTransmitir.Text = "Transmitir albaranes";
            this.simpleButtonTransmitir.Click += new System.EventHandler(this.simpleButtonTransmitir_Click);
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(12, 43);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Size = new System.Drawing.Size(100, 20);
            this.dateEditFecha.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Fecha";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(170, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Clientes excluidos (separados por espacio)";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 193);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(788, 396);
            this.gridControlInfo.TabIndex = 15;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 31;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 53;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 558;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 56;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 48;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 52;
            // 
            // labelControlContador
            // 
            this.labelControlContador.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.labelControlContador.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlContador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlContador.Location = new System.Drawing.Point(530, 126);
            this.labelControlContador.Name = "labelControlContador";
            this.labelControlContador.Size = new System.Drawing.Size(274, 37);
            this.labelControlContador.TabIndex = 16;
            this.labelControlContador.Text = "-";
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(283, 140);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(94, 23);
            this.simpleButtonActualizar.TabIndex = 17;
            this.simpleButtonActualizar.Text = "Actualizar";
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // simpleButtonControlDeTransmision
            // 
            this.simpleButtonControlDeTransmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonControlDeTransmision.Location = new System.Drawing.Point(296, 14);
            this.simpleButtonControlDeTransmision.Name = "simpleButtonControlDeTransmision";
            this.simpleButtonControlDeTransmision.Size = new System.Drawing.Size(249, 23);
            this.simpleButtonControlDeTransmision.TabIndex = 6;
            this.simpleButtonControlDeTransmision.Text = "Control de transmisión";
            this.simpleButtonControlDeTransmision.Click += new System.EventHandler(this.simpleButtonControlDeTransmision_Click);
            // 
            // labelControlAgencia
            // 
            this.labelControlAgencia.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.labelControlAgencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlAgencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlAgencia.Location = new System.Drawing.Point(296, 43);
            this.labelControlAgencia.Name = "labelControlAgencia";
            this.labelControlAgencia.Size = new System.Drawing.Size(504, 39);
            this.labelControlAgencia.TabIndex = 16;
            this.labelControlAgencia.Text = "-";
            // 
            // simpleButtonRuta
            // 
            this.simpleButtonRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonRuta.Image = global::Beltatra.FACT.Properties.Resources.Rutas16;
            this.simpleButtonRuta.Location = new System.Drawing.Point(414, 140);
            this.simpleButtonRuta.Name = "simpleButtonRuta";
            this.simpleButtonRuta.Size = new System.Drawing.Size(110, 23);
            this.simpleButtonRuta.TabIndex = 18;
            this.simpleButtonRuta.Text = "Cambiar ruta";
            this.simpleButtonRuta.Click += new System.EventHandler(this.simpleButtonRuta_Click);
            // 
            // memoEditClientesExcluidos
            // 
            this.memoEditClientesExcluidos.Location = new System.Drawing.Point(12, 88);
            this.memoEditClientesExcluidos.Name = "memoEditClientesExcluidos";
            this.memoEditClientesExcluidos.Properties.MaxLength = 1024;
            this.memoEditClientesExcluidos.Size = new System.Drawing.Size(265, 75);
            this.memoEditClientesExcluidos.TabIndex = 10;
            // 
            // AlbaranesTransmitirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 601);
            this.Controls.Add(this.simpleButtonRuta);
            this.Controls.Add(this.simpleButtonActualizar);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.progressBarControlEstados);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.memoEditClientesExcluidos);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.simpleButtonControlDeTransmision);
            this.Controls.Add(this.simpleButtonTransmitir);
            this.Controls.Add(this.labelControlAgencia);
            this.Controls.Add(this.labelControlContador);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlbaranesTransmitirForm";
            this.Text = "Transmitir albaranes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RutaTransmitirForm_FormClosing);
            this.Load += new System.EventHandler(this.AlbaranesTransmitirForm_Load);
            this.Shown += new System.EventHandler(this.AlbaranesTransmitirForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlEstados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientesExcluidos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControlEstados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransmitir;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraEditors.LabelControl labelControlContador;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonControlDeTransmision;
        private DevExpress.XtraEditors.LabelControl labelControlAgencia;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRuta;
        private DevExpress.XtraEditors.MemoEdit memoEditClientesExcluidos;
    }
}
