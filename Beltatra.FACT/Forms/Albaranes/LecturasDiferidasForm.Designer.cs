namespace Beltatra.FACT.Forms.Albaranes
{
    partial class LecturasDiferidasForm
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
            this.labelControlFecha = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControlHora = new DevExpress.XtraEditors.LabelControl();
            this.timeEditHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControlPuntoDeControl = new DevExpress.XtraEditors.LabelControl();
            this.textEditPuntoDeControl = new DevExpress.XtraEditors.TextEdit();
            this.buttonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlFecha
            // 
            this.labelControlFecha.Location = new System.Drawing.Point(12, 15);
            this.labelControlFecha.Name = "labelControlFecha";
            this.labelControlFecha.TabIndex = 0;
            this.labelControlFecha.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Location = new System.Drawing.Point(120, 12);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Size = new System.Drawing.Size(180, 20);
            this.dateEditFecha.TabIndex = 1;
            // 
            // labelControlHora
            // 
            this.labelControlHora.Location = new System.Drawing.Point(12, 41);
            this.labelControlHora.Name = "labelControlHora";
            this.labelControlHora.TabIndex = 2;
            this.labelControlHora.Text = "Hora";
            // 
            // timeEditHora
            // 
            this.timeEditHora.Location = new System.Drawing.Point(120, 38);
            this.timeEditHora.Name = "timeEditHora";
            this.timeEditHora.Size = new System.Drawing.Size(180, 20);
            this.timeEditHora.TabIndex = 3;
            // 
            // labelControlPuntoDeControl
            // 
            this.labelControlPuntoDeControl.Location = new System.Drawing.Point(12, 67);
            this.labelControlPuntoDeControl.Name = "labelControlPuntoDeControl";
            this.labelControlPuntoDeControl.TabIndex = 4;
            this.labelControlPuntoDeControl.Text = "Punto de control";
            // 
            // textEditPuntoDeControl
            // 
            this.textEditPuntoDeControl.Location = new System.Drawing.Point(120, 64);
            this.textEditPuntoDeControl.Name = "textEditPuntoDeControl";
            this.textEditPuntoDeControl.Size = new System.Drawing.Size(180, 20);
            this.textEditPuntoDeControl.TabIndex = 5;
            this.textEditPuntoDeControl.Properties.MaxLength = 6;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(130, 110);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(80, 23);
            this.buttonAceptar.TabIndex = 6;
            this.buttonAceptar.Text = "Generar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(220, 110);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(80, 23);
            this.buttonCancelar.TabIndex = 7;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);

            // 
            // LecturasDiferidasForm
            // 
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.labelControlFecha);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.labelControlHora);
            this.Controls.Add(this.timeEditHora);
            this.Controls.Add(this.labelControlPuntoDeControl);
            this.Controls.Add(this.textEditPuntoDeControl);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Name = "LecturasDiferidasForm";
            this.Text = "Lecturas diferidas";
            this.Load += new System.EventHandler(this.LecturasDiferidasForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFecha;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControlHora;
        private DevExpress.XtraEditors.TimeEdit timeEditHora;
        private DevExpress.XtraEditors.LabelControl labelControlPuntoDeControl;
        private DevExpress.XtraEditors.TextEdit textEditPuntoDeControl;
        private DevExpress.XtraEditors.SimpleButton buttonAceptar;
        private DevExpress.XtraEditors.SimpleButton buttonCancelar;
    }
}
