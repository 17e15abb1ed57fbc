/*
 * Loads one route entry by id through CallejeroRutasBLL, shows it in editors and status-bar items,
 * and writes edits back into the same object to save it. A caller sets the id with Ini(long),
 * which runs Ini(), then Datos for the lookup and Poner to fill the controls. Saving runs through
 * Grabar, from the toolbar button or from outside: it checks Ct's field errors and Validar, then
 * Leer copies the controls into p and Bl.Grabar stores it. Cntrls registers the editors with Ct
 * for field order, descriptions, focus and text cleanup. The fields p and IdActual carry the entry
 * between these steps.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Tools;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Layout;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;

#endregion
namespace Beltatra.FACT.Forms.Rutas
{
	///<summary>
	/// Formulario complejo para mantenimiento de los datos en la base
	///</summary>

	public class RutasCallejeroForm : BaseForm
	{
		/// <summary>
		/// Business object used by Datos for the lookup and by Grabar for the save; created on the
		/// first Ini call.
		/// </summary>
		CallejeroRutasBLL Bl;
		DXErrorProvider EP;
		/// <summary>
		/// Leer returns this same instance, not a copy.
		/// </summary>
		CallejeroRutaVO p;
		/// <summary>
		/// Converts the route control's string value back to an integer in Leer.
		/// </summary>
		UbConvert Ub;
		/// <summary>
		/// Id of the entry to load, passed by Datos to BuscarPorId; stays 0 until Ini(long) sets
		/// it.
		/// </summary>
		long IdActual = 0;

		///<summary>
		/// Formulario complejo para mantenimiento de los datos en la base
		///</summary>
		public RutasCallejeroForm()
            : base(DvxFormTipoEn.Complejo)
		{
			// Builds the controls only. No entry is loaded until Ini(long) is called.
			InitializeComponent();
		}
            
        /// <summary>
        /// IdActual must be set before Ini, since Datos reads it to load the entry.
        /// </summary>
        public void Ini(long _Id)
        {
			IdActual = _Id;
            Ini();
		}

		#region Load
		/// <summary>
		/// Wired to Load in InitializeComponent. It does nothing, so showing the form does not load
		/// data.
		/// </summary>
		private void ArticuloForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Private parameterless overload; outside callers reach it only through Ini(long).
		/// </summary>
		new void Ini()
		{
			// Created only once, so calling Ini again reloads through the same instances.
			if (Bl == null) Bl = new CallejeroRutasBLL();
			if (EP == null) EP = new DXErrorProvider();
			if (Ub == null) Ub = new UbConvert();
			// Set before Datos, because Poner assigns Valor and the designer leaves TipoListado at
			// SinDeterminar.
			codigosCtrlRutas.TipoListado = FACT.Ctrls.CualEn.Rutas;
			Datos();
		}

		private void Datos()
		{
			// The result carries Ok, Value and MsgE, and all three are used below.
			var r = Bl.BuscarPorId(IdActual);
			if (!r.Ok)
			{
				r.MsgE("El registro que intenta recuperar no está disponible.");
				return;
			}
			// p is replaced only after a successful lookup. On failure it keeps its previous
			// value, which is null on the first load, and Poner is skipped.
			p = r.Value;
			Poner();
		}

		#endregion

		#region Actualizar datos
		/// <summary>
		/// Save sequence: field errors, then Validar, then Leer and Bl.Grabar. Each failing step
		/// returns early.
		/// </summary>
		public override void Grabar()
		{
			// Errors collected by Ct stop the save before Validar or Bl.Grabar run, and the user
			// sees Ct.CMsg.
			if (Ct.ErroresListado.Count > 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Datos incorrectos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			// A false result stops the save here with no message from this method.
			if (Validar() == false) return;
			// Leer fills and returns the object that Datos loaded, so Bl.Grabar receives that same
			// object with the user's edits.
			var r = Bl.Grabar(Leer());
			if (!r.Ok)
			{
				r.MsgE("Ha habido problemas para actualizar los datos del artículo");
				return;
			}
			// Setting OK closes a modal dialog and tells the caller the save worked. On any
			// failure the form stays open with its edits.
			DialogResult = DialogResult.OK;
		}


		/// <summary>
		/// Copies p into the controls and the status bar, and overwrites the designer's Id, Creado
		/// and Modificado captions. Datos calls it only after a successful lookup.
		/// </summary>
		private void Poner()
		{
			barCheckItemActivo.Checked = p.Activo;
            // Shows the stored id. A new entry shows 0.
            barStaticItemId.Caption = p.Id.ToString();
            // "F" is the full date and long time pattern of the current culture.
            barStaticItemCreado.Caption = p.Creado.ToString("F");
            barStaticItemModificado.Caption = p.Modificado.ToString("F");
            // A stored entry (Id above zero) locks the route code, street code and platform code.
            // For Id 0 they stay editable, as the designer leaves them.
            if (p.Id > 0)
            {
				codigosCtrlRutas.SoloLectura = true;
                spinEditCallejeroCodigo.Properties.ReadOnly = true;
				spinEditPlataformaCodigo.Properties.ReadOnly = true;
			}
			// The route control takes its value as a string.
			codigosCtrlRutas.Valor = p.RutaCodigo.ToString(); 
            // The spin edit receives the int. Leer reads Value back as a decimal and casts it to
            // int.
            spinEditCallejeroCodigo.EditValue = p.CallejeroCodigo;
            textEditVia.Text = p.Via;
            textEditDomicilio.Text = p.Domicilio;
            spinEditImparesInferior.EditValue = p.ImparesInferior;
            spinEditImparesSuperior.EditValue = p.ImparesSuperior;
            spinEditParesInferior.EditValue = p.ParesInferior;
            spinEditParesSuperior.EditValue = p.ParesSuperior;
            textEditCodigoPostal.Text = p.CodigoPostal;
            textEditAgenciaCodigo.Text = p.AgenciaCodigo;
            checkEditManual.Checked = p.Manual;
            // The enum goes in as the editor value. Leer turns it back through int, so the
            // platform is stored by its numeric value.
            spinEditPlataformaCodigo.EditValue = p.PlataformaCodigo;
		}


        // Funciòn Utilidad, lee los datos de los controles del formulario
		private CallejeroRutaVO Leer()
		{
			// Every field is copied back from its control before p goes to Bl.Grabar.
			p.Activo = barCheckItemActivo.Checked;
			// The route code comes back as text from the control and is converted to an integer
			// here.
			p.RutaCodigo = Ub.AEntero(codigosCtrlRutas.Valor);
			// The explicit decimal-to-int cast drops any fraction toward zero, so 12.9 becomes 12.
			// It throws OverflowException above int.MaxValue, and the ten-digit mask allows values
			// up to 9999999999. The same holds for the casts below.
			p.CallejeroCodigo = (int)spinEditCallejeroCodigo.Value;
			p.Via = textEditVia.Text;
			p.Domicilio = textEditDomicilio.Text;
			p.ImparesInferior = (int)spinEditImparesInferior.Value;
			p.ImparesSuperior = (int)spinEditImparesSuperior.Value;
			p.ParesInferior = (int)spinEditParesInferior.Value;
			p.ParesSuperior = (int)spinEditParesSuperior.Value;
			p.CodigoPostal = textEditCodigoPostal.Text;
			p.AgenciaCodigo = textEditAgenciaCodigo.Text;
			p.Manual = checkEditManual.Checked;
			// Any integer is cast to PlataformaEn, whether or not it matches a named member. For
			// example, 3 becomes (PlataformaEn)3.
			p.PlataformaCodigo = (PlataformaEn)(int)spinEditPlataformaCodigo.Value;
			return p;
		}

		/// <summary>
		/// Form-level check run by Grabar after Ct's per-field errors. It returns b unchanged from
		/// true.
		/// </summary>
		bool Validar()
		{
			var b = true;
			return b;
		}
		#endregion

		#region Lectura Escritura
		/// <summary>
		/// Toolbar handler wired in InitializeComponent. It runs the same path as an outside call
		/// to Grabar.
		/// </summary>
		private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Grabar();
		}
		#endregion


		public override void Cntrls()
		{
			// The base runs first, before any field is added to Ct.
			base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
			// The numbers 0 to 11 follow the on-screen field order.
			Ct.Add(codigosCtrlRutas.TextBoxCodigo, 0, "Código", true, "Código", 1, 100, TipoEn.Entero, true); 
            Ct.Add(spinEditCallejeroCodigo,1, "CallejeroCodigo", true );
            Ct.Add(textEditVia,2, "Via", true );
            Ct.Add(textEditDomicilio,3, "Domicilio", true );
            Ct.Add(spinEditImparesInferior,4, "ImparesInferior", true );
            Ct.Add(spinEditImparesSuperior,5, "ImparesSuperior", true );
            Ct.Add(spinEditParesInferior,6, "ParesInferior", true );
            Ct.Add(spinEditParesSuperior,7, "ParesSuperior", true );
            Ct.Add(textEditCodigoPostal,8, "CodigoPostal", true );
            Ct.Add(textEditAgenciaCodigo,9, "AgenciaCodigo", true );
            Ct.Add(checkEditManual,10, "Manual", true );
            Ct.Add(spinEditPlataformaCodigo,11, "PlataformaCodigo", true );

            // Shows the description of the current field in the status-bar item at the right end
            // of bar3.
            Ct.AlDescribirCampo  += _Descripcion => { barStaticItemCampo.Caption = _Descripcion; };
			// Bars[0] is bar1, whose only link is Grabar, so leaving the last field puts focus on
			// the save button.
			Ct.AlSerUltimo       += _Control => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // Each field's text is passed through LimpiarNivel2 when the user leaves it.
            Ct.AlSalir           += (_c, _Descripcion) => { _c.Text=_c.Text.LimpiarNivel2(); };
			// Called last, after every field and handler is registered.
			Ct.Foco();
		}

	    /// <summary>
	    /// Disposing components also disposes barManager1, which was created inside that container.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }

	        base.Dispose(disposing);
	    }

	    #region Designer generated code

	    private DevExpress.XtraBars.BarManager barManager1;
	    private DevExpress.XtraBars.Bar bar1;
	    private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
	    private DevExpress.XtraBars.Bar bar3;
	    private DevExpress.XtraBars.BarStaticItem barStaticItem1;
	    private DevExpress.XtraBars.BarStaticItem barStaticItemId;
	    private DevExpress.XtraBars.BarStaticItem barStaticItem3;
	    private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
	    private DevExpress.XtraBars.BarStaticItem barStaticItem5;
	    private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
	    private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
	    private DevExpress.XtraBars.BarDockControl barDockControl1;
	    private DevExpress.XtraBars.BarDockControl barDockControl2;
	    private DevExpress.XtraBars.BarDockControl barDockControl3;
	    private DevExpress.XtraBars.BarDockControl barDockControl4;
	    private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
	    private DevExpress.XtraEditors.SpinEdit spinEditCallejeroCodigo;
	    private DevExpress.XtraEditors.TextEdit textEditVia;
	    private DevExpress.XtraEditors.TextEdit textEditDomicilio;
	    private DevExpress.XtraEditors.SpinEdit spinEditImparesInferior;
	    private DevExpress.XtraEditors.SpinEdit spinEditImparesSuperior;
	    private DevExpress.XtraEditors.SpinEdit spinEditParesInferior;
	    private DevExpress.XtraEditors.SpinEdit spinEditParesSuperior;
	    private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
	    private DevExpress.XtraEditors.TextEdit textEditAgenciaCodigo;
	    private DevExpress.XtraEditors.CheckEdit checkEditManual;
	    private DevExpress.XtraEditors.SpinEdit spinEditPlataformaCodigo;
	    private DevExpress.XtraEditors.LabelControl lblCntrlCallejeroCodigo;
	    private DevExpress.XtraEditors.LabelControl lblCntrlVia;
	    private DevExpress.XtraEditors.LabelControl lblCntrlDomicilio;
	    private DevExpress.XtraEditors.LabelControl lblCntrlImparesInferior;
	    private DevExpress.XtraEditors.LabelControl lblCntrlImparesSuperior;
	    private DevExpress.XtraEditors.LabelControl lblCntrlParesInferior;
	    private DevExpress.XtraEditors.LabelControl lblCntrlParesSuperior;
	    private DevExpress.XtraEditors.LabelControl lblCntrlCodigoPostal;
	    private DevExpress.XtraEditors.LabelControl lblCntrlAgenciaCodigo;
	    private DevExpress.XtraEditors.LabelControl lblCntrlManual;
	    private DevExpress.XtraEditors.LabelControl lblCntrlPlataformaCodigo;
	    private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutas;
	    private DevExpress.XtraEditors.LabelControl lblCntrlRutaCodigo;
	    private System.ComponentModel.IContainer components = null;
        
	    /// <summary>
	    /// Designer setup: it builds the top bar holding only Grabar, the status bar holding the
	    /// Id, activo, Creado, Mod. and field-description items, and the editors and labels.
	    /// BeginInit and EndInit bracket the property setup of the bar manager and of each editor.
	    /// </summary>
	    private void InitializeComponent()
		{
	        this.components = new System.ComponentModel.Container();
	        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
	        this.bar1 = new DevExpress.XtraBars.Bar();
	        this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
	        this.bar3 = new DevExpress.XtraBars.Bar();
	        this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
	        this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
	        this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
	        this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
	        this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
	        this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
	        this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
	        this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
	        this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
	        this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
	        this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
	        this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
	        this.spinEditCallejeroCodigo = new DevExpress.XtraEditors.SpinEdit();
	        this.textEditVia = new DevExpress.XtraEditors.TextEdit();
	        this.textEditDomicilio = new DevExpress.XtraEditors.TextEdit();
	        this.spinEditImparesInferior = new DevExpress.XtraEditors.SpinEdit();
	        this.spinEditImparesSuperior = new DevExpress.XtraEditors.SpinEdit();
	        this.spinEditParesInferior = new DevExpress.XtraEditors.SpinEdit();
	        this.spinEditParesSuperior = new DevExpress.XtraEditors.SpinEdit();
	        this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
	        this.textEditAgenciaCodigo = new DevExpress.XtraEditors.TextEdit();
	        this.checkEditManual = new DevExpress.XtraEditors.CheckEdit();
	        this.spinEditPlataformaCodigo = new DevExpress.XtraEditors.SpinEdit();
	        this.lblCntrlCallejeroCodigo = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlVia = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlDomicilio = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlImparesInferior = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlImparesSuperior = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlParesInferior = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlParesSuperior = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlCodigoPostal = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlAgenciaCodigo = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlManual = new DevExpress.XtraEditors.LabelControl();
	        this.lblCntrlPlataformaCodigo = new DevExpress.XtraEditors.LabelControl();
	        this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
	        this.lblCntrlRutaCodigo = new DevExpress.XtraEditors.LabelControl();
	        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditCallejeroCodigo.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditImparesInferior.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditImparesSuperior.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditParesInferior.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditParesSuperior.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodigo.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditPlataformaCodigo.Properties)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // barManager1
	        // 
	        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
	            this.bar1,
	            this.bar3});
	        this.barManager1.DockControls.Add(this.barDockControl1);
	        this.barManager1.DockControls.Add(this.barDockControl2);
	        this.barManager1.DockControls.Add(this.barDockControl3);
	        this.barManager1.DockControls.Add(this.barDockControl4);
	        this.barManager1.Form = this;
	        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
	            this.barStaticItem1,
	            this.barStaticItemId,
	            this.barStaticItem3,
	            this.barStaticItemCreado,
	            this.barStaticItem5,
	            this.barStaticItemModificado,
	            this.barCheckItemActivo,
	            this.barButtonItemGrabar,
	            this.barStaticItemCampo});
	        this.barManager1.MainMenu = this.bar1;
	        this.barManager1.MaxItemId = 11;
	        this.barManager1.StatusBar = this.bar3;
	        // 
	        // bar1
	        // 
	        this.bar1.BarName = "Main menu";
	        this.bar1.DockCol = 0;
	        this.bar1.DockRow = 0;
	        this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
	        this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
	            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
	        this.bar1.OptionsBar.DrawBorder = false;
	        this.bar1.OptionsBar.DrawDragBorder = false;
	        this.bar1.OptionsBar.MultiLine = true;
	        this.bar1.OptionsBar.UseWholeRow = true;
	        this.bar1.Text = "Main menu";
	        // 
	        // barButtonItemGrabar
	        // 
	        this.barButtonItemGrabar.Caption = "Grabar";
	        this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
	        this.barButtonItemGrabar.Id = 8;
	        this.barButtonItemGrabar.Name = "barButtonItemGrabar";
	        this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
	        // 
	        // bar3
	        // 
	        this.bar3.BarName = "Custom 2";
	        this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
	        this.bar3.DockCol = 0;
	        this.bar3.DockRow = 0;
	        this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
	        this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
	            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
	        this.bar3.OptionsBar.AllowQuickCustomization = false;
	        this.bar3.OptionsBar.DrawDragBorder = false;
	        this.bar3.OptionsBar.UseWholeRow = true;
	        this.bar3.Text = "Custom 2";
	        // 
	        // barStaticItem1
	        // 
	        this.barStaticItem1.Caption = "Id";
	        this.barStaticItem1.Id = 0;
	        this.barStaticItem1.Name = "barStaticItem1";
	        this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barStaticItemId
	        // 
	        this.barStaticItemId.Caption = "101";
	        this.barStaticItemId.Id = 1;
	        this.barStaticItemId.Name = "barStaticItemId";
	        this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barCheckItemActivo
	        // 
	        this.barCheckItemActivo.Caption = "activo";
	        this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
	        this.barCheckItemActivo.Id = 7;
	        this.barCheckItemActivo.Name = "barCheckItemActivo";
	        // 
	        // barStaticItem3
	        // 
	        this.barStaticItem3.Caption = "Creado";
	        this.barStaticItem3.Id = 3;
	        this.barStaticItem3.Name = "barStaticItem3";
	        this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barStaticItemCreado
	        // 
	        this.barStaticItemCreado.Caption = "01/12/45";
	        this.barStaticItemCreado.Id = 4;
	        this.barStaticItemCreado.Name = "barStaticItemCreado";
	        this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barStaticItem5
	        // 
	        this.barStaticItem5.Caption = "Mod.";
	        this.barStaticItem5.Id = 5;
	        this.barStaticItem5.Name = "barStaticItem5";
	        this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barStaticItemModificado
	        // 
	        this.barStaticItemModificado.Caption = "01/12/45";
	        this.barStaticItemModificado.Id = 6;
	        this.barStaticItemModificado.Name = "barStaticItemModificado";
	        this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barStaticItemCampo
	        // 
	        this.barStaticItemCampo.Caption = "Descripcion";
	        this.barStaticItemCampo.Id = 9;
	        this.barStaticItemCampo.Name = "barStaticItemCampo";
	        this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
	        // 
	        // barDockControl1
	        // 
	        this.barDockControl1.CausesValidation = false;
	        this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
	        this.barDockControl1.Location = new System.Drawing.Point(0, 0);
	        this.barDockControl1.Size = new System.Drawing.Size(473, 24);
	        // 
	        // barDockControl2
	        // 
	        this.barDockControl2.CausesValidation = false;
	        this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
	        this.barDockControl2.Location = new System.Drawing.Point(0, 238);
	        this.barDockControl2.Size = new System.Drawing.Size(473, 25);
	        // 
	        // barDockControl3
	        // 
	        this.barDockControl3.CausesValidation = false;
	        this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
	        this.barDockControl3.Location = new System.Drawing.Point(0, 24);
	        this.barDockControl3.Size = new System.Drawing.Size(0, 214);
	        // 
	        // barDockControl4
	        // 
	        this.barDockControl4.CausesValidation = false;
	        this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
	        this.barDockControl4.Location = new System.Drawing.Point(473, 24);
	        this.barDockControl4.Size = new System.Drawing.Size(0, 214);
	        // 
	        // spinEditCallejeroCodigo
	        // 
	        this.spinEditCallejeroCodigo.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditCallejeroCodigo.Location = new System.Drawing.Point(104, 65);
	        this.spinEditCallejeroCodigo.Name = "spinEditCallejeroCodigo";
	        this.spinEditCallejeroCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditCallejeroCodigo.Properties.Mask.EditMask = "0000000000";
	        this.spinEditCallejeroCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditCallejeroCodigo.Size = new System.Drawing.Size(75, 20);
	        this.spinEditCallejeroCodigo.TabIndex = 2;
	        // 
	        // textEditVia
	        // 
	        this.textEditVia.Location = new System.Drawing.Point(104, 86);
	        this.textEditVia.Name = "textEditVia";
	        this.textEditVia.Properties.MaxLength = 10;
	        this.textEditVia.Size = new System.Drawing.Size(41, 20);
	        this.textEditVia.TabIndex = 3;
	        // 
	        // textEditDomicilio
	        // 
	        this.textEditDomicilio.Location = new System.Drawing.Point(104, 107);
	        this.textEditDomicilio.Name = "textEditDomicilio";
	        this.textEditDomicilio.Properties.MaxLength = 100;
	        this.textEditDomicilio.Size = new System.Drawing.Size(298, 20);
	        this.textEditDomicilio.TabIndex = 4;
	        // 
	        // spinEditImparesInferior
	        // 
	        this.spinEditImparesInferior.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditImparesInferior.Location = new System.Drawing.Point(104, 128);
	        this.spinEditImparesInferior.Name = "spinEditImparesInferior";
	        this.spinEditImparesInferior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditImparesInferior.Properties.Mask.EditMask = "0000000000";
	        this.spinEditImparesInferior.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditImparesInferior.Size = new System.Drawing.Size(75, 20);
	        this.spinEditImparesInferior.TabIndex = 5;
	        // 
	        // spinEditImparesSuperior
	        // 
	        this.spinEditImparesSuperior.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditImparesSuperior.Location = new System.Drawing.Point(104, 149);
	        this.spinEditImparesSuperior.Name = "spinEditImparesSuperior";
	        this.spinEditImparesSuperior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditImparesSuperior.Properties.Mask.EditMask = "0000000000";
	        this.spinEditImparesSuperior.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditImparesSuperior.Size = new System.Drawing.Size(75, 20);
	        this.spinEditImparesSuperior.TabIndex = 6;
	        // 
	        // spinEditParesInferior
	        // 
	        this.spinEditParesInferior.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditParesInferior.Location = new System.Drawing.Point(104, 170);
	        this.spinEditParesInferior.Name = "spinEditParesInferior";
	        this.spinEditParesInferior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditParesInferior.Properties.Mask.EditMask = "0000000000";
	        this.spinEditParesInferior.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditParesInferior.Size = new System.Drawing.Size(75, 20);
	        this.spinEditParesInferior.TabIndex = 7;
	        // 
	        // spinEditParesSuperior
	        // 
	        this.spinEditParesSuperior.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditParesSuperior.Location = new System.Drawing.Point(104, 191);
	        this.spinEditParesSuperior.Name = "spinEditParesSuperior";
	        this.spinEditParesSuperior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditParesSuperior.Properties.Mask.EditMask = "0000000000";
	        this.spinEditParesSuperior.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditParesSuperior.Size = new System.Drawing.Size(75, 20);
	        this.spinEditParesSuperior.TabIndex = 8;
	        // 
	        // textEditCodigoPostal
	        // 
	        this.textEditCodigoPostal.Location = new System.Drawing.Point(302, 128);
	        this.textEditCodigoPostal.Name = "textEditCodigoPostal";
	        this.textEditCodigoPostal.Properties.MaxLength = 15;
	        this.textEditCodigoPostal.Size = new System.Drawing.Size(100, 20);
	        this.textEditCodigoPostal.TabIndex = 9;
	        // 
	        // textEditAgenciaCodigo
	        // 
	        this.textEditAgenciaCodigo.Location = new System.Drawing.Point(302, 149);
	        this.textEditAgenciaCodigo.Name = "textEditAgenciaCodigo";
	        this.textEditAgenciaCodigo.Properties.MaxLength = 6;
	        this.textEditAgenciaCodigo.Size = new System.Drawing.Size(100, 20);
	        this.textEditAgenciaCodigo.TabIndex = 10;
	        // 
	        // checkEditManual
	        // 
	        this.checkEditManual.Location = new System.Drawing.Point(302, 170);
	        this.checkEditManual.Name = "checkEditManual";
	        this.checkEditManual.Properties.AutoWidth = true;
	        this.checkEditManual.Properties.Caption = "Manual";
	        this.checkEditManual.Size = new System.Drawing.Size(56, 19);
	        this.checkEditManual.TabIndex = 11;
	        // 
	        // spinEditPlataformaCodigo
	        // 
	        this.spinEditPlataformaCodigo.EditValue = new decimal(new int[] {
	            0,
	            0,
	            0,
	            0});
	        this.spinEditPlataformaCodigo.Location = new System.Drawing.Point(302, 191);
	        this.spinEditPlataformaCodigo.Name = "spinEditPlataformaCodigo";
	        this.spinEditPlataformaCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
	            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	        this.spinEditPlataformaCodigo.Properties.Mask.EditMask = "0000000000";
	        this.spinEditPlataformaCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
	        this.spinEditPlataformaCodigo.Properties.MaxLength = 255;
	        this.spinEditPlataformaCodigo.Size = new System.Drawing.Size(75, 20);
	        this.spinEditPlataformaCodigo.TabIndex = 12;
	        // 
	        // lblCntrlCallejeroCodigo
	        // 
	        this.lblCntrlCallejeroCodigo.Location = new System.Drawing.Point(20, 68);
	        this.lblCntrlCallejeroCodigo.Name = "lblCntrlCallejeroCodigo";
	        this.lblCntrlCallejeroCodigo.Size = new System.Drawing.Size(78, 13);
	        this.lblCntrlCallejeroCodigo.TabIndex = 2;
	        this.lblCntrlCallejeroCodigo.Text = "CallejeroCodigo";
	        // 
	        // lblCntrlVia
	        // 
	        this.lblCntrlVia.Location = new System.Drawing.Point(84, 89);
	        this.lblCntrlVia.Name = "lblCntrlVia";
	        this.lblCntrlVia.Size = new System.Drawing.Size(14, 13);
	        this.lblCntrlVia.TabIndex = 3;
	        this.lblCntrlVia.Text = "Via";
	        // 
	        // lblCntrlDomicilio
	        // 
	        this.lblCntrlDomicilio.Location = new System.Drawing.Point(58, 110);
	        this.lblCntrlDomicilio.Name = "lblCntrlDomicilio";
	        this.lblCntrlDomicilio.Size = new System.Drawing.Size(40, 13);
	        this.lblCntrlDomicilio.TabIndex = 4;
	        this.lblCntrlDomicilio.Text = "Domicilio";
	        // 
	        // lblCntrlImparesInferior
	        // 
	        this.lblCntrlImparesInferior.Location = new System.Drawing.Point(20, 131);
	        this.lblCntrlImparesInferior.Name = "lblCntrlImparesInferior";
	        this.lblCntrlImparesInferior.Size = new System.Drawing.Size(78, 13);
	        this.lblCntrlImparesInferior.TabIndex = 5;
	        this.lblCntrlImparesInferior.Text = "ImparesInferior";
	        // 
	        // lblCntrlImparesSuperior
	        // 
	        this.lblCntrlImparesSuperior.Location = new System.Drawing.Point(16, 152);
	        this.lblCntrlImparesSuperior.Name = "lblCntrlImparesSuperior";
	        this.lblCntrlImparesSuperior.Size = new System.Drawing.Size(82, 13);
	        this.lblCntrlImparesSuperior.TabIndex = 6;
	        this.lblCntrlImparesSuperior.Text = "ImparesSuperior";
	        // 
	        // lblCntrlParesInferior
	        // 
	        this.lblCntrlParesInferior.Location = new System.Drawing.Point(32, 173);
	        this.lblCntrlParesInferior.Name = "lblCntrlParesInferior";
	        this.lblCntrlParesInferior.Size = new System.Drawing.Size(66, 13);
	        this.lblCntrlParesInferior.TabIndex = 7;
	        this.lblCntrlParesInferior.Text = "ParesInferior";
	        // 
	        // lblCntrlParesSuperior
	        // 
	        this.lblCntrlParesSuperior.Location = new System.Drawing.Point(28, 194);
	        this.lblCntrlParesSuperior.Name = "lblCntrlParesSuperior";
	        this.lblCntrlParesSuperior.Size = new System.Drawing.Size(70, 13);
	        this.lblCntrlParesSuperior.TabIndex = 8;
	        this.lblCntrlParesSuperior.Text = "ParesSuperior";
	        // 
	        // lblCntrlCodigoPostal
	        // 
	        this.lblCntrlCodigoPostal.Location = new System.Drawing.Point(231, 131);
	        this.lblCntrlCodigoPostal.Name = "lblCntrlCodigoPostal";
	        this.lblCntrlCodigoPostal.Size = new System.Drawing.Size(65, 13);
	        this.lblCntrlCodigoPostal.TabIndex = 9;
	        this.lblCntrlCodigoPostal.Text = "CodigoPostal";
	        // 
	        // lblCntrlAgenciaCodigo
	        // 
	        this.lblCntrlAgenciaCodigo.Location = new System.Drawing.Point(222, 152);
	        this.lblCntrlAgenciaCodigo.Name = "lblCntrlAgenciaCodigo";
	        this.lblCntrlAgenciaCodigo.Size = new System.Drawing.Size(74, 13);
	        this.lblCntrlAgenciaCodigo.TabIndex = 10;
	        this.lblCntrlAgenciaCodigo.Text = "AgenciaCodigo";
	        // 
	        // lblCntrlManual
	        // 
	        this.lblCntrlManual.Location = new System.Drawing.Point(262, 173);
	        this.lblCntrlManual.Name = "lblCntrlManual";
	        this.lblCntrlManual.Size = new System.Drawing.Size(34, 13);
	        this.lblCntrlManual.TabIndex = 11;
	        this.lblCntrlManual.Text = "Manual";
	        // 
	        // lblCntrlPlataformaCodigo
	        // 
	        this.lblCntrlPlataformaCodigo.Location = new System.Drawing.Point(208, 194);
	        this.lblCntrlPlataformaCodigo.Name = "lblCntrlPlataformaCodigo";
	        this.lblCntrlPlataformaCodigo.Size = new System.Drawing.Size(88, 13);
	        this.lblCntrlPlataformaCodigo.TabIndex = 12;
	        this.lblCntrlPlataformaCodigo.Text = "PlataformaCodigo";
	        // 
	        // codigosCtrlRutas
	        // 
	        this.codigosCtrlRutas.ClienteCodigoFiltro = null;
	        this.codigosCtrlRutas.CodigoRuta = 0;
	        this.codigosCtrlRutas.CompletarConCeros = null;
	        this.codigosCtrlRutas.EnMayuscula = false;
	        this.codigosCtrlRutas.FormularioPadre = null;
	        this.codigosCtrlRutas.Location = new System.Drawing.Point(104, 42);
	        this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
	        this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
	        this.codigosCtrlRutas.Name = "codigosCtrlRutas";
	        this.codigosCtrlRutas.Size = new System.Drawing.Size(298, 20);
	        this.codigosCtrlRutas.SoloLectura = false;
	        this.codigosCtrlRutas.TabIndex = 29;
	        this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
	        this.codigosCtrlRutas.Valor = "";
	        // 
	        // lblCntrlRutaCodigo
	        // 
	        this.lblCntrlRutaCodigo.Location = new System.Drawing.Point(75, 46);
	        this.lblCntrlRutaCodigo.Name = "lblCntrlRutaCodigo";
	        this.lblCntrlRutaCodigo.Size = new System.Drawing.Size(23, 13);
	        this.lblCntrlRutaCodigo.TabIndex = 28;
	        this.lblCntrlRutaCodigo.Text = "Ruta";
	        // 
	        // RutasCallejeroForm
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.ClientSize = new System.Drawing.Size(473, 263);
	        this.Controls.Add(this.codigosCtrlRutas);
	        this.Controls.Add(this.lblCntrlRutaCodigo);
	        this.Controls.Add(this.spinEditCallejeroCodigo);
	        this.Controls.Add(this.textEditVia);
	        this.Controls.Add(this.textEditDomicilio);
	        this.Controls.Add(this.spinEditImparesInferior);
	        this.Controls.Add(this.spinEditImparesSuperior);
	        this.Controls.Add(this.spinEditParesInferior);
	        this.Controls.Add(this.spinEditParesSuperior);
	        this.Controls.Add(this.textEditCodigoPostal);
	        this.Controls.Add(this.textEditAgenciaCodigo);
	        this.Controls.Add(this.checkEditManual);
	        this.Controls.Add(this.spinEditPlataformaCodigo);
	        this.Controls.Add(this.lblCntrlCallejeroCodigo);
	        this.Controls.Add(this.lblCntrlVia);
	        this.Controls.Add(this.lblCntrlDomicilio);
	        this.Controls.Add(this.lblCntrlImparesInferior);
	        this.Controls.Add(this.lblCntrlImparesSuperior);
	        this.Controls.Add(this.lblCntrlParesInferior);
	        this.Controls.Add(this.lblCntrlParesSuperior);
	        this.Controls.Add(this.lblCntrlCodigoPostal);
	        this.Controls.Add(this.lblCntrlAgenciaCodigo);
	        this.Controls.Add(this.lblCntrlManual);
	        this.Controls.Add(this.lblCntrlPlataformaCodigo);
	        this.Controls.Add(this.barDockControl3);
	        this.Controls.Add(this.barDockControl4);
	        this.Controls.Add(this.barDockControl2);
	        this.Controls.Add(this.barDockControl1);
	        this.MaximizeBox = false;
	        this.MinimizeBox = false;
	        this.Name = "RutasCallejeroForm";
	        this.Text = " Articulos";
	        this.Load += new System.EventHandler(this.ArticuloForm_Load);
	        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditCallejeroCodigo.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditImparesInferior.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditImparesSuperior.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditParesInferior.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditParesSuperior.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaCodigo.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.spinEditPlataformaCodigo.Properties)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();

		}
		#endregion
	}
}
