/*
 * Shows the agency, town, postal code, zone and kilometres of a CanalizacionVO in read-only
 * editors inside one captioned group. Valor(CanalizacionVO) keeps the object and calls Poner to
 * copy its fields into the editors. Valor() calls Leer to copy the editors back into that same
 * object and returns it. Origen picks the "ORIGEN" or "DESTINO" caption, Resaltar bolds or unbolds
 * it, and Limpiar swaps in an empty object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls {
  public class CanalizacionCtrl : DevExpress.XtraEditors.XtraUserControl {
    /// <summary>
    /// Object being shown; Leer writes into it, so the caller's instance is updated in place.
    /// </summary>
    private CanalizacionVO p;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.TextEdit textEditDAgenciaNombre;
    private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaCodigo;
    private DevExpress.XtraEditors.TextEdit textEditDAgenciaCodigo;
    private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaPoblacion;
    private DevExpress.XtraEditors.TextEdit textEditDAgenciaPoblacion;
    private DevExpress.XtraEditors.TextEdit textEditDAgenciaCodigoPostal;
    private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaCodigoPostal;
    private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaZona;
    private DevExpress.XtraEditors.TextEdit textEditDAgenciaZona;
    private DevExpress.XtraEditors.LabelControl lblCntrlDAgenciaKm;
    private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
    /// <summary>
    /// Starts false, so the control begins with the DESTINO caption.
    /// </summary>
    private bool _OrigenEs = false;
    #region Metodo Dispose generado por el Diseñador de componentes
    private System.ComponentModel.IContainer components = null;
    #endregion

    public CanalizacionCtrl() {
      InitializeComponent();
    }
    /// <summary>
    /// The setter resets the caption without the route suffix that Poner adds.
    /// </summary>
    public bool Origen {
      get {
        return _OrigenEs;
      }
      set {
        _OrigenEs = value;
        if (_OrigenEs) {
          groupControl1.Text = @"Usar datos de ORIGEN Canalización";
        }
	      else {
          groupControl1.Text = @"Usar datos de DESTINO Canalización";
        }
      }
    }
    private void CanalizacionCtrl_Load(object sender, System.EventArgs e) {
      if (this.Site != null && this.Site.DesignMode) return;
    }

    /// <summary>
    /// Skipped at design time; a null argument is ignored and the previous object stays shown.
    /// </summary>
    public void Valor(CanalizacionVO _p) {
      if (this.Site != null && this.Site.DesignMode == true) return;
      if (_p == null) return;
      p = _p;
      Poner();
    }
    /// <summary>
    /// If no object was ever set, Leer creates a new one, so this never returns null.
    /// </summary>
    public CanalizacionVO Valor() {
      Leer();
      return p;
    }

    /// <summary>
    /// The caption is rebuilt from scratch each call, so a route suffix never piles up.
    /// </summary>
    private void Poner() {
      if (_OrigenEs) groupControl1.Text = @"Usar datos de ORIGEN Canalización";
      else groupControl1.Text = @"Usar datos de DESTINO Canalización";
      // With RutaCodigo 12 and RutaNombre "Norte" the caption ends " para el trayecto de la Ruta
      // 12. Norte"; a code of 0 adds nothing.
      if (p.RutaCodigo != 0) {
        groupControl1.Text += @" para el trayecto de la Ruta " + p.RutaCodigo.ToString() + ". " + p.RutaNombre;
      }

      textEditDAgenciaNombre.Text = p.AgenciaNombre;
      textEditDAgenciaCodigo.Text = p.AgenciaCodigo;
      textEditDAgenciaPoblacion.Text = p.Poblacion;
      textEditDAgenciaCodigoPostal.Text = p.CodigoPostal;
      textEditDAgenciaZona.Text = p.Zona;
      spinEditKilometros.EditValue = p.Kilometros;
    }
    /// <summary>
    /// RutaCodigo and RutaNombre are left as they are, since no editor holds them.
    /// </summary>
    private void Leer() {
      if (p == null) p = new CanalizacionVO();
      p.AgenciaNombre = textEditDAgenciaNombre.Text;
      p.AgenciaCodigo = textEditDAgenciaCodigo.Text;
      p.Poblacion = textEditDAgenciaPoblacion.Text;
      p.CodigoPostal = textEditDAgenciaCodigoPostal.Text;
      p.Zona = textEditDAgenciaZona.Text;
      p.Kilometros = spinEditKilometros.Value;
    }

    /// <summary>
    /// Resets the caption to regular weight before Poner draws the empty object.
    /// </summary>
    public void Limpiar() {
      p = new CanalizacionVO();
      Resaltar(false);
      Poner();
    }

    #region Resaltar
    /// <summary>
    /// Builds a new font from the current caption font, changing only the style.
    /// </summary>
    public void Resaltar(bool _resaltar) {
      if (_resaltar) groupControl1.AppearanceCaption.Font = new Font(groupControl1.AppearanceCaption.Font, FontStyle.Bold);
      else groupControl1.AppearanceCaption.Font = new Font(groupControl1.AppearanceCaption.Font, FontStyle.Regular);
    }
    #endregion

    #region Código generado por el Diseñador de componentes

    /// <summary>
    /// Limpiar los recursos que se estén usando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
	      components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Método necesario para admitir el Diseñador. No se puede modificar 
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent() {
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
			this.textEditDAgenciaNombre = new DevExpress.XtraEditors.TextEdit();
			this.lblCntrlDAgenciaCodigo = new DevExpress.XtraEditors.LabelControl();
			this.textEditDAgenciaCodigo = new DevExpress.XtraEditors.TextEdit();
			this.lblCntrlDAgenciaPoblacion = new DevExpress.XtraEditors.LabelControl();
			this.textEditDAgenciaPoblacion = new DevExpress.XtraEditors.TextEdit();
			this.textEditDAgenciaCodigoPostal = new DevExpress.XtraEditors.TextEdit();
			this.lblCntrlDAgenciaCodigoPostal = new DevExpress.XtraEditors.LabelControl();
			this.lblCntrlDAgenciaZona = new DevExpress.XtraEditors.LabelControl();
			this.textEditDAgenciaZona = new DevExpress.XtraEditors.TextEdit();
			this.lblCntrlDAgenciaKm = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigoPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaZona.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.spinEditKilometros);
			this.groupControl1.Controls.Add(this.textEditDAgenciaNombre);
			this.groupControl1.Controls.Add(this.lblCntrlDAgenciaCodigo);
			this.groupControl1.Controls.Add(this.textEditDAgenciaCodigo);
			this.groupControl1.Controls.Add(this.lblCntrlDAgenciaPoblacion);
			this.groupControl1.Controls.Add(this.textEditDAgenciaPoblacion);
			this.groupControl1.Controls.Add(this.textEditDAgenciaCodigoPostal);
			this.groupControl1.Controls.Add(this.lblCntrlDAgenciaCodigoPostal);
			this.groupControl1.Controls.Add(this.lblCntrlDAgenciaZona);
			this.groupControl1.Controls.Add(this.textEditDAgenciaZona);
			this.groupControl1.Controls.Add(this.lblCntrlDAgenciaKm);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(410, 70);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Usar datos de DESTINO Canalización";
			// 
			// spinEditKilometros
			// 
			this.spinEditKilometros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditKilometros.Location = new System.Drawing.Point(333, 47);
			this.spinEditKilometros.Name = "spinEditKilometros";
			this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditKilometros.Properties.DisplayFormat.FormatString = "c0";
			this.spinEditKilometros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditKilometros.Properties.EditFormat.FormatString = "c0";
			this.spinEditKilometros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditKilometros.Properties.ReadOnly = true;
			this.spinEditKilometros.Size = new System.Drawing.Size(70, 20);
			this.spinEditKilometros.TabIndex = 88;
			// 
			// textEditDAgenciaNombre
			// 
			this.textEditDAgenciaNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textEditDAgenciaNombre.Location = new System.Drawing.Point(100, 23);
			this.textEditDAgenciaNombre.Name = "textEditDAgenciaNombre";
			this.textEditDAgenciaNombre.Properties.MaxLength = 40;
			this.textEditDAgenciaNombre.Properties.ReadOnly = true;
			this.textEditDAgenciaNombre.Size = new System.Drawing.Size(303, 20);
			this.textEditDAgenciaNombre.TabIndex = 85;
			// 
			// lblCntrlDAgenciaCodigo
			// 
			this.lblCntrlDAgenciaCodigo.Location = new System.Drawing.Point(7, 26);
			this.lblCntrlDAgenciaCodigo.Name = "lblCntrlDAgenciaCodigo";
			this.lblCntrlDAgenciaCodigo.Size = new System.Drawing.Size(23, 13);
			this.lblCntrlDAgenciaCodigo.TabIndex = 86;
			this.lblCntrlDAgenciaCodigo.Text = "Agc.";
			// 
			// textEditDAgenciaCodigo
			// 
			this.textEditDAgenciaCodigo.Location = new System.Drawing.Point(35, 23);
			this.textEditDAgenciaCodigo.Name = "textEditDAgenciaCodigo";
			this.textEditDAgenciaCodigo.Properties.MaxLength = 6;
			this.textEditDAgenciaCodigo.Properties.ReadOnly = true;
			this.textEditDAgenciaCodigo.Size = new System.Drawing.Size(60, 20);
			this.textEditDAgenciaCodigo.TabIndex = 87;
			// 
			// lblCntrlDAgenciaPoblacion
			// 
			this.lblCntrlDAgenciaPoblacion.Location = new System.Drawing.Point(10, 49);
			this.lblCntrlDAgenciaPoblacion.Name = "lblCntrlDAgenciaPoblacion";
			this.lblCntrlDAgenciaPoblacion.Size = new System.Drawing.Size(22, 13);
			this.lblCntrlDAgenciaPoblacion.TabIndex = 79;
			this.lblCntrlDAgenciaPoblacion.Text = "Pobl.";
			// 
			// textEditDAgenciaPoblacion
			// 
			this.textEditDAgenciaPoblacion.Location = new System.Drawing.Point(35, 46);
			this.textEditDAgenciaPoblacion.Name = "textEditDAgenciaPoblacion";
			this.textEditDAgenciaPoblacion.Properties.MaxLength = 60;
			this.textEditDAgenciaPoblacion.Properties.ReadOnly = true;
			this.textEditDAgenciaPoblacion.Size = new System.Drawing.Size(118, 20);
			this.textEditDAgenciaPoblacion.TabIndex = 80;
			// 
			// textEditDAgenciaCodigoPostal
			// 
			this.textEditDAgenciaCodigoPostal.Location = new System.Drawing.Point(183, 46);
			this.textEditDAgenciaCodigoPostal.Name = "textEditDAgenciaCodigoPostal";
			this.textEditDAgenciaCodigoPostal.Properties.MaxLength = 10;
			this.textEditDAgenciaCodigoPostal.Properties.ReadOnly = true;
			this.textEditDAgenciaCodigoPostal.Size = new System.Drawing.Size(60, 20);
			this.textEditDAgenciaCodigoPostal.TabIndex = 81;
			// 
			// lblCntrlDAgenciaCodigoPostal
			// 
			this.lblCntrlDAgenciaCodigoPostal.Location = new System.Drawing.Point(156, 50);
			this.lblCntrlDAgenciaCodigoPostal.Name = "lblCntrlDAgenciaCodigoPostal";
			this.lblCntrlDAgenciaCodigoPostal.Size = new System.Drawing.Size(24, 13);
			this.lblCntrlDAgenciaCodigoPostal.TabIndex = 82;
			this.lblCntrlDAgenciaCodigoPostal.Text = "C.P. _";
			// 
			// lblCntrlDAgenciaZona
			// 
			this.lblCntrlDAgenciaZona.Location = new System.Drawing.Point(246, 50);
			this.lblCntrlDAgenciaZona.Name = "lblCntrlDAgenciaZona";
			this.lblCntrlDAgenciaZona.Size = new System.Drawing.Size(24, 13);
			this.lblCntrlDAgenciaZona.TabIndex = 83;
			this.lblCntrlDAgenciaZona.Text = "Z. __";
			// 
			// textEditDAgenciaZona
			// 
			this.textEditDAgenciaZona.Location = new System.Drawing.Point(273, 46);
			this.textEditDAgenciaZona.Name = "textEditDAgenciaZona";
			this.textEditDAgenciaZona.Properties.MaxLength = 6;
			this.textEditDAgenciaZona.Properties.ReadOnly = true;
			this.textEditDAgenciaZona.Size = new System.Drawing.Size(40, 20);
			this.textEditDAgenciaZona.TabIndex = 84;
			// 
			// lblCntrlDAgenciaKm
			// 
			this.lblCntrlDAgenciaKm.Location = new System.Drawing.Point(316, 50);
			this.lblCntrlDAgenciaKm.Name = "lblCntrlDAgenciaKm";
			this.lblCntrlDAgenciaKm.Size = new System.Drawing.Size(14, 13);
			this.lblCntrlDAgenciaKm.TabIndex = 77;
			this.lblCntrlDAgenciaKm.Text = "Km";
			// 
			// CanalizacionCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControl1);
			this.Name = "CanalizacionCtrl";
			this.Size = new System.Drawing.Size(410, 70);
			this.Load += new System.EventHandler(this.CanalizacionCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaCodigoPostal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDAgenciaZona.Properties)).EndInit();
			this.ResumeLayout(false);

		}
    #endregion
	}
}
