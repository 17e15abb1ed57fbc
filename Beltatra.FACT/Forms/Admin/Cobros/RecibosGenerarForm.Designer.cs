using System;
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Admin.Cobros
{
    partial class RecibosGenerarForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new global::DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxSociedades = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fechasCtrlFechas = new Beltatra.Commons.Dvx.FechasCtrl();
            this.gruposCtrlClientes = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.codigosCtrlSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.richEditControlResumen = new DevExpress.XtraRichEdit.RichEditControl();
            this.buttonGenerarRemesa = new DevExpress.XtraEditors.SimpleButton();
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
            this.labelControl1.Text = "GENERAR RECIBOS";
            // 
            // groupBoxSociedades
            // 
            this.groupBoxSociedades.Controls.Add(this.labelControl2);
            this.groupBoxSociedades.Controls.Add(this.fechasCtrlFechas);
            this.groupBoxSociedades.Controls.Add(this.gruposCtrlClientes);
            this.groupBoxSociedades.Controls.Add(this.codigosCtrlSociedad);
            this.groupBoxSociedades.Location = new System.Drawing.Point(13, 42);
            this.groupBoxSociedades.Name = "groupBoxSociedades";
            this.groupBoxSociedades.Size = new System.Drawing.Size(597, 130);
            this.groupBoxSociedades.TabIndex = 40;
            this.groupBoxSociedades.Text = "Sociedad";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Sociedad";
            // 
            // fechasCtrlFechas
            // 
            this.fechasCtrlFechas.Location = new System.Drawing.Point(65, 33);
            this.fechasCtrlFechas.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.Name = "fechasCtrlFechas";
            this.fechasCtrlFechas.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrlFechas.TabIndex = 14;
            // 
            // gruposCtrlClientes
            // 
            this.gruposCtrlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrlClientes.Location = new System.Drawing.Point(14, 93);
            this.gruposCtrlClientes.Name = "gruposCtrlClientes";
            this.gruposCtrlClientes.Size = new System.Drawing.Size(570, 20);
            this.gruposCtrlClientes.SoloLectura = false;
            this.gruposCtrlClientes.TabIndex = 4;
            // 
            // codigosCtrlSociedad
            // 
            this.codigosCtrlSociedad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedad.CodigoRuta = 0;
            this.codigosCtrlSociedad.CompletarConCeros = null;
            this.codigosCtrlSociedad.EnMayuscula = false;
            this.codigosCtrlSociedad.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.SinDeterminar;
            this.codigosCtrlSociedad.FormularioPadre = null;
            this.codigosCtrlSociedad.Location = new System.Drawing.Point(63, 63);
            this.codigosCtrlSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            this.codigosCtrlSociedad.Size = new System.Drawing.Size(521, 20);
            this.codigosCtrlSociedad.SoloLectura = false;
            this.codigosCtrlSociedad.TabIndex = 13;
            this.codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedad.Valor = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.richEditControlResumen);
            this.groupBox5.Location = new System.Drawing.Point(13, 178);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(599, 168);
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
            this.richEditControlResumen.Size = new System.Drawing.Size(595, 146);
            this.richEditControlResumen.TabIndex = 36;
            // 
            // buttonGenerarRemesa
            // 
            this.buttonGenerarRemesa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerarRemesa.Image = global::Beltatra.FACT.Properties.Resources.GenerarRecibos16;
            this.buttonGenerarRemesa.Location = new System.Drawing.Point(315, 360);
            this.buttonGenerarRemesa.Name = "buttonGenerarRemesa";
            this.buttonGenerarRemesa.Size = new System.Drawing.Size(297, 23);
            this.buttonGenerarRemesa.TabIndex = 45;
            this.buttonGenerarRemesa.Text = "Generar recibos";
            this.buttonGenerarRemesa.Click += new System.EventHandler(this.buttonGenerarRemesa_Click);
            // 
            // simpleButtonResumenActualizar
            // 
            this.simpleButtonResumenActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonResumenActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonResumenActualizar.Location = new System.Drawing.Point(13, 360);
            this.simpleButtonResumenActualizar.Name = "simpleButtonResumenActualizar";
            this.simpleButtonResumenActualizar.Size = new System.Drawing.Size(188, 23);
            this.simpleButtonResumenActualizar.TabIndex = 47;
            this.simpleButtonResumenActualizar.Text = "Actualizar resumen";
            this.simpleButtonResumenActualizar.Click += new System.EventHandler(this.simpleButtonResumenActualizar_Click);
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 398);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(600, 121);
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
            this.gridColumn1.Caption = "Nº";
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
            // RecibosGenerarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 531);
            this.Controls.Add(this.gridControlInfo);
            this.Controls.Add(this.simpleButtonResumenActualizar);
            this.Controls.Add(this.buttonGenerarRemesa);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBoxSociedades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemesaNuevaForm";
            this.Text = "NUEVA REMESA ORDENANTE";
            this.Load += new System.EventHandler(this.RemesaNuevaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSociedades)).EndInit();
            this.groupBoxSociedades.ResumeLayout(false);
            this.groupBoxSociedades.PerformLayout();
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
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSociedad;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposCtrlClientes;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlResumen;
        private DevExpress.XtraEditors.SimpleButton buttonGenerarRemesa;
        private DevExpress.XtraEditors.SimpleButton simpleButtonResumenActualizar;
        private Commons.Dvx.FechasCtrl fechasCtrlFechas;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
