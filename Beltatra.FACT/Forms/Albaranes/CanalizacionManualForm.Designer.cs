using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Albaranes
{
	partial class CanalizacionManualForm {
		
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanalizacionManualForm));
            this.codigosCtrlRuta = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // codigosCtrlRuta
            // 
            this.codigosCtrlRuta.ClienteCodigoFiltro = null;
            this.codigosCtrlRuta.CodigoRuta = 0;
            this.codigosCtrlRuta.CompletarConCeros = null;
            this.codigosCtrlRuta.EnMayuscula = false;
            this.codigosCtrlRuta.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlRuta.FormularioPadre = null;
            this.codigosCtrlRuta.Location = new System.Drawing.Point(41, 18);
            this.codigosCtrlRuta.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRuta.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRuta.Name = "codigosCtrlRuta";
            this.codigosCtrlRuta.Size = new System.Drawing.Size(439, 20);
            this.codigosCtrlRuta.SoloLectura = false;
            this.codigosCtrlRuta.TabIndex = 0;
            this.codigosCtrlRuta.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRuta.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Ruta:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Agencia Origen:";
            // 
            // codigosCtrlOrigen
            // 
            this.codigosCtrlOrigen.ClienteCodigoFiltro = null;
            this.codigosCtrlOrigen.CodigoRuta = 0;
            this.codigosCtrlOrigen.CompletarConCeros = null;
            this.codigosCtrlOrigen.Enabled = false;
            this.codigosCtrlOrigen.EnMayuscula = false;
            this.codigosCtrlOrigen.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlOrigen.FormularioPadre = null;
            this.codigosCtrlOrigen.Location = new System.Drawing.Point(91, 64);
            this.codigosCtrlOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlOrigen.Name = "codigosCtrlOrigen";
            this.codigosCtrlOrigen.Size = new System.Drawing.Size(389, 20);
            this.codigosCtrlOrigen.SoloLectura = false;
            this.codigosCtrlOrigen.TabIndex = 2;
            this.codigosCtrlOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlOrigen.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Agencia Destino:";
            // 
            // codigosCtrlDestino
            // 
            this.codigosCtrlDestino.ClienteCodigoFiltro = null;
            this.codigosCtrlDestino.CodigoRuta = 0;
            this.codigosCtrlDestino.CompletarConCeros = null;
            this.codigosCtrlDestino.Enabled = false;
            this.codigosCtrlDestino.EnMayuscula = false;
            this.codigosCtrlDestino.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlDestino.FormularioPadre = null;
            this.codigosCtrlDestino.Location = new System.Drawing.Point(91, 90);
            this.codigosCtrlDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDestino.Name = "codigosCtrlDestino";
            this.codigosCtrlDestino.Size = new System.Drawing.Size(389, 20);
            this.codigosCtrlDestino.SoloLectura = false;
            this.codigosCtrlDestino.TabIndex = 4;
            this.codigosCtrlDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDestino.Valor = "";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Enabled = false;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(138, 129);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(206, 41);
            this.simpleButtonAceptar.TabIndex = 6;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(12, 185);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(468, 111);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = resources.GetString("labelControl4.Text");
            // 
            // CanalizacionManualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 302);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.codigosCtrlDestino);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlOrigen);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlRuta);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(178, 182);
            this.Name = "CanalizacionManualForm";
            this.Text = "Canalizacion Manual";
            this.Load += new System.EventHandler(this.CanalizacionManualForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private CodigosCtrl codigosCtrlRuta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CodigosCtrl codigosCtrlOrigen;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CodigosCtrl codigosCtrlDestino;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
	}
}
