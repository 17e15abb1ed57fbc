using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Ctrls
{
    public class BultoCtrl : XtraUserControl
    {
        public event Action<BultoVO> AlCambiar;
        BultoVO b;
        bool poniendo;
        public BultoVO Bulto
        {
            get
            {
                if (!poniendo) Leer();
                return b;
            }
            set
            {
                b = value;
                poniendo = true;
                try
                {
                    Poner();
                }
                finally
                {
                    poniendo = false;
                }
            }
        }

        private GroupControl groupControlPesosMedidas;
        private LabelControl labelControl27;
        private SpinEdit spinEditManualLargo;
        private SpinEdit spinEditManualPeso;
        private SpinEdit spinEditManualAlto;
        private SpinEdit spinEditManualAncho;
        private LabelControl labelControl7;
        private SpinEdit spinEditPeso;
        private SpinEdit spinEditAncho;
        private SpinEdit spinEditAlto;
        private SpinEdit spinEditLargo;
        private LabelControl label14;
        private LabelControl label16;
        private LabelControl label17;
        private LabelControl label18;
        private LabelControl label4;
        private SpinEdit spinEditCubicadoraPeso;
        private LabelControl labelControl2;
        private SpinEdit spinEditCentralLargo;
        private SpinEdit spinEditCentralPeso;
        private SpinEdit spinEditCentralAlto;
        private SpinEdit spinEditCubicadoraAncho;
        private SpinEdit spinEditCentralAncho;
        private SpinEdit spinEditCubicadoraAlto;
        private SpinEdit spinEditCubicadoraLargo;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private TextEdit textEditFechaEstado;
        private TextEdit textEditEstado;
        private TextEdit textEditDetalleEstado;
        private TextEdit textEditReferencia;
        private TextEdit textBoxCodigoBarras;
        public PictureEdit pictureEdit1;
        private System.ComponentModel.IContainer components = null;

        public BultoCtrl()
        {
            InitializeComponent();

            foreach (Control item in this.Controls[0].Controls)
            {
                if (item.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)item).ValueChanged += (a, c) =>
                    {
                        if (AlCambiar != null) AlCambiar.Invoke(Bulto);
                    };
                }

                if (item.GetType() == typeof(TextEdit))
                {
                    TextEdit textEditCtrl = (TextEdit)item;
                    textEditCtrl.TextChanged += (a, c) =>
                    {
                        if (AlCambiar != null) AlCambiar.Invoke(Bulto);
                    };
                }
            }

            if (u.s.AlbaranModificarPesosMedidasCentral)
            {
                spinEditCentralPeso.ReadOnly = false;
                spinEditCentralAlto.ReadOnly = false;
                spinEditCentralAncho.ReadOnly = false;
                spinEditCentralLargo.ReadOnly = false;
            }
            if (u.s.AlbaranModificarPesosMedidasCubicadora)
            {
                spinEditCubicadoraPeso.ReadOnly = false;
                spinEditCubicadoraAlto.ReadOnly = false;
                spinEditCubicadoraAncho.ReadOnly = false;
                spinEditCubicadoraLargo.ReadOnly = false;
            }
        }

        private void Poner()
        {
            groupControlPesosMedidas.Text = "Bulto " + b.Bulto.ToString();
            spinEditCentralPeso.Value = b.CentralPeso;
            spinEditCentralAlto.Value = b.CentralAlto;
            spinEditCentralAncho.Value = b.CentralAncho;
            spinEditCentralLargo.Value = b.CentralLargo;

            spinEditCubicadoraPeso.Value = b.CubicadoraPeso;
            spinEditCubicadoraAlto.Value = b.CubicadoraAlto;
            spinEditCubicadoraAncho.Value = b.CubicadoraAncho;
            spinEditCubicadoraLargo.Value = b.CubicadoraLargo;

            spinEditManualPeso.Value = b.ManualPeso;
            spinEditManualAlto.Value = b.ManualAlto;
            spinEditManualAncho.Value = b.ManualAncho;
            spinEditManualLargo.Value = b.ManualLargo;

            spinEditPeso.Value = b.Peso;
            spinEditAlto.Value = b.Alto;
            spinEditAncho.Value = b.Ancho;
            spinEditLargo.Value = b.Largo;

            textBoxCodigoBarras.Text = b.Etiqueta;
            textEditReferencia.Text = b.Referencia;
            textEditFechaEstado.Text = b.EstadoFecha.ToString("dd-MM-yyyy HH:mm");
            textEditEstado.Text = b.Estado.ToString();
            textEditDetalleEstado.Text = b.EstadoDetalle;
        }

        private void Leer()
        {
            b.CentralPeso = spinEditCentralPeso.Value;
            b.CentralAlto = spinEditCentralAlto.Value;
            b.CentralAncho = spinEditCentralAncho.Value;
            b.CentralLargo = spinEditCentralLargo.Value;

            b.CubicadoraPeso = spinEditCubicadoraPeso.Value;
            b.CubicadoraAlto = spinEditCubicadoraAlto.Value;
            b.CubicadoraAncho = spinEditCubicadoraAncho.Value;
            b.CubicadoraLargo = spinEditCubicadoraLargo.Value;

            b.ManualPeso = spinEditManualPeso.Value;
            b.ManualAlto = spinEditManualAlto.Value;
            b.ManualAncho = spinEditManualAncho.Value;
            b.ManualLargo = spinEditManualLargo.Value;

            b.Peso = spinEditPeso.Value;
            b.Alto = spinEditAlto.Value;
            b.Ancho = spinEditAncho.Value;
            b.Largo = spinEditLargo.Value;

            b.Etiqueta = textBoxCodigoBarras.Text;
            b.Referencia = textEditReferencia.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.Controls.EditorButton CrearBotonSpin()
        {
            return new DevExpress.XtraEditors.Controls.EditorButton(
                DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false,
                DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,
                new DevExpress.Utils.KeyShortcut(Keys.None),
                new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true);
        }

        private static void PrepararSpin(SpinEdit spin, string nombre, int x, int y, int tabIndex, bool soloLectura)
        {
            spin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spin.EnterMoveNextControl = true;
            spin.Location = new System.Drawing.Point(x, y);
            spin.Name = nombre;
            spin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { CrearBotonSpin() });
            spin.Properties.Mask.UseMaskAsDisplayFormat = true;
            if (soloLectura) spin.Properties.ReadOnly = true;
            spin.Size = new System.Drawing.Size(72, 20);
            spin.TabIndex = tabIndex;
        }

        private static void PrepararEtiqueta(LabelControl etiqueta, string nombre, int x, int y, int ancho, int tabIndex)
        {
            etiqueta.Location = new System.Drawing.Point(x, y);
            etiqueta.Name = nombre;
            etiqueta.Size = new System.Drawing.Size(ancho, 13);
            etiqueta.TabIndex = tabIndex;
        }

        private static void PrepararTexto(TextEdit texto, string nombre, int x, int y, int ancho, int tabIndex)
        {
            texto.Location = new System.Drawing.Point(x, y);
            texto.Name = nombre;
            texto.Properties.MaxLength = 30;
            texto.Size = new System.Drawing.Size(ancho, 20);
            texto.TabIndex = tabIndex;
        }

        private void InitializeComponent()
        {
            this.groupControlPesosMedidas = new GroupControl();
            this.textEditFechaEstado = new TextEdit();
            this.textEditEstado = new TextEdit();
            this.textEditDetalleEstado = new TextEdit();
            this.textEditReferencia = new TextEdit();
            this.textBoxCodigoBarras = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.spinEditManualLargo = new SpinEdit();
            this.spinEditManualPeso = new SpinEdit();
            this.spinEditManualAlto = new SpinEdit();
            this.spinEditManualAncho = new SpinEdit();
            this.labelControl7 = new LabelControl();
            this.spinEditPeso = new SpinEdit();
            this.spinEditAncho = new SpinEdit();
            this.spinEditAlto = new SpinEdit();
            this.spinEditLargo = new SpinEdit();
            this.label14 = new LabelControl();
            this.label16 = new LabelControl();
            this.label17 = new LabelControl();
            this.label18 = new LabelControl();
            this.label4 = new LabelControl();
            this.spinEditCubicadoraPeso = new SpinEdit();
            this.labelControl2 = new LabelControl();
            this.spinEditCentralLargo = new SpinEdit();
            this.spinEditCentralPeso = new SpinEdit();
            this.spinEditCentralAlto = new SpinEdit();
            this.spinEditCubicadoraAncho = new SpinEdit();
            this.spinEditCentralAncho = new SpinEdit();
            this.spinEditCubicadoraAlto = new SpinEdit();
            this.spinEditCubicadoraLargo = new SpinEdit();

            BaseEdit[] editores = new BaseEdit[]
            {
                this.textEditFechaEstado, this.textEditEstado, this.textEditDetalleEstado,
                this.textEditReferencia, this.textBoxCodigoBarras, this.pictureEdit1,
                this.spinEditManualLargo, this.spinEditManualPeso, this.spinEditManualAlto, this.spinEditManualAncho,
                this.spinEditPeso, this.spinEditAncho, this.spinEditAlto, this.spinEditLargo,
                this.spinEditCubicadoraPeso, this.spinEditCentralLargo, this.spinEditCentralPeso, this.spinEditCentralAlto,
                this.spinEditCubicadoraAncho, this.spinEditCentralAncho, this.spinEditCubicadoraAlto, this.spinEditCubicadoraLargo
            };

            ((System.ComponentModel.ISupportInitialize)(this.groupControlPesosMedidas)).BeginInit();
            this.groupControlPesosMedidas.SuspendLayout();
            foreach (BaseEdit editor in editores)
            {
                ((System.ComponentModel.ISupportInitialize)(editor.Properties)).BeginInit();
            }
            this.SuspendLayout();
            // 
            // groupControlPesosMedidas
            // 
            this.groupControlPesosMedidas.Controls.Add(this.textEditFechaEstado);
            this.groupControlPesosMedidas.Controls.Add(this.textEditEstado);
            this.groupControlPesosMedidas.Controls.Add(this.textEditDetalleEstado);
            this.groupControlPesosMedidas.Controls.Add(this.textEditReferencia);
            this.groupControlPesosMedidas.Controls.Add(this.textBoxCodigoBarras);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl4);
            this.groupControlPesosMedidas.Controls.Add(this.pictureEdit1);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl3);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl1);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl27);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditManualLargo);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditManualPeso);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditManualAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditManualAncho);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl7);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditPeso);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditLargo);
            this.groupControlPesosMedidas.Controls.Add(this.label14);
            this.groupControlPesosMedidas.Controls.Add(this.label16);
            this.groupControlPesosMedidas.Controls.Add(this.label17);
            this.groupControlPesosMedidas.Controls.Add(this.label18);
            this.groupControlPesosMedidas.Controls.Add(this.label4);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraPeso);
            this.groupControlPesosMedidas.Controls.Add(this.labelControl2);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralLargo);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralPeso);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCentralAncho);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraAlto);
            this.groupControlPesosMedidas.Controls.Add(this.spinEditCubicadoraLargo);
            this.groupControlPesosMedidas.Location = new System.Drawing.Point(3, 3);
            this.groupControlPesosMedidas.Name = "groupControlPesosMedidas";
            this.groupControlPesosMedidas.Size = new System.Drawing.Size(980, 141);
            this.groupControlPesosMedidas.TabIndex = 0;
            // 
            // textEditFechaEstado
            // 
            this.textEditFechaEstado.Enabled = false;
            PrepararTexto(this.textEditFechaEstado, "textEditFechaEstado", 62, 87, 116, 141);
            // 
            // textEditEstado
            // 
            this.textEditEstado.Enabled = false;
            PrepararTexto(this.textEditEstado, "textEditEstado", 184, 87, 227, 140);
            // 
            // textEditDetalleEstado
            // 
            this.textEditDetalleEstado.Enabled = false;
            PrepararTexto(this.textEditDetalleEstado, "textEditDetalleEstado", 62, 109, 349, 139);
            // 
            // textEditReferencia
            // 
            this.textEditReferencia.EnterMoveNextControl = true;
            PrepararTexto(this.textEditReferencia, "textEditReferencia", 98, 51, 270, 3);
            // 
            // textBoxCodigoBarras
            // 
            this.textBoxCodigoBarras.Enabled = false;
            this.textBoxCodigoBarras.EnterMoveNextControl = true;
            PrepararTexto(this.textBoxCodigoBarras, "textBoxCodigoBarras", 98, 25, 270, 0);
            // 
            // labelControl4
            // 
            PrepararEtiqueta(this.labelControl4, "labelControl4", 12, 90, 33, 136);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(809, 25);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1F;
            this.pictureEdit1.Size = new System.Drawing.Size(152, 111);
            this.pictureEdit1.TabIndex = 129;
            // 
            // labelControl3
            // 
            PrepararEtiqueta(this.labelControl3, "labelControl3", 12, 54, 52, 133);
            // 
            // labelControl1
            // 
            PrepararEtiqueta(this.labelControl1, "labelControl1", 12, 28, 80, 131);
            // 
            // labelControl27
            // 
            this.labelControl27.Enabled = false;
            PrepararEtiqueta(this.labelControl27, "labelControl27", 452, 113, 35, 128);
            this.labelControl27.Visible = false;
            // 
            // spinEditManual
            // 
            this.spinEditManualLargo.Enabled = false;
            PrepararSpin(this.spinEditManualLargo, "spinEditManualLargo", 711, 109, 19, true);
            this.spinEditManualLargo.Visible = false;
            this.spinEditManualPeso.Enabled = false;
            PrepararSpin(this.spinEditManualPeso, "spinEditManualPeso", 489, 109, 16, true);
            this.spinEditManualPeso.Visible = false;
            this.spinEditManualAlto.Enabled = false;
            PrepararSpin(this.spinEditManualAlto, "spinEditManualAlto", 563, 109, 17, true);
            this.spinEditManualAlto.Visible = false;
            this.spinEditManualAncho.Enabled = false;
            PrepararSpin(this.spinEditManualAncho, "spinEditManualAncho", 637, 109, 18, true);
            this.spinEditManualAncho.Visible = false;
            // 
            // labelControl7
            // 
            PrepararEtiqueta(this.labelControl7, "labelControl7", 489, 30, 24, 0);
            // 
            // spinEdit declarados
            // 
            PrepararSpin(this.spinEditPeso, "spinEditPeso", 489, 44, 4, false);
            PrepararSpin(this.spinEditAncho, "spinEditAncho", 637, 44, 6, false);
            PrepararSpin(this.spinEditAlto, "spinEditAlto", 563, 44, 5, false);
            PrepararSpin(this.spinEditLargo, "spinEditLargo", 711, 44, 7, false);
            // 
            // etiquetas de columnas y filas
            // 
            PrepararEtiqueta(this.label14, "label14", 437, 48, 49, 98);
            PrepararEtiqueta(this.label16, "label16", 640, 30, 31, 4);
            PrepararEtiqueta(this.label17, "label17", 566, 30, 18, 2);
            PrepararEtiqueta(this.label18, "label18", 714, 30, 27, 6);
            PrepararEtiqueta(this.label4, "label4", 432, 70, 54, 10);
            // 
            // spinEditCubicadoraPeso
            // 
            PrepararSpin(this.spinEditCubicadoraPeso, "spinEditCubicadoraPeso", 489, 66, 8, true);
            // 
            // labelControl2
            // 
            PrepararEtiqueta(this.labelControl2, "labelControl2", 453, 92, 33, 16);
            // 
            // spinEditCentral y spinEditCubicadora
            // 
            PrepararSpin(this.spinEditCentralLargo, "spinEditCentralLargo", 711, 88, 15, true);
            PrepararSpin(this.spinEditCentralPeso, "spinEditCentralPeso", 489, 88, 12, true);
            PrepararSpin(this.spinEditCentralAlto, "spinEditCentralAlto", 563, 88, 13, true);
            PrepararSpin(this.spinEditCubicadoraAncho, "spinEditCubicadoraAncho", 637, 66, 10, true);
            PrepararSpin(this.spinEditCentralAncho, "spinEditCentralAncho", 637, 88, 14, true);
            PrepararSpin(this.spinEditCubicadoraAlto, "spinEditCubicadoraAlto", 563, 66, 9, true);
            PrepararSpin(this.spinEditCubicadoraLargo, "spinEditCubicadoraLargo", 711, 66, 11, true);
            // 
            // BultoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControlPesosMedidas);
            this.Name = "BultoCtrl";
            this.Size = new System.Drawing.Size(985, 147);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPesosMedidas)).EndInit();
            this.groupControlPesosMedidas.ResumeLayout(false);
            this.groupControlPesosMedidas.PerformLayout();
            foreach (BaseEdit editor in editores)
            {
                ((System.ComponentModel.ISupportInitialize)(editor.Properties)).EndInit();
            }
            this.ResumeLayout(false);
        }
    }
}
