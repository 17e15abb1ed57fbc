using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Beltatra.FACT.Ctrls
{
    partial class FechasCtrl
    {
        private System.ComponentModel.IContainer components = null;
        private SimpleButton buttonDiciembre;
        private SimpleButton buttonNoviembre;
        private SimpleButton buttonOctubre;
        private SimpleButton buttonSeptiembre;
        private SimpleButton buttonAgosto;
        private SimpleButton buttonJulio;
        private SimpleButton buttonJunio;
        private SimpleButton buttonMayo;
        private SimpleButton buttonAbril;
        private SimpleButton buttonMarzo;
        private SimpleButton buttonFebrero;
        private SimpleButton buttonEnero;
        private SimpleButton buttonAno;
        private PopupMenu popupMenu1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemMesActual;
        private BarButtonItem barButtonItem30Dias;
        private BarButtonItem barButtonItem60Dias;
        private BarButtonItem barButtonItemEnero;
        private BarButtonItem barButtonItemFebrero;
        private BarButtonItem barButtonItemMarzo;
        private BarButtonItem barButtonItemAbril;
        private BarButtonItem barButtonItemMayo;
        private BarButtonItem barButtonItemJunio;
        private BarButtonItem barButtonItemJulio;
        private BarButtonItem barButtonItemAgosto;
        private BarButtonItem barButtonItemSeptiembre;
        private BarButtonItem barButtonItemOctubre;
        private BarButtonItem barButtonItemNoviembre;
        private BarButtonItem barButtonItemDiciembre;
        private BarButtonItem barButtonItem90Dias;
        public SpinEdit spinEditAno;
        public DateEdit dateEditA1;
        public DateEdit dateEditA2;
        private BarButtonItem barButtonItemHoy;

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
            components = new System.ComponentModel.Container();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            buttonDiciembre = new SimpleButton();
            buttonNoviembre = new SimpleButton();
            buttonOctubre = new SimpleButton();
            buttonSeptiembre = new SimpleButton();
            buttonAgosto = new SimpleButton();
            buttonJulio = new SimpleButton();
            buttonJunio = new SimpleButton();
            buttonMayo = new SimpleButton();
            buttonAbril = new SimpleButton();
            buttonMarzo = new SimpleButton();
            buttonFebrero = new SimpleButton();
            buttonEnero = new SimpleButton();
            buttonAno = new SimpleButton();
            popupMenu1 = new PopupMenu(components);
            barButtonItemHoy = new BarButtonItem();
            barButtonItemMesActual = new BarButtonItem();
            barButtonItem30Dias = new BarButtonItem();
            barButtonItem60Dias = new BarButtonItem();
            barButtonItem90Dias = new BarButtonItem();
            barButtonItemEnero = new BarButtonItem();
            barButtonItemFebrero = new BarButtonItem();
            barButtonItemMarzo = new BarButtonItem();
            barButtonItemAbril = new BarButtonItem();
            barButtonItemMayo = new BarButtonItem();
            barButtonItemJunio = new BarButtonItem();
            barButtonItemJulio = new BarButtonItem();
            barButtonItemAgosto = new BarButtonItem();
            barButtonItemSeptiembre = new BarButtonItem();
            barButtonItemOctubre = new BarButtonItem();
            barButtonItemNoviembre = new BarButtonItem();
            barButtonItemDiciembre = new BarButtonItem();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            spinEditAno = new SpinEdit();
            dateEditA1 = new DateEdit();
            dateEditA2 = new DateEdit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditAno.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA2.Properties).BeginInit();
            SuspendLayout();
            // buttonDiciembre
            buttonDiciembre.Location = new Point(273, 0);
            buttonDiciembre.Name = "buttonDiciembre";
            barManager1.SetPopupContextMenu(buttonDiciembre, popupMenu1);
            buttonDiciembre.Size = new Size(19, 20);
            buttonDiciembre.TabIndex = 13;
            buttonDiciembre.TabStop = false;
            buttonDiciembre.Text = "D";
            // buttonNoviembre
            buttonNoviembre.Location = new Point(253, 0);
            buttonNoviembre.Name = "buttonNoviembre";
            barManager1.SetPopupContextMenu(buttonNoviembre, popupMenu1);
            buttonNoviembre.Size = new Size(19, 20);
            buttonNoviembre.TabIndex = 12;
            buttonNoviembre.TabStop = false;
            buttonNoviembre.Text = "N";
            // buttonOctubre
            buttonOctubre.Location = new Point(233, 0);
            buttonOctubre.Name = "buttonOctubre";
            barManager1.SetPopupContextMenu(buttonOctubre, popupMenu1);
            buttonOctubre.Size = new Size(19, 20);
            buttonOctubre.TabIndex = 11;
            buttonOctubre.TabStop = false;
            buttonOctubre.Text = "O";
            // buttonSeptiembre
            buttonSeptiembre.Location = new Point(213, 0);
            buttonSeptiembre.Name = "buttonSeptiembre";
            barManager1.SetPopupContextMenu(buttonSeptiembre, popupMenu1);
            buttonSeptiembre.Size = new Size(19, 20);
            buttonSeptiembre.TabIndex = 10;
            buttonSeptiembre.TabStop = false;
            buttonSeptiembre.Text = "S";
            // buttonAgosto
            buttonAgosto.Location = new Point(193, 0);
            buttonAgosto.Name = "buttonAgosto";
            barManager1.SetPopupContextMenu(buttonAgosto, popupMenu1);
            buttonAgosto.Size = new Size(19, 20);
            buttonAgosto.TabIndex = 9;
            buttonAgosto.TabStop = false;
            buttonAgosto.Text = "A";
            // buttonJulio
            buttonJulio.Location = new Point(173, 0);
            buttonJulio.Name = "buttonJulio";
            barManager1.SetPopupContextMenu(buttonJulio, popupMenu1);
            buttonJulio.Size = new Size(19, 20);
            buttonJulio.TabIndex = 8;
            buttonJulio.TabStop = false;
            buttonJulio.Text = "J";
            // buttonJunio
            buttonJunio.Location = new Point(153, 0);
            buttonJunio.Name = "buttonJunio";
            barManager1.SetPopupContextMenu(buttonJunio, popupMenu1);
            buttonJunio.Size = new Size(19, 20);
            buttonJunio.TabIndex = 7;
            buttonJunio.TabStop = false;
            buttonJunio.Text = "J";
            // buttonMayo
            buttonMayo.Location = new Point(133, 0);
            buttonMayo.Name = "buttonMayo";
            barManager1.SetPopupContextMenu(buttonMayo, popupMenu1);
            buttonMayo.Size = new Size(19, 20);
            buttonMayo.TabIndex = 6;
            buttonMayo.TabStop = false;
            buttonMayo.Text = "M";
            // buttonAbril
            buttonAbril.Location = new Point(113, 0);
            buttonAbril.Name = "buttonAbril";
            barManager1.SetPopupContextMenu(buttonAbril, popupMenu1);
            buttonAbril.Size = new Size(19, 20);
            buttonAbril.TabIndex = 5;
            buttonAbril.TabStop = false;
            buttonAbril.Text = "A";
            // buttonMarzo
            buttonMarzo.Location = new Point(93, 0);
            buttonMarzo.Name = "buttonMarzo";
            barManager1.SetPopupContextMenu(buttonMarzo, popupMenu1);
            buttonMarzo.Size = new Size(19, 20);
            buttonMarzo.TabIndex = 4;
            buttonMarzo.TabStop = false;
            buttonMarzo.Text = "M";
            // buttonFebrero
            buttonFebrero.Location = new Point(73, 0);
            buttonFebrero.Name = "buttonFebrero";
            barManager1.SetPopupContextMenu(buttonFebrero, popupMenu1);
            buttonFebrero.Size = new Size(19, 20);
            buttonFebrero.TabIndex = 3;
            buttonFebrero.TabStop = false;
            buttonFebrero.Text = "F";
            // buttonEnero
            buttonEnero.Location = new Point(53, 0);
            buttonEnero.Margin = new Padding(0);
            buttonEnero.Name = "buttonEnero";
            barManager1.SetPopupContextMenu(buttonEnero, popupMenu1);
            buttonEnero.Size = new Size(19, 20);
            buttonEnero.TabIndex = 2;
            buttonEnero.TabStop = false;
            buttonEnero.Text = "E";
            // buttonAno
            buttonAno.Location = new Point(0, 0);
            buttonAno.Margin = new Padding(0);
            buttonAno.Name = "buttonAno";
            barManager1.SetPopupContextMenu(buttonAno, popupMenu1);
            buttonAno.Size = new Size(19, 20);
            buttonAno.TabIndex = 0;
            buttonAno.TabStop = false;
            buttonAno.Text = "A";
            // popupMenu1
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemHoy),
                new LinkPersistInfo(barButtonItemMesActual),
                new LinkPersistInfo(barButtonItem30Dias),
                new LinkPersistInfo(barButtonItem60Dias),
                new LinkPersistInfo(barButtonItem90Dias),
                new LinkPersistInfo(barButtonItemEnero),
                new LinkPersistInfo(barButtonItemFebrero),
                new LinkPersistInfo(barButtonItemMarzo),
                new LinkPersistInfo(barButtonItemAbril),
                new LinkPersistInfo(barButtonItemMayo),
                new LinkPersistInfo(barButtonItemJunio),
                new LinkPersistInfo(barButtonItemJulio),
                new LinkPersistInfo(barButtonItemAgosto),
                new LinkPersistInfo(barButtonItemSeptiembre),
                new LinkPersistInfo(barButtonItemOctubre),
                new LinkPersistInfo(barButtonItemNoviembre),
                new LinkPersistInfo(barButtonItemDiciembre)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // barButtonItemHoy
            barButtonItemHoy.Caption = "Hoy";
            barButtonItemHoy.Id = 16;
            barButtonItemHoy.Name = "barButtonItemHoy";
            // barButtonItemMesActual
            barButtonItemMesActual.Caption = "Mes actual";
            barButtonItemMesActual.Id = 0;
            barButtonItemMesActual.Name = "barButtonItemMesActual";
            // barButtonItem30Dias
            barButtonItem30Dias.Caption = "Últimos 30 días";
            barButtonItem30Dias.Id = 1;
            barButtonItem30Dias.Name = "barButtonItem30Dias";
            // barButtonItem60Dias
            barButtonItem60Dias.Caption = "Últimos 60 días";
            barButtonItem60Dias.Id = 2;
            barButtonItem60Dias.Name = "barButtonItem60Dias";
            // barButtonItem90Dias
            barButtonItem90Dias.Caption = "Últimos 90 días";
            barButtonItem90Dias.Id = 15;
            barButtonItem90Dias.Name = "barButtonItem90Dias";
            // barButtonItemEnero
            barButtonItemEnero.Caption = "Enero";
            barButtonItemEnero.Id = 3;
            barButtonItemEnero.Name = "barButtonItemEnero";
            // barButtonItemFebrero
            barButtonItemFebrero.Caption = "Febrero";
            barButtonItemFebrero.Id = 4;
            barButtonItemFebrero.Name = "barButtonItemFebrero";
            // barButtonItemMarzo
            barButtonItemMarzo.Caption = "Marzo";
            barButtonItemMarzo.Id = 5;
            barButtonItemMarzo.Name = "barButtonItemMarzo";
            // barButtonItemAbril
            barButtonItemAbril.Caption = "Abril";
            barButtonItemAbril.Id = 6;
            barButtonItemAbril.Name = "barButtonItemAbril";
            // barButtonItemMayo
            barButtonItemMayo.Caption = "Mayo";
            barButtonItemMayo.Id = 7;
            barButtonItemMayo.Name = "barButtonItemMayo";
            // barButtonItemJunio
            barButtonItemJunio.Caption = "Junio";
            barButtonItemJunio.Id = 8;
            barButtonItemJunio.Name = "barButtonItemJunio";
            // barButtonItemJulio
            barButtonItemJulio.Caption = "Julio";
            barButtonItemJulio.Id = 9;
            barButtonItemJulio.Name = "barButtonItemJulio";
            // barButtonItemAgosto
            barButtonItemAgosto.Caption = "Agosto";
            barButtonItemAgosto.Id = 10;
            barButtonItemAgosto.Name = "barButtonItemAgosto";
            // barButtonItemSeptiembre
            barButtonItemSeptiembre.Caption = "Septiembre";
            barButtonItemSeptiembre.Id = 11;
            barButtonItemSeptiembre.Name = "barButtonItemSeptiembre";
            // barButtonItemOctubre
            barButtonItemOctubre.Caption = "Octubre";
            barButtonItemOctubre.Id = 12;
            barButtonItemOctubre.Name = "barButtonItemOctubre";
            // barButtonItemNoviembre
            barButtonItemNoviembre.Caption = "Noviembre";
            barButtonItemNoviembre.Id = 13;
            barButtonItemNoviembre.Name = "barButtonItemNoviembre";
            // barButtonItemDiciembre
            barButtonItemDiciembre.Caption = "Diciembre";
            barButtonItemDiciembre.Id = 14;
            barButtonItemDiciembre.Name = "barButtonItemDiciembre";
            // barManager1
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItemMesActual,
                barButtonItem30Dias,
                barButtonItem60Dias,
                barButtonItemEnero,
                barButtonItemFebrero,
                barButtonItemMarzo,
                barButtonItemAbril,
                barButtonItemMayo,
                barButtonItemJunio,
                barButtonItemJulio,
                barButtonItemAgosto,
                barButtonItemSeptiembre,
                barButtonItemOctubre,
                barButtonItemNoviembre,
                barButtonItemDiciembre,
                barButtonItem90Dias,
                barButtonItemHoy});
            barManager1.MaxItemId = 17;
            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(426, 0);
            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 20);
            barDockControlBottom.Size = new Size(426, 0);
            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 20);
            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(426, 0);
            barDockControlRight.Size = new Size(0, 20);
            // spinEditAno
            spinEditAno.EditValue = new decimal(new int[] { 2020, 0, 0, 0 });
            spinEditAno.Location = new Point(20, 0);
            spinEditAno.Name = "spinEditAno";
            barManager1.SetPopupContextMenu(spinEditAno, popupMenu1);
            spinEditAno.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            spinEditAno.Properties.Mask.EditMask = "f0";
            spinEditAno.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditAno.Size = new Size(32, 20);
            spinEditAno.TabIndex = 14;
            // dateEditA1
            dateEditA1.EditValue = new DateTime(2010, 1, 1, 0, 0, 0, 0);
            dateEditA1.Location = new Point(293, 0);
            dateEditA1.Name = "dateEditA1";
            barManager1.SetPopupContextMenu(dateEditA1, popupMenu1);
            dateEditA1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            dateEditA1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditA1.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateEditA1.Size = new Size(65, 20);
            dateEditA1.TabIndex = 15;
            // dateEditA2
            dateEditA2.EditValue = new DateTime(2010, 1, 1, 0, 0, 0, 0);
            dateEditA2.Location = new Point(360, 0);
            dateEditA2.Name = "dateEditA2";
            barManager1.SetPopupContextMenu(dateEditA2, popupMenu1);
            dateEditA2.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true)});
            dateEditA2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dateEditA2.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            dateEditA2.Size = new Size(65, 20);
            dateEditA2.TabIndex = 16;
            // FechasCtrl
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dateEditA2);
            Controls.Add(dateEditA1);
            Controls.Add(spinEditAno);
            Controls.Add(buttonAno);
            Controls.Add(buttonDiciembre);
            Controls.Add(buttonNoviembre);
            Controls.Add(buttonOctubre);
            Controls.Add(buttonSeptiembre);
            Controls.Add(buttonAgosto);
            Controls.Add(buttonJulio);
            Controls.Add(buttonJunio);
            Controls.Add(buttonMayo);
            Controls.Add(buttonAbril);
            Controls.Add(buttonMarzo);
            Controls.Add(buttonFebrero);
            Controls.Add(buttonEnero);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FechasCtrl";
            Size = new Size(426, 20);
            Load += new EventHandler(FechasCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditAno.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditA2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
