namespace Beltatra.FACT.Forms.Trafico
{
    partial class HorasMinutosForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            labelControlGlobal = new DevExpress.XtraEditors.LabelControl();
            timeEditGlobal = new DevExpress.XtraEditors.TimeEdit();
            timeEditIndividual = new DevExpress.XtraEditors.TimeEdit();
            labelControlIndividual = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            timeEditInicio = new DevExpress.XtraEditors.TimeEdit();
            labelControlInicialYFinal = new DevExpress.XtraEditors.LabelControl();
            timeEditFin = new DevExpress.XtraEditors.TimeEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonTiempoGlobal = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonTiempoIndividual = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonTiempoInicialFinal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)timeEditGlobal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditIndividual.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditInicio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditFin.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonAceptar.Image = Properties.Resources.Aceptar16;
            simpleButtonAceptar.Location = new System.Drawing.Point(346, 315);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            simpleButtonAceptar.TabIndex = 1;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            // 
            // labelControlGlobal
            // 
            labelControlGlobal.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControlGlobal.Location = new System.Drawing.Point(160, 44);
            labelControlGlobal.Name = "labelControlGlobal";
            labelControlGlobal.Size = new System.Drawing.Size(229, 32);
            labelControlGlobal.TabIndex = 2;
            labelControlGlobal.Text = "Los servicios se volverán a calcular con este tiempo la última vez que compruebe las direcciones.";
            // 
            // timeEditGlobal
            // 
            timeEditGlobal.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            timeEditGlobal.Location = new System.Drawing.Point(160, 80);
            timeEditGlobal.Name = "timeEditGlobal";
            timeEditGlobal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            timeEditGlobal.Properties.Appearance.Options.UseFont = true;
            timeEditGlobal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditGlobal.Properties.Mask.EditMask = "t";
            timeEditGlobal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            timeEditGlobal.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditGlobal.Size = new System.Drawing.Size(90, 22);
            timeEditGlobal.TabIndex = 10;
            // 
            // timeEditIndividual
            // 
            timeEditIndividual.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            timeEditIndividual.Enabled = false;
            timeEditIndividual.Location = new System.Drawing.Point(160, 169);
            timeEditIndividual.Name = "timeEditIndividual";
            timeEditIndividual.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            timeEditIndividual.Properties.Appearance.Options.UseFont = true;
            timeEditIndividual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditIndividual.Properties.Mask.EditMask = "t";
            timeEditIndividual.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            timeEditIndividual.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditIndividual.Size = new System.Drawing.Size(90, 22);
            timeEditIndividual.TabIndex = 13;
            // 
            // labelControlIndividual
            // 
            labelControlIndividual.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControlIndividual.Enabled = false;
            labelControlIndividual.Location = new System.Drawing.Point(160, 133);
            labelControlIndividual.Name = "labelControlIndividual";
            labelControlIndividual.Size = new System.Drawing.Size(152, 32);
            labelControlIndividual.TabIndex = 12;
            labelControlIndividual.Text = "Los servicios se volverán a calcular cuando se compruebe su dirección desde la visualización de las direcciones.";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl3.Location = new System.Drawing.Point(137, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(147, 16);
            labelControl3.TabIndex = 15;
            labelControl3.Text = "Tiempo entre direcciones";
            // 
            // timeEditInicio
            // 
            timeEditInicio.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            timeEditInicio.Enabled = false;
            timeEditInicio.Location = new System.Drawing.Point(160, 256);
            timeEditInicio.Name = "timeEditInicio";
            timeEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            timeEditInicio.Properties.Appearance.Options.UseFont = true;
            timeEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditInicio.Properties.Mask.EditMask = "t";
            timeEditInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            timeEditInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditInicio.Size = new System.Drawing.Size(90, 22);
            timeEditInicio.TabIndex = 17;
            // 
            // labelControlInicialYFinal
            // 
            labelControlInicialYFinal.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControlInicialYFinal.Enabled = false;
            labelControlInicialYFinal.Location = new System.Drawing.Point(160, 220);
            labelControlInicialYFinal.Name = "labelControlInicialYFinal";
            labelControlInicialYFinal.Size = new System.Drawing.Size(156, 32);
            labelControlInicialYFinal.TabIndex = 16;
            labelControlInicialYFinal.Text = "Los servicios se volverán a calcular el intervalo de tiempo indicado por todas las direcciones del servicio.";
            // 
            // timeEditFin
            // 
            timeEditFin.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            timeEditFin.Enabled = false;
            timeEditFin.Location = new System.Drawing.Point(256, 256);
            timeEditFin.Name = "timeEditFin";
            timeEditFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            timeEditFin.Properties.Appearance.Options.UseFont = true;
            timeEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditFin.Properties.Mask.EditMask = "t";
            timeEditFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            timeEditFin.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEditFin.Size = new System.Drawing.Size(90, 22);
            timeEditFin.TabIndex = 19;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControl1.Enabled = false;
            labelControl1.Location = new System.Drawing.Point(256, 171);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(41, 16);
            labelControl1.TabIndex = 20;
            labelControl1.Text = "minutos";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControl2.Enabled = false;
            labelControl2.Location = new System.Drawing.Point(256, 82);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(41, 16);
            labelControl2.TabIndex = 21;
            labelControl2.Text = "minutos";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControl4.Enabled = false;
            labelControl4.Location = new System.Drawing.Point(352, 259);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(41, 16);
            labelControl4.TabIndex = 22;
            labelControl4.Text = "minutos";
            // 
            // simpleButtonTiempoGlobal
            // 
            simpleButtonTiempoGlobal.Image = Properties.Resources.Tiempo16;
            simpleButtonTiempoGlobal.Location = new System.Drawing.Point(26, 80);
            simpleButtonTiempoGlobal.Name = "simpleButtonTiempoGlobal";
            simpleButtonTiempoGlobal.Size = new System.Drawing.Size(124, 23);
            simpleButtonTiempoGlobal.TabIndex = 23;
            simpleButtonTiempoGlobal.Text = "Tiempo por defecto";
            simpleButtonTiempoGlobal.Click += simpleButtonTiempoGlobal_Click;
            // 
            // simpleButtonTiempoIndividual
            // 
            simpleButtonTiempoIndividual.Image = Properties.Resources.Tiempo16;
            simpleButtonTiempoIndividual.Location = new System.Drawing.Point(26, 169);
            simpleButtonTiempoIndividual.Name = "simpleButtonTiempoIndividual";
            simpleButtonTiempoIndividual.Size = new System.Drawing.Size(124, 23);
            simpleButtonTiempoIndividual.TabIndex = 23;
            simpleButtonTiempoIndividual.Text = "Tiempo individual";
            simpleButtonTiempoIndividual.Click += simpleButtonTiempoIndividual_Click;
            // 
            // simpleButtonTiempoInicialFinal
            // 
            simpleButtonTiempoInicialFinal.Image = Properties.Resources.Tiempo16;
            simpleButtonTiempoInicialFinal.Location = new System.Drawing.Point(26, 256);
            simpleButtonTiempoInicialFinal.Name = "simpleButtonTiempoInicialFinal";
            simpleButtonTiempoInicialFinal.Size = new System.Drawing.Size(124, 23);
            simpleButtonTiempoInicialFinal.TabIndex = 23;
            simpleButtonTiempoInicialFinal.Text = "Tiempo inicial y final";
            simpleButtonTiempoInicialFinal.Click += simpleButtonTiempoInicialFinal_Click;
            // 
            // HorasMinutosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(433, 350);
            Controls.Add(simpleButtonTiempoInicialFinal);
            Controls.Add(simpleButtonTiempoIndividual);
            Controls.Add(simpleButtonTiempoGlobal);
            Controls.Add(labelControl4);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(timeEditFin);
            Controls.Add(timeEditInicio);
            Controls.Add(labelControlInicialYFinal);
            Controls.Add(labelControl3);
            Controls.Add(timeEditIndividual);
            Controls.Add(labelControlIndividual);
            Controls.Add(timeEditGlobal);
            Controls.Add(labelControlGlobal);
            Controls.Add(simpleButtonAceptar);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HorasMinutosForm";
            Text = "Tiempo entre direcciones";
            Load += HorasMinutosForm_Load;
            ((System.ComponentModel.ISupportInitialize)timeEditGlobal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditIndividual.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditInicio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditFin.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControlGlobal;
        private DevExpress.XtraEditors.TimeEdit timeEditGlobal;
        private DevExpress.XtraEditors.TimeEdit timeEditIndividual;
        private DevExpress.XtraEditors.LabelControl labelControlIndividual;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit timeEditInicio;
        private DevExpress.XtraEditors.LabelControl labelControlInicialYFinal;
        private DevExpress.XtraEditors.TimeEdit timeEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTiempoGlobal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTiempoIndividual;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTiempoInicialFinal;
    }
}
