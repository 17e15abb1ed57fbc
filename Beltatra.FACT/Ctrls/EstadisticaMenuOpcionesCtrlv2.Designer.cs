#pragma warning disable CS0175 // Utilizar el tipo con un miembro estático
#pragma warning disable CS0436
#pragma warning disable CS8618 // El campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como que admite un valor NULL.
#pragma warning disable CS8625 // No se puede convertir un literal NULL en un tipo de referencia que no acepta un valor NULL.

namespace Beltatra.FACT.Ctrls
{
	partial class EstadisticaMenuOpcionesCtrlv2
	{
		/// <summary> 
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.labelCliente = new DevExpress.XtraEditors.LabelControl();
            this.labelDepartaento = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.fechasCtrl2 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.SuspendLayout();
            // 
            // labelCliente
            // 
            this.labelCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCliente.Location = new System.Drawing.Point(38, 8);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(32, 13);
            this.labelCliente.TabIndex = 137;
            this.labelCliente.Text = "Cliente";
            // 
            // labelDepartaento
            // 
            this.labelDepartaento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDepartaento.Location = new System.Drawing.Point(3, 33);
            this.labelDepartaento.Name = "labelDepartaento";
            this.labelDepartaento.Size = new System.Drawing.Size(67, 13);
            this.labelDepartaento.TabIndex = 139;
            this.labelDepartaento.Text = "Departamento";
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonConsultar.Location = new System.Drawing.Point(933, 3);
            this.simpleButtonConsultar.Name = "simpleButtonConsultar";
            this.simpleButtonConsultar.Size = new System.Drawing.Size(117, 23);
            this.simpleButtonConsultar.TabIndex = 136;
            this.simpleButtonConsultar.Text = "Consultar [F7]";
            this.simpleButtonConsultar.ToolTip = "Consultar [F7]";
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.T;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(77, 4);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(320, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 138;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.T;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(77, 29);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(320, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 140;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // fechasCtrl2
            // 
            this.fechasCtrl2.Location = new System.Drawing.Point(411, 4);
            this.fechasCtrl2.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.Name = "fechasCtrl2";
            this.fechasCtrl2.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.TabIndex = 135;
            // 
            // EstadisticaMenuOpcionesCtrlv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.labelDepartaento);
            this.Controls.Add(this.simpleButtonConsultar);
            this.Controls.Add(this.fechasCtrl2);
            this.Name = "EstadisticaMenuOpcionesCtrlv2";
            this.Size = new System.Drawing.Size(1053, 53);
            this.Load += new System.EventHandler(this.EstadisticaTopCtrl_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EstadisticaMenuOpcionesCtrlv2_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

		private DevExpress.XtraEditors.LabelControl labelCliente;
		private DevExpress.XtraEditors.LabelControl labelDepartaento;
		private DevExpress.XtraEditors.SimpleButton simpleButtonConsultar;
		private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl2;
		public CodigosCtrl codigosCtrlCliente;
		public CodigosCtrl codigosCtrlDepartamentos;
	}
}
