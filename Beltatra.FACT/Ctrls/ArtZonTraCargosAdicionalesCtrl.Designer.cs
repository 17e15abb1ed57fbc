namespace Beltatra.FACT.Ctrls
{
    partial class ArtZonTraCargosAdicionalesCtrl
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditReexpedicion = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidaFueraPlaza = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogida = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSabado = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditInterciudad = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlInterciudad = new CodigosCtrl();
            this.codigosCtrlSabado = new CodigosCtrl();
            this.codigosCtrlRecogida = new CodigosCtrl();
            this.codigosCtrlRecogidaFueraPlaza = new CodigosCtrl();
            this.codigosCtrlReexpedicion = new CodigosCtrl();
            this.codigosCtrlSeguroKilometros = new CodigosCtrl();
            this.codigosCtrlExceso = new CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReexpedicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraPlaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(38, 22);
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 47);
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(23, 72);
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(3, 89);
            this.label4.Size = new System.Drawing.Size(71, 26);
            this.label4.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(24, 116);
            this.label5.Size = new System.Drawing.Size(48, 26);
            this.label5.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(29, 148);
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 13;
            // 
            // spinEditExcesoPrecio
            // 
            this.spinEditExcesoPrecio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditExcesoPrecio.Location = new System.Drawing.Point(331, 19);
            this.spinEditExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditExcesoPrecio.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(334, 3);
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 23;
            // 
            // spinEditReexpedicion
            // 
            this.spinEditReexpedicion.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditReexpedicion.Location = new System.Drawing.Point(331, 44);
            this.spinEditReexpedicion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditReexpedicion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditReexpedicion.Size = new System.Drawing.Size(84, 20);
            this.spinEditReexpedicion.TabIndex = 3;
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditKilometros.Location = new System.Drawing.Point(331, 69);
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometros.Size = new System.Drawing.Size(84, 20);
            this.spinEditKilometros.TabIndex = 5;
            // 
            // spinEditRecogidaFueraPlaza
            // 
            this.spinEditRecogidaFueraPlaza.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditRecogidaFueraPlaza.Location = new System.Drawing.Point(331, 94);
            this.spinEditRecogidaFueraPlaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraPlaza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraPlaza.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraPlaza.TabIndex = 7;
            // 
            // spinEditRecogida
            // 
            this.spinEditRecogida.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditRecogida.Location = new System.Drawing.Point(331, 119);
            this.spinEditRecogida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogida.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogida.TabIndex = 9;
            // 
            // spinEditSabado
            // 
            this.spinEditSabado.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditSabado.Location = new System.Drawing.Point(331, 144);
            this.spinEditSabado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSabado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSabado.Size = new System.Drawing.Size(84, 20);
            this.spinEditSabado.TabIndex = 11;
            // 
            // spinEditInterciudad
            // 
            this.spinEditInterciudad.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditInterciudad.Location = new System.Drawing.Point(331, 169);
            this.spinEditInterciudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudad.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudad.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(17, 172);
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 40;
            // 
            // codigosCtrlInterciudad
            // 
            this.codigosCtrlInterciudad.ClienteCodigoFiltro = null;
            this.codigosCtrlInterciudad.CompletarConCeros = null;
            this.codigosCtrlInterciudad.EnMayuscula = false;
            this.codigosCtrlInterciudad.FormularioPadre = null;
            this.codigosCtrlInterciudad.Location = new System.Drawing.Point(79, 169);
            this.codigosCtrlInterciudad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlInterciudad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlInterciudad.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlInterciudad.SoloLectura = false;
            this.codigosCtrlInterciudad.TabIndex = 12;
            this.codigosCtrlInterciudad.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlInterciudad.Valor = "";
            // 
            // codigosCtrlSabado
            // 
            this.codigosCtrlSabado.ClienteCodigoFiltro = null;
            this.codigosCtrlSabado.CompletarConCeros = null;
            this.codigosCtrlSabado.EnMayuscula = false;
            this.codigosCtrlSabado.FormularioPadre = null;
            this.codigosCtrlSabado.Location = new System.Drawing.Point(79, 144);
            this.codigosCtrlSabado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSabado.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSabado.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlSabado.SoloLectura = false;
            this.codigosCtrlSabado.TabIndex = 10;
            this.codigosCtrlSabado.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlSabado.Valor = "";
            // 
            // codigosCtrlRecogida
            // 
            this.codigosCtrlRecogida.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogida.CompletarConCeros = null;
            this.codigosCtrlRecogida.EnMayuscula = false;
            this.codigosCtrlRecogida.FormularioPadre = null;
            this.codigosCtrlRecogida.Location = new System.Drawing.Point(79, 119);
            this.codigosCtrlRecogida.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogida.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogida.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogida.SoloLectura = false;
            this.codigosCtrlRecogida.TabIndex = 8;
            this.codigosCtrlRecogida.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlRecogida.Valor = "";
            // 
            // codigosCtrlRecogidaFueraPlaza
            // 
            this.codigosCtrlRecogidaFueraPlaza.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraPlaza.CompletarConCeros = null;
            this.codigosCtrlRecogidaFueraPlaza.EnMayuscula = false;
            this.codigosCtrlRecogidaFueraPlaza.FormularioPadre = null;
            this.codigosCtrlRecogidaFueraPlaza.Location = new System.Drawing.Point(79, 94);
            this.codigosCtrlRecogidaFueraPlaza.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogidaFueraPlaza.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogidaFueraPlaza.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogidaFueraPlaza.SoloLectura = false;
            this.codigosCtrlRecogidaFueraPlaza.TabIndex = 6;
            this.codigosCtrlRecogidaFueraPlaza.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlRecogidaFueraPlaza.Valor = "";
            // 
            // codigosCtrlReexpedicion
            // 
            this.codigosCtrlReexpedicion.ClienteCodigoFiltro = null;
            this.codigosCtrlReexpedicion.CompletarConCeros = null;
            this.codigosCtrlReexpedicion.EnMayuscula = false;
            this.codigosCtrlReexpedicion.FormularioPadre = null;
            this.codigosCtrlReexpedicion.Location = new System.Drawing.Point(79, 44);
            this.codigosCtrlReexpedicion.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlReexpedicion.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlReexpedicion.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlReexpedicion.SoloLectura = false;
            this.codigosCtrlReexpedicion.TabIndex = 2;
            this.codigosCtrlReexpedicion.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlReexpedicion.Valor = "";
            // 
            // codigosCtrlSeguroKilometros
            // 
            this.codigosCtrlSeguroKilometros.ClienteCodigoFiltro = null;
            this.codigosCtrlSeguroKilometros.CompletarConCeros = null;
            this.codigosCtrlSeguroKilometros.EnMayuscula = false;
            this.codigosCtrlSeguroKilometros.FormularioPadre = null;
            this.codigosCtrlSeguroKilometros.Location = new System.Drawing.Point(79, 69);
            this.codigosCtrlSeguroKilometros.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSeguroKilometros.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSeguroKilometros.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlSeguroKilometros.SoloLectura = false;
            this.codigosCtrlSeguroKilometros.TabIndex = 4;
            this.codigosCtrlSeguroKilometros.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlSeguroKilometros.Valor = "";
            // 
            // codigosCtrlExceso
            // 
            this.codigosCtrlExceso.ClienteCodigoFiltro = null;
            this.codigosCtrlExceso.CompletarConCeros = null;
            this.codigosCtrlExceso.EnMayuscula = false;
            this.codigosCtrlExceso.FormularioPadre = null;
            this.codigosCtrlExceso.Location = new System.Drawing.Point(79, 19);
            this.codigosCtrlExceso.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExceso.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExceso.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlExceso.SoloLectura = false;
            this.codigosCtrlExceso.TabIndex = 0;
            this.codigosCtrlExceso.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlExceso.Valor = "";
            // 
            // ArtZonTraCargosAdicionalesCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spinEditInterciudad);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.codigosCtrlInterciudad);
            this.Controls.Add(this.spinEditSabado);
            this.Controls.Add(this.spinEditRecogida);
            this.Controls.Add(this.spinEditRecogidaFueraPlaza);
            this.Controls.Add(this.spinEditKilometros);
            this.Controls.Add(this.spinEditReexpedicion);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.spinEditExcesoPrecio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.codigosCtrlSabado);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.codigosCtrlRecogida);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codigosCtrlRecogidaFueraPlaza);
            this.Controls.Add(this.codigosCtrlReexpedicion);
            this.Controls.Add(this.codigosCtrlSeguroKilometros);
            this.Controls.Add(this.codigosCtrlExceso);
            this.Size = new System.Drawing.Size(422, 199);
            this.Load += new System.EventHandler(this.ClienteCargosAdicionalesCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReexpedicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraPlaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label7;
        public CodigosCtrl codigosCtrlExceso;
        public CodigosCtrl codigosCtrlReexpedicion;
        public CodigosCtrl codigosCtrlRecogidaFueraPlaza;
        public CodigosCtrl codigosCtrlSeguroKilometros;
        public CodigosCtrl codigosCtrlRecogida;
        public CodigosCtrl codigosCtrlSabado;
        public DevExpress.XtraEditors.SpinEdit spinEditReexpedicion;
        public DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraPlaza;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogida;
        public DevExpress.XtraEditors.SpinEdit spinEditSabado;
        public DevExpress.XtraEditors.SpinEdit spinEditExcesoPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudad;
        public CodigosCtrl codigosCtrlInterciudad;
    }
}
