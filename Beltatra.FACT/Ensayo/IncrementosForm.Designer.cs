namespace Beltatra.FACT.Ensayo
{
    partial class IncrementosForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncrementosForm));
            this.buttonObtenerNumeros = new DevExpress.XtraEditors.SimpleButton();
            this._NumericBox_001 = new Telmedor.Controles._NumericBox();
            this.backgroundWorker_001 = new System.ComponentModel.BackgroundWorker();
            this.progressBar_001 = new System.Windows.Forms.ProgressBar();
            this.progressBar_002 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_002 = new Telmedor.Controles._NumericBox();
            this.progressBar_003 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_003 = new Telmedor.Controles._NumericBox();
            this.progressBar_004 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_004 = new Telmedor.Controles._NumericBox();
            this.progressBar_005 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_005 = new Telmedor.Controles._NumericBox();
            this.progressBar_006 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_006 = new Telmedor.Controles._NumericBox();
            this.progressBar_007 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_007 = new Telmedor.Controles._NumericBox();
            this.progressBar_008 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_008 = new Telmedor.Controles._NumericBox();
            this.progressBar_009 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_009 = new Telmedor.Controles._NumericBox();
            this.progressBar_010 = new System.Windows.Forms.ProgressBar();
            this._NumericBox_010 = new Telmedor.Controles._NumericBox();
            this.backgroundWorker_002 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_003 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_004 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_005 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_006 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_007 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_008 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_009 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_010 = new System.ComponentModel.BackgroundWorker();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_001)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_004)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_006)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_009)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonObtenerNumeros
            // 
            this.buttonObtenerNumeros.Location = new System.Drawing.Point(12, 12);
            this.buttonObtenerNumeros.Name = "buttonObtenerNumeros";
            this.buttonObtenerNumeros.Size = new System.Drawing.Size(227, 77);
            this.buttonObtenerNumeros.TabIndex = 2;
            this.buttonObtenerNumeros.Text = "Obtener números";
            this.buttonObtenerNumeros.Click += new System.EventHandler(this.buttonObtenerNumeros_Click);
            // 
            // _NumericBox_001
            // 
            this._NumericBox_001.Location = new System.Drawing.Point(12, 95);
            this._NumericBox_001.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_001.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_001.Name = "_NumericBox_001";
            this._NumericBox_001.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_001.TabIndex = 0;
            this._NumericBox_001.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_001.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // backgroundWorker_001
            // 
            this.backgroundWorker_001.WorkerReportsProgress = true;
            this.backgroundWorker_001.WorkerSupportsCancellation = true;
            // 
            // progressBar_001
            // 
            this.progressBar_001.Location = new System.Drawing.Point(91, 95);
            this.progressBar_001.Name = "progressBar_001";
            this.progressBar_001.Size = new System.Drawing.Size(148, 23);
            this.progressBar_001.TabIndex = 3;
            // 
            // progressBar_002
            // 
            this.progressBar_002.Location = new System.Drawing.Point(91, 143);
            this.progressBar_002.Name = "progressBar_002";
            this.progressBar_002.Size = new System.Drawing.Size(148, 23);
            this.progressBar_002.TabIndex = 5;
            // 
            // _NumericBox_002
            // 
            this._NumericBox_002.Location = new System.Drawing.Point(12, 143);
            this._NumericBox_002.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_002.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_002.Name = "_NumericBox_002";
            this._NumericBox_002.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_002.TabIndex = 4;
            this._NumericBox_002.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_002.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_003
            // 
            this.progressBar_003.Location = new System.Drawing.Point(91, 191);
            this.progressBar_003.Name = "progressBar_003";
            this.progressBar_003.Size = new System.Drawing.Size(148, 23);
            this.progressBar_003.TabIndex = 7;
            // 
            // _NumericBox_003
            // 
            this._NumericBox_003.Location = new System.Drawing.Point(12, 191);
            this._NumericBox_003.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_003.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_003.Name = "_NumericBox_003";
            this._NumericBox_003.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_003.TabIndex = 6;
            this._NumericBox_003.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_003.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_004
            // 
            this.progressBar_004.Location = new System.Drawing.Point(91, 239);
            this.progressBar_004.Name = "progressBar_004";
            this.progressBar_004.Size = new System.Drawing.Size(148, 23);
            this.progressBar_004.TabIndex = 9;
            // 
            // _NumericBox_004
            // 
            this._NumericBox_004.Location = new System.Drawing.Point(12, 239);
            this._NumericBox_004.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_004.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_004.Name = "_NumericBox_004";
            this._NumericBox_004.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_004.TabIndex = 8;
            this._NumericBox_004.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_004.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_005
            // 
            this.progressBar_005.Location = new System.Drawing.Point(91, 287);
            this.progressBar_005.Name = "progressBar_005";
            this.progressBar_005.Size = new System.Drawing.Size(148, 23);
            this.progressBar_005.TabIndex = 11;
            // 
            // _NumericBox_005
            // 
            this._NumericBox_005.Location = new System.Drawing.Point(12, 287);
            this._NumericBox_005.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_005.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_005.Name = "_NumericBox_005";
            this._NumericBox_005.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_005.TabIndex = 10;
            this._NumericBox_005.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_005.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_006
            // 
            this.progressBar_006.Location = new System.Drawing.Point(91, 335);
            this.progressBar_006.Name = "progressBar_006";
            this.progressBar_006.Size = new System.Drawing.Size(148, 23);
            this.progressBar_006.TabIndex = 13;
            // 
            // _NumericBox_006
            // 
            this._NumericBox_006.Location = new System.Drawing.Point(12, 335);
            this._NumericBox_006.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_006.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_006.Name = "_NumericBox_006";
            this._NumericBox_006.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_006.TabIndex = 12;
            this._NumericBox_006.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_006.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_007
            // 
            this.progressBar_007.Location = new System.Drawing.Point(91, 527);
            this.progressBar_007.Name = "progressBar_007";
            this.progressBar_007.Size = new System.Drawing.Size(148, 23);
            this.progressBar_007.TabIndex = 25;
            // 
            // _NumericBox_007
            // 
            this._NumericBox_007.Location = new System.Drawing.Point(12, 527);
            this._NumericBox_007.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_007.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_007.Name = "_NumericBox_007";
            this._NumericBox_007.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_007.TabIndex = 24;
            this._NumericBox_007.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_007.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_008
            // 
            this.progressBar_008.Location = new System.Drawing.Point(91, 479);
            this.progressBar_008.Name = "progressBar_008";
            this.progressBar_008.Size = new System.Drawing.Size(148, 23);
            this.progressBar_008.TabIndex = 23;
            // 
            // _NumericBox_008
            // 
            this._NumericBox_008.Location = new System.Drawing.Point(12, 479);
            this._NumericBox_008.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_008.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_008.Name = "_NumericBox_008";
            this._NumericBox_008.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_008.TabIndex = 22;
            this._NumericBox_008.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_008.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_009
            // 
            this.progressBar_009.Location = new System.Drawing.Point(91, 431);
            this.progressBar_009.Name = "progressBar_009";
            this.progressBar_009.Size = new System.Drawing.Size(148, 23);
            this.progressBar_009.TabIndex = 21;
            // 
            // _NumericBox_009
            // 
            this._NumericBox_009.Location = new System.Drawing.Point(12, 431);
            this._NumericBox_009.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_009.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_009.Name = "_NumericBox_009";
            this._NumericBox_009.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_009.TabIndex = 20;
            this._NumericBox_009.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_009.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // progressBar_010
            // 
            this.progressBar_010.Location = new System.Drawing.Point(91, 383);
            this.progressBar_010.Name = "progressBar_010";
            this.progressBar_010.Size = new System.Drawing.Size(148, 23);
            this.progressBar_010.TabIndex = 19;
            // 
            // _NumericBox_010
            // 
            this._NumericBox_010.Location = new System.Drawing.Point(12, 383);
            this._NumericBox_010.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._NumericBox_010.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._NumericBox_010.Name = "_NumericBox_010";
            this._NumericBox_010.Size = new System.Drawing.Size(73, 21);
            this._NumericBox_010.TabIndex = 18;
            this._NumericBox_010.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._NumericBox_010.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // backgroundWorker_002
            // 
            this.backgroundWorker_002.WorkerReportsProgress = true;
            this.backgroundWorker_002.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_003
            // 
            this.backgroundWorker_003.WorkerReportsProgress = true;
            this.backgroundWorker_003.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_004
            // 
            this.backgroundWorker_004.WorkerReportsProgress = true;
            this.backgroundWorker_004.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_005
            // 
            this.backgroundWorker_005.WorkerReportsProgress = true;
            this.backgroundWorker_005.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_006
            // 
            this.backgroundWorker_006.WorkerReportsProgress = true;
            this.backgroundWorker_006.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_007
            // 
            this.backgroundWorker_007.WorkerReportsProgress = true;
            this.backgroundWorker_007.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_008
            // 
            this.backgroundWorker_008.WorkerReportsProgress = true;
            this.backgroundWorker_008.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_009
            // 
            this.backgroundWorker_009.WorkerReportsProgress = true;
            this.backgroundWorker_009.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker_010
            // 
            this.backgroundWorker_010.WorkerReportsProgress = true;
            this.backgroundWorker_010.WorkerSupportsCancellation = true;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1044, 661);
            this.splitContainerControl1.SplitterPosition = 251;
            this.splitContainerControl1.TabIndex = 27;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonObtenerNumeros);
            this.panel1.Controls.Add(this.progressBar_007);
            this.panel1.Controls.Add(this._NumericBox_001);
            this.panel1.Controls.Add(this._NumericBox_007);
            this.panel1.Controls.Add(this.progressBar_001);
            this.panel1.Controls.Add(this.progressBar_008);
            this.panel1.Controls.Add(this._NumericBox_002);
            this.panel1.Controls.Add(this._NumericBox_008);
            this.panel1.Controls.Add(this.progressBar_002);
            this.panel1.Controls.Add(this.progressBar_009);
            this.panel1.Controls.Add(this._NumericBox_003);
            this.panel1.Controls.Add(this._NumericBox_009);
            this.panel1.Controls.Add(this.progressBar_003);
            this.panel1.Controls.Add(this.progressBar_010);
            this.panel1.Controls.Add(this._NumericBox_004);
            this.panel1.Controls.Add(this._NumericBox_010);
            this.panel1.Controls.Add(this.progressBar_004);
            this.panel1.Controls.Add(this.progressBar_006);
            this.panel1.Controls.Add(this._NumericBox_005);
            this.panel1.Controls.Add(this._NumericBox_006);
            this.panel1.Controls.Add(this.progressBar_005);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(251, 661);
            this.panel1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(783, 661);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // IncrementosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 661);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("IncrementosForm.IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.MinimumSize = new System.Drawing.Size(590, 583);
            this.Name = "IncrementosForm";
            this.Text = "Incrementos";
            this.Load += new System.EventHandler(this.IncrementosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_001)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_004)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_006)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_009)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NumericBox_010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telmedor.Controles._NumericBox _NumericBox_001;
        private System.ComponentModel.BackgroundWorker backgroundWorker_001;
        private DevExpress.XtraEditors.SimpleButton buttonObtenerNumeros;
        private System.Windows.Forms.ProgressBar progressBar_001;
        private System.Windows.Forms.ProgressBar progressBar_002;
        private Telmedor.Controles._NumericBox _NumericBox_002;
        private System.Windows.Forms.ProgressBar progressBar_003;
        private Telmedor.Controles._NumericBox _NumericBox_003;
        private System.Windows.Forms.ProgressBar progressBar_004;
        private Telmedor.Controles._NumericBox _NumericBox_004;
        private System.Windows.Forms.ProgressBar progressBar_005;
        private Telmedor.Controles._NumericBox _NumericBox_005;
        private System.Windows.Forms.ProgressBar progressBar_006;
        private Telmedor.Controles._NumericBox _NumericBox_006;
        private System.Windows.Forms.ProgressBar progressBar_007;
        private Telmedor.Controles._NumericBox _NumericBox_007;
        private System.Windows.Forms.ProgressBar progressBar_008;
        private Telmedor.Controles._NumericBox _NumericBox_008;
        private System.Windows.Forms.ProgressBar progressBar_009;
        private Telmedor.Controles._NumericBox _NumericBox_009;
        private System.Windows.Forms.ProgressBar progressBar_010;
        private Telmedor.Controles._NumericBox _NumericBox_010;
        private System.ComponentModel.BackgroundWorker backgroundWorker_002;
        private System.ComponentModel.BackgroundWorker backgroundWorker_003;
        private System.ComponentModel.BackgroundWorker backgroundWorker_004;
        private System.ComponentModel.BackgroundWorker backgroundWorker_005;
        private System.ComponentModel.BackgroundWorker backgroundWorker_006;
        private System.ComponentModel.BackgroundWorker backgroundWorker_007;
        private System.ComponentModel.BackgroundWorker backgroundWorker_008;
        private System.ComponentModel.BackgroundWorker backgroundWorker_009;
        private System.ComponentModel.BackgroundWorker backgroundWorker_010;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
