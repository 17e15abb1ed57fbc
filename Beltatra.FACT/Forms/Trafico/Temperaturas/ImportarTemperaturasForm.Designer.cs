namespace Beltatra.FACT.Forms.Trafico.Temperaturas
{
    partial class ImportarTemperaturasForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton simpleButtonAbrirArchivo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Ctrls.CodigosCtrl codigosCtrlMensajeros;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportarTemperaturasForm));
            this.simpleButtonAbrirArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlMensajeros = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.SuspendLayout();
            // 
            // simpleButtonAbrirArchivo
            // 
            this.simpleButtonAbrirArchivo.Appearance.Options.UseTextOptions = true;
            this.simpleButtonAbrirArchivo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonAbrirArchivo.Location = new System.Drawing.Point(396, 33);
            this.simpleButtonAbrirArchivo.Name = "simpleButtonAbrirArchivo";
            this.simpleButtonAbrirArchivo.Size = new System.Drawing.Size(139, 48);
            this.simpleButtonAbrirArchivo.TabIndex = 0;
            this.simpleButtonAbrirArchivo.Text = "Abrir archivo";
            this.simpleButtonAbrirArchivo.Click += new System.EventHandler(this.simpleButtonAbrirArchivo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(112, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Seleccionar Mensajero";
            // 
            // codigosCtrlMensajeros
            // 
            this.codigosCtrlMensajeros.ClienteCodigoFiltro = null;
            this.codigosCtrlMensajeros.CodigoRuta = 0;
            this.codigosCtrlMensajeros.CompletarConCeros = null;
            this.codigosCtrlMensajeros.EnMayuscula = false;
            this.codigosCtrlMensajeros.EstadoTipo = FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlMensajeros.FormularioPadre = null;
            this.codigosCtrlMensajeros.Location = new System.Drawing.Point(29, 53);
            this.codigosCtrlMensajeros.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlMensajeros.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlMensajeros.Name = "codigosCtrlMensajeros";
            this.codigosCtrlMensajeros.Size = new System.Drawing.Size(350, 20);
            this.codigosCtrlMensajeros.SoloLectura = false;
            this.codigosCtrlMensajeros.TabIndex = 3;
            this.codigosCtrlMensajeros.TipoListado = FACT.Ctrls.CualEn.Mensajero;
            this.codigosCtrlMensajeros.Valor = "";
            // 
            // ImportarTemperaturasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 125);
            this.Controls.Add(this.codigosCtrlMensajeros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonAbrirArchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportarTemperaturasForm.IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportarTemperaturasForm";
            this.Text = "Importar archivo de temperaturas SaS";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            this.Shown += new System.EventHandler(this.RutaTransmisionInfoForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
