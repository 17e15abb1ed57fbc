using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Albaranes
{
	partial class MensajeroForm {
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
			this.codigosCtrlMensajero = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.SuspendLayout();
			// 
			// buttonGrabar
			// 
			this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
			this.buttonGrabar.Location = new System.Drawing.Point(170, 61);
			this.buttonGrabar.Name = "buttonGrabar";
			this.buttonGrabar.Size = new System.Drawing.Size(124, 23);
			this.buttonGrabar.TabIndex = 84;
			this.buttonGrabar.Text = "Aceptar";
			this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
			// 
			// codigosCtrlMensajero
			// 
			this.codigosCtrlMensajero.ClienteCodigoFiltro = null;
			this.codigosCtrlMensajero.CodigoRuta = 0;
			this.codigosCtrlMensajero.CompletarConCeros = null;
			this.codigosCtrlMensajero.EnMayuscula = false;
			this.codigosCtrlMensajero.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
			this.codigosCtrlMensajero.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.codigosCtrlMensajero.FormularioPadre = null;
			this.codigosCtrlMensajero.Location = new System.Drawing.Point(24, 25);
			this.codigosCtrlMensajero.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlMensajero.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlMensajero.Name = "codigosCtrlMensajero";
			this.codigosCtrlMensajero.Size = new System.Drawing.Size(270, 20);
			this.codigosCtrlMensajero.SoloLectura = false;
			this.codigosCtrlMensajero.TabIndex = 244;
			this.codigosCtrlMensajero.TipoListado = Beltatra.FACT.Ctrls.CualEn.Mensajero;
			this.codigosCtrlMensajero.Valor = "";
			// 
			// MensajeroForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(313, 105);
			this.Controls.Add(this.codigosCtrlMensajero);
			this.Controls.Add(this.buttonGrabar);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(350, 182);
			this.MinimizeBox = false;
			this.Name = "MensajeroForm";
			this.Text = "Mensajero";
			this.Load += new System.EventHandler(this.MensajeroForm_Load);
			this.ResumeLayout(false);
		}
		#endregion
        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private CodigosCtrl codigosCtrlMensajero;
    }
}
