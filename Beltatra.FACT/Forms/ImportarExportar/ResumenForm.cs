/*
 * Builds a fixed-size dialog whose layout control holds twelve label items arranged as a grid. The
 * constructor passes DvxFormTipoEn.Nada to BaseForm. It then calls InitializeComponent, which
 * creates and places every item and hooks the Load handler. Dispose releases the designer
 * container before the base class cleans up.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraLayout;
using DevExpress.Utils;

using Beltatra.FACT.DAL;
using Beltatra.FACT.Properties;

using Beltatra.Commons.DAL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Convertidores;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars;

using Beltatra.FACT.DvxBase;

using Beltatra.Commons.VO;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraRichEdit.Fields;
using Beltatra.Commons.Log;
using DevExpress.XtraSplashScreen;
#endregion

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Fixed-size dialog laid out as a 4x3 grid of label items. Columns start at x=0, 139, 289 and
    /// 439, holding the row captions and then the Clientes, Articulos and Albaranes cells. Rows
    /// start at y=0, 50 and 100, holding the headers, the Si cells and the No cells.
    /// </summary>
    public class ResumenForm : BaseForm
    {
        /// <summary>
        /// Its root is layoutControlGroup1. That group is 609x172, which is 20 larger in each
        /// direction than the 589x152 grid. It has EnableIndentsWithoutBorders set while its
        /// borders are hidden.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemArticulosSi;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemAlbaranesNo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemAlbaranesSi;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemClienetesSi;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemClienetesNo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemArticulosNo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base constructor receives DvxFormTipoEn.Nada and runs before InitializeComponent.
        /// </summary>
        public ResumenForm()
        : base(DvxFormTipoEn.Nada)
        {
            // Every label item field stays null until this call creates it, so nothing may touch
            // those fields earlier.
            InitializeComponent();
        }

        private void ResumenForm_Load(object sender, EventArgs e)
        {
            
        }

        public void Ini(List<string> _Clientes, List<string> _Articulos)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is left untouched when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, and always after the components container has
            // been handled.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Value cells have MinSize and MaxSize both 150x50 under Custom constraints, so they keep
        /// their size. Grid width is 139+3×150=589. Height is 50+50+52=152, with the bottom row 52
        /// high.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemArticulosSi = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemAlbaranesNo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemAlbaranesSi = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemClienetesSi = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemClienetesNo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemArticulosNo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemArticulosSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemAlbaranesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemAlbaranesSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemClienetesSi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemClienetesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemArticulosNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Font = new System.Drawing.Font("", 12F);
            this.layoutControl1.Location = new System.Drawing.Point(22, 17);
            this.layoutControl1.Name = "";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(275, 302, 1161, 546);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(609, 172);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleLabelItemArticulosSi,
            this.simpleLabelItemAlbaranesNo,
            this.simpleLabelItem7,
            this.simpleLabelItem4,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.simpleLabelItemAlbaranesSi,
            this.simpleLabelItemClienetesSi,
            this.simpleLabelItemClienetesNo,
            this.simpleLabelItemArticulosNo,
            this.simpleLabelItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "";
            this.layoutControlGroup1.Size = new System.Drawing.Size(609, 172);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.Location = new System.Drawing.Point(139, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem1.Name = "";
            this.simpleLabelItem1.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemArticulosSi
            // 
            this.simpleLabelItemArticulosSi.AllowHotTrack = false;
            this.simpleLabelItemArticulosSi.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemArticulosSi.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemArticulosSi.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemArticulosSi.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemArticulosSi.Location = new System.Drawing.Point(289, 50);
            this.simpleLabelItemArticulosSi.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemArticulosSi.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemArticulosSi.Name = "";
            this.simpleLabelItemArticulosSi.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItemArticulosSi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemArticulosSi.Text = "";
            this.simpleLabelItemArticulosSi.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemAlbaranesNo
            // 
            this.simpleLabelItemAlbaranesNo.AllowHotTrack = false;
            this.simpleLabelItemAlbaranesNo.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemAlbaranesNo.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemAlbaranesNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemAlbaranesNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemAlbaranesNo.Location = new System.Drawing.Point(439, 100);
            this.simpleLabelItemAlbaranesNo.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemAlbaranesNo.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemAlbaranesNo.Name = "";
            this.simpleLabelItemAlbaranesNo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.simpleLabelItemAlbaranesNo.Size = new System.Drawing.Size(150, 52);
            this.simpleLabelItemAlbaranesNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemAlbaranesNo.Text = "";
            this.simpleLabelItemAlbaranesNo.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem7.Location = new System.Drawing.Point(439, 0);
            this.simpleLabelItem7.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem7.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem7.Name = "";
            this.simpleLabelItem7.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem7.Text = "";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 50);
            this.simpleLabelItem4.Name = "";
            this.simpleLabelItem4.Size = new System.Drawing.Size(139, 50);
            this.simpleLabelItem4.Text = "";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem2.ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.simpleLabelItem2.Location = new System.Drawing.Point(289, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItem2.Name = "";
            this.simpleLabelItem2.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.Name = "";
            this.simpleLabelItem3.Size = new System.Drawing.Size(139, 50);
            this.simpleLabelItem3.Text = "";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemAlbaranesSi
            // 
            this.simpleLabelItemAlbaranesSi.AllowHotTrack = false;
            this.simpleLabelItemAlbaranesSi.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemAlbaranesSi.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemAlbaranesSi.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemAlbaranesSi.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemAlbaranesSi.Location = new System.Drawing.Point(439, 50);
            this.simpleLabelItemAlbaranesSi.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemAlbaranesSi.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemAlbaranesSi.Name = "";
            this.simpleLabelItemAlbaranesSi.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItemAlbaranesSi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemAlbaranesSi.Text = "";
            this.simpleLabelItemAlbaranesSi.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemClienetesSi
            // 
            this.simpleLabelItemClienetesSi.AllowHotTrack = false;
            this.simpleLabelItemClienetesSi.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemClienetesSi.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemClienetesSi.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemClienetesSi.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemClienetesSi.Location = new System.Drawing.Point(139, 50);
            this.simpleLabelItemClienetesSi.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemClienetesSi.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemClienetesSi.Name = "";
            this.simpleLabelItemClienetesSi.Size = new System.Drawing.Size(150, 50);
            this.simpleLabelItemClienetesSi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemClienetesSi.Text = "";
            this.simpleLabelItemClienetesSi.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemClienetesNo
            // 
            this.simpleLabelItemClienetesNo.AllowHotTrack = false;
            this.simpleLabelItemClienetesNo.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemClienetesNo.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemClienetesNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemClienetesNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemClienetesNo.Location = new System.Drawing.Point(139, 100);
            this.simpleLabelItemClienetesNo.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemClienetesNo.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemClienetesNo.Name = "";
            this.simpleLabelItemClienetesNo.Size = new System.Drawing.Size(150, 52);
            this.simpleLabelItemClienetesNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemClienetesNo.Text = "";
            this.simpleLabelItemClienetesNo.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItemArticulosNo
            // 
            this.simpleLabelItemArticulosNo.AllowHotTrack = false;
            this.simpleLabelItemArticulosNo.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItemArticulosNo.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItemArticulosNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemArticulosNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItemArticulosNo.Location = new System.Drawing.Point(289, 100);
            this.simpleLabelItemArticulosNo.MaxSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemArticulosNo.MinSize = new System.Drawing.Size(150, 50);
            this.simpleLabelItemArticulosNo.Name = "";
            this.simpleLabelItemArticulosNo.Size = new System.Drawing.Size(150, 52);
            this.simpleLabelItemArticulosNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItemArticulosNo.Text = "";
            this.simpleLabelItemArticulosNo.TextSize = new System.Drawing.Size(75, 19);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("", 12F);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 100);
            this.simpleLabelItem5.Name = "";
            this.simpleLabelItem5.Size = new System.Drawing.Size(139, 52);
            this.simpleLabelItem5.Text = "";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(75, 19);
            // 
            // ResumenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 201);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.ResumenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemArticulosSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemAlbaranesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemAlbaranesSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemClienetesSi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemClienetesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemArticulosNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
