/*
 * Edits one article-on-route record in a dialog. Ini stores the record Id and route code, creates
 * the helpers, loads the record by Id and copies it into the editors through Poner. Grabar stops
 * on field errors, then Validar copies the editors back into the record with Leer and asks the
 * business layer whether another row already pairs this article code with this route; only when
 * none does is the record saved and the dialog closed with OK. Cntrls registers the editors with
 * the base form's field handling so that leaving a field passes its text through LimpiarNivel2 and
 * reruns Validar.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
	public class RutasArticuloForm : BaseForm
	{
		private ArticuloRutasBLL Bl;

		private DXErrorProvider EP;

		/// <summary>
		/// Record being edited; it stays null if Datos fails, and then Validar returns false, so
		/// Grabar neither reads the editors nor saves.
		/// </summary>
		private ArticuloRutaVO p;

		/// <summary>
		/// Id handed to Ini and looked up by Datos.
		/// </summary>
		private long IdActual = 0L;

		private UbConvert Ub;

		/// <summary>
		/// Route handed to Ini; Poner shows it only when the loaded record has an Id of zero or
		/// less.
		/// </summary>
		private int RutaCodigo = 0;

		private BarManager barManager1;

		private Bar bar1;

		private BarButtonItem barButtonItemGrabar;

		private Bar bar3;

		private BarStaticItem barStaticItem1;

		private BarStaticItem barStaticItemId;

		private BarStaticItem barStaticItem3;

		private BarStaticItem barStaticItemCreado;

		private BarStaticItem barStaticItem5;

		private BarStaticItem barStaticItemModificado;

		private BarCheckItem barCheckItemActivo;

		private BarDockControl barDockControl1;

		private BarDockControl barDockControl2;

		private BarDockControl barDockControl3;

		private BarDockControl barDockControl4;

		private BarStaticItem barStaticItemCampo;

		private TextEdit textEditArticuloCodigo;

		private LabelControl lblCntrlArticuloLocalCodigo;

		private LabelControl lblCntrlArticuloRutaNombre;

		private TextEdit textEditArticuloNombre;

		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;

		private LabelControl labelControl1;

		private CheckEdit checkEditCargoPorKm;

		private System.ComponentModel.IContainer components;

		public RutasArticuloForm()
			: base(DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be called before the form is used: Datos reads IdActual and Poner reads RutaCodigo.
		/// </summary>
		public void Ini(long _Id, int _RutaCodigo)
		{
			IdActual = _Id;
			RutaCodigo = _RutaCodigo;
			Ini();
		}

		private void ArticuloForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Helpers are created only when missing, so calling Ini again reuses them and just reloads
		/// the record. The route control is set to list routes before Datos assigns any value to
		/// it.
		/// </summary>
		private void Ini()
		{
			if (Bl == null)
			{
				Bl = new ArticuloRutasBLL();
			}
			if (EP == null)
			{
				EP = new DXErrorProvider();
			}
			if (Ub == null)
			{
				Ub = new UbConvert();
			}
			codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
			Datos();
		}

		private void Datos()
		{
			ResultVO<ArticuloRutaVO> resultVO = Bl.BuscarPorId(IdActual);
			// On failure p is not set and the editors stay empty.
			if (!resultVO.Ok)
			{
				resultVO.MsgE(114005.ATexto());
				return;
			}
			p = resultVO.Value;
			Poner();
		}

		/// <summary>
		/// On every failure path the dialog stays open and DialogResult is left untouched.
		/// </summary>
		public override void Grabar()
		{
			// Field-level errors from Ct are reported before the duplicate check runs.
			if (Ct.ErroresListado.Count > 0)
			{
				XtraMessageBox.Show(Ct.CMsg, 8749.ATexto(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (!Validar())
			{
				return;
			}
			Leer();
			// The same object p goes to the save, so it holds the on-screen values whether or not
			// the save succeeds.
			ResultVO<ArticuloRutaVO> resultVO = Bl.Grabar(p);
			if (!resultVO.Ok)
			{
				resultVO.MsgE(114022.ATexto());
			}
			else
			{
				// The dialog closes as accepted only when the save succeeded.
				base.DialogResult = DialogResult.OK;
			}
		}

		private void Poner()
		{
			// Route and article code form the duplicate key, so they are locked once the record
			// exists.
			if (p.Id > 0)
			{
				codigosCtrlRutas.SoloLectura = true;
				textEditArticuloCodigo.Properties.ReadOnly = true;
			}
			codigosCtrlRutas.Valor = p.RutaCodigo.ToString();
			textEditArticuloCodigo.Text = p.ArticuloCodigo;
			textEditArticuloNombre.Text = p.Nombre;
			checkEditCargoPorKm.Checked = p.CargoPorKilometros;
			barCheckItemActivo.Checked = p.Activo;
			barStaticItemId.Caption = p.Id.ToString();
			barStaticItemCreado.Caption = p.Creado.ToString(114041.ATexto());
			barStaticItemModificado.Caption = p.Modificado.ToString(114041.ATexto());
			// For a new record the route comes from the value given to Ini, overriding the loaded
			// one; this must run after the assignment above.
			if (p.Id <= 0)
			{
				codigosCtrlRutas.Valor = RutaCodigo.ToString();
			}
		}

		/// <summary>
		/// Copies every editable value into p; Id, Creado and Modificado keep the loaded values.
		/// </summary>
		private void Leer()
		{
			p.RutaCodigo = Ub.AEntero(codigosCtrlRutas.Valor);
			p.ArticuloCodigo = textEditArticuloCodigo.Text;
			p.Nombre = textEditArticuloNombre.Text;
			p.Activo = barCheckItemActivo.Checked;
			p.CargoPorKilometros = checkEditCargoPorKm.Checked;
		}

		private bool Validar()
		{
			bool result = true;
			if (p == null)
			{
				return false;
			}
			// Reads the editors first so the duplicate check uses what is on screen, not what was
			// loaded.
			Leer();
			// The current record's own Id is passed so that editing an existing row does not match
			// itself; a non-zero Id in the result means another row already has this article on
			// this route.
			ResultVO<ArticuloRutaVO> resultVO = Bl.Existe(p.ArticuloCodigo, p.RutaCodigo, p.Id);
			// When the existence check itself fails, the message is shown but result stays true,
			// so Grabar still goes on to save.
			if (!resultVO.Ok)
			{
				XtraMessageBox.Show(resultVO.Message, 8749.ATexto(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (resultVO.Value.Id != 0)
			{
				// The message is built from the article code of the row that was found.
				string error = string.Format(370357.ATexto(), resultVO.Value.ArticuloCodigo);
				EP.SetError(textEditArticuloCodigo, error);
				result = false;
			}
			else
			{
				EP.SetError(textEditArticuloCodigo, "");
			}
			return result;
		}

		/// <summary>
		/// The toolbar button takes the same path as any other call to Grabar.
		/// </summary>
		private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Grabar();
		}

		public override void Cntrls()
		{
			base.Cntrls();
			Ct.Mayuscula = u.s.MayusculasTodo;
			// The four editors are added with indexes 0 to 3; the route is added through the route
			// control's inner text box.
			Ct.Add(codigosCtrlRutas.TextBoxCodigo, 0, 115205.ATexto(), true, 368205.ATexto(), 1, 100, TipoEn.Entero, true);
			Ct.Add(textEditArticuloCodigo, 1, 370422.ATexto(), true, 370465.ATexto(), 1u, TipoEn.Texto, true);
			Ct.Add(textEditArticuloNombre, 2, 370532.ATexto(), true, 370573.ATexto(), 1u, TipoEn.Texto, true);
			Ct.Add(checkEditCargoPorKm, 3, 370638.ATexto(), false, 370638.ATexto(), true);
			Ct.AlDescribirCampo += delegate(string _Descripcion)
			{
				barStaticItemCampo.Caption = _Descripcion;
			};
			// Runs from the field handling once the last registered field has been passed.
			Ct.AlSerUltimo += delegate(BaseControl a)
			{
				// After the last field, focus moves to the first item of the top bar.
				barManager1.Bars[0].ItemLinks[0].Focus();
			};
			Ct.AlSalir += delegate(BaseControl _c, string _Descripcion)
			{
				// Each field is cleaned and revalidated on exit, so a duplicate shows as soon as
				// the code field is left.
				_c.Text = _c.Text.LimpiarNivel2();
				Validar();
			};
			Ct.Foco();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a top bar holding the save button and a bottom status bar showing the Id, active
		/// flag, creation and modification times and the current field description. The article
		/// code editor accepts at most 5 characters and the name at most 50.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
			bar3 = new DevExpress.XtraBars.Bar();
			barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
			barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
			barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
			barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
			barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
			barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			textEditArticuloCodigo = new DevExpress.XtraEditors.TextEdit();
			lblCntrlArticuloLocalCodigo = new DevExpress.XtraEditors.LabelControl();
			lblCntrlArticuloRutaNombre = new DevExpress.XtraEditors.LabelControl();
			textEditArticuloNombre = new DevExpress.XtraEditors.TextEdit();
			codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			checkEditCargoPorKm = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditArticuloCodigo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEditArticuloNombre.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEditCargoPorKm.Properties).BeginInit();
			base.SuspendLayout();
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[2] { bar1, bar3 });
			barManager1.DockControls.Add(barDockControl1);
			barManager1.DockControls.Add(barDockControl2);
			barManager1.DockControls.Add(barDockControl3);
			barManager1.DockControls.Add(barDockControl4);
			barManager1.Form = this;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[9] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barStaticItemCampo });
			barManager1.MainMenu = bar1;
			barManager1.MaxItemId = 11;
			barManager1.StatusBar = bar3;
			bar1.BarName = 116224.ATexto();
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[1]
			{
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
			});
			bar1.OptionsBar.DrawBorder = false;
			bar1.OptionsBar.DrawDragBorder = false;
			bar1.OptionsBar.MultiLine = true;
			bar1.OptionsBar.UseWholeRow = true;
			bar1.Text = 116224.ATexto();
			barButtonItemGrabar.Caption = 65815.ATexto();
			barButtonItemGrabar.Glyph = Resources.Grabar16;
			barButtonItemGrabar.Id = 8;
			barButtonItemGrabar.Name = 116243.ATexto();
			barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
			bar3.BarName = 116282.ATexto();
			bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			bar3.DockCol = 0;
			bar3.DockRow = 0;
			bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[8]
			{
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItemId),
				new DevExpress.XtraBars.LinkPersistInfo(barCheckItemActivo),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCreado),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItem5),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModificado),
				new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCampo)
			});
			bar3.OptionsBar.AllowQuickCustomization = false;
			bar3.OptionsBar.DrawDragBorder = false;
			bar3.OptionsBar.UseWholeRow = true;
			bar3.Text = 116282.ATexto();
			barStaticItem1.Caption = 62650.ATexto();
			barStaticItem1.Id = 0;
			barStaticItem1.Name = 108506.ATexto();
			barStaticItem1.TextAlignment = StringAlignment.Near;
			barStaticItemId.Caption = 7476.ATexto();
			barStaticItemId.Id = 1;
			barStaticItemId.Name = 116303.ATexto();
			barStaticItemId.TextAlignment = StringAlignment.Near;
			barCheckItemActivo.Caption = 86237.ATexto();
			barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
			barCheckItemActivo.Id = 7;
			barCheckItemActivo.Name = 116334.ATexto();
			barStaticItem3.Caption = 15085.ATexto();
			barStaticItem3.Id = 3;
			barStaticItem3.Name = 109076.ATexto();
			barStaticItem3.TextAlignment = StringAlignment.Near;
			barStaticItemCreado.Caption = 108419.ATexto();
			barStaticItemCreado.Id = 4;
			barStaticItemCreado.Name = 116371.ATexto();
			barStaticItemCreado.TextAlignment = StringAlignment.Near;
			barStaticItem5.Caption = 11799.ATexto();
			barStaticItem5.Id = 5;
			barStaticItem5.Name = 116410.ATexto();
			barStaticItem5.TextAlignment = StringAlignment.Near;
			barStaticItemModificado.Caption = 108419.ATexto();
			barStaticItemModificado.Id = 6;
			barStaticItemModificado.Name = 116439.ATexto();
			barStaticItemModificado.TextAlignment = StringAlignment.Near;
			barStaticItemCampo.Caption = 14646.ATexto();
			barStaticItemCampo.Id = 9;
			barStaticItemCampo.Name = 116486.ATexto();
			barStaticItemCampo.TextAlignment = StringAlignment.Near;
			barDockControl1.CausesValidation = false;
			barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControl1.Location = new System.Drawing.Point(0, 0);
			barDockControl1.Size = new System.Drawing.Size(475, 24);
			barDockControl2.CausesValidation = false;
			barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControl2.Location = new System.Drawing.Point(0, 197);
			barDockControl2.Size = new System.Drawing.Size(475, 25);
			barDockControl3.CausesValidation = false;
			barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControl3.Location = new System.Drawing.Point(0, 24);
			barDockControl3.Size = new System.Drawing.Size(0, 173);
			barDockControl4.CausesValidation = false;
			barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControl4.Location = new System.Drawing.Point(475, 24);
			barDockControl4.Size = new System.Drawing.Size(0, 173);
			textEditArticuloCodigo.Location = new System.Drawing.Point(114, 89);
			textEditArticuloCodigo.Name = "textEditArticuloCodigo";
			textEditArticuloCodigo.Properties.MaxLength = 5;
			textEditArticuloCodigo.Size = new System.Drawing.Size(75, 20);
			textEditArticuloCodigo.TabIndex = 1;
			lblCntrlArticuloLocalCodigo.Location = new System.Drawing.Point(36, 92);
			lblCntrlArticuloLocalCodigo.Name = "lblCntrlArticuloLocalCodigo";
			lblCntrlArticuloLocalCodigo.Size = new System.Drawing.Size(72, 13);
			lblCntrlArticuloLocalCodigo.TabIndex = 1;
			lblCntrlArticuloLocalCodigo.Text = "Artículo código:";
			lblCntrlArticuloRutaNombre.Location = new System.Drawing.Point(71, 114);
			lblCntrlArticuloRutaNombre.Name = "lblCntrlArticuloRutaNombre";
			lblCntrlArticuloRutaNombre.Size = new System.Drawing.Size(37, 13);
			lblCntrlArticuloRutaNombre.TabIndex = 3;
			lblCntrlArticuloRutaNombre.Text = "Nombre:";
			textEditArticuloNombre.Location = new System.Drawing.Point(114, 111);
			textEditArticuloNombre.MenuManager = barManager1;
			textEditArticuloNombre.Name = "textEditArticuloNombre";
			textEditArticuloNombre.Properties.MaxLength = 50;
			textEditArticuloNombre.Size = new System.Drawing.Size(311, 20);
			textEditArticuloNombre.TabIndex = 9;
			codigosCtrlRutas.ClienteCodigoFiltro = null;
			codigosCtrlRutas.CodigoRuta = 0;
			codigosCtrlRutas.CompletarConCeros = null;
			codigosCtrlRutas.EnMayuscula = false;
			codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
			codigosCtrlRutas.FormularioPadre = null;
			codigosCtrlRutas.Location = new System.Drawing.Point(114, 66);
			codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
			codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
			codigosCtrlRutas.Name = "codigosCtrlRutas";
			codigosCtrlRutas.Size = new System.Drawing.Size(311, 20);
			codigosCtrlRutas.SoloLectura = false;
			codigosCtrlRutas.TabIndex = 29;
			codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
			codigosCtrlRutas.Valor = "";
			labelControl1.Location = new System.Drawing.Point(85, 71);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(23, 13);
			labelControl1.TabIndex = 28;
			labelControl1.Text = "Ruta:";
			checkEditCargoPorKm.Location = new System.Drawing.Point(114, 137);
			checkEditCargoPorKm.MenuManager = barManager1;
			checkEditCargoPorKm.Name = "checkEditCargoPorKm";
			checkEditCargoPorKm.Properties.Caption = "Cargo por Km realizado";
			checkEditCargoPorKm.Size = new System.Drawing.Size(92, 19);
			checkEditCargoPorKm.TabIndex = 34;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(475, 222);
			base.Controls.Add(checkEditCargoPorKm);
			base.Controls.Add(codigosCtrlRutas);
			base.Controls.Add(labelControl1);
			base.Controls.Add(textEditArticuloNombre);
			base.Controls.Add(textEditArticuloCodigo);
			base.Controls.Add(lblCntrlArticuloLocalCodigo);
			base.Controls.Add(lblCntrlArticuloRutaNombre);
			base.Controls.Add(barDockControl3);
			base.Controls.Add(barDockControl4);
			base.Controls.Add(barDockControl2);
			base.Controls.Add(barDockControl1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "RutasArticuloForm";
			Text = "Tipo de ruta";
			base.Load += new EventHandler(ArticuloForm_Load);
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditArticuloCodigo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEditArticuloNombre.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEditCargoPorKm.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
