namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranLocalFormV2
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
            this.labelControlAlbaran = new DevExpress.XtraEditors.LabelControl();
            this.textEditAlbaran = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFecha = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControlCliente = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlCeco = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCecos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlArticulo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControlReferencia1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditReferencia1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlReferencia2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditReferencia2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOrigen = new DevExpress.XtraEditors.LabelControl();
            this.direccionCtrlOrigen = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.labelControlDestino = new DevExpress.XtraEditors.LabelControl();
            this.direccionCtrlDestino = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.gridControlCantidades = new DevExpress.XtraGrid.GridControl();
            this.labelControlObservaciones = new DevExpress.XtraEditors.LabelControl();
            this.memoEditObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlTotal = new DevExpress.XtraEditors.LabelControl();
            this.textEditTotal = new DevExpress.XtraEditors.TextEdit();
            this.checkEditGrabarYContinuar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGrabarYContinuarCliDep = new DevExpress.XtraEditors.CheckEdit();
            this.buttonValorar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceCantidades = new System.Windows.Forms.BindingSource();
            this.gridViewCantidades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewCantidades.Name = "gridViewCantidades";
            this.gridControlCantidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCantidades });
            this.SuspendLayout();
            // 
            // labelControlAlbaran
            // 
            this.labelControlAlbaran.Location = new System.Drawing.Point(12, 15);
            this.labelControlAlbaran.Name = "labelControlAlbaran";
            this.labelControlAlbaran.TabIndex = 0;
            this.labelControlAlbaran.Text = "Albarán";
            // 
            // textEditAlbaran
            // 
            this.textEditAlbaran.Location = new System.Drawing.Point(110, 12);
            this.textEditAlbaran.Name = "textEditAlbaran";
            this.textEditAlbaran.Size = new System.Drawing.Size(120, 20);
            this.textEditAlbaran.TabIndex = 1;
            this.textEditAlbaran.Properties.ReadOnly = true;
            // 
            // labelControlFecha
            // 
            this.labelControlFecha.Location = new System.Drawing.Point(250, 15);
            this.labelControlFecha.Name = "labelControlFecha";
            this.labelControlFecha.TabIndex = 2;
            this.labelControlFecha.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Location = new System.Drawing.Point(300, 12);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Size = new System.Drawing.Size(140, 20);
            this.dateEditFecha.TabIndex = 3;
            // 
            // labelControlCliente
            // 
            this.labelControlCliente.Location = new System.Drawing.Point(12, 41);
            this.labelControlCliente.Name = "labelControlCliente";
            this.labelControlCliente.TabIndex = 4;
            this.labelControlCliente.Text = "Cliente";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.Location = new System.Drawing.Point(110, 38);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(330, 20);
            this.codigosCtrlCliente.TabIndex = 5;
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // labelControlDepartamento
            // 
            this.labelControlDepartamento.Location = new System.Drawing.Point(12, 67);
            this.labelControlDepartamento.Name = "labelControlDepartamento";
            this.labelControlDepartamento.TabIndex = 6;
            this.labelControlDepartamento.Text = "Departamento";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(110, 64);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(330, 20);
            this.codigosCtrlDepartamentos.TabIndex = 7;
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // labelControlCeco
            // 
            this.labelControlCeco.Location = new System.Drawing.Point(12, 93);
            this.labelControlCeco.Name = "labelControlCeco";
            this.labelControlCeco.TabIndex = 8;
            this.labelControlCeco.Text = "Centro de coste";
            // 
            // codigosCtrlCecos
            // 
            this.codigosCtrlCecos.Location = new System.Drawing.Point(110, 90);
            this.codigosCtrlCecos.Name = "codigosCtrlCecos";
            this.codigosCtrlCecos.Size = new System.Drawing.Size(330, 20);
            this.codigosCtrlCecos.TabIndex = 9;
            this.codigosCtrlCecos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCecos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCecos.TipoListado = Beltatra.FACT.Ctrls.CualEn.CeCos;
            this.codigosCtrlCecos.Valor = "";
            // 
            // labelControlArticulo
            // 
            this.labelControlArticulo.Location = new System.Drawing.Point(460, 41);
            this.labelControlArticulo.Name = "labelControlArticulo";
            this.labelControlArticulo.TabIndex = 10;
            this.labelControlArticulo.Text = "Servicio";
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(540, 38);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(330, 20);
            this.codigosCtrlArticulos.TabIndex = 11;
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // labelControlReferencia1
            // 
            this.labelControlReferencia1.Location = new System.Drawing.Point(460, 67);
            this.labelControlReferencia1.Name = "labelControlReferencia1";
            this.labelControlReferencia1.TabIndex = 12;
            this.labelControlReferencia1.Text = "Referencia 1";
            // 
            // textEditReferencia1
            // 
            this.textEditReferencia1.Location = new System.Drawing.Point(540, 64);
            this.textEditReferencia1.Name = "textEditReferencia1";
            this.textEditReferencia1.Size = new System.Drawing.Size(200, 20);
            this.textEditReferencia1.TabIndex = 13;
            // 
            // labelControlReferencia2
            // 
            this.labelControlReferencia2.Location = new System.Drawing.Point(460, 93);
            this.labelControlReferencia2.Name = "labelControlReferencia2";
            this.labelControlReferencia2.TabIndex = 14;
            this.labelControlReferencia2.Text = "Referencia 2";
            // 
            // textEditReferencia2
            // 
            this.textEditReferencia2.Location = new System.Drawing.Point(540, 90);
            this.textEditReferencia2.Name = "textEditReferencia2";
            this.textEditReferencia2.Size = new System.Drawing.Size(200, 20);
            this.textEditReferencia2.TabIndex = 15;
            // 
            // labelControlOrigen
            // 
            this.labelControlOrigen.Location = new System.Drawing.Point(12, 150);
            this.labelControlOrigen.Name = "labelControlOrigen";
            this.labelControlOrigen.TabIndex = 16;
            this.labelControlOrigen.Text = "Origen";
            // 
            // direccionCtrlOrigen
            // 
            this.direccionCtrlOrigen.Location = new System.Drawing.Point(12, 168);
            this.direccionCtrlOrigen.Name = "direccionCtrlOrigen";
            this.direccionCtrlOrigen.Size = new System.Drawing.Size(430, 200);
            this.direccionCtrlOrigen.TabIndex = 17;
            // 
            // labelControlDestino
            // 
            this.labelControlDestino.Location = new System.Drawing.Point(460, 150);
            this.labelControlDestino.Name = "labelControlDestino";
            this.labelControlDestino.TabIndex = 18;
            this.labelControlDestino.Text = "Destino";
            // 
            // direccionCtrlDestino
            // 
            this.direccionCtrlDestino.Location = new System.Drawing.Point(460, 168);
            this.direccionCtrlDestino.Name = "direccionCtrlDestino";
            this.direccionCtrlDestino.Size = new System.Drawing.Size(430, 200);
            this.direccionCtrlDestino.TabIndex = 19;
            // 
            // gridControlCantidades
            // 
            this.gridControlCantidades.Location = new System.Drawing.Point(12, 376);
            this.gridControlCantidades.Name = "gridControlCantidades";
            this.gridControlCantidades.Size = new System.Drawing.Size(878, 180);
            this.gridControlCantidades.TabIndex = 20;
            this.gridControlCantidades.DataSource = this.bindingSourceCantidades;
            this.gridControlCantidades.MainView = this.gridViewCantidades;
            // 
            // labelControlObservaciones
            // 
            this.labelControlObservaciones.Location = new System.Drawing.Point(12, 569);
            this.labelControlObservaciones.Name = "labelControlObservaciones";
            this.labelControlObservaciones.TabIndex = 21;
            this.labelControlObservaciones.Text = "Observaciones";
            // 
            // memoEditObservaciones
            // 
            this.memoEditObservaciones.Location = new System.Drawing.Point(110, 566);
            this.memoEditObservaciones.Name = "memoEditObservaciones";
            this.memoEditObservaciones.Size = new System.Drawing.Size(420, 50);
            this.memoEditObservaciones.TabIndex = 22;
            // 
            // labelControlTotal
            // 
            this.labelControlTotal.Location = new System.Drawing.Point(560, 569);
            this.labelControlTotal.Name = "labelControlTotal";
            this.labelControlTotal.TabIndex = 23;
            this.labelControlTotal.Text = "Total";
            // 
            // textEditTotal
            // 
            this.textEditTotal.Location = new System.Drawing.Point(600, 566);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Size = new System.Drawing.Size(120, 20);
            this.textEditTotal.TabIndex = 24;
            this.textEditTotal.Properties.ReadOnly = true;
            // 
            // checkEditGrabarYContinuar
            // 
            this.checkEditGrabarYContinuar.Location = new System.Drawing.Point(12, 628);
            this.checkEditGrabarYContinuar.Name = "checkEditGrabarYContinuar";
            this.checkEditGrabarYContinuar.Size = new System.Drawing.Size(160, 20);
            this.checkEditGrabarYContinuar.TabIndex = 25;
            this.checkEditGrabarYContinuar.Text = "Grabar y continuar";
            // 
            // checkEditGrabarYContinuarCliDep
            // 
            this.checkEditGrabarYContinuarCliDep.Location = new System.Drawing.Point(180, 628);
            this.checkEditGrabarYContinuarCliDep.Name = "checkEditGrabarYContinuarCliDep";
            this.checkEditGrabarYContinuarCliDep.Size = new System.Drawing.Size(250, 20);
            this.checkEditGrabarYContinuarCliDep.TabIndex = 26;
            this.checkEditGrabarYContinuarCliDep.Text = "Continuar con cliente y departamento";
            // 
            // buttonValorar
            // 
            this.buttonValorar.Location = new System.Drawing.Point(632, 628);
            this.buttonValorar.Name = "buttonValorar";
            this.buttonValorar.Size = new System.Drawing.Size(80, 23);
            this.buttonValorar.TabIndex = 27;
            this.buttonValorar.Text = "Valorar";
            this.buttonValorar.Click += new System.EventHandler(this.buttonValorar_Click);
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Location = new System.Drawing.Point(718, 628);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(80, 23);
            this.buttonGrabar.TabIndex = 28;
            this.buttonGrabar.Text = "Grabar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(804, 628);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(80, 23);
            this.buttonCerrar.TabIndex = 29;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            this.gridViewCantidades.GridControl = this.gridControlCantidades;

            // 
            // AlbaranLocalFormV2
            // 
            this.ClientSize = new System.Drawing.Size(902, 664);
            this.Controls.Add(this.labelControlAlbaran);
            this.Controls.Add(this.textEditAlbaran);
            this.Controls.Add(this.labelControlFecha);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.labelControlCliente);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.labelControlDepartamento);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.labelControlCeco);
            this.Controls.Add(this.codigosCtrlCecos);
            this.Controls.Add(this.labelControlArticulo);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.labelControlReferencia1);
            this.Controls.Add(this.textEditReferencia1);
            this.Controls.Add(this.labelControlReferencia2);
            this.Controls.Add(this.textEditReferencia2);
            this.Controls.Add(this.labelControlOrigen);
            this.Controls.Add(this.direccionCtrlOrigen);
            this.Controls.Add(this.labelControlDestino);
            this.Controls.Add(this.direccionCtrlDestino);
            this.Controls.Add(this.gridControlCantidades);
            this.Controls.Add(this.labelControlObservaciones);
            this.Controls.Add(this.memoEditObservaciones);
            this.Controls.Add(this.labelControlTotal);
            this.Controls.Add(this.textEditTotal);
            this.Controls.Add(this.checkEditGrabarYContinuar);
            this.Controls.Add(this.checkEditGrabarYContinuarCliDep);
            this.Controls.Add(this.buttonValorar);
            this.Controls.Add(this.buttonGrabar);
            this.Controls.Add(this.buttonCerrar);
            this.Name = "AlbaranLocalFormV2";
            this.Text = "Albarán urbano";
            this.Load += new System.EventHandler(this.AlbaranLocalFormV2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlAlbaran;
        private DevExpress.XtraEditors.TextEdit textEditAlbaran;
        private DevExpress.XtraEditors.LabelControl labelControlFecha;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControlCliente;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
        private DevExpress.XtraEditors.LabelControl labelControlDepartamento;
        public Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDepartamentos;
        private DevExpress.XtraEditors.LabelControl labelControlCeco;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCecos;
        private DevExpress.XtraEditors.LabelControl labelControlArticulo;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl labelControlReferencia1;
        private DevExpress.XtraEditors.TextEdit textEditReferencia1;
        private DevExpress.XtraEditors.LabelControl labelControlReferencia2;
        private DevExpress.XtraEditors.TextEdit textEditReferencia2;
        private DevExpress.XtraEditors.LabelControl labelControlOrigen;
        private Beltatra.FACT.Ctrls.DireccionCtrl direccionCtrlOrigen;
        private DevExpress.XtraEditors.LabelControl labelControlDestino;
        private Beltatra.FACT.Ctrls.DireccionCtrl direccionCtrlDestino;
        private DevExpress.XtraGrid.GridControl gridControlCantidades;
        private DevExpress.XtraEditors.LabelControl labelControlObservaciones;
        private DevExpress.XtraEditors.MemoEdit memoEditObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControlTotal;
        private DevExpress.XtraEditors.TextEdit textEditTotal;
        private DevExpress.XtraEditors.CheckEdit checkEditGrabarYContinuar;
        private DevExpress.XtraEditors.CheckEdit checkEditGrabarYContinuarCliDep;
        private DevExpress.XtraEditors.SimpleButton buttonValorar;
        private DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.SimpleButton buttonCerrar;
        private System.Windows.Forms.BindingSource bindingSourceCantidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCantidades;
    }
}
