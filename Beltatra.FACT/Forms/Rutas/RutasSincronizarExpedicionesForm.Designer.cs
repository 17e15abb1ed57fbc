namespace Beltatra.FACT.Forms.Rutas {
    partial class RutasSincronizarExpedicionesForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlContador = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlEstados = new DevExpress.XtraEditors.ProgressBarControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fechasCtrl2 = new Beltatra.Commons.Dvx.FechasCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlEstados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSincronizar
            // 
            this.simpleButtonSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSincronizar.Image = Beltatra.FACT.Properties.Resources.SincronizacionExpedicion16;
            this.simpleButtonSincronizar.Location = new System.Drawing.Point(527, 45);
            this.simpleButtonSincronizar.Name = "simpleButtonSincronizar";
            this.simpleButtonSincronizar.Size = new System.Drawing.Size(110, 23);
            this.simpleButtonSincronizar.TabIndex = 1;
            this.simpleButtonSincronizar.Text = "Sincronizar";
            this.simpleButtonSincronizar.Click += new System.EventHandler(this.simpleButtonSincronizar_Click);
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(12, 19);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(625, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 2;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Progreso";
            // 
            // labelControlContador
            // 
            this.labelControlContador.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.labelControlContador.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlContador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlContador.Location = new System.Drawing.Point(12, 90);
            this.labelControlContador.Name = "labelControlContador";
            this.labelControlContador.Size = new System.Drawing.Size(625, 52);
            this.labelControlContador.TabIndex = 6;
            this.labelControlContador.Text = "0 / 0";
            // 
            // progressBarControlEstados
            // 
            this.progressBarControlEstados.Location = new System.Drawing.Point(12, 153);
            this.progressBarControlEstados.Name = "progressBarControlEstados";
            this.progressBarControlEstados.Size = new System.Drawing.Size(625, 18);
            this.progressBarControlEstados.TabIndex = 5;
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 177);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(625, 258);
            this.gridControlInfo.TabIndex = 9;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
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
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // fechasCtrl2
            // 
            this.fechasCtrl2.Location = new System.Drawing.Point(12, 45);
            this.fechasCtrl2.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.Name = "fechasCtrl2";
            this.fechasCtrl2.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.TabIndex = 118;
            // 
            // RutasSincronizarExpedicionesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 447);
            this.Controls.Add(this.fechasCtrl2);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.labelControlContador);
            this.Controls.Add(this.progressBarControlEstados);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.simpleButtonSincronizar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RutasSincronizarExpedicionesForm";
            this.Text = "Sincronizar expediciones";
            this.Load += new System.EventHandler(this.RutasSincronizarExpedicionesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlEstados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonSincronizar;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlContador;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlEstados;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl2;
    }
}
