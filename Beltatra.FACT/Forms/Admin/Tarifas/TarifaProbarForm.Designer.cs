namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaProbarForm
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

        private void ConfigurarSpin(DevExpress.XtraEditors.SpinEdit spin, string nombre, System.Drawing.Point posicion, System.Drawing.Size tamano, int tabIndex)
        {
            spin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spin.Location = posicion;
            spin.Name = nombre;
            spin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spin.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            spin.Properties.Mask.EditMask = "";
            spin.Properties.Mask.UseMaskAsDisplayFormat = true;
            spin.Size = tamano;
            spin.TabIndex = tabIndex;
        }

        private void ConfigurarCodigos(Beltatra.FACT.Ctrls.CodigosCtrl codigos, string nombre, System.Drawing.Point posicion, int tabIndex)
        {
            codigos.ClienteCodigoFiltro = null;
            codigos.CodigoRuta = 0;
            codigos.CompletarConCeros = null;
            codigos.EnMayuscula = false;
            codigos.FormularioPadre = null;
            codigos.Location = posicion;
            codigos.MaximumSize = new System.Drawing.Size(1000, 20);
            codigos.MinimumSize = new System.Drawing.Size(100, 20);
            codigos.Name = nombre;
            codigos.Size = new System.Drawing.Size(330, 20);
            codigos.SoloLectura = false;
            codigos.TabIndex = tabIndex;
            codigos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            codigos.Valor = "";
        }

        private void ConfigurarEtiqueta(DevExpress.XtraEditors.LabelControl etiqueta, string nombre, System.Drawing.Point posicion, System.Drawing.Size tamano, int tabIndex, string texto)
        {
            etiqueta.Location = posicion;
            etiqueta.Name = nombre;
            etiqueta.Size = tamano;
            etiqueta.TabIndex = tabIndex;
            etiqueta.Text = texto;
        }

        private void InitializeComponent()
        {
            this.codigosGestorArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosGestorZonasOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelPesoOBulto = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditTotal = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrecioExceso = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPesoExceso = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrecioBase = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPesoBase = new DevExpress.XtraEditors.SpinEdit();
            this.labelPesoOBulto2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonValorar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.codigosGestorZonasDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAlto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAncho = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLargo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTransito = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSuma = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calculadoraIVACtrl1 = new Beltatra.Commons.Controles.CalculadoraIVACtrl();
            this.simpleButtonPegarEnCalculadora = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMayor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioExceso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoExceso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAncho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSuma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMayor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // codigosGestorArticulos
            // 
            ConfigurarCodigos(this.codigosGestorArticulos, "codigosGestorArticulos", new System.Drawing.Point(93, 53), 0);
            // 
            // codigosGestorZonasOrigen
            // 
            ConfigurarCodigos(this.codigosGestorZonasOrigen, "codigosGestorZonasOrigen", new System.Drawing.Point(93, 79), 1);
            // 
            // label4
            // 
            ConfigurarEtiqueta(this.label4, "label4", new System.Drawing.Point(45, 135), new System.Drawing.Size(39, 13), 42, "");
            // 
            // label2
            // 
            ConfigurarEtiqueta(this.label2, "label2", new System.Drawing.Point(48, 57), new System.Drawing.Size(36, 13), 41, "");
            // 
            // label1
            // 
            ConfigurarEtiqueta(this.label1, "label1", new System.Drawing.Point(25, 82), new System.Drawing.Size(59, 13), 40, "");
            // 
            // labelPesoOBulto
            // 
            ConfigurarEtiqueta(this.labelPesoOBulto, "labelPesoOBulto", new System.Drawing.Point(21, 181), new System.Drawing.Size(23, 13), 44, "Peso");
            // 
            // label5
            // 
            ConfigurarEtiqueta(this.label5, "label5", new System.Drawing.Point(20, 55), new System.Drawing.Size(55, 13), 45, "");
            // 
            // label6
            // 
            ConfigurarEtiqueta(this.label6, "label6", new System.Drawing.Point(9, 108), new System.Drawing.Size(66, 13), 46, "");
            // 
            // label7
            // 
            ConfigurarEtiqueta(this.label7, "label7", new System.Drawing.Point(41, 82), new System.Drawing.Size(34, 13), 47, "");
            // 
            // label8
            // 
            ConfigurarEtiqueta(this.label8, "label8", new System.Drawing.Point(51, 134), new System.Drawing.Size(24, 13), 48, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.spinEditTotal);
            this.groupBox1.Controls.Add(this.spinEditPrecioExceso);
            this.groupBox1.Controls.Add(this.spinEditPesoExceso);
            this.groupBox1.Controls.Add(this.spinEditPrecioBase);
            this.groupBox1.Controls.Add(this.spinEditPesoBase);
            this.groupBox1.Controls.Add(this.labelPesoOBulto2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(229, 177);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 167);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.Text = "";
            // 
            // spinEditTotal
            // 
            ConfigurarSpin(this.spinEditTotal, "spinEditTotal", new System.Drawing.Point(89, 131), new System.Drawing.Size(116, 20), 78);
            // 
            // spinEditPrecioExceso
            // 
            ConfigurarSpin(this.spinEditPrecioExceso, "spinEditPrecioExceso", new System.Drawing.Point(89, 104), new System.Drawing.Size(116, 20), 77);
            // 
            // spinEditPesoExceso
            // 
            ConfigurarSpin(this.spinEditPesoExceso, "spinEditPesoExceso", new System.Drawing.Point(89, 79), new System.Drawing.Size(116, 20), 76);
            // 
            // spinEditPrecioBase
            // 
            ConfigurarSpin(this.spinEditPrecioBase, "spinEditPrecioBase", new System.Drawing.Point(89, 52), new System.Drawing.Size(116, 20), 75);
            // 
            // spinEditPesoBase
            // 
            ConfigurarSpin(this.spinEditPesoBase, "spinEditPesoBase", new System.Drawing.Point(89, 26), new System.Drawing.Size(116, 20), 74);
            // 
            // labelPesoOBulto2
            // 
            ConfigurarEtiqueta(this.labelPesoOBulto2, "labelPesoOBulto2", new System.Drawing.Point(26, 29), new System.Drawing.Size(49, 13), 53, "Base");
            // 
            // buttonValorar
            // 
            this.buttonValorar.Image = Properties.Resources.Valorar01V16;
            this.buttonValorar.Location = new System.Drawing.Point(229, 350);
            this.buttonValorar.Name = "buttonValorar";
            this.buttonValorar.Size = new System.Drawing.Size(220, 23);
            this.buttonValorar.TabIndex = 7;
            this.buttonValorar.Text = "";
            this.buttonValorar.Click += new System.EventHandler(this.buttonValorar_Click);
            // 
            // labelControlTarifaCodigo
            // 
            this.labelControlTarifaCodigo.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            ConfigurarEtiqueta(this.labelControlTarifaCodigo, "labelControlTarifaCodigo", new System.Drawing.Point(149, 25), new System.Drawing.Size(35, 13), 72, "");
            // 
            // labelControl1
            // 
            ConfigurarEtiqueta(this.labelControl1, "labelControl1", new System.Drawing.Point(73, 25), new System.Drawing.Size(68, 13), 71, "");
            // 
            // spinEditPeso
            // 
            ConfigurarSpin(this.spinEditPeso, "spinEditPeso", new System.Drawing.Point(48, 178), new System.Drawing.Size(83, 20), 3);
            // 
            // codigosGestorZonasDestino
            // 
            ConfigurarCodigos(this.codigosGestorZonasDestino, "codigosGestorZonasDestino", new System.Drawing.Point(93, 105), 2);
            // 
            // labelControl3
            // 
            ConfigurarEtiqueta(this.labelControl3, "labelControl3", new System.Drawing.Point(21, 109), new System.Drawing.Size(63, 13), 42, "");
            // 
            // spinEditAlto
            // 
            ConfigurarSpin(this.spinEditAlto, "spinEditAlto", new System.Drawing.Point(48, 204), new System.Drawing.Size(83, 20), 4);
            // 
            // labelControl4
            // 
            ConfigurarEtiqueta(this.labelControl4, "labelControl4", new System.Drawing.Point(25, 207), new System.Drawing.Size(19, 13), 84, "");
            // 
            // spinEditAncho
            // 
            ConfigurarSpin(this.spinEditAncho, "spinEditAncho", new System.Drawing.Point(48, 230), new System.Drawing.Size(83, 20), 5);
            // 
            // labelControl5
            // 
            ConfigurarEtiqueta(this.labelControl5, "labelControl5", new System.Drawing.Point(14, 233), new System.Drawing.Size(30, 13), 86, "");
            // 
            // spinEditLargo
            // 
            ConfigurarSpin(this.spinEditLargo, "spinEditLargo", new System.Drawing.Point(48, 256), new System.Drawing.Size(83, 20), 6);
            // 
            // labelControl7
            // 
            ConfigurarEtiqueta(this.labelControl7, "labelControl7", new System.Drawing.Point(17, 259), new System.Drawing.Size(27, 13), 90, "");
            // 
            // labelControlTransito
            // 
            this.labelControlTransito.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ConfigurarEtiqueta(this.labelControlTransito, "labelControlTransito", new System.Drawing.Point(93, 132), new System.Drawing.Size(143, 18), 92, "");
            // 
            // spinEditSuma
            // 
            ConfigurarSpin(this.spinEditSuma, "spinEditSuma", new System.Drawing.Point(143, 211), new System.Drawing.Size(75, 20), 93);
            this.spinEditSuma.Properties.ReadOnly = true;
            // 
            // labelControl6
            // 
            ConfigurarEtiqueta(this.labelControl6, "labelControl6", new System.Drawing.Point(150, 193), new System.Drawing.Size(57, 13), 94, "");
            // 
            // calculadoraIVACtrl1
            // 
            this.calculadoraIVACtrl1.Iva = new decimal(new int[] { 21, 0, 0, 0 });
            this.calculadoraIVACtrl1.Location = new System.Drawing.Point(57, 285);
            this.calculadoraIVACtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.calculadoraIVACtrl1.MaximumSize = new System.Drawing.Size(124, 122);
            this.calculadoraIVACtrl1.MinimumSize = new System.Drawing.Size(124, 122);
            this.calculadoraIVACtrl1.Name = "calculadoraIVACtrl1";
            this.calculadoraIVACtrl1.Size = new System.Drawing.Size(124, 122);
            this.calculadoraIVACtrl1.TabIndex = 95;
            // 
            // simpleButtonPegarEnCalculadora
            // 
            this.simpleButtonPegarEnCalculadora.Location = new System.Drawing.Point(194, 306);
            this.simpleButtonPegarEnCalculadora.Name = "simpleButtonPegarEnCalculadora";
            this.simpleButtonPegarEnCalculadora.Size = new System.Drawing.Size(23, 23);
            this.simpleButtonPegarEnCalculadora.TabIndex = 120;
            this.simpleButtonPegarEnCalculadora.TabStop = false;
            this.simpleButtonPegarEnCalculadora.Text = "";
            this.simpleButtonPegarEnCalculadora.Click += new System.EventHandler(this.simpleButtonPegarEnCalculadora_Click);
            // 
            // spinEditMayor
            // 
            ConfigurarSpin(this.spinEditMayor, "spinEditMayor", new System.Drawing.Point(143, 255), new System.Drawing.Size(75, 20), 93);
            this.spinEditMayor.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            ConfigurarEtiqueta(this.labelControl2, "labelControl2", new System.Drawing.Point(150, 237), new System.Drawing.Size(41, 13), 94, "");
            // 
            // TarifaProbarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 430);
            this.Controls.Add(this.simpleButtonPegarEnCalculadora);
            this.Controls.Add(this.calculadoraIVACtrl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEditMayor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEditSuma);
            this.Controls.Add(this.labelControlTransito);
            this.Controls.Add(this.spinEditLargo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEditAncho);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinEditAlto);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codigosGestorZonasDestino);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEditPeso);
            this.Controls.Add(this.labelControlTarifaCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonValorar);
            this.Controls.Add(this.labelPesoOBulto);
            this.Controls.Add(this.codigosGestorArticulos);
            this.Controls.Add(this.codigosGestorZonasOrigen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaProbarForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.TarifaProbarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioExceso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoExceso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAncho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSuma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMayor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorArticulos;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasOrigen;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelPesoOBulto;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.SimpleButton buttonValorar;
        private DevExpress.XtraEditors.LabelControl labelPesoOBulto2;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
        private DevExpress.XtraEditors.SpinEdit spinEditPesoBase;
        private DevExpress.XtraEditors.SpinEdit spinEditPesoExceso;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecioBase;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecioExceso;
        private DevExpress.XtraEditors.SpinEdit spinEditTotal;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasDestino;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditAlto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEditAncho;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEditLargo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControlTransito;
        private DevExpress.XtraEditors.SpinEdit spinEditSuma;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Beltatra.Commons.Controles.CalculadoraIVACtrl calculadoraIVACtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPegarEnCalculadora;
        private DevExpress.XtraEditors.SpinEdit spinEditMayor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
