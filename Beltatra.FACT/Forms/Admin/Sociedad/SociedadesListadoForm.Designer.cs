using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Admin.Sociedad
{
    partial class SociedadesListadoForm
    {

        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistroMercantil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaContador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();

            // Grid
            this.DataGridListado.DataSource = this.bindingSource1;
            this.DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridListado.Location = new System.Drawing.Point(0, 0);
            this.DataGridListado.MainView = this.gridView1;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(554, 541);
            this.DataGridListado.TabIndex = 111;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FACT.VO.SociedadVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colRazonSocial,
            this.colCIF,
            this.colRegistroMercantil,
            this.gridColumn1,
            this.gridColumn2,
            this.colDireccion,
            this.colFacturaContador,
            this.colFacturaPrefijo,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridView1.GridControl = this.DataGridListado;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonAceptar.Image = Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(0, 518);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(554, 23);
            this.simpleButtonAceptar.TabIndex = 112;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);

            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 166;

            // 
            // colRazonSocial
            // 
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 1;
            this.colRazonSocial.Width = 402;
            // 
            // colCIF
            // 
            this.colCIF.FieldName = "Cif";
            this.colCIF.Name = "colCIF";
            this.colCIF.Visible = true;
            this.colCIF.VisibleIndex = 2;
            this.colCIF.Width = 208;
            // 
            // colRegistroMercantil
            // 
            this.colRegistroMercantil.FieldName = "RegistroMercantil";
            this.colRegistroMercantil.Name = "colRegistroMercantil";

            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            //
            // colFacturaContador
            // 
            this.colFacturaContador.FieldName = "FacturaContador";
            this.colFacturaContador.Name = "colFacturaContador";
            // 
            // colFacturaPrefijo
            // 
            this.colFacturaPrefijo.FieldName = "FacturaPrefijo";
            this.colFacturaPrefijo.Name = "colFacturaPrefijo";
            //
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            //
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Dirección imagen";
            this.gridColumn1.FieldName = "HttpPlantillaFactura";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 417;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "HttpServer";
            this.gridColumn2.FieldName = "HttpServer";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 439;

            // 
            // SociedadesListadoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 541);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.DataGridListado);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SociedadesListadoForm";
            this.Text = "Sociedad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListadoMiniForm_FormClosing);
            this.Load += new System.EventHandler(this.ListadoMiniForm_Load);
            this.Shown += new System.EventHandler(this.ListadoMiniForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControl DataGridListado;
        private GridView gridView1;
        private BindingSource bindingSource1;
        private SimpleButton simpleButtonAceptar;
        private GridColumn colId;
        private GridColumn colCodigo;
        private GridColumn colRazonSocial;
        private GridColumn colCIF;
        private GridColumn colRegistroMercantil;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colDireccion;
        private GridColumn colFacturaContador;
        private GridColumn colFacturaPrefijo;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private GridColumn colActivo;
    }
}
