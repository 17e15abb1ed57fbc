using System.Windows.Forms;
namespace Beltatra.FACT.Forms.Trafico
{
	partial class MesajerosForm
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
            this.components = new System.ComponentModel.Container();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitulo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonMensajerosDeseleccion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMensajerosSeleccion = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControl1.DataSource = this.BindingSource1;
            this.listBoxControl1.DisplayMember = "Descripcion";
            this.listBoxControl1.Location = new System.Drawing.Point(13, 44);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(245, 289);
            this.listBoxControl1.TabIndex = 0;
            this.listBoxControl1.ValueMember = "Codigo";
            this.listBoxControl1.SelectedIndexChanged += new System.EventHandler(this.listBoxControl1_SelectedIndexChanged);
            this.listBoxControl1.DoubleClick += new System.EventHandler(this.listBoxControl1_DoubleClick);
            // 
            // BindingSource1
            // 
            this.BindingSource1.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // simpleButtonSeleccionar
            // 
            this.simpleButtonSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSeleccionar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.simpleButtonSeleccionar.Location = new System.Drawing.Point(167, 338);
            this.simpleButtonSeleccionar.Name = "simpleButtonSeleccionar";
            this.simpleButtonSeleccionar.Size = new System.Drawing.Size(91, 23);
            this.simpleButtonSeleccionar.TabIndex = 1;
            this.simpleButtonSeleccionar.Text = "Seleccionar";
            this.simpleButtonSeleccionar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControlTitulo
            // 
            this.labelControlTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControlTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlTitulo.Location = new System.Drawing.Point(13, 11);
            this.labelControlTitulo.Name = "labelControlTitulo";
            this.labelControlTitulo.Size = new System.Drawing.Size(245, 26);
            this.labelControlTitulo.TabIndex = 2;
            this.labelControlTitulo.Text = "Selección del Carro";
            // 
            // simpleButtonMensajerosDeseleccion
            // 
            this.simpleButtonMensajerosDeseleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonMensajerosDeseleccion.Location = new System.Drawing.Point(85, 338);
            this.simpleButtonMensajerosDeseleccion.Name = "simpleButtonMensajerosDeseleccion";
            this.simpleButtonMensajerosDeseleccion.Size = new System.Drawing.Size(66, 23);
            this.simpleButtonMensajerosDeseleccion.TabIndex = 4;
            this.simpleButtonMensajerosDeseleccion.Text = "Deselecc.";
            this.simpleButtonMensajerosDeseleccion.ToolTip = "Deseleccionar todos";
            this.simpleButtonMensajerosDeseleccion.Visible = false;
            this.simpleButtonMensajerosDeseleccion.Click += new System.EventHandler(this.simpleButtonMensajerosDeseleccion_Click);
            // 
            // simpleButtonMensajerosSeleccion
            // 
            this.simpleButtonMensajerosSeleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonMensajerosSeleccion.Location = new System.Drawing.Point(13, 338);
            this.simpleButtonMensajerosSeleccion.Name = "simpleButtonMensajerosSeleccion";
            this.simpleButtonMensajerosSeleccion.Size = new System.Drawing.Size(66, 23);
            this.simpleButtonMensajerosSeleccion.TabIndex = 3;
            this.simpleButtonMensajerosSeleccion.Text = "Selecc.";
            this.simpleButtonMensajerosSeleccion.ToolTip = "Seleccionar todos";
            this.simpleButtonMensajerosSeleccion.Visible = false;
            this.simpleButtonMensajerosSeleccion.Click += new System.EventHandler(this.simpleButtonMensajerosSeleccion_Click);
            // 
            // MesajerosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 373);
            this.Controls.Add(this.simpleButtonMensajerosDeseleccion);
            this.Controls.Add(this.simpleButtonMensajerosSeleccion);
            this.Controls.Add(this.labelControlTitulo);
            this.Controls.Add(this.simpleButtonSeleccionar);
            this.Controls.Add(this.listBoxControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MesajerosForm";
            this.Text = "Selección del Mensajero";
            this.Load += new System.EventHandler(this.MesajerosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSeleccionar;
        private BindingSource BindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControlTitulo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMensajerosDeseleccion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMensajerosSeleccion;
    }
}
