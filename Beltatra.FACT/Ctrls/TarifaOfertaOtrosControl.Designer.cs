namespace Beltatra.FACT.Ctrls
{
    partial class TarifaOfertaOtrosControl
    {
        /// <summary>
        /// Variable del diseñador necesaria
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SpinEdit spinEditSeguroPorcentaje;
        private DevExpress.XtraEditors.SpinEdit spinEditSeguroMaximoValorExpedicion;
        private DevExpress.XtraEditors.SpinEdit spinEditValorDeclaradoPorcentaje;
        private DevExpress.XtraEditors.SpinEdit spinEditValorMercanciaHastaMaximo;
        private DevExpress.XtraEditors.SpinEdit spinEditCoberturaRDkg;
        private DevExpress.XtraEditors.SpinEdit spinEditReembolsoPorcentaje;
        private DevExpress.XtraEditors.SpinEdit spinEditReembolsoMinimo;
        private DevExpress.XtraEditors.SpinEdit spinEditReembolsoMaximo;
        private DevExpress.XtraEditors.SpinEdit spinEditSabadoCargo;
        private DevExpress.XtraEditors.SpinEdit spinEditRecogidasFueraPlaza;
        private DevExpress.XtraEditors.SpinEdit spinEditKilometrosCargo;
        private DevExpress.XtraEditors.SpinEdit spinEditConfirmacionEntregaPOD;
        private DevExpress.XtraEditors.SpinEdit spinEditSegundaEntrega;
        private DevExpress.XtraEditors.SpinEdit spinEditTercerasEntregasEnRutaCargo;
        private DevExpress.XtraEditors.LabelControl lblCntrlSeguroPorcentaje;
        private DevExpress.XtraEditors.LabelControl lblCntrlSeguroMaximoValorExpedicion;
        private DevExpress.XtraEditors.LabelControl lblCntrlValorDeclaradoPorcentaje;
        private DevExpress.XtraEditors.LabelControl lblCntrlValorMercanciaHastaMaximo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCoberturaRDkg;
        private DevExpress.XtraEditors.LabelControl lblCntrlReembolsoPorcentaje;
        private DevExpress.XtraEditors.LabelControl lblCntrlReembolsoMinimo;
        private DevExpress.XtraEditors.LabelControl lblCntrlReembolsoMaximo;
        private DevExpress.XtraEditors.LabelControl lblCntrlSabadoCargo;
        private DevExpress.XtraEditors.LabelControl lblCntrlRecogidasFueraPlaza;
        private DevExpress.XtraEditors.LabelControl lblCntrlKilometrosCargo;
        private DevExpress.XtraEditors.LabelControl lblCntrlConfirmacionEntregaPOD;
        private DevExpress.XtraEditors.LabelControl lblCntrlSegundaEntrega;
        private DevExpress.XtraEditors.LabelControl lblCntrlTercerasEntregasEnRutaCargo;
        private DevExpress.XtraEditors.GroupControl groupControl1;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinEditSeguroPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSeguroMaximoValorExpedicion = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditValorDeclaradoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditValorMercanciaHastaMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCoberturaRDkg = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReembolsoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReembolsoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReembolsoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSabadoCargo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidasFueraPlaza = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditKilometrosCargo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditConfirmacionEntregaPOD = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSegundaEntrega = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTercerasEntregasEnRutaCargo = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlSeguroPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlSeguroMaximoValorExpedicion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlValorDeclaradoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlValorMercanciaHastaMaximo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCoberturaRDkg = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlReembolsoPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlReembolsoMinimo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlReembolsoMaximo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlSabadoCargo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlRecogidasFueraPlaza = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlKilometrosCargo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlConfirmacionEntregaPOD = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlSegundaEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlTercerasEntregasEnRutaCargo = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroMaximoValorExpedicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValorDeclaradoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValorMercanciaHastaMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCoberturaRDkg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidasFueraPlaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConfirmacionEntregaPOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSegundaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTercerasEntregasEnRutaCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spinEditSeguroPorcentaje
            // 
            this.spinEditSeguroPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSeguroPorcentaje.Location = new System.Drawing.Point(208, 20);
            this.spinEditSeguroPorcentaje.Name = "spinEditSeguroPorcentaje";
            this.spinEditSeguroPorcentaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditSeguroPorcentaje.Properties.Appearance.Options.UseFont = true;
            this.spinEditSeguroPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSeguroPorcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditSeguroPorcentaje.Properties.Mask.EditMask = "p";
            this.spinEditSeguroPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSeguroPorcentaje.Size = new System.Drawing.Size(89, 26);
            this.spinEditSeguroPorcentaje.TabIndex = 37;
            // 
            // spinEditSeguroMaximoValorExpedicion
            // 
            this.spinEditSeguroMaximoValorExpedicion.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSeguroMaximoValorExpedicion.Location = new System.Drawing.Point(208, 124);
            this.spinEditSeguroMaximoValorExpedicion.Name = "spinEditSeguroMaximoValorExpedicion";
            this.spinEditSeguroMaximoValorExpedicion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditSeguroMaximoValorExpedicion.Properties.Appearance.Options.UseFont = true;
            this.spinEditSeguroMaximoValorExpedicion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSeguroMaximoValorExpedicion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditSeguroMaximoValorExpedicion.Properties.Mask.EditMask = "p";
            this.spinEditSeguroMaximoValorExpedicion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSeguroMaximoValorExpedicion.Size = new System.Drawing.Size(89, 26);
            this.spinEditSeguroMaximoValorExpedicion.TabIndex = 39;
            // 
            // spinEditValorDeclaradoPorcentaje
            // 
            this.spinEditValorDeclaradoPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValorDeclaradoPorcentaje.Location = new System.Drawing.Point(208, 98);
            this.spinEditValorDeclaradoPorcentaje.Name = "spinEditValorDeclaradoPorcentaje";
            this.spinEditValorDeclaradoPorcentaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditValorDeclaradoPorcentaje.Properties.Appearance.Options.UseFont = true;
            this.spinEditValorDeclaradoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValorDeclaradoPorcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditValorDeclaradoPorcentaje.Properties.Mask.EditMask = "p";
            this.spinEditValorDeclaradoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValorDeclaradoPorcentaje.Size = new System.Drawing.Size(89, 26);
            this.spinEditValorDeclaradoPorcentaje.TabIndex = 41;
            // 
            // spinEditValorMercanciaHastaMaximo
            // 
            this.spinEditValorMercanciaHastaMaximo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditValorMercanciaHastaMaximo.Location = new System.Drawing.Point(208, 46);
            this.spinEditValorMercanciaHastaMaximo.Name = "spinEditValorMercanciaHastaMaximo";
            this.spinEditValorMercanciaHastaMaximo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditValorMercanciaHastaMaximo.Properties.Appearance.Options.UseFont = true;
            this.spinEditValorMercanciaHastaMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditValorMercanciaHastaMaximo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditValorMercanciaHastaMaximo.Properties.Mask.EditMask = "p";
            this.spinEditValorMercanciaHastaMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValorMercanciaHastaMaximo.Size = new System.Drawing.Size(89, 26);
            this.spinEditValorMercanciaHastaMaximo.TabIndex = 43;
            // 
            // spinEditCoberturaRDkg
            // 
            this.spinEditCoberturaRDkg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCoberturaRDkg.Location = new System.Drawing.Point(208, 72);
            this.spinEditCoberturaRDkg.Name = "spinEditCoberturaRDkg";
            this.spinEditCoberturaRDkg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditCoberturaRDkg.Properties.Appearance.Options.UseFont = true;
            this.spinEditCoberturaRDkg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCoberturaRDkg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCoberturaRDkg.Properties.Mask.EditMask = "p";
            this.spinEditCoberturaRDkg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCoberturaRDkg.Size = new System.Drawing.Size(89, 26);
            this.spinEditCoberturaRDkg.TabIndex = 45;
            // 
            // spinEditReembolsoPorcentaje
            // 
            this.spinEditReembolsoPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReembolsoPorcentaje.Location = new System.Drawing.Point(507, 20);
            this.spinEditReembolsoPorcentaje.Name = "spinEditReembolsoPorcentaje";
            this.spinEditReembolsoPorcentaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditReembolsoPorcentaje.Properties.Appearance.Options.UseFont = true;
            this.spinEditReembolsoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditReembolsoPorcentaje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditReembolsoPorcentaje.Properties.Mask.EditMask = "p";
            this.spinEditReembolsoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditReembolsoPorcentaje.Size = new System.Drawing.Size(89, 26);
            this.spinEditReembolsoPorcentaje.TabIndex = 47;
            // 
            // spinEditReembolsoMinimo
            // 
            this.spinEditReembolsoMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReembolsoMinimo.Location = new System.Drawing.Point(507, 46);
            this.spinEditReembolsoMinimo.Name = "spinEditReembolsoMinimo";
            this.spinEditReembolsoMinimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditReembolsoMinimo.Properties.Appearance.Options.UseFont = true;
            this.spinEditReembolsoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditReembolsoMinimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditReembolsoMinimo.Properties.Mask.EditMask = "p";
            this.spinEditReembolsoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditReembolsoMinimo.Size = new System.Drawing.Size(89, 26);
            this.spinEditReembolsoMinimo.TabIndex = 49;
            // 
            // spinEditReembolsoMaximo
            // 
            this.spinEditReembolsoMaximo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReembolsoMaximo.Location = new System.Drawing.Point(507, 72);
            this.spinEditReembolsoMaximo.Name = "spinEditReembolsoMaximo";
            this.spinEditReembolsoMaximo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditReembolsoMaximo.Properties.Appearance.Options.UseFont = true;
            this.spinEditReembolsoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditReembolsoMaximo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditReembolsoMaximo.Properties.Mask.EditMask = "p";
            this.spinEditReembolsoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditReembolsoMaximo.Size = new System.Drawing.Size(89, 26);
            this.spinEditReembolsoMaximo.TabIndex = 52;
            // 
            // spinEditSabadoCargo
            // 
            this.spinEditSabadoCargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSabadoCargo.Location = new System.Drawing.Point(208, 150);
            this.spinEditSabadoCargo.Name = "spinEditSabadoCargo";
            this.spinEditSabadoCargo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditSabadoCargo.Properties.Appearance.Options.UseFont = true;
            this.spinEditSabadoCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSabadoCargo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditSabadoCargo.Properties.Mask.EditMask = "p";
            this.spinEditSabadoCargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSabadoCargo.Size = new System.Drawing.Size(89, 26);
            this.spinEditSabadoCargo.TabIndex = 53;
            // 
            // spinEditRecogidasFueraPlaza
            // 
            this.spinEditRecogidasFueraPlaza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidasFueraPlaza.Location = new System.Drawing.Point(208, 176);
            this.spinEditRecogidasFueraPlaza.Name = "spinEditRecogidasFueraPlaza";
            this.spinEditRecogidasFueraPlaza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditRecogidasFueraPlaza.Properties.Appearance.Options.UseFont = true;
            this.spinEditRecogidasFueraPlaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidasFueraPlaza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditRecogidasFueraPlaza.Properties.Mask.EditMask = "p";
            this.spinEditRecogidasFueraPlaza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidasFueraPlaza.Size = new System.Drawing.Size(89, 26);
            this.spinEditRecogidasFueraPlaza.TabIndex = 56;
            // 
            // spinEditKilometrosCargo
            // 
            this.spinEditKilometrosCargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometrosCargo.Location = new System.Drawing.Point(507, 176);
            this.spinEditKilometrosCargo.Name = "spinEditKilometrosCargo";
            this.spinEditKilometrosCargo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditKilometrosCargo.Properties.Appearance.Options.UseFont = true;
            this.spinEditKilometrosCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometrosCargo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditKilometrosCargo.Properties.Mask.EditMask = "p";
            this.spinEditKilometrosCargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometrosCargo.Size = new System.Drawing.Size(89, 26);
            this.spinEditKilometrosCargo.TabIndex = 58;
            // 
            // spinEditConfirmacionEntregaPOD
            // 
            this.spinEditConfirmacionEntregaPOD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditConfirmacionEntregaPOD.Location = new System.Drawing.Point(507, 98);
            this.spinEditConfirmacionEntregaPOD.Name = "spinEditConfirmacionEntregaPOD";
            this.spinEditConfirmacionEntregaPOD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditConfirmacionEntregaPOD.Properties.Appearance.Options.UseFont = true;
            this.spinEditConfirmacionEntregaPOD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditConfirmacionEntregaPOD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditConfirmacionEntregaPOD.Properties.Mask.EditMask = "p";
            this.spinEditConfirmacionEntregaPOD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditConfirmacionEntregaPOD.Size = new System.Drawing.Size(89, 26);
            this.spinEditConfirmacionEntregaPOD.TabIndex = 60;
            // 
            // spinEditSegundaEntrega
            // 
            this.spinEditSegundaEntrega.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSegundaEntrega.Location = new System.Drawing.Point(507, 124);
            this.spinEditSegundaEntrega.Name = "spinEditSegundaEntrega";
            this.spinEditSegundaEntrega.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditSegundaEntrega.Properties.Appearance.Options.UseFont = true;
            this.spinEditSegundaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSegundaEntrega.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditSegundaEntrega.Properties.Mask.EditMask = "p";
            this.spinEditSegundaEntrega.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSegundaEntrega.Size = new System.Drawing.Size(89, 26);
            this.spinEditSegundaEntrega.TabIndex = 62;
            // 
            // spinEditTercerasEntregasEnRutaCargo
            // 
            this.spinEditTercerasEntregasEnRutaCargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTercerasEntregasEnRutaCargo.Location = new System.Drawing.Point(507, 150);
            this.spinEditTercerasEntregasEnRutaCargo.Name = "spinEditTercerasEntregasEnRutaCargo";
            this.spinEditTercerasEntregasEnRutaCargo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditTercerasEntregasEnRutaCargo.Properties.Appearance.Options.UseFont = true;
            this.spinEditTercerasEntregasEnRutaCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTercerasEntregasEnRutaCargo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTercerasEntregasEnRutaCargo.Properties.Mask.EditMask = "p";
            this.spinEditTercerasEntregasEnRutaCargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTercerasEntregasEnRutaCargo.Size = new System.Drawing.Size(89, 26);
            this.spinEditTercerasEntregasEnRutaCargo.TabIndex = 63;
            // 
            // lblCntrlSeguroPorcentaje
            // 
            this.lblCntrlSeguroPorcentaje.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlSeguroPorcentaje.Location = new System.Drawing.Point(96, 26);
            this.lblCntrlSeguroPorcentaje.Name = "lblCntrlSeguroPorcentaje";
            this.lblCntrlSeguroPorcentaje.Size = new System.Drawing.Size(106, 16);
            this.lblCntrlSeguroPorcentaje.TabIndex = 38;
            this.lblCntrlSeguroPorcentaje.Text = "Seguro Porcentaje :";
            // 
            // lblCntrlSeguroMaximoValorExpedicion
            // 
            this.lblCntrlSeguroMaximoValorExpedicion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlSeguroMaximoValorExpedicion.Location = new System.Drawing.Point(15, 130);
            this.lblCntrlSeguroMaximoValorExpedicion.Name = "lblCntrlSeguroMaximoValorExpedicion";
            this.lblCntrlSeguroMaximoValorExpedicion.Size = new System.Drawing.Size(187, 16);
            this.lblCntrlSeguroMaximoValorExpedicion.TabIndex = 40;
            this.lblCntrlSeguroMaximoValorExpedicion.Text = "Seguro Máximo Valor Expedicion :";
            // 
            // lblCntrlValorDeclaradoPorcentaje
            // 
            this.lblCntrlValorDeclaradoPorcentaje.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlValorDeclaradoPorcentaje.Location = new System.Drawing.Point(46, 104);
            this.lblCntrlValorDeclaradoPorcentaje.Name = "lblCntrlValorDeclaradoPorcentaje";
            this.lblCntrlValorDeclaradoPorcentaje.Size = new System.Drawing.Size(156, 16);
            this.lblCntrlValorDeclaradoPorcentaje.TabIndex = 42;
            this.lblCntrlValorDeclaradoPorcentaje.Text = "Valor Declarado Porcentaje :";
            // 
            // lblCntrlValorMercanciaHastaMaximo
            // 
            this.lblCntrlValorMercanciaHastaMaximo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlValorMercanciaHastaMaximo.Location = new System.Drawing.Point(26, 52);
            this.lblCntrlValorMercanciaHastaMaximo.Name = "lblCntrlValorMercanciaHastaMaximo";
            this.lblCntrlValorMercanciaHastaMaximo.Size = new System.Drawing.Size(175, 16);
            this.lblCntrlValorMercanciaHastaMaximo.TabIndex = 44;
            this.lblCntrlValorMercanciaHastaMaximo.Text = "Valor Mercancia Hasta Máximo :";
            // 
            // lblCntrlCoberturaRDkg
            // 
            this.lblCntrlCoberturaRDkg.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlCoberturaRDkg.Location = new System.Drawing.Point(108, 78);
            this.lblCntrlCoberturaRDkg.Name = "lblCntrlCoberturaRDkg";
            this.lblCntrlCoberturaRDkg.Size = new System.Drawing.Size(99, 16);
            this.lblCntrlCoberturaRDkg.TabIndex = 46;
            this.lblCntrlCoberturaRDkg.Text = "Cobertura RD kg :";
            // 
            // lblCntrlReembolsoPorcentaje
            // 
            this.lblCntrlReembolsoPorcentaje.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlReembolsoPorcentaje.Location = new System.Drawing.Point(373, 26);
            this.lblCntrlReembolsoPorcentaje.Name = "lblCntrlReembolsoPorcentaje";
            this.lblCntrlReembolsoPorcentaje.Size = new System.Drawing.Size(128, 16);
            this.lblCntrlReembolsoPorcentaje.TabIndex = 48;
            this.lblCntrlReembolsoPorcentaje.Text = "Reembolso Porcentaje :";
            // 
            // lblCntrlReembolsoMinimo
            // 
            this.lblCntrlReembolsoMinimo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlReembolsoMinimo.Location = new System.Drawing.Point(393, 52);
            this.lblCntrlReembolsoMinimo.Name = "lblCntrlReembolsoMinimo";
            this.lblCntrlReembolsoMinimo.Size = new System.Drawing.Size(108, 16);
            this.lblCntrlReembolsoMinimo.TabIndex = 50;
            this.lblCntrlReembolsoMinimo.Text = "Reembolso Minimo :";
            // 
            // lblCntrlReembolsoMaximo
            // 
            this.lblCntrlReembolsoMaximo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlReembolsoMaximo.Location = new System.Drawing.Point(390, 78);
            this.lblCntrlReembolsoMaximo.Name = "lblCntrlReembolsoMaximo";
            this.lblCntrlReembolsoMaximo.Size = new System.Drawing.Size(111, 16);
            this.lblCntrlReembolsoMaximo.TabIndex = 51;
            this.lblCntrlReembolsoMaximo.Text = "Reembolso Maximo :";
            // 
            // lblCntrlSabadoCargo
            // 
            this.lblCntrlSabadoCargo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlSabadoCargo.Location = new System.Drawing.Point(121, 156);
            this.lblCntrlSabadoCargo.Name = "lblCntrlSabadoCargo";
            this.lblCntrlSabadoCargo.Size = new System.Drawing.Size(81, 16);
            this.lblCntrlSabadoCargo.TabIndex = 54;
            this.lblCntrlSabadoCargo.Text = "Sabado Cargo :";
            // 
            // lblCntrlRecogidasFueraPlaza
            // 
            this.lblCntrlRecogidasFueraPlaza.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlRecogidasFueraPlaza.Location = new System.Drawing.Point(54, 182);
            this.lblCntrlRecogidasFueraPlaza.Name = "lblCntrlRecogidasFueraPlaza";
            this.lblCntrlRecogidasFueraPlaza.Size = new System.Drawing.Size(147, 16);
            this.lblCntrlRecogidasFueraPlaza.TabIndex = 55;
            this.lblCntrlRecogidasFueraPlaza.Text = "Recogidas Fuera Plaza :";
            // 
            // lblCntrlKilometrosCargo
            // 
            this.lblCntrlKilometrosCargo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlKilometrosCargo.Location = new System.Drawing.Point(403, 182);
            this.lblCntrlKilometrosCargo.Name = "lblCntrlKilometrosCargo";
            this.lblCntrlKilometrosCargo.Size = new System.Drawing.Size(98, 16);
            this.lblCntrlKilometrosCargo.TabIndex = 57;
            this.lblCntrlKilometrosCargo.Text = "Kilometros Cargo :";
            // 
            // lblCntrlConfirmacionEntregaPOD
            // 
            this.lblCntrlConfirmacionEntregaPOD.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlConfirmacionEntregaPOD.Location = new System.Drawing.Point(350, 104);
            this.lblCntrlConfirmacionEntregaPOD.Name = "lblCntrlConfirmacionEntregaPOD";
            this.lblCntrlConfirmacionEntregaPOD.Size = new System.Drawing.Size(151, 16);
            this.lblCntrlConfirmacionEntregaPOD.TabIndex = 59;
            this.lblCntrlConfirmacionEntregaPOD.Text = "Confirmacion Entrega POD";
            // 
            // lblCntrlSegundaEntrega
            // 
            this.lblCntrlSegundaEntrega.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlSegundaEntrega.Location = new System.Drawing.Point(365, 130);
            this.lblCntrlSegundaEntrega.Name = "lblCntrlSegundaEntrega";
            this.lblCntrlSegundaEntrega.Size = new System.Drawing.Size(136, 16);
            this.lblCntrlSegundaEntrega.TabIndex = 61;
            this.lblCntrlSegundaEntrega.Text = "Segunda Entrega Cargo :";
            // 
            // lblCntrlTercerasEntregasEnRutaCargo
            // 
            this.lblCntrlTercerasEntregasEnRutaCargo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCntrlTercerasEntregasEnRutaCargo.Location = new System.Drawing.Point(310, 156);
            this.lblCntrlTercerasEntregasEnRutaCargo.Name = "lblCntrlTercerasEntregasEnRutaCargo";
            this.lblCntrlTercerasEntregasEnRutaCargo.Size = new System.Drawing.Size(191, 16);
            this.lblCntrlTercerasEntregasEnRutaCargo.TabIndex = 64;
            this.lblCntrlTercerasEntregasEnRutaCargo.Text = "Terceras Entregas En Ruta Cargo :";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.spinEditSeguroPorcentaje);
            this.groupControl1.Controls.Add(this.lblCntrlSeguroPorcentaje);
            this.groupControl1.Controls.Add(this.spinEditSeguroMaximoValorExpedicion);
            this.groupControl1.Controls.Add(this.lblCntrlTercerasEntregasEnRutaCargo);
            this.groupControl1.Controls.Add(this.spinEditValorDeclaradoPorcentaje);
            this.groupControl1.Controls.Add(this.lblCntrlSegundaEntrega);
            this.groupControl1.Controls.Add(this.spinEditValorMercanciaHastaMaximo);
            this.groupControl1.Controls.Add(this.lblCntrlConfirmacionEntregaPOD);
            this.groupControl1.Controls.Add(this.spinEditCoberturaRDkg);
            this.groupControl1.Controls.Add(this.lblCntrlKilometrosCargo);
            this.groupControl1.Controls.Add(this.spinEditReembolsoPorcentaje);
            this.groupControl1.Controls.Add(this.lblCntrlRecogidasFueraPlaza);
            this.groupControl1.Controls.Add(this.spinEditReembolsoMinimo);
            this.groupControl1.Controls.Add(this.lblCntrlSabadoCargo);
            this.groupControl1.Controls.Add(this.spinEditReembolsoMaximo);
            this.groupControl1.Controls.Add(this.lblCntrlReembolsoMaximo);
            this.groupControl1.Controls.Add(this.spinEditSabadoCargo);
            this.groupControl1.Controls.Add(this.lblCntrlReembolsoMinimo);
            this.groupControl1.Controls.Add(this.spinEditRecogidasFueraPlaza);
            this.groupControl1.Controls.Add(this.lblCntrlReembolsoPorcentaje);
            this.groupControl1.Controls.Add(this.spinEditKilometrosCargo);
            this.groupControl1.Controls.Add(this.lblCntrlCoberturaRDkg);
            this.groupControl1.Controls.Add(this.spinEditConfirmacionEntregaPOD);
            this.groupControl1.Controls.Add(this.lblCntrlValorMercanciaHastaMaximo);
            this.groupControl1.Controls.Add(this.spinEditSegundaEntrega);
            this.groupControl1.Controls.Add(this.lblCntrlValorDeclaradoPorcentaje);
            this.groupControl1.Controls.Add(this.spinEditTercerasEntregasEnRutaCargo);
            this.groupControl1.Controls.Add(this.lblCntrlSeguroMaximoValorExpedicion);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 210);
            this.groupControl1.TabIndex = 66;
            this.groupControl1.Text = "Otros";
            // 
            // TarifaOfertaOtrosControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.MaximumSize = new System.Drawing.Size(600, 210);
            this.MinimumSize = new System.Drawing.Size(600, 210);
            this.Name = "TarifaOfertaOtrosControl";
            this.Size = new System.Drawing.Size(600, 210);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeguroMaximoValorExpedicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValorDeclaradoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValorMercanciaHastaMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCoberturaRDkg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReembolsoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidasFueraPlaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConfirmacionEntregaPOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSegundaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTercerasEntregasEnRutaCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
