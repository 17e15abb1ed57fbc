using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using u = Beltatra.Commons.Aplicacion.BeltatraApp;        // este using me sirve par acceder a los settings de la app

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public class RetasadoPesoYMedidasForm : BaseForm
    {
        RutaVO Ruta;
        List<EnumVO> EnLst;

        public RetasadoPesoYMedidasForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        public event Action<TlxPeso, MedidasPesoDondePonerEn> AlAceptar;



        private void TourlinePesoPesoClienteForm_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void RetasadoPesoYMedidasForm_Shown(object sender, EventArgs e)
        {
            listBoxControl1.SelectedIndex = u.s.MedidasPesoDondePoner;
        }



        public void Ini(RutaVO _Ruta)
        {
            Ruta = _Ruta;

            if (Ruta.PlataformaCodigo != PlataformaEn.TOURLINE_EXPRESS)
            {
                checkEditTlxPeso.Visible = false;
                checkEditTlxPesoCliente.Visible = false;
                labelControltlx1.Visible = false;
                labelControltlx2.Visible = false;
                labelControltlx3.Visible = false;
                labelControlTlxPesoCual.Visible = false;
            }

            EnLst = Herramientas.Enum2ListEnumVO<MedidasPesoDondePonerEn>();
            enumVOBindingSource.DataSource = EnLst;

        }



        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // lo primero es grabar el settings

            var medidasPesoDondePonerEn = Seleccion();

            u.s.MedidasPesoDondePoner = (Byte)medidasPesoDondePonerEn;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();

            // despues veso para quien

            TlxPeso tlxPeso = TlxPeso.PESO;
            if (checkEditTlxPeso.Checked) tlxPeso = TlxPeso.PESO; else tlxPeso = TlxPeso.PESO_CLIENTE;

            // acabo con las plataformas que no son tlx
            if (Ruta.PlataformaCodigo != PlataformaEn.TOURLINE_EXPRESS) tlxPeso = TlxPeso.NO_ES_TOURLINE;


            AlAceptar?.Invoke(tlxPeso, medidasPesoDondePonerEn);
            // cierro

            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void checkEditPeso_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            checkEditTlxPesoCliente.Checked = !checkEditTlxPeso.Checked;
        }

        private void checkEditPesoCliente_CheckedChanged(object sender, EventArgs e)
        {
            checkEditTlxPeso.Checked = !checkEditTlxPesoCliente.Checked;

        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelControlTlxPesoCual.Text = "Del cliente y en " + Seleccion().ToString();
        }

        MedidasPesoDondePonerEn Seleccion()
        {
            var res = MedidasPesoDondePonerEn.HistoricoEnServicios;

            var sele = listBoxControl1.SelectedItem;
            if (sele == null) return MedidasPesoDondePonerEn.HistoricoEnServiciosYParqueVehiculo;

            if (sele.GetType() == typeof(Commons.VO.EnumVO))
            {
                // acabo las pruebas, realmente lo que seleciono es la seleccion del usuario
                // pero como lo he hecho con un list box, tengo que acabar una seleccion de valores enum manualmente
                res = (MedidasPesoDondePonerEn)((EnumVO)sele).Valor;
            }

            return res;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            checkEditTlxPeso = new CheckEdit();
            checkEditTlxPesoCliente = new CheckEdit();
            labelControltlx3 = new LabelControl();
            labelControltlx1 = new LabelControl();
            labelControltlx2 = new LabelControl();
            simpleButtonAceptar = new SimpleButton();
            pictureEdit1 = new PictureEdit();
            labelControl2 = new LabelControl();
            labelControlTlxPesoCual = new LabelControl();
            enumVOBindingSource = new System.Windows.Forms.BindingSource(components);
            listBoxControl1 = new ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)checkEditTlxPeso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTlxPesoCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)enumVOBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            SuspendLayout();
            // 
            // checkEditTlxPeso
            // 
            checkEditTlxPeso.EditValue = true;
            checkEditTlxPeso.Location = new System.Drawing.Point(31, 270);
            checkEditTlxPeso.Name = "checkEditTlxPeso";
            checkEditTlxPeso.Properties.Caption = "Si, los quiero en Tourlines";
            checkEditTlxPeso.Size = new System.Drawing.Size(200, 19);
            checkEditTlxPeso.TabIndex = 0;
            checkEditTlxPeso.CheckedChanged += checkEditPeso_CheckedChanged;
            // 
            // checkEditTlxPesoCliente
            // 
            checkEditTlxPesoCliente.Location = new System.Drawing.Point(31, 289);
            checkEditTlxPesoCliente.Name = "checkEditTlxPesoCliente";
            checkEditTlxPesoCliente.Properties.Caption = "Si, pero quiero que estén a nombre de mi cliente";
            checkEditTlxPesoCliente.Size = new System.Drawing.Size(287, 19);
            checkEditTlxPesoCliente.TabIndex = 1;
            checkEditTlxPesoCliente.CheckedChanged += checkEditPesoCliente_CheckedChanged;
            // 
            // labelControltlx3
            // 
            labelControltlx3.Location = new System.Drawing.Point(336, 282);
            labelControltlx3.Name = "labelControltlx3";
            labelControltlx3.Size = new System.Drawing.Size(72, 26);
            labelControltlx3.TabIndex = 2;
            labelControltlx3.Text = "Del cliente pero en Tourlines";
            // 
            // labelControltlx1
            // 
            labelControltlx1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            labelControltlx1.Location = new System.Drawing.Point(31, 251);
            labelControltlx1.Name = "labelControltlx1";
            labelControltlx1.Size = new System.Drawing.Size(136, 19);
            labelControltlx1.TabIndex = 2;
            labelControltlx1.Text = "Solo para Tourlines:";
            // 
            // labelControltlx2
            // 
            labelControltlx2.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            labelControltlx2.Location = new System.Drawing.Point(177, 254);
            labelControltlx2.Name = "labelControltlx2";
            labelControltlx2.Size = new System.Drawing.Size(151, 16);
            labelControltlx2.TabIndex = 3;
            labelControltlx2.Text = "(pregunta al guardar entrega)";
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonAceptar.Image = Resources.Aceptar16;
            simpleButtonAceptar.Location = new System.Drawing.Point(559, 293);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new System.Drawing.Size(80, 23);
            simpleButtonAceptar.TabIndex = 4;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit1.EditValue = Resources.PesosYMedidasCampos;
            pictureEdit1.Location = new System.Drawing.Point(31, 76);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            pictureEdit1.Size = new System.Drawing.Size(480, 158);
            pictureEdit1.TabIndex = 5;
            // 
            // labelControl2
            // 
            labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl2.Location = new System.Drawing.Point(12, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(629, 52);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Selecciona si los pesos y medidas los quieres solo en Tourlines, en tu cliente (cuando te los pide al guardar o editar la entrega) o a nombre de tu cliente pero enviados a tourlines (tu decides)";
            // 
            // labelControlTlxPesoCual
            // 
            labelControlTlxPesoCual.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            labelControlTlxPesoCual.Location = new System.Drawing.Point(414, 295);
            labelControlTlxPesoCual.Name = "labelControlTlxPesoCual";
            labelControlTlxPesoCual.Size = new System.Drawing.Size(87, 13);
            labelControlTlxPesoCual.TabIndex = 10;
            labelControlTlxPesoCual.Text = "Del cliente y en codigo";
            // 
            // enumVOBindingSource
            // 
            enumVOBindingSource.DataSource = typeof(EnumVO);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            listBoxControl1.Appearance.Options.UseFont = true;
            listBoxControl1.Cursor = System.Windows.Forms.Cursors.Default;
            listBoxControl1.DataSource = enumVOBindingSource;
            listBoxControl1.DisplayMember = "Nombre";
            listBoxControl1.Location = new System.Drawing.Point(517, 138);
            listBoxControl1.Name = "listBoxControl1";
            listBoxControl1.Size = new System.Drawing.Size(122, 74);
            listBoxControl1.TabIndex = 12;
            listBoxControl1.ValueMember = "Valor";
            listBoxControl1.SelectedIndexChanged += listBoxControl1_SelectedIndexChanged;
            // 
            // RetasadoPesoYMedidasForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(651, 328);
            Controls.Add(listBoxControl1);
            Controls.Add(labelControlTlxPesoCual);
            Controls.Add(labelControl2);
            Controls.Add(pictureEdit1);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(labelControltlx2);
            Controls.Add(labelControltlx1);
            Controls.Add(labelControltlx3);
            Controls.Add(checkEditTlxPesoCliente);
            Controls.Add(checkEditTlxPeso);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RetasadoPesoYMedidasForm";
            Text = "ABC PESOS Y MEDIDAS. Taller:ñ350";
            Load += TourlinePesoPesoClienteForm_Load;
            Shown += RetasadoPesoYMedidasForm_Shown;
            ((System.ComponentModel.ISupportInitialize)checkEditTlxPeso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTlxPesoCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)enumVOBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private CheckEdit checkEditTlxPeso;
        private CheckEdit checkEditTlxPesoCliente;
        private LabelControl labelControltlx3;
        private LabelControl labelControltlx1;
        private LabelControl labelControltlx2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControlTlxPesoCual;
        private System.Windows.Forms.BindingSource enumVOBindingSource;
        private ListBoxControl listBoxControl1;
        #endregion
    }
}
