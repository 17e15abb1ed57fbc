using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
    partial class TarifaCargosAutomaticosCtrl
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
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.seRecargoFijoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seRecargoFijoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seRecargoFijoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.seReembolsoComisionMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seReembolsoComisionMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seReembolsoComisionPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seGestionOrigenMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seGestionDestinoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seAcuseMini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seConControlMini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seEscaneoMini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seCombustibleMaxi = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustibleMini = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustiblePorc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seMercanciaBajoValor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.seMercanciaAltoValor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seMercanciaT2LF = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.seLibreFijo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.ccLibreFijo = new CodigosCtrl();
            this.ccMercanciaT2LF = new CodigosCtrl();
            this.ccMercanciaBajoValor = new CodigosCtrl();
            this.ccMercanciaAltoValor = new CodigosCtrl();
            this.ccCombustible = new CodigosCtrl();
            this.ccEscaneo = new CodigosCtrl();
            this.ccConControl = new CodigosCtrl();
            this.ccAnticipoFacturar = new CodigosCtrl();
            this.ccAcuse = new CodigosCtrl();
            this.ccGestionDestino = new CodigosCtrl();
            this.ccGestionOrigen = new CodigosCtrl();
            this.ccCargoLibreAdicional = new CodigosCtrl();
            this.ccAnticipoComision = new CodigosCtrl();
            this.ccSeguroPortes = new CodigosCtrl();
            this.ccReembolsoComision = new CodigosCtrl();
            this.ccSeguroValorDeclarado = new CodigosCtrl();
            this.ccRecargoFijo = new CodigosCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionOrigenMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionDestinoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcuseMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConControlMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEscaneoMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaBajoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaAltoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaT2LF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLibreFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(63, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(43, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(92, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(76, 345);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(71, 370);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(132, 297);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 19;
            // 
            // seRecargoFijoPorcentaje
            // 
            this.seRecargoFijoPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seRecargoFijoPorcentaje.Location = new System.Drawing.Point(413, 179);
            this.seRecargoFijoPorcentaje.Name = "seRecargoFijoPorcentaje";
            this.seRecargoFijoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRecargoFijoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seRecargoFijoPorcentaje.TabIndex = 20;
            // 
            // seRecargoFijoMinimo
            // 
            this.seRecargoFijoMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seRecargoFijoMinimo.Location = new System.Drawing.Point(476, 179);
            this.seRecargoFijoMinimo.Name = "seRecargoFijoMinimo";
            this.seRecargoFijoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRecargoFijoMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seRecargoFijoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoMinimo.Size = new System.Drawing.Size(75, 20);
            this.seRecargoFijoMinimo.TabIndex = 21;
            // 
            // seRecargoFijoMaximo
            // 
            this.seRecargoFijoMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seRecargoFijoMaximo.Location = new System.Drawing.Point(555, 179);
            this.seRecargoFijoMaximo.Name = "seRecargoFijoMaximo";
            this.seRecargoFijoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRecargoFijoMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seRecargoFijoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoMaximo.Size = new System.Drawing.Size(75, 20);
            this.seRecargoFijoMaximo.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(417, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 23;
            // 
            // seReembolsoComisionMaximo
            // 
            this.seReembolsoComisionMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seReembolsoComisionMaximo.Location = new System.Drawing.Point(555, 81);
            this.seReembolsoComisionMaximo.Name = "seReembolsoComisionMaximo";
            this.seReembolsoComisionMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReembolsoComisionMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seReembolsoComisionMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionMaximo.Size = new System.Drawing.Size(75, 20);
            this.seReembolsoComisionMaximo.TabIndex = 28;
            // 
            // seReembolsoComisionMinimo
            // 
            this.seReembolsoComisionMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seReembolsoComisionMinimo.Location = new System.Drawing.Point(476, 81);
            this.seReembolsoComisionMinimo.Name = "seReembolsoComisionMinimo";
            this.seReembolsoComisionMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReembolsoComisionMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seReembolsoComisionMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionMinimo.Size = new System.Drawing.Size(75, 20);
            this.seReembolsoComisionMinimo.TabIndex = 27;
            // 
            // seReembolsoComisionPorcentaje
            // 
            this.seReembolsoComisionPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seReembolsoComisionPorcentaje.Location = new System.Drawing.Point(413, 81);
            this.seReembolsoComisionPorcentaje.Name = "seReembolsoComisionPorcentaje";
            this.seReembolsoComisionPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReembolsoComisionPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seReembolsoComisionPorcentaje.TabIndex = 26;
            // 
            // seSeguroValorDeclaradoMaximo
            // 
            this.seSeguroValorDeclaradoMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroValorDeclaradoMaximo.Location = new System.Drawing.Point(555, 105);
            this.seSeguroValorDeclaradoMaximo.Name = "seSeguroValorDeclaradoMaximo";
            this.seSeguroValorDeclaradoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroValorDeclaradoMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seSeguroValorDeclaradoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoMaximo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroValorDeclaradoMaximo.TabIndex = 31;
            // 
            // seSeguroValorDeclaradoMinimo
            // 
            this.seSeguroValorDeclaradoMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroValorDeclaradoMinimo.Location = new System.Drawing.Point(476, 105);
            this.seSeguroValorDeclaradoMinimo.Name = "seSeguroValorDeclaradoMinimo";
            this.seSeguroValorDeclaradoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroValorDeclaradoMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seSeguroValorDeclaradoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoMinimo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroValorDeclaradoMinimo.TabIndex = 30;
            // 
            // seSeguroValorDeclaradoPorcentaje
            // 
            this.seSeguroValorDeclaradoPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroValorDeclaradoPorcentaje.Location = new System.Drawing.Point(413, 105);
            this.seSeguroValorDeclaradoPorcentaje.Name = "seSeguroValorDeclaradoPorcentaje";
            this.seSeguroValorDeclaradoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroValorDeclaradoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seSeguroValorDeclaradoPorcentaje.TabIndex = 29;
            // 
            // seSeguroPortesMaximo
            // 
            this.seSeguroPortesMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroPortesMaximo.Location = new System.Drawing.Point(555, 51);
            this.seSeguroPortesMaximo.Name = "seSeguroPortesMaximo";
            this.seSeguroPortesMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seSeguroPortesMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMaximo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMaximo.TabIndex = 34;
            // 
            // seSeguroPortesMinimo
            // 
            this.seSeguroPortesMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroPortesMinimo.Location = new System.Drawing.Point(476, 51);
            this.seSeguroPortesMinimo.Name = "seSeguroPortesMinimo";
            this.seSeguroPortesMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seSeguroPortesMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMinimo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMinimo.TabIndex = 33;
            // 
            // seSeguroPortesPorcentaje
            // 
            this.seSeguroPortesPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSeguroPortesPorcentaje.Location = new System.Drawing.Point(413, 51);
            this.seSeguroPortesPorcentaje.Name = "seSeguroPortesPorcentaje";
            this.seSeguroPortesPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSeguroPortesPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seSeguroPortesPorcentaje.TabIndex = 32;
            // 
            // seAnticipoComisionMaximo
            // 
            this.seAnticipoComisionMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAnticipoComisionMaximo.Location = new System.Drawing.Point(555, 130);
            this.seAnticipoComisionMaximo.Name = "seAnticipoComisionMaximo";
            this.seAnticipoComisionMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAnticipoComisionMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seAnticipoComisionMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionMaximo.Size = new System.Drawing.Size(75, 20);
            this.seAnticipoComisionMaximo.TabIndex = 37;
            // 
            // seAnticipoComisionMinimo
            // 
            this.seAnticipoComisionMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAnticipoComisionMinimo.Location = new System.Drawing.Point(476, 130);
            this.seAnticipoComisionMinimo.Name = "seAnticipoComisionMinimo";
            this.seAnticipoComisionMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAnticipoComisionMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seAnticipoComisionMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionMinimo.Size = new System.Drawing.Size(75, 20);
            this.seAnticipoComisionMinimo.TabIndex = 36;
            // 
            // seAnticipoComisionPorcentaje
            // 
            this.seAnticipoComisionPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAnticipoComisionPorcentaje.Location = new System.Drawing.Point(413, 130);
            this.seAnticipoComisionPorcentaje.Name = "seAnticipoComisionPorcentaje";
            this.seAnticipoComisionPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAnticipoComisionPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seAnticipoComisionPorcentaje.TabIndex = 35;
            // 
            // seCargoLibreAdicionalMaximo
            // 
            this.seCargoLibreAdicionalMaximo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCargoLibreAdicionalMaximo.Location = new System.Drawing.Point(555, 154);
            this.seCargoLibreAdicionalMaximo.Name = "seCargoLibreAdicionalMaximo";
            this.seCargoLibreAdicionalMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCargoLibreAdicionalMaximo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seCargoLibreAdicionalMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalMaximo.Size = new System.Drawing.Size(75, 20);
            this.seCargoLibreAdicionalMaximo.TabIndex = 40;
            // 
            // seCargoLibreAdicionalMinimo
            // 
            this.seCargoLibreAdicionalMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCargoLibreAdicionalMinimo.Location = new System.Drawing.Point(476, 154);
            this.seCargoLibreAdicionalMinimo.Name = "seCargoLibreAdicionalMinimo";
            this.seCargoLibreAdicionalMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCargoLibreAdicionalMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seCargoLibreAdicionalMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalMinimo.Size = new System.Drawing.Size(75, 20);
            this.seCargoLibreAdicionalMinimo.TabIndex = 39;
            // 
            // seCargoLibreAdicionalPorcentaje
            // 
            this.seCargoLibreAdicionalPorcentaje.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCargoLibreAdicionalPorcentaje.Location = new System.Drawing.Point(413, 154);
            this.seCargoLibreAdicionalPorcentaje.Name = "seCargoLibreAdicionalPorcentaje";
            this.seCargoLibreAdicionalPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCargoLibreAdicionalPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seCargoLibreAdicionalPorcentaje.TabIndex = 38;
            // 
            // seGestionOrigenMinimo
            // 
            this.seGestionOrigenMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seGestionOrigenMinimo.Location = new System.Drawing.Point(441, 342);
            this.seGestionOrigenMinimo.Name = "seGestionOrigenMinimo";
            this.seGestionOrigenMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seGestionOrigenMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seGestionOrigenMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGestionOrigenMinimo.Size = new System.Drawing.Size(112, 20);
            this.seGestionOrigenMinimo.TabIndex = 42;
            // 
            // seGestionDestinoMinimo
            // 
            this.seGestionDestinoMinimo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seGestionDestinoMinimo.Location = new System.Drawing.Point(441, 367);
            this.seGestionDestinoMinimo.Name = "seGestionDestinoMinimo";
            this.seGestionDestinoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seGestionDestinoMinimo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seGestionDestinoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGestionDestinoMinimo.Size = new System.Drawing.Size(112, 20);
            this.seGestionDestinoMinimo.TabIndex = 45;
            // 
            // seAcuseMini
            // 
            this.seAcuseMini.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seAcuseMini.Location = new System.Drawing.Point(441, 294);
            this.seAcuseMini.Name = "seAcuseMini";
            this.seAcuseMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAcuseMini.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seAcuseMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAcuseMini.Size = new System.Drawing.Size(112, 20);
            this.seAcuseMini.TabIndex = 48;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 471);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 13);
            this.labelControl1.TabIndex = 56;
            // 
            // seConControlMini
            // 
            this.seConControlMini.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seConControlMini.Location = new System.Drawing.Point(441, 392);
            this.seConControlMini.Name = "seConControlMini";
            this.seConControlMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seConControlMini.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seConControlMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seConControlMini.Size = new System.Drawing.Size(112, 20);
            this.seConControlMini.TabIndex = 60;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(104, 395);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 58;
            // 
            // seEscaneoMini
            // 
            this.seEscaneoMini.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seEscaneoMini.Location = new System.Drawing.Point(441, 318);
            this.seEscaneoMini.Name = "seEscaneoMini";
            this.seEscaneoMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seEscaneoMini.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seEscaneoMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seEscaneoMini.Size = new System.Drawing.Size(112, 20);
            this.seEscaneoMini.TabIndex = 65;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(121, 321);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 63;
            // 
            // seCombustibleMaxi
            // 
            this.seCombustibleMaxi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCombustibleMaxi.Location = new System.Drawing.Point(555, 25);
            this.seCombustibleMaxi.Name = "seCombustibleMaxi";
            this.seCombustibleMaxi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustibleMaxi.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seCombustibleMaxi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMaxi.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMaxi.TabIndex = 42;
            // 
            // seCombustibleMini
            // 
            this.seCombustibleMini.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCombustibleMini.Location = new System.Drawing.Point(476, 25);
            this.seCombustibleMini.Name = "seCombustibleMini";
            this.seCombustibleMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustibleMini.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seCombustibleMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMini.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMini.TabIndex = 41;
            // 
            // seCombustiblePorc
            // 
            this.seCombustiblePorc.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seCombustiblePorc.Location = new System.Drawing.Point(413, 25);
            this.seCombustiblePorc.Name = "seCombustiblePorc";
            this.seCombustiblePorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCombustiblePorc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustiblePorc.Size = new System.Drawing.Size(59, 20);
            this.seCombustiblePorc.TabIndex = 40;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(156, 13);
            this.labelControl4.TabIndex = 39;
            // 
            // seMercanciaBajoValor
            // 
            this.seMercanciaBajoValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seMercanciaBajoValor.Location = new System.Drawing.Point(441, 246);
            this.seMercanciaBajoValor.Name = "seMercanciaBajoValor";
            this.seMercanciaBajoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMercanciaBajoValor.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seMercanciaBajoValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaBajoValor.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaBajoValor.TabIndex = 70;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(62, 249);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 68;
            // 
            // seMercanciaAltoValor
            // 
            this.seMercanciaAltoValor.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seMercanciaAltoValor.Location = new System.Drawing.Point(441, 222);
            this.seMercanciaAltoValor.Name = "seMercanciaAltoValor";
            this.seMercanciaAltoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMercanciaAltoValor.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seMercanciaAltoValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaAltoValor.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaAltoValor.TabIndex = 75;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(64, 225);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(97, 13);
            this.labelControl6.TabIndex = 73;
            // 
            // seMercanciaT2LF
            // 
            this.seMercanciaT2LF.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seMercanciaT2LF.Location = new System.Drawing.Point(441, 270);
            this.seMercanciaT2LF.Name = "seMercanciaT2LF";
            this.seMercanciaT2LF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMercanciaT2LF.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seMercanciaT2LF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaT2LF.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaT2LF.TabIndex = 80;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(87, 273);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(74, 13);
            this.labelControl7.TabIndex = 78;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(478, 203);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 81;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(498, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(574, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 25;
            // 
            // seLibreFijo
            // 
            this.seLibreFijo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seLibreFijo.Location = new System.Drawing.Point(441, 417);
            this.seLibreFijo.Name = "seLibreFijo";
            this.seLibreFijo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seLibreFijo.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.seLibreFijo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLibreFijo.Size = new System.Drawing.Size(112, 20);
            this.seLibreFijo.TabIndex = 84;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(87, 420);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 83;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(6, 64);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(633, 23);
            this.separatorControl1.TabIndex = 85;
            // 
            // ccLibreFijo
            // 
            this.ccLibreFijo.ClienteCodigoFiltro = null;
            this.ccLibreFijo.CodigoRuta = 0;
            this.ccLibreFijo.CompletarConCeros = null;
            this.ccLibreFijo.EnMayuscula = false;
            this.ccLibreFijo.EstadoTipo = default(EstadosTiposEn);
            this.ccLibreFijo.FormularioPadre = null;
            this.ccLibreFijo.Location = new System.Drawing.Point(165, 417);
            this.ccLibreFijo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccLibreFijo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccLibreFijo.Name = "ccLibreFijo";
            this.ccLibreFijo.Size = new System.Drawing.Size(244, 20);
            this.ccLibreFijo.SoloLectura = false;
            this.ccLibreFijo.TabIndex = 82;
            this.ccLibreFijo.TipoListado = CualEn.SinDeterminar;
            this.ccLibreFijo.Valor = "";
            // 
            // ccMercanciaT2LF
            // 
            this.ccMercanciaT2LF.ClienteCodigoFiltro = null;
            this.ccMercanciaT2LF.CodigoRuta = 0;
            this.ccMercanciaT2LF.CompletarConCeros = null;
            this.ccMercanciaT2LF.EnMayuscula = false;
            this.ccMercanciaT2LF.EstadoTipo = default(EstadosTiposEn);
            this.ccMercanciaT2LF.FormularioPadre = null;
            this.ccMercanciaT2LF.Location = new System.Drawing.Point(165, 270);
            this.ccMercanciaT2LF.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaT2LF.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaT2LF.Name = "ccMercanciaT2LF";
            this.ccMercanciaT2LF.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaT2LF.SoloLectura = false;
            this.ccMercanciaT2LF.TabIndex = 77;
            this.ccMercanciaT2LF.TipoListado = CualEn.SinDeterminar;
            this.ccMercanciaT2LF.Valor = "";
            // 
            // ccMercanciaBajoValor
            // 
            this.ccMercanciaBajoValor.ClienteCodigoFiltro = null;
            this.ccMercanciaBajoValor.CodigoRuta = 0;
            this.ccMercanciaBajoValor.CompletarConCeros = null;
            this.ccMercanciaBajoValor.EnMayuscula = false;
            this.ccMercanciaBajoValor.EstadoTipo = default(EstadosTiposEn);
            this.ccMercanciaBajoValor.FormularioPadre = null;
            this.ccMercanciaBajoValor.Location = new System.Drawing.Point(165, 246);
            this.ccMercanciaBajoValor.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaBajoValor.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaBajoValor.Name = "ccMercanciaBajoValor";
            this.ccMercanciaBajoValor.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaBajoValor.SoloLectura = false;
            this.ccMercanciaBajoValor.TabIndex = 72;
            this.ccMercanciaBajoValor.TipoListado = CualEn.SinDeterminar;
            this.ccMercanciaBajoValor.Valor = "";
            // 
            // ccMercanciaAltoValor
            // 
            this.ccMercanciaAltoValor.ClienteCodigoFiltro = null;
            this.ccMercanciaAltoValor.CodigoRuta = 0;
            this.ccMercanciaAltoValor.CompletarConCeros = null;
            this.ccMercanciaAltoValor.EnMayuscula = false;
            this.ccMercanciaAltoValor.EstadoTipo = default(EstadosTiposEn);
            this.ccMercanciaAltoValor.FormularioPadre = null;
            this.ccMercanciaAltoValor.Location = new System.Drawing.Point(165, 222);
            this.ccMercanciaAltoValor.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaAltoValor.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaAltoValor.Name = "ccMercanciaAltoValor";
            this.ccMercanciaAltoValor.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaAltoValor.SoloLectura = false;
            this.ccMercanciaAltoValor.TabIndex = 67;
            this.ccMercanciaAltoValor.TipoListado = CualEn.SinDeterminar;
            this.ccMercanciaAltoValor.Valor = "";
            // 
            // ccCombustible
            // 
            this.ccCombustible.ClienteCodigoFiltro = null;
            this.ccCombustible.CodigoRuta = 0;
            this.ccCombustible.CompletarConCeros = null;
            this.ccCombustible.EnMayuscula = false;
            this.ccCombustible.EstadoTipo = default(EstadosTiposEn);
            this.ccCombustible.FormularioPadre = null;
            this.ccCombustible.Location = new System.Drawing.Point(165, 25);
            this.ccCombustible.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccCombustible.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccCombustible.Name = "ccCombustible";
            this.ccCombustible.Size = new System.Drawing.Size(244, 20);
            this.ccCombustible.SoloLectura = false;
            this.ccCombustible.TabIndex = 38;
            this.ccCombustible.TipoListado = CualEn.SinDeterminar;
            this.ccCombustible.Valor = "";
            // 
            // ccEscaneo
            // 
            this.ccEscaneo.ClienteCodigoFiltro = null;
            this.ccEscaneo.CodigoRuta = 0;
            this.ccEscaneo.CompletarConCeros = null;
            this.ccEscaneo.EnMayuscula = false;
            this.ccEscaneo.EstadoTipo = default(EstadosTiposEn);
            this.ccEscaneo.FormularioPadre = null;
            this.ccEscaneo.Location = new System.Drawing.Point(165, 318);
            this.ccEscaneo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccEscaneo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccEscaneo.Name = "ccEscaneo";
            this.ccEscaneo.Size = new System.Drawing.Size(244, 20);
            this.ccEscaneo.SoloLectura = false;
            this.ccEscaneo.TabIndex = 62;
            this.ccEscaneo.TipoListado = CualEn.SinDeterminar;
            this.ccEscaneo.Valor = "";
            // 
            // ccConControl
            // 
            this.ccConControl.ClienteCodigoFiltro = null;
            this.ccConControl.CodigoRuta = 0;
            this.ccConControl.CompletarConCeros = null;
            this.ccConControl.EnMayuscula = false;
            this.ccConControl.EstadoTipo = default(EstadosTiposEn);
            this.ccConControl.FormularioPadre = null;
            this.ccConControl.Location = new System.Drawing.Point(165, 392);
            this.ccConControl.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccConControl.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccConControl.Name = "ccConControl";
            this.ccConControl.Size = new System.Drawing.Size(244, 20);
            this.ccConControl.SoloLectura = false;
            this.ccConControl.TabIndex = 57;
            this.ccConControl.TipoListado = CualEn.SinDeterminar;
            this.ccConControl.Valor = "";
            // 
            // ccAnticipoFacturar
            // 
            this.ccAnticipoFacturar.ClienteCodigoFiltro = null;
            this.ccAnticipoFacturar.CodigoRuta = 0;
            this.ccAnticipoFacturar.CompletarConCeros = null;
            this.ccAnticipoFacturar.EnMayuscula = false;
            this.ccAnticipoFacturar.EstadoTipo = default(EstadosTiposEn);
            this.ccAnticipoFacturar.FormularioPadre = null;
            this.ccAnticipoFacturar.Location = new System.Drawing.Point(165, 467);
            this.ccAnticipoFacturar.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAnticipoFacturar.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAnticipoFacturar.Name = "ccAnticipoFacturar";
            this.ccAnticipoFacturar.Size = new System.Drawing.Size(244, 20);
            this.ccAnticipoFacturar.SoloLectura = false;
            this.ccAnticipoFacturar.TabIndex = 55;
            this.ccAnticipoFacturar.TipoListado = CualEn.SinDeterminar;
            this.ccAnticipoFacturar.Valor = "";
            // 
            // ccAcuse
            // 
            this.ccAcuse.ClienteCodigoFiltro = null;
            this.ccAcuse.CodigoRuta = 0;
            this.ccAcuse.CompletarConCeros = null;
            this.ccAcuse.EnMayuscula = false;
            this.ccAcuse.EstadoTipo = default(EstadosTiposEn);
            this.ccAcuse.FormularioPadre = null;
            this.ccAcuse.Location = new System.Drawing.Point(165, 294);
            this.ccAcuse.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAcuse.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAcuse.Name = "ccAcuse";
            this.ccAcuse.Size = new System.Drawing.Size(244, 20);
            this.ccAcuse.SoloLectura = false;
            this.ccAcuse.TabIndex = 18;
            this.ccAcuse.TipoListado = CualEn.SinDeterminar;
            this.ccAcuse.Valor = "";
            // 
            // ccGestionDestino
            // 
            this.ccGestionDestino.ClienteCodigoFiltro = null;
            this.ccGestionDestino.CodigoRuta = 0;
            this.ccGestionDestino.CompletarConCeros = null;
            this.ccGestionDestino.EnMayuscula = false;
            this.ccGestionDestino.EstadoTipo = default(EstadosTiposEn);
            this.ccGestionDestino.FormularioPadre = null;
            this.ccGestionDestino.Location = new System.Drawing.Point(165, 367);
            this.ccGestionDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccGestionDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccGestionDestino.Name = "ccGestionDestino";
            this.ccGestionDestino.Size = new System.Drawing.Size(244, 20);
            this.ccGestionDestino.SoloLectura = false;
            this.ccGestionDestino.TabIndex = 16;
            this.ccGestionDestino.TipoListado = CualEn.SinDeterminar;
            this.ccGestionDestino.Valor = "";
            // 
            // ccGestionOrigen
            // 
            this.ccGestionOrigen.ClienteCodigoFiltro = null;
            this.ccGestionOrigen.CodigoRuta = 0;
            this.ccGestionOrigen.CompletarConCeros = null;
            this.ccGestionOrigen.EnMayuscula = false;
            this.ccGestionOrigen.EstadoTipo = default(EstadosTiposEn);
            this.ccGestionOrigen.FormularioPadre = null;
            this.ccGestionOrigen.Location = new System.Drawing.Point(165, 342);
            this.ccGestionOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccGestionOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccGestionOrigen.Name = "ccGestionOrigen";
            this.ccGestionOrigen.Size = new System.Drawing.Size(244, 20);
            this.ccGestionOrigen.SoloLectura = false;
            this.ccGestionOrigen.TabIndex = 14;
            this.ccGestionOrigen.TipoListado = CualEn.SinDeterminar;
            this.ccGestionOrigen.Valor = "";
            // 
            // ccCargoLibreAdicional
            // 
            this.ccCargoLibreAdicional.ClienteCodigoFiltro = null;
            this.ccCargoLibreAdicional.CodigoRuta = 0;
            this.ccCargoLibreAdicional.CompletarConCeros = null;
            this.ccCargoLibreAdicional.EnMayuscula = false;
            this.ccCargoLibreAdicional.EstadoTipo = default(EstadosTiposEn);
            this.ccCargoLibreAdicional.FormularioPadre = null;
            this.ccCargoLibreAdicional.Location = new System.Drawing.Point(165, 154);
            this.ccCargoLibreAdicional.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccCargoLibreAdicional.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccCargoLibreAdicional.Name = "ccCargoLibreAdicional";
            this.ccCargoLibreAdicional.Size = new System.Drawing.Size(244, 20);
            this.ccCargoLibreAdicional.SoloLectura = false;
            this.ccCargoLibreAdicional.TabIndex = 12;
            this.ccCargoLibreAdicional.TipoListado = CualEn.SinDeterminar;
            this.ccCargoLibreAdicional.Valor = "";
            // 
            // ccAnticipoComision
            // 
            this.ccAnticipoComision.ClienteCodigoFiltro = null;
            this.ccAnticipoComision.CodigoRuta = 0;
            this.ccAnticipoComision.CompletarConCeros = null;
            this.ccAnticipoComision.EnMayuscula = false;
            this.ccAnticipoComision.EstadoTipo = default(EstadosTiposEn);
            this.ccAnticipoComision.FormularioPadre = null;
            this.ccAnticipoComision.Location = new System.Drawing.Point(165, 130);
            this.ccAnticipoComision.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAnticipoComision.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAnticipoComision.Name = "ccAnticipoComision";
            this.ccAnticipoComision.Size = new System.Drawing.Size(244, 20);
            this.ccAnticipoComision.SoloLectura = false;
            this.ccAnticipoComision.TabIndex = 10;
            this.ccAnticipoComision.TipoListado = CualEn.SinDeterminar;
            this.ccAnticipoComision.Valor = "";
            // 
            // ccSeguroPortes
            // 
            this.ccSeguroPortes.ClienteCodigoFiltro = null;
            this.ccSeguroPortes.CodigoRuta = 0;
            this.ccSeguroPortes.CompletarConCeros = null;
            this.ccSeguroPortes.EnMayuscula = false;
            this.ccSeguroPortes.EstadoTipo = default(EstadosTiposEn);
            this.ccSeguroPortes.FormularioPadre = null;
            this.ccSeguroPortes.Location = new System.Drawing.Point(165, 51);
            this.ccSeguroPortes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccSeguroPortes.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccSeguroPortes.Name = "ccSeguroPortes";
            this.ccSeguroPortes.Size = new System.Drawing.Size(244, 20);
            this.ccSeguroPortes.SoloLectura = false;
            this.ccSeguroPortes.TabIndex = 5;
            this.ccSeguroPortes.TipoListado = CualEn.SinDeterminar;
            this.ccSeguroPortes.Valor = "";
            // 
            // ccReembolsoComision
            // 
            this.ccReembolsoComision.ClienteCodigoFiltro = null;
            this.ccReembolsoComision.CodigoRuta = 0;
            this.ccReembolsoComision.CompletarConCeros = null;
            this.ccReembolsoComision.EnMayuscula = false;
            this.ccReembolsoComision.EstadoTipo = default(EstadosTiposEn);
            this.ccReembolsoComision.FormularioPadre = null;
            this.ccReembolsoComision.Location = new System.Drawing.Point(165, 81);
            this.ccReembolsoComision.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccReembolsoComision.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccReembolsoComision.Name = "ccReembolsoComision";
            this.ccReembolsoComision.Size = new System.Drawing.Size(244, 20);
            this.ccReembolsoComision.SoloLectura = false;
            this.ccReembolsoComision.TabIndex = 3;
            this.ccReembolsoComision.TipoListado = CualEn.SinDeterminar;
            this.ccReembolsoComision.Valor = "";
            // 
            // ccSeguroValorDeclarado
            // 
            this.ccSeguroValorDeclarado.ClienteCodigoFiltro = null;
            this.ccSeguroValorDeclarado.CodigoRuta = 0;
            this.ccSeguroValorDeclarado.CompletarConCeros = null;
            this.ccSeguroValorDeclarado.EnMayuscula = false;
            this.ccSeguroValorDeclarado.EstadoTipo = default(EstadosTiposEn);
            this.ccSeguroValorDeclarado.FormularioPadre = null;
            this.ccSeguroValorDeclarado.Location = new System.Drawing.Point(165, 105);
            this.ccSeguroValorDeclarado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccSeguroValorDeclarado.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccSeguroValorDeclarado.Name = "ccSeguroValorDeclarado";
            this.ccSeguroValorDeclarado.Size = new System.Drawing.Size(244, 20);
            this.ccSeguroValorDeclarado.SoloLectura = false;
            this.ccSeguroValorDeclarado.TabIndex = 4;
            this.ccSeguroValorDeclarado.TipoListado = CualEn.SinDeterminar;
            this.ccSeguroValorDeclarado.Valor = "";
            // 
            // ccRecargoFijo
            // 
            this.ccRecargoFijo.ClienteCodigoFiltro = null;
            this.ccRecargoFijo.CodigoRuta = 0;
            this.ccRecargoFijo.CompletarConCeros = null;
            this.ccRecargoFijo.EnMayuscula = false;
            this.ccRecargoFijo.EstadoTipo = default(EstadosTiposEn);
            this.ccRecargoFijo.FormularioPadre = null;
            this.ccRecargoFijo.Location = new System.Drawing.Point(165, 179);
            this.ccRecargoFijo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccRecargoFijo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccRecargoFijo.Name = "ccRecargoFijo";
            this.ccRecargoFijo.Size = new System.Drawing.Size(244, 20);
            this.ccRecargoFijo.SoloLectura = false;
            this.ccRecargoFijo.TabIndex = 0;
            this.ccRecargoFijo.TipoListado = CualEn.SinDeterminar;
            this.ccRecargoFijo.Valor = "";
            // 
            // TarifaCargosAutomaticosCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.seLibreFijo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ccLibreFijo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.seMercanciaT2LF);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ccMercanciaT2LF);
            this.Controls.Add(this.seMercanciaAltoValor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ccMercanciaBajoValor);
            this.Controls.Add(this.seMercanciaBajoValor);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ccMercanciaAltoValor);
            this.Controls.Add(this.seCombustibleMaxi);
            this.Controls.Add(this.seCombustibleMini);
            this.Controls.Add(this.seEscaneoMini);
            this.Controls.Add(this.seCombustiblePorc);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ccCombustible);
            this.Controls.Add(this.ccEscaneo);
            this.Controls.Add(this.seConControlMini);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ccConControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ccAnticipoFacturar);
            this.Controls.Add(this.seAcuseMini);
            this.Controls.Add(this.seGestionDestinoMinimo);
            this.Controls.Add(this.seGestionOrigenMinimo);
            this.Controls.Add(this.seCargoLibreAdicionalMaximo);
            this.Controls.Add(this.seCargoLibreAdicionalMinimo);
            this.Controls.Add(this.seCargoLibreAdicionalPorcentaje);
            this.Controls.Add(this.seAnticipoComisionMaximo);
            this.Controls.Add(this.seAnticipoComisionMinimo);
            this.Controls.Add(this.seAnticipoComisionPorcentaje);
            this.Controls.Add(this.seSeguroPortesMaximo);
            this.Controls.Add(this.seSeguroPortesMinimo);
            this.Controls.Add(this.seSeguroPortesPorcentaje);
            this.Controls.Add(this.seSeguroValorDeclaradoMaximo);
            this.Controls.Add(this.seSeguroValorDeclaradoMinimo);
            this.Controls.Add(this.seSeguroValorDeclaradoPorcentaje);
            this.Controls.Add(this.seReembolsoComisionMaximo);
            this.Controls.Add(this.seReembolsoComisionMinimo);
            this.Controls.Add(this.seReembolsoComisionPorcentaje);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.seRecargoFijoMaximo);
            this.Controls.Add(this.seRecargoFijoMinimo);
            this.Controls.Add(this.seRecargoFijoPorcentaje);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ccAcuse);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ccGestionDestino);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ccGestionOrigen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ccCargoLibreAdicional);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ccAnticipoComision);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ccSeguroPortes);
            this.Controls.Add(this.ccReembolsoComision);
            this.Controls.Add(this.ccSeguroValorDeclarado);
            this.Controls.Add(this.ccRecargoFijo);
            this.Controls.Add(this.separatorControl1);
            this.Name = "TarifaCargosAutomaticosCtrl";
            this.Size = new System.Drawing.Size(647, 504);
            this.Load += new System.EventHandler(this.ClienteCargosAdicionalesCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionOrigenMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionDestinoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcuseMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConControlMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEscaneoMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaBajoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaAltoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaT2LF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLibreFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public CodigosCtrl ccRecargoFijo;
        public CodigosCtrl ccReembolsoComision;
        public CodigosCtrl ccSeguroPortes;
        public CodigosCtrl ccSeguroValorDeclarado;
        public CodigosCtrl ccAnticipoComision;
        public CodigosCtrl ccCargoLibreAdicional;
        public CodigosCtrl ccGestionOrigen;
        public CodigosCtrl ccGestionDestino;
        public CodigosCtrl ccAcuse;
        public DevExpress.XtraEditors.SpinEdit seRecargoFijoPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seRecargoFijoMinimo;
        public DevExpress.XtraEditors.SpinEdit seRecargoFijoMaximo;
        public DevExpress.XtraEditors.SpinEdit seReembolsoComisionMaximo;
        public DevExpress.XtraEditors.SpinEdit seReembolsoComisionMinimo;
        public DevExpress.XtraEditors.SpinEdit seReembolsoComisionPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seSeguroValorDeclaradoMaximo;
        public DevExpress.XtraEditors.SpinEdit seSeguroValorDeclaradoMinimo;
        public DevExpress.XtraEditors.SpinEdit seSeguroValorDeclaradoPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesMaximo;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesMinimo;
        public DevExpress.XtraEditors.SpinEdit seSeguroPortesPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seAnticipoComisionMaximo;
        public DevExpress.XtraEditors.SpinEdit seAnticipoComisionMinimo;
        public DevExpress.XtraEditors.SpinEdit seAnticipoComisionPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seCargoLibreAdicionalMaximo;
        public DevExpress.XtraEditors.SpinEdit seCargoLibreAdicionalMinimo;
        public DevExpress.XtraEditors.SpinEdit seCargoLibreAdicionalPorcentaje;
        public DevExpress.XtraEditors.SpinEdit seGestionOrigenMinimo;
        public DevExpress.XtraEditors.SpinEdit seGestionDestinoMinimo;
        public DevExpress.XtraEditors.SpinEdit seAcuseMini;
        public CodigosCtrl ccAnticipoFacturar;
        public DevExpress.XtraEditors.SpinEdit seConControlMini;
        public CodigosCtrl ccConControl;
        public DevExpress.XtraEditors.SpinEdit seEscaneoMini;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public CodigosCtrl ccEscaneo;
        public DevExpress.XtraEditors.SpinEdit seCombustibleMaxi;
        public DevExpress.XtraEditors.SpinEdit seCombustibleMini;
        public DevExpress.XtraEditors.SpinEdit seCombustiblePorc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public CodigosCtrl ccCombustible;
        public DevExpress.XtraEditors.SpinEdit seMercanciaBajoValor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public CodigosCtrl ccMercanciaAltoValor;
        public DevExpress.XtraEditors.SpinEdit seMercanciaAltoValor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public CodigosCtrl ccMercanciaBajoValor;
        public DevExpress.XtraEditors.SpinEdit seMercanciaT2LF;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public CodigosCtrl ccMercanciaT2LF;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        public DevExpress.XtraEditors.SpinEdit seLibreFijo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public CodigosCtrl ccLibreFijo;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
