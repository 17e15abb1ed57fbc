/*
 * Shows a list of code/description items in a DevExpress grid and passes the user's choice back to
 * the caller through callbacks and public fields. The caller hands over the list with Go before
 * the form loads. On Load, the form restores the saved size and position, wires a
 * ListadoMiniGridTools helper to the grid and binds the list. Helper events keep Seleccion and
 * Seleccionados current, and the accept paths close the form with OK. On closing, the window
 * geometry is saved back to settings.
 */
namespace Beltatra.FACT.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Beltatra.Commons.Aplicacion;
	using Beltatra.Commons.Dvx;
	using Beltatra.Commons.VO;
	using Beltatra.FACT.DvxBase;
	using Beltatra.FACT.Tools;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Columns;
	using Beltatra.Commons.BLL;

	using System.Runtime.CompilerServices;

	/// <summary>
	/// Esta es una ventana genérica que muestra el resultado de una consulta y permite trabajar sobre su resultado
	/// </summary>
	public class ListadoMiniForm : BaseForm
	{
		public System.Action<CodDescVO> AlEntrar;

		public System.Action<CodDescVO> AlSeleccionar;

		public event System.Action<BindingList<CodDescVO>> AlSeleccionarVarios;

		public CodDescVO Seleccion;

		public BindingList<CodDescVO> Seleccionados;

		BindingList<CodDescVO> Listado;
		ListadoMiniGridTools Gt;

		private DevExpress.XtraGrid.GridControl DataGridListado;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private BindingSource bindingSource1;
		private GridColumn colCodigo;
		private GridColumn colDescripcion;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
		private IContainer components = null;

		public ListadoMiniForm() : base (DvxFormTipoEn.Simple)
		{
			InitializeComponent();
		}

		public ListadoMiniForm(bool _multiselect) : base(DvxFormTipoEn.Simple)
		{
			InitializeComponent();
			// Replaces the MultiSelect value of true that InitializeComponent sets, so it must run
			// after that call.
			gridView1.OptionsSelection.MultiSelect = _multiselect;
		}

		/// <summary>
		/// Inicializa el listado con el recordset que viene en _Listado
		/// </summary>
		/// <param name="_Listado"></param>
		public void Go(BindingList<CodDescVO> _Listado)
		{
			// Only stores the list. It is bound in Load, so Go must be called before the form is
			// shown.
			Listado = _Listado;
		}

		private void ListadoMiniForm_Load(object sender, EventArgs e)
		{
			Size = u.s.VenCodDes.Tamano;
			Location = u.s.VenCodDes.Ubicacion;
			// Falls back to 290x560 when either saved dimension is under 100. For example, a saved
			// 80x400 resets both dimensions.
			if (Size.Height < 100 || Size.Width < 100)
			{
				Size = new System.Drawing.Size(290, 560);
			}
			
			Gt = new ListadoMiniGridTools();
			Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false);
			// Passes the Seleccion stored by the last AlSeleccionar event, not this handler's
			// argument, then closes the dialog with OK.
			Gt.AlEntrar += (_O) => { AlEntrar?.Invoke(Seleccion); DialogResult = DialogResult.OK; };
			Gt.AlSeleccionar += (_O) => { Seleccion = _O; AlSeleccionar?.Invoke(Seleccion); };
			Gt.AlSeleccionarVarios += (_Os) => { Seleccionados = _Os; };
			DataGridListado.DataSource = Listado;
		}

		private void ListadoMiniForm_Shown(object sender, EventArgs e)
		{
			if (gridView1.IsFindPanelVisible)
			{
				// Searches child controls recursively and takes the first match so that its editor
				// gets focus.
				DevExpress.XtraGrid.Controls.FindControl find = gridView1.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
				find.FindEdit.Focus();
			}
		}

		private void simpleButtonAceptar_Click(object sender, EventArgs e)
		{
			AlEntrar?.Invoke(Seleccion);
			// Seleccionados is still null if no multi-selection event arrived, so subscribers can
			// receive null.
			AlSeleccionarVarios?.Invoke(Seleccionados);
			DialogResult = DialogResult.OK;
		}

		private void ListadoMiniForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saved on every close, so the next Load reopens the window at this size and position.
			u.s.VenCodDes.Tamano = this.Size;
			u.s.VenCodDes.Ubicacion = this.Location;

			BeltatraApp.SettingsGrabar();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ListadoMiniForm));
			DataGridListado = new DevExpress.XtraGrid.GridControl();
			bindingSource1 = new BindingSource(components);
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colCodigo = new GridColumn();
			colDescripcion = new GridColumn();
			simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
			((ISupportInitialize)DataGridListado).BeginInit();
			((ISupportInitialize)bindingSource1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			SuspendLayout();
			// 
			// DataGridListado
			// 
			DataGridListado.DataSource = bindingSource1;
			DataGridListado.Dock = DockStyle.Fill;
			DataGridListado.Location = new Point(0, 0);
			DataGridListado.MainView = gridView1;
			DataGridListado.Name = nameof(DataGridListado);
			DataGridListado.Size = new Size(310, 552);
			DataGridListado.TabIndex = 111;
			DataGridListado.ViewCollection.AddRange(new BaseView[] { gridView1 });
			// 
			// bindingSource1
			// 
			bindingSource1.DataSource = typeof(CodDescVO);
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new GridColumn[] { colCodigo, colDescripcion });
			gridView1.GridControl = DataGridListado;
			gridView1.Name = nameof(gridView1);
			gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsDetail.EnableMasterViewMode = false;
			gridView1.OptionsFind.AlwaysVisible = true;
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsView.EnableAppearanceEvenRow = true;
			gridView1.OptionsView.ShowAutoFilterRow = true;
			gridView1.OptionsView.ShowFooter = true;
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colCodigo
			// 
			colCodigo.Caption = "";
			colCodigo.FieldName = "Codigo";
			colCodigo.Name = nameof(colCodigo);
			colCodigo.Visible = true;
			colCodigo.VisibleIndex = 0;
			colCodigo.Width = 46;
			// 
			// colDescripcion
			// 
			colDescripcion.Caption = "";
			colDescripcion.FieldName = "Descripcion";
			colDescripcion.Name = nameof(colDescripcion);
			colDescripcion.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			colDescripcion.Visible = true;
			colDescripcion.VisibleIndex = 1;
			colDescripcion.Width = 194;
			// 
			// simpleButtonAceptar
			// 
			simpleButtonAceptar.Dock = DockStyle.Bottom;
			simpleButtonAceptar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Aceptar16;
			simpleButtonAceptar.Location = new Point(0, 529);
			simpleButtonAceptar.Name = nameof(simpleButtonAceptar);
			simpleButtonAceptar.Size = new Size(310, 23);
			simpleButtonAceptar.TabIndex = 112;
			simpleButtonAceptar.Text = "";
			simpleButtonAceptar.Click += new EventHandler(simpleButtonAceptar_Click);
			// 
			// ListadoMiniForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(310, 552);
			Controls.Add(simpleButtonAceptar);
			Controls.Add(DataGridListado);
			IconOptions.Icon = (Icon)resources.GetObject("$this.Icon");
			IconOptions.Image = Beltatra.FACT.Properties.Resources.SendingBay32;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = nameof(ListadoMiniForm);
			Text = "";
			FormClosing += new FormClosingEventHandler(ListadoMiniForm_FormClosing);
			Load += new EventHandler(ListadoMiniForm_Load);
			Shown += new EventHandler(ListadoMiniForm_Shown);
			((ISupportInitialize)DataGridListado).EndInit();
			((ISupportInitialize)bindingSource1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			ResumeLayout(false);
		}
	}
}
