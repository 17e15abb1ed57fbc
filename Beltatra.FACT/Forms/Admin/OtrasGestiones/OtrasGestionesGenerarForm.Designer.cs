namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    partial class OtrasGestionesGenerarForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxSociedades = new DevExpress.XtraEditors.GroupControl();
            this.fechasCtrlFechas = new Beltatra.Commons.Dvx.FechasCtrl();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.richEditControlResumen = new DevExpress.XtraRichEdit.RichEditControl();
            this.buttonGenerarGestion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonResumenActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSociedades)).BeginInit();
            this.groupBoxSociedades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(600, 24);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "Generar";
            // 
            // groupBoxSociedades
            // 
            this.groupBoxSociedades.Controls.Add(this.fechasCtrlFechas);
            this.groupBoxSociedades.Location = new System.Drawing.Point(13, 42);
            this.groupBoxSociedades.Name = "groupBoxSociedades";
            this.groupBoxSociedades.Size = new System.Drawing.Size(597, 65);
            this.groupBoxSociedades.TabIndex = 40;
            this.groupBoxSociedades.Text = "Fechas";
            // 
            // fechasCtrlFechas
            // 
            this.fechasCtrlFechas.Location = new System.Drawing.Point(40, 31);
            this.fechasCtrlFechas.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.Name = "fechasCtrlFechas";
            this.fechasCtrlFechas.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.TabIndex = 14;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.richEditControlResumen);
            this.groupBox5.Location = new System.Drawing.Point(13, 113);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(599, 180);
            this.groupBox5.TabIndex = 43;
            this.groupBox5.Text = "Resumen";
            // 
            // richEditControlResumen
            // 
            this.richEditControlResumen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControlResumen.Location = new System.Drawing.Point(2, 20);
            this.richEditControlResumen.Name = "richEditControlResumen";
            this.richEditControlResumen.ReadOnly = true;
            this.richEditControlResumen.Size = new System.Drawing.Size(595, 158);
            this.richEditControlResumen.TabIndex = 36;
            // 
            // buttonGenerarGestion
            // 
            this.buttonGenerarGestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerarGestion.Image = global::Beltatra.FACT.Properties.Resources.GenerarRecibos16;
            this.buttonGenerarGestion.Location = new System.Drawing.Point(315, 299);
            this.buttonGenerarGestion.Name = "buttonGenerarGestion";
            this.buttonGenerarGestion.Size = new System.Drawing.Size(297, 23);
            this.buttonGenerarGestion.TabIndex = 45;
            this.buttonGenerarGestion.Text = "Avisos";
            this.buttonGenerarGestion.Click += new System.EventHandler(this.buttonGenerarRemesa_Click);
            // 
            // simpleButtonResumenActualizar
            // 
            this.simpleButtonResumenActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonResumenActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonResumenActualizar.Location = new System.Drawing.Point(13, 299);
            this.simpleButtonResumenActualizar.Name = "simpleButtonResumenActualizar";
            this.simpleButtonResumenActualizar.Size = new System.Drawing.Size(188, 23);
            this.simpleButtonResumenActualizar.TabIndex = 47;
            this.simpleButtonResumenActualizar.Text = "Actualizar info";
            this.simpleButtonResumenActualizar.Click += new System.EventHandler(this.simpleButtonResumenActualizar_Click);
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 328);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(600, 136);
            this.gridControlInfo.TabIndex = 48;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.gridColumn2});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha";
            this.gridColumn2.FieldName = "Fecha";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 113;
            // 
            // OtrasGestionesGenerarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 476);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.simpleButtonResumenActualizar);
            this.Controls.Add(this.buttonGenerarGestion);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBoxSociedades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 515);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 515);
            this.Name = "OtrasGestionesGenerarForm";
            this.Text = "Otras gestiones";
            this.Load += new System.EventHandler(this.RemesaNuevaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSociedades)).EndInit();
            this.groupBoxSociedades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupBoxSociedades;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlResumen;
        private DevExpress.XtraEditors.SimpleButton buttonGenerarGestion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonResumenActualizar;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrlFechas;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
