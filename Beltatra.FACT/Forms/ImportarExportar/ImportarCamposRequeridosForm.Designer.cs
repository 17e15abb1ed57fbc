namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class ImportarCamposRequeridosForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.albaranCamposRequeridosCtrl1 = new Beltatra.FACT.Ctrls.AlbaranCamposRequeridosCtrl();
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // representacionAlbaranCamposRequeridos1
            // 
            this.albaranCamposRequeridosCtrl1.Location = new System.Drawing.Point(9, 7);
            this.albaranCamposRequeridosCtrl1.Name = "representacionAlbaranCamposRequeridos1";
            this.albaranCamposRequeridosCtrl1.Size = new System.Drawing.Size(628, 426);
            this.albaranCamposRequeridosCtrl1.TabIndex = 0;
            this.albaranCamposRequeridosCtrl1.Valor = new Beltatra.FACT.VO.AlbaranCamposRequeridosVO() {
                Activo=true,AcuseCon = false, Albaran = false, Alto = false, Ancho = false, Anticipo = false, 
                ArticuloCodigo = false, Bultos = false, ClienteCodigo = false, CobrarCuentaCliente = false, 
                Creado = new System.DateTime(2016, 8, 4, 20, 22, 38, 780), DCodigoPostal = false, 
                DDireccion = false, DEmail = false, DepartamentoCodigo = false, DNombre = false, 
                DNumero = false, DPiso = false, DPoblacion = false, DProvincia = false, DTelefono = false, 
                DVia = false, Fecha = false, GestionDestino = false, GestionOrigen = false, 
                GUID = "ACB51A00-1BAD-662D-4083-8651B99CC691", Id = 0, IdentificacionDestinatario = false, 
                Largo = false, LluviaCon = false, Modificado = new System.DateTime(2016, 8, 4, 20, 22, 38, 780), 
                Observaciones = false, Peso = false, PesoVolumetrico = false, PortesDebido = false, 
                RCodigoPostal = false, RDireccion = false, Reembolso = false, Referencia1 = false,
                 Referencia2 = false, REmail = false, RetornoCon = false, RNombre = false, RNumero = false, 
                 RPiso = false, RPoblacion = false, RProvincia = false, RTelefono = false, RVia = false, 
                 SabadoEntrega = false, Transito = false, Valor = false
            };
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButtonGrabar.Location = new System.Drawing.Point(567, 426);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonGrabar.TabIndex = 1;
            this.simpleButtonGrabar.Text = "&Grabar";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // ImportarCamposRequeridosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(654, 461);
            this.Controls.Add(this.simpleButtonGrabar);
            this.Controls.Add(this.albaranCamposRequeridosCtrl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(670, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(670, 500);
            this.Name = "ImportarCamposRequeridosForm";
            this.Text = "Importar campos de albaran requeridos";
            this.ResumeLayout(false);

        }

        #endregion

        private Ctrls.AlbaranCamposRequeridosCtrl albaranCamposRequeridosCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
    }
}
