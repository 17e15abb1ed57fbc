namespace Beltatra.FACT.Ctrls
{
    partial class RecibosCobrarCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEditD3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditD2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditD1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResultado = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCobroFrecuencia = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditCobroInmediato = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCobroAplazado = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditCobroPlazos = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlFormaPago = new CodigosCtrl();
            this.LabelFormaPagoCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCompatible = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobroFrecuencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobroInmediato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobroAplazado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobroPlazos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEditD3);
            this.groupControl1.Controls.Add(this.textEditD2);
            this.groupControl1.Controls.Add(this.textEditD1);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControlResultado);
            this.groupControl1.Controls.Add(this.spinEditCobroFrecuencia);
            this.groupControl1.Controls.Add(this.checkEditCobroInmediato);
            this.groupControl1.Controls.Add(this.checkEditCobroAplazado);
            this.groupControl1.Controls.Add(this.spinEditCobroPlazos);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.codigosCtrlFormaPago);
            this.groupControl1.Controls.Add(this.LabelFormaPagoCodigo);
            this.groupControl1.Controls.Add(this.labelControlCompatible);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(271, 170);
            this.groupControl1.TabIndex = 101;
            this.groupControl1.Text = "";
            // 
            // textEditD3
            // 
            this.textEditD3.EditValue = "";
            this.textEditD3.Location = new System.Drawing.Point(234, 59);
            this.textEditD3.Name = "textEditD3";
            this.textEditD3.Properties.Mask.EditMask = "";
            this.textEditD3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditD3.Size = new System.Drawing.Size(26, 20);
            this.textEditD3.TabIndex = 5;
            // 
            // textEditD2
            // 
            this.textEditD2.EditValue = "";
            this.textEditD2.Location = new System.Drawing.Point(206, 59);
            this.textEditD2.Name = "textEditD2";
            this.textEditD2.Properties.Mask.EditMask = "";
            this.textEditD2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditD2.Size = new System.Drawing.Size(26, 20);
            this.textEditD2.TabIndex = 4;
            // 
            // textEditD1
            // 
            this.textEditD1.EditValue = "";
            this.textEditD1.Location = new System.Drawing.Point(178, 59);
            this.textEditD1.Name = "textEditD1";
            this.textEditD1.Properties.Mask.EditMask = "";
            this.textEditD1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditD1.Size = new System.Drawing.Size(26, 20);
            this.textEditD1.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(136, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(35, 26);
            this.labelControl11.TabIndex = 72;
            this.labelControl11.Text = "";
            // 
            // labelControlResultado
            // 
            this.labelControlResultado.Appearance.BackColor = System.Drawing.Color.Black;
            this.labelControlResultado.Appearance.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F);
            this.labelControlResultado.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlResultado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlResultado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlResultado.Location = new System.Drawing.Point(12, 145);
            this.labelControlResultado.Name = "labelControlResultado";
            this.labelControlResultado.Size = new System.Drawing.Size(250, 17);
            this.labelControlResultado.TabIndex = 101;
            this.labelControlResultado.Text = "";
            // 
            // spinEditCobroFrecuencia
            // 
            this.spinEditCobroFrecuencia.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditCobroFrecuencia.Location = new System.Drawing.Point(220, 109);
            this.spinEditCobroFrecuencia.Name = "spinEditCobroFrecuencia";
            this.spinEditCobroFrecuencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCobroFrecuencia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCobroFrecuencia.Properties.Increment = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinEditCobroFrecuencia.Properties.Mask.EditMask = "";
            this.spinEditCobroFrecuencia.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinEditCobroFrecuencia.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditCobroFrecuencia.Size = new System.Drawing.Size(45, 20);
            this.spinEditCobroFrecuencia.TabIndex = 8;
            // 
            // checkEditCobroInmediato
            // 
            this.checkEditCobroInmediato.Location = new System.Drawing.Point(11, 59);
            this.checkEditCobroInmediato.Name = "checkEditCobroInmediato";
            this.checkEditCobroInmediato.Properties.Caption = "";
            this.checkEditCobroInmediato.Size = new System.Drawing.Size(108, 19);
            this.checkEditCobroInmediato.TabIndex = 2;
            // 
            // checkEditCobroAplazado
            // 
            this.checkEditCobroAplazado.Location = new System.Drawing.Point(11, 84);
            this.checkEditCobroAplazado.Name = "checkEditCobroAplazado";
            this.checkEditCobroAplazado.Properties.Caption = "";
            this.checkEditCobroAplazado.Size = new System.Drawing.Size(109, 19);
            this.checkEditCobroAplazado.TabIndex = 6;
            // 
            // spinEditCobroPlazos
            // 
            this.spinEditCobroPlazos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditCobroPlazos.Location = new System.Drawing.Point(95, 109);
            this.spinEditCobroPlazos.Name = "spinEditCobroPlazos";
            this.spinEditCobroPlazos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCobroPlazos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCobroPlazos.Properties.Mask.EditMask = "";
            this.spinEditCobroPlazos.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.spinEditCobroPlazos.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditCobroPlazos.Size = new System.Drawing.Size(43, 20);
            this.spinEditCobroPlazos.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(122, 13);
            this.labelControl2.TabIndex = 72;
            this.labelControl2.Text = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 112);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 13);
            this.labelControl12.TabIndex = 72;
            this.labelControl12.Text = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(162, 105);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 26);
            this.labelControl13.TabIndex = 72;
            this.labelControl13.Text = "";
            // 
            // codigosCtrlFormaPago
            // 
            this.codigosCtrlFormaPago.ClienteCodigoFiltro = null;
            this.codigosCtrlFormaPago.CodigoRuta = 0;
            this.codigosCtrlFormaPago.CompletarConCeros = null;
            this.codigosCtrlFormaPago.EnMayuscula = false;
            this.codigosCtrlFormaPago.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlFormaPago.FormularioPadre = null;
            this.codigosCtrlFormaPago.Location = new System.Drawing.Point(47, 29);
            this.codigosCtrlFormaPago.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlFormaPago.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlFormaPago.Name = "codigosCtrlFormaPago";
            this.codigosCtrlFormaPago.Size = new System.Drawing.Size(218, 20);
            this.codigosCtrlFormaPago.SoloLectura = false;
            this.codigosCtrlFormaPago.TabIndex = 1;
            this.codigosCtrlFormaPago.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlFormaPago.Valor = "";
            // 
            // LabelFormaPagoCodigo
            // 
            this.LabelFormaPagoCodigo.Location = new System.Drawing.Point(11, 23);
            this.LabelFormaPagoCodigo.Name = "LabelFormaPagoCodigo";
            this.LabelFormaPagoCodigo.Size = new System.Drawing.Size(30, 26);
            this.LabelFormaPagoCodigo.TabIndex = 73;
            this.LabelFormaPagoCodigo.Text = "";
            this.LabelFormaPagoCodigo.ToolTip = "";
            // 
            // labelControlCompatible
            // 
            this.labelControlCompatible.Location = new System.Drawing.Point(179, 78);
            this.labelControlCompatible.Name = "labelControlCompatible";
            this.labelControlCompatible.Size = new System.Drawing.Size(12, 13);
            this.labelControlCompatible.TabIndex = 72;
            this.labelControlCompatible.Text = "";
            // 
            // RecibosCobrarCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "RecibosCobrarCtrl";
            this.Size = new System.Drawing.Size(271, 170);
            this.Load += new System.EventHandler(this.CobrarCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobroFrecuencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobroInmediato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobroAplazado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCobroPlazos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl LabelFormaPagoCodigo;
        public DevExpress.XtraEditors.SpinEdit spinEditCobroFrecuencia;
        public DevExpress.XtraEditors.CheckEdit checkEditCobroInmediato;
        public DevExpress.XtraEditors.CheckEdit checkEditCobroAplazado;
        public DevExpress.XtraEditors.SpinEdit spinEditCobroPlazos;
        public CodigosCtrl codigosCtrlFormaPago;
        public DevExpress.XtraEditors.TextEdit textEditD3;
        public DevExpress.XtraEditors.TextEdit textEditD2;
        public DevExpress.XtraEditors.TextEdit textEditD1;
        private DevExpress.XtraEditors.LabelControl labelControlResultado;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlCompatible;
    }
}
