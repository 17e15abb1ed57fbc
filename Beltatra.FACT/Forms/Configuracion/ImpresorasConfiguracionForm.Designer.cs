using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using u=Beltatra.Commons.Aplicacion.BeltatraApp;

namespace Beltatra.FACT.Forms.Configuracion {
  public class ImpresorasConfiguracionForm : Beltatra.FACT.DvxBase.BaseForm {
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxImpresoraTermica;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxImpresoraPapel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
    private System.Windows.Forms.BindingSource bindingSource1;
    private DevExpress.XtraEditors.ListBoxControl listBoxControlEtiquetaCodigos;
    private LabelControl labelControlEtiquetaCodigo;
    private IContainer components = null;

    public ImpresorasConfiguracionForm():base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada) {
      InitializeComponent();
      base.Tag = Admin.Personal.PesonaVentanaEn.ImpresorasConfiguracion;
    }


    private void ConfiguracionForm_Load(object sender, EventArgs e) {
      comboBoxImpresoraPapel.KeyPress += (sndr, k)=>{ k.Handled = true; };
      comboBoxImpresoraTermica.KeyPress += (sndr, k)=>{ k.Handled = true; };
      comboBoxImpresoraPapel.Text = u.s.ImpresoraPapelNombre;
      comboBoxImpresoraTermica.Text = u.s.ImpresoraTermicaNombre;

      foreach(var impresora in PrinterSettings.InstalledPrinters) {
        comboBoxImpresoraPapel.Properties.Items.Add(impresora);
      }
      foreach(var impresora in PrinterSettings.InstalledPrinters) {
        comboBoxImpresoraTermica.Properties.Items.Add(impresora);
      }

      var codigos=Beltatra.FACT.Tools.Herramientas.Enum2ListEnumVO<VO.EtiquetaCodigoEn>();
      bindingSource1.DataSource=codigos;
      listBoxControlEtiquetaCodigos.SelectedValue=(int)u.s.EtiquetaCodigo;
      listBoxControlEtiquetaCodigos.MouseDown+=ListBoxControlEtiquetaCodigos_MouseDown;
      if(u.c.Usuario.Codigo!="web@web.co") {
        labelControlEtiquetaCodigo.Visible=false;
        listBoxControlEtiquetaCodigos.Visible=false;
      }
    }

    private void comboBoxImpresoraPapel_SelectionChangeCommitted(object sender, EventArgs e) {
      if(comboBoxImpresoraPapel.SelectedItem==null) return;
      u.s.ImpresoraPapelNombre=comboBoxImpresoraPapel.SelectedItem.ToString();
    }

    private void comboBoxImpresoraTermica_SelectionChangeCommitted(object sender, EventArgs e) {
      if(comboBoxImpresoraTermica.SelectedItem==null) return;
      u.s.ImpresoraTermicaNombre=comboBoxImpresoraTermica.SelectedItem.ToString();
    }

    private void simpleButtonGrabar_Click(object sender, EventArgs e) {
      Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
      this.Close();
      this.DialogResult=System.Windows.Forms.DialogResult.OK;
    }


    private void listBoxControlEtiquetaCodigos_SelectedIndexChanged(object sender, EventArgs e) {
      var lbx=sender as ListBoxControl;
      if(lbx.Visible) {
        var elegido=(Beltatra.Commons.VO.EnumVO)listBoxControlEtiquetaCodigos.SelectedItem;
        u.s.EtiquetaCodigo=(VO.EtiquetaCodigoEn)elegido.Valor;
      }
    }

    
    private void ListBoxControlEtiquetaCodigos_MouseDown(object sender, MouseEventArgs e) {
      var lbx=sender as ListBoxControl;
      lbx.SelectionMode=SelectionMode.One;
      lbx.ShowFocusRect=true;
      lbx.MouseDown-=ListBoxControlEtiquetaCodigos_MouseDown;
      lbx.SelectedIndexChanged+=listBoxControlEtiquetaCodigos_SelectedIndexChanged;
     }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
    private void InitializeComponent() {
      this.components=new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(ImpresorasConfiguracionForm));
      this.label3=new DevExpress.XtraEditors.LabelControl();
      this.label2=new DevExpress.XtraEditors.LabelControl();
      this.comboBoxImpresoraTermica=new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxImpresoraPapel=new DevExpress.XtraEditors.ComboBoxEdit();
      this.simpleButtonGrabar=new DevExpress.XtraEditors.SimpleButton();
      this.bindingSource1=new System.Windows.Forms.BindingSource(this.components);
      this.listBoxControlEtiquetaCodigos=new DevExpress.XtraEditors.ListBoxControl();
      this.labelControlEtiquetaCodigo=new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraTermica.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraPapel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControlEtiquetaCodigos)).BeginInit();
      this.SuspendLayout();
      // 
      // label3
      // 
      this.label3.Location=new System.Drawing.Point(25, 38);
      this.label3.Name="label3";
      this.label3.Size=new System.Drawing.Size(89, 13);
      this.label3.TabIndex=38;
      this.label3.Text="Impresora Papel:";
      // 
      // label2
      // 
      this.label2.Location=new System.Drawing.Point(34, 64);
      this.label2.Name="label2";
      this.label2.Size=new System.Drawing.Size(78, 13);
      this.label2.TabIndex=37;
      this.label2.Text="Impresora Ticket:";
      // 
      // comboBoxImpresoraTermica
      // 
      this.comboBoxImpresoraTermica.Location=new System.Drawing.Point(119, 60);
      this.comboBoxImpresoraTermica.Name="comboBoxImpresoraTermica";
      this.comboBoxImpresoraTermica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxImpresoraTermica.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxImpresoraTermica.Size=new System.Drawing.Size(350, 20);
      this.comboBoxImpresoraTermica.TabIndex=143;
      this.comboBoxImpresoraTermica.SelectedIndexChanged+=new System.EventHandler(this.comboBoxImpresoraTermica_SelectionChangeCommitted);
      // 
      // comboBoxImpresoraPapel
      // 
      this.comboBoxImpresoraPapel.Location=new System.Drawing.Point(119, 34);
      this.comboBoxImpresoraPapel.Name="comboBoxImpresoraPapel";
      this.comboBoxImpresoraPapel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxImpresoraPapel.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxImpresoraPapel.Size=new System.Drawing.Size(350, 20);
      this.comboBoxImpresoraPapel.TabIndex=143;
      this.comboBoxImpresoraPapel.SelectedIndexChanged+=new System.EventHandler(this.comboBoxImpresoraPapel_SelectionChangeCommitted);
      // 
      // simpleButtonGrabar
      // 
      this.simpleButtonGrabar.Anchor=(System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
      this.simpleButtonGrabar.ImageOptions.Image=((System.Drawing.Image)(Beltatra.FACT.Properties.Resources.Grabar16));
      this.simpleButtonGrabar.Location=new System.Drawing.Point(394, 140);
      this.simpleButtonGrabar.Name="simpleButtonGrabar";
      this.simpleButtonGrabar.Size=new System.Drawing.Size(75, 23);
      this.simpleButtonGrabar.TabIndex=144;
      this.simpleButtonGrabar.Text="Grabar";
      this.simpleButtonGrabar.Click+=new System.EventHandler(this.simpleButtonGrabar_Click);
      // 
      // bindingSource1
      // 
      this.bindingSource1.DataSource=typeof(Beltatra.Commons.VO.EnumVO);
      // 
      // listBoxControlEtiquetaCodigos
      // 
      this.listBoxControlEtiquetaCodigos.Cursor=System.Windows.Forms.Cursors.Default;
      this.listBoxControlEtiquetaCodigos.DataSource=this.bindingSource1;
      this.listBoxControlEtiquetaCodigos.DisplayMember="Descripcion";
      this.listBoxControlEtiquetaCodigos.Location=new System.Drawing.Point(181, 86);
      this.listBoxControlEtiquetaCodigos.Name="listBoxControlEtiquetaCodigos";
      this.listBoxControlEtiquetaCodigos.Size=new System.Drawing.Size(89, 50);
      this.listBoxControlEtiquetaCodigos.TabIndex=145;
      this.listBoxControlEtiquetaCodigos.ValueMember="Valor";
      // 
      // labelControlEtiquetaCodigo
      // 
      this.labelControlEtiquetaCodigo.Appearance.Options.UseTextOptions=true;
      this.labelControlEtiquetaCodigo.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
      this.labelControlEtiquetaCodigo.Location=new System.Drawing.Point(118, 86);
      this.labelControlEtiquetaCodigo.Name="labelControlEtiquetaCodigo";
      this.labelControlEtiquetaCodigo.Size=new System.Drawing.Size(57, 39);
      this.labelControlEtiquetaCodigo.TabIndex=38;
      this.labelControlEtiquetaCodigo.Text="Etiqueta Codigo:";
      // 
      // ImpresorasConfiguracionForm
      // 
      this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll=true;
      this.ClientSize=new System.Drawing.Size(481, 175);
      this.Controls.Add(this.listBoxControlEtiquetaCodigos);
      this.Controls.Add(this.simpleButtonGrabar);
      this.Controls.Add(this.comboBoxImpresoraTermica);
      this.Controls.Add(this.labelControlEtiquetaCodigo);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.comboBoxImpresoraPapel);
      this.Controls.Add(this.label2);
      this.IconOptions.Icon=((System.Drawing.Icon)(resources.GetObject("ImpresorasConfiguracionForm.IconOptions.Icon")));
      this.IconOptions.Image=((System.Drawing.Image)(resources.GetObject("ImpresorasConfiguracionForm.IconOptions.Image")));
      this.MaximizeBox=false;
      this.MinimizeBox=false;
      this.Name="ImpresorasConfiguracionForm";
      this.Text="Impresoras";
      this.Load+=new System.EventHandler(this.ConfiguracionForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraTermica.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraPapel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControlEtiquetaCodigos)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }




    #endregion
  }
}
