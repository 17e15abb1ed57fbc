namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class LocalCargoInsertarActualizarForm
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
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTarifaCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditActualizarSiExiste = new DevExpress.XtraEditors.CheckEdit();
            this.codigosGestorArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActualizarSiExiste.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(88, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Precio";
            // 
            // labelControlTarifaCantidad
            // 
            this.labelControlTarifaCantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCantidad.Location = new System.Drawing.Point(123, 59);
            this.labelControlTarifaCantidad.Name = "labelControlTarifaCantidad";
            this.labelControlTarifaCantidad.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCantidad.TabIndex = 2;
            this.labelControlTarifaCantidad.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tarifas:";
            // 
            // spinEditPrecio
            // 
            this.spinEditPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPrecio.Location = new System.Drawing.Point(123, 100);
            this.spinEditPrecio.Name = "spinEditPrecio";
            this.spinEditPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecio.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.spinEditPrecio.Properties.Mask.EditMask = "n2";
            this.spinEditPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecio.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditPrecio.Properties.MinValue = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.spinEditPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditPrecio.TabIndex = 1;
            // 
            // checkEditActualizarSiExiste
            // 
            this.checkEditActualizarSiExiste.Location = new System.Drawing.Point(123, 126);
            this.checkEditActualizarSiExiste.Name = "checkEditActualizarSiExiste";
            this.checkEditActualizarSiExiste.Properties.AutoWidth = true;
            this.checkEditActualizarSiExiste.Properties.Caption = "Actualizar si ya existe";
            this.checkEditActualizarSiExiste.Size = new System.Drawing.Size(126, 19);
            this.checkEditActualizarSiExiste.TabIndex = 2;
            // 
            // codigosGestorArticulos
            // 
            this.codigosGestorArticulos.ClienteCodigoFiltro = null;
            this.codigosGestorArticulos.CodigoRuta = 0;
            this.codigosGestorArticulos.CompletarConCeros = null;
            this.codigosGestorArticulos.EnMayuscula = false;
            this.codigosGestorArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.SinDeterminar;
            this.codigosGestorArticulos.FormularioPadre = null;
            this.codigosGestorArticulos.Location = new System.Drawing.Point(123, 78);
            this.codigosGestorArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorArticulos.Name = "codigosGestorArticulos";
            this.codigosGestorArticulos.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorArticulos.SoloLectura = false;
            this.codigosGestorArticulos.TabIndex = 71;
            this.codigosGestorArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorArticulos.Valor = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(82, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Código";
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(350, 170);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(110, 23);
            this.simpleButtonCambiar.TabIndex = 75;
            this.simpleButtonCambiar.Text = "Aceptar";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // LocalCargoInsertarActualizarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 205);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.codigosGestorArticulos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkEditActualizarSiExiste);
            this.Controls.Add(this.spinEditPrecio);
            this.Controls.Add(this.labelControlTarifaCantidad);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalCargoInsertarActualizarForm";
            this.Text = "Insertar o actualizar artículo";
            this.Load += new System.EventHandler(this.PesoPreciosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActualizarSiExiste.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecio;
        private DevExpress.XtraEditors.CheckEdit checkEditActualizarSiExiste;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorArticulos;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
    }
}
