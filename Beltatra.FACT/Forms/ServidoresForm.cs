/*
 * Shows a borderless popup grid of server entries read from a text file. A caller runs Ini with a
 * screen point and a file path: Ini sets the form position, wires the grid tools and parses each
 * line into an SvdVO in Listado. Load then moves the form to that position. Pressing Enter on a
 * row raises AlEntrar with that row. Selecting a row shows its Informacion in the bottom label.
 */
namespace Beltatra.FACT.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Beltatra.Commons.Tools;
	using Beltatra.Commons.Dvx;
	using Beltatra.Commons.VO;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Columns;
	using Beltatra.FACT.Tools;

	using System.Runtime.CompilerServices;

	public class ServidoresForm : Beltatra.FACT.DvxBase.BaseForm
	{
		BindingList<SvdVO> Listado;
		GridToolsBase<SvdVO> gt;
		Point p;

		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private BindingSource bindingSource1;
		private Label label1;
		private GridColumn colServidor;
		private GridColumn colInformacion;
		private GridColumn colUsuario;
		private GridColumn colClave;
		private IContainer components = null;

		public ServidoresForm() : base(DvxFormTipoEn.Nada)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Applies the point computed in Ini, so Ini must run before the form is shown; otherwise
		/// the form opens at the origin.
		/// </summary>
		private void ServidoresForm_Load(object sender, EventArgs e)
		{
			Location = p;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="_x"></param>
		/// <param name="_y"></param>
		/// <param name="_Archivo"></param>
		public void Ini(int _x, int _y, string _Archivo)
		{
			// The form opens 63 pixels right of and 271 pixels below the given point; for (100,
			// 50) it opens at (163, 321).
			p = new Point(_x + 63, _y + 271);
			Listado = new BindingList<SvdVO>();
			gt = new GridToolsBase<SvdVO>();
			gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false);
			// Enter on a row is re-raised as this form's AlEntrar; a selection only updates the
			// bottom label.
			gt.AlEntrar += (_o) => { AlEntrar?.Invoke(_o); };
			gt.AlSeleccionar += (_o) => { label1.Text = _o.Informacion; };

			// A missing file leaves the grid empty, with its handlers already wired.
			if (!File.Exists(_Archivo)) return;

			Txt t = new Txt();
			var r = t.Leer(_Archivo);
			for (int x = 0; x < r.Value.Count; x++)
			{
				// Lines of four characters or fewer are skipped before any marker check.
				if (r.Value[x].Length > 4)
				{
					SvdVO v = new SvdVO();
					string n = r.Value[x];
					// Lines lacking any of the four markers are skipped without notice. The
					// markers must appear in this order, because each field runs from one marker
					// to the next and a reversed pair gives a negative length that Substring
					// rejects.
					if (n.Contains("Servidor: ") && n.Contains(";   Informacion:") && n.Contains(";   Usuario: ") && n.Contains(";   Clave: "))
					{
						int i = n.IndexOf("Servidor: ");
						int l = n.IndexOf(";   Informacion:");
						// For "Servidor: A;   Informacion: B;   Usuario: C;   Clave: D", this cut
						// gives "Servidor: A", and the next line strips "Servidor:" to leave "A";
						// the other fields follow the same two-step pattern.
						v.Servidor = n.Substring(i, l - i).Trim();
						v.Servidor = v.Servidor.Substring("Servidor:".Length).Trim();

						i = n.IndexOf(";   Informacion:");
						l = n.IndexOf(";   Usuario: ");
						v.Informacion = n.Substring(i, l - i).Trim();
						v.Informacion = v.Informacion.Substring(";   Informacion:".Length).Trim();

						i = n.IndexOf(";   Usuario: ");
						l = n.IndexOf(";   Clave: ");
						v.Usuario = n.Substring(i, l - i).Trim();
						v.Usuario = v.Usuario.Substring(";   Usuario:".Length).Trim();

						i = n.IndexOf(";   Clave: ");
						// Clave runs to the end of the line.
						v.Clave = n.Substring(i).Trim();
						v.Clave = v.Clave.Substring(";   Clave:".Length).Trim();

						Listado.Add(v);
					}
				}
			}

			// The grid is bound to the filled list only when the file exists; otherwise the
			// designer's type-only binding stays in place.
			bindingSource1.DataSource = Listado;
		}

		public event Action<SvdVO> AlEntrar;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a read-only grid with no add, delete, filter editor or find panel, above a bottom
		/// label, in a form with no border, icon or taskbar entry.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			bindingSource1 = new BindingSource(components);
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colServidor = new GridColumn();
			colInformacion = new GridColumn();
			colUsuario = new GridColumn();
			colClave = new GridColumn();
			label1 = new Label();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)bindingSource1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			SuspendLayout();
			// 
			// gridControl1
			// 
			gridControl1.DataSource = bindingSource1;
			gridControl1.Dock = DockStyle.Fill;
			gridControl1.Location = new Point(0, 0);
			gridControl1.MainView = gridView1;
			gridControl1.Name = nameof(gridControl1);
			gridControl1.Size = new Size(457, 209);
			gridControl1.TabIndex = 0;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			// 
			// bindingSource1
			// 
			bindingSource1.DataSource = typeof(SvdVO);
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new GridColumn[] { colServidor, colInformacion, colUsuario, colClave });
			gridView1.GridControl = gridControl1;
			gridView1.Name = nameof(gridView1);
			gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsBehavior.ReadOnly = true;
			gridView1.OptionsFilter.AllowFilterEditor = false;
			gridView1.OptionsFind.AllowFindPanel = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colServidor
			// 
			colServidor.Caption = nameof(SvdVO.Servidor);
			colServidor.FieldName = nameof(SvdVO.Servidor);
			colServidor.Name = nameof(colServidor);
			colServidor.Visible = true;
			colServidor.VisibleIndex = 0;
			colServidor.Width = 151;
			// 
			// colInformacion
			// 
			colInformacion.Caption = "";
			colInformacion.FieldName = nameof(SvdVO.Informacion);
			colInformacion.Name = nameof(colInformacion);
			colInformacion.Visible = true;
			colInformacion.VisibleIndex = 1;
			colInformacion.Width = 188;
			// 
			// colUsuario
			// 
			colUsuario.Caption = nameof(SvdVO.Usuario);
			colUsuario.FieldName = nameof(SvdVO.Usuario);
			colUsuario.Name = nameof(colUsuario);
			colUsuario.Visible = true;
			colUsuario.VisibleIndex = 2;
			colUsuario.Width = 47;
			// 
			// colClave
			// 
			colClave.Caption = nameof(SvdVO.Clave);
			colClave.FieldName = nameof(SvdVO.Clave);
			colClave.Name = nameof(colClave);
			colClave.Visible = true;
			colClave.VisibleIndex = 3;
			colClave.Width = 53;
			// 
			// label1
			// 
			label1.BorderStyle = BorderStyle.FixedSingle;
			label1.Dock = DockStyle.Bottom;
			label1.Font = new Font(FontFamily.GenericSansSerif, 10f);
			label1.Location = new Point(0, 209);
			label1.Name = nameof(label1);
			label1.Size = new Size(457, 18);
			label1.TabIndex = 1;
			label1.Text = "";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ServidoresForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(457, 227);
			Controls.Add(gridControl1);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = nameof(ServidoresForm);
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "";
			Load += new EventHandler(ServidoresForm_Load);
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)bindingSource1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			ResumeLayout(false);
		}
	}
}
