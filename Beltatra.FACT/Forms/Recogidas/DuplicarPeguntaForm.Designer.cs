namespace Beltatra.FACT.Forms.Recogidas
{
    partial class DuplicarPeguntaForm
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
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.checkEditFechaCambiar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFechaCambiar.Properties)).BeginInit();
            this.SuspendLayout();
            // buttonGrabar
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(17, 324);
            this.buttonGrabar.Size = new System.Drawing.Size(213, 23);
            this.buttonGrabar.TabIndex = 84;
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // dateEditFecha
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Enabled = false;
            this.dateEditFecha.Location = new System.Drawing.Point(16, 291);
            this.dateEditFecha.Properties.Appearance.Font = new System.Drawing.Font(this.dateEditFecha.Properties.Appearance.Font.FontFamily, 12F);
            this.dateEditFecha.Properties.Appearance.Options.UseFont = true;
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Size = new System.Drawing.Size(213, 26);
            this.dateEditFecha.TabIndex = 87;
            this.dateEditFecha.EditValueChanged += new System.EventHandler(this.dateEditFecha_EditValueChanged);
            // dateNavigator1
            this.dateNavigator1.AllowAnimatedContentChange = true;
            this.dateNavigator1.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dateNavigator1.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dateNavigator1.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Default;
            this.dateNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator1.Enabled = false;
            this.dateNavigator1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator1.Location = new System.Drawing.Point(16, 42);
            this.dateNavigator1.SelectionBehavior = DevExpress.XtraEditors.Controls.CalendarSelectionBehavior.OutlookStyle;
            this.dateNavigator1.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Single;
            this.dateNavigator1.Size = new System.Drawing.Size(213, 243);
            this.dateNavigator1.TabIndex = 88;
            this.dateNavigator1.Click += new System.EventHandler(this.dateNavigator1_Click);
            // checkEditFechaCambiar
            this.checkEditFechaCambiar.Location = new System.Drawing.Point(17, 13);
            this.checkEditFechaCambiar.Properties.Appearance.Font = new System.Drawing.Font(this.checkEditFechaCambiar.Properties.Appearance.Font.FontFamily, 12F);
            this.checkEditFechaCambiar.Properties.Appearance.Options.UseFont = true;
            this.checkEditFechaCambiar.Size = new System.Drawing.Size(212, 23);
            this.checkEditFechaCambiar.TabIndex = 89;
            this.checkEditFechaCambiar.CheckedChanged += new System.EventHandler(this.checkEditFechaCambiar_CheckedChanged);
            // DuplicarPeguntaForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 359);
            this.Controls.Add(this.checkEditFechaCambiar);
            this.Controls.Add(this.dateNavigator1);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.FechaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFechaCambiar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraEditors.CheckEdit checkEditFechaCambiar;
    }
}
