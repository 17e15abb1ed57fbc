namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutaTransmisionInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnvTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnvSi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnvNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLecturas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecSi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUrbaFinNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUrbaFin = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUrbaTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUrbaSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDistribucionResto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDistribucionRecogidoEntregado = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDistribucionTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(101, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Total:";
            // 
            // labelControlEnvTotal
            // 
            this.labelControlEnvTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlEnvTotal.Location = new System.Drawing.Point(140, 69);
            this.labelControlEnvTotal.Name = "labelControlEnvTotal";
            this.labelControlEnvTotal.Size = new System.Drawing.Size(10, 18);
            this.labelControlEnvTotal.TabIndex = 1;
            this.labelControlEnvTotal.Text = "0";
            // 
            // labelControlEnvSi
            // 
            this.labelControlEnvSi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlEnvSi.Location = new System.Drawing.Point(140, 93);
            this.labelControlEnvSi.Name = "labelControlEnvSi";
            this.labelControlEnvSi.Size = new System.Drawing.Size(10, 18);
            this.labelControlEnvSi.TabIndex = 3;
            this.labelControlEnvSi.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.Location = new System.Drawing.Point(51, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 18);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Transmitidos:";
            // 
            // labelControlEnvNo
            // 
            this.labelControlEnvNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlEnvNo.Location = new System.Drawing.Point(140, 117);
            this.labelControlEnvNo.Name = "labelControlEnvNo";
            this.labelControlEnvNo.Size = new System.Drawing.Size(10, 18);
            this.labelControlEnvNo.TabIndex = 5;
            this.labelControlEnvNo.Text = "0";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(28, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(106, 18);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "No transmitidos:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Location = new System.Drawing.Point(79, 168);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 18);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Lecturas:";
            // 
            // labelControlLecturas
            // 
            this.labelControlLecturas.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlLecturas.Location = new System.Drawing.Point(140, 168);
            this.labelControlLecturas.Name = "labelControlLecturas";
            this.labelControlLecturas.Size = new System.Drawing.Size(10, 18);
            this.labelControlLecturas.TabIndex = 5;
            this.labelControlLecturas.Text = "0";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(85, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 18);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Envíos";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(217, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 18);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Recogidas";
            // 
            // labelControlRecNo
            // 
            this.labelControlRecNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlRecNo.Location = new System.Drawing.Point(333, 117);
            this.labelControlRecNo.Name = "labelControlRecNo";
            this.labelControlRecNo.Size = new System.Drawing.Size(10, 18);
            this.labelControlRecNo.TabIndex = 12;
            this.labelControlRecNo.Text = "0";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.Location = new System.Drawing.Point(221, 117);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(106, 18);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "No transmitidos:";
            // 
            // labelControlRecSi
            // 
            this.labelControlRecSi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlRecSi.Location = new System.Drawing.Point(333, 93);
            this.labelControlRecSi.Name = "labelControlRecSi";
            this.labelControlRecSi.Size = new System.Drawing.Size(10, 18);
            this.labelControlRecSi.TabIndex = 10;
            this.labelControlRecSi.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.Location = new System.Drawing.Point(244, 93);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(83, 18);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Transmitidos:";
            // 
            // labelControlRecTotal
            // 
            this.labelControlRecTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlRecTotal.Location = new System.Drawing.Point(333, 69);
            this.labelControlRecTotal.Name = "labelControlRecTotal";
            this.labelControlRecTotal.Size = new System.Drawing.Size(10, 18);
            this.labelControlRecTotal.TabIndex = 8;
            this.labelControlRecTotal.Text = "0";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.Location = new System.Drawing.Point(294, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(33, 18);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "Total:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(388, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(136, 18);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Servicios urbanos";
            // 
            // labelControlUrbaFinNo
            // 
            this.labelControlUrbaFinNo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlUrbaFinNo.Location = new System.Drawing.Point(530, 117);
            this.labelControlUrbaFinNo.Name = "labelControlUrbaFinNo";
            this.labelControlUrbaFinNo.Size = new System.Drawing.Size(10, 18);
            this.labelControlUrbaFinNo.TabIndex = 19;
            this.labelControlUrbaFinNo.Text = "0";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.Location = new System.Drawing.Point(433, 117);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(91, 18);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "Sin finalizar:";
            // 
            // labelControlUrbaFin
            // 
            this.labelControlUrbaFin.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlUrbaFin.Location = new System.Drawing.Point(530, 93);
            this.labelControlUrbaFin.Name = "labelControlUrbaFin";
            this.labelControlUrbaFin.Size = new System.Drawing.Size(10, 18);
            this.labelControlUrbaFin.TabIndex = 17;
            this.labelControlUrbaFin.Text = "0";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.Location = new System.Drawing.Point(456, 93);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 18);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "Finalizados:";
            // 
            // labelControlUrbaTotal
            // 
            this.labelControlUrbaTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlUrbaTotal.Location = new System.Drawing.Point(530, 69);
            this.labelControlUrbaTotal.Name = "labelControlUrbaTotal";
            this.labelControlUrbaTotal.Size = new System.Drawing.Size(10, 18);
            this.labelControlUrbaTotal.TabIndex = 15;
            this.labelControlUrbaTotal.Text = "0";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.Location = new System.Drawing.Point(491, 69);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(33, 18);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Total:";
            // 
            // labelControlUrbaSinAsignar
            // 
            this.labelControlUrbaSinAsignar.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlUrbaSinAsignar.Location = new System.Drawing.Point(530, 141);
            this.labelControlUrbaSinAsignar.Name = "labelControlUrbaSinAsignar";
            this.labelControlUrbaSinAsignar.Size = new System.Drawing.Size(10, 18);
            this.labelControlUrbaSinAsignar.TabIndex = 22;
            this.labelControlUrbaSinAsignar.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.Location = new System.Drawing.Point(454, 141);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 18);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Sin asignar:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(628, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(91, 18);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "Distribución";
            // 
            // labelControlDistribucionResto
            // 
            this.labelControlDistribucionResto.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlDistribucionResto.Location = new System.Drawing.Point(725, 117);
            this.labelControlDistribucionResto.Name = "labelControlDistribucionResto";
            this.labelControlDistribucionResto.Size = new System.Drawing.Size(10, 18);
            this.labelControlDistribucionResto.TabIndex = 28;
            this.labelControlDistribucionResto.Text = "0";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl52.Location = new System.Drawing.Point(605, 117);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(114, 18);
            this.labelControl52.TabIndex = 27;
            this.labelControl52.Text = "Resto:";
            // 
            // labelControlDistribucionRecogidoEntregado
            // 
            this.labelControlDistribucionRecogidoEntregado.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlDistribucionRecogidoEntregado.Location = new System.Drawing.Point(725, 93);
            this.labelControlDistribucionRecogidoEntregado.Name = "labelControlDistribucionRecogidoEntregado";
            this.labelControlDistribucionRecogidoEntregado.Size = new System.Drawing.Size(10, 18);
            this.labelControlDistribucionRecogidoEntregado.TabIndex = 26;
            this.labelControlDistribucionRecogidoEntregado.Text = "0";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl51.Location = new System.Drawing.Point(565, 93);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(154, 18);
            this.labelControl51.TabIndex = 25;
            this.labelControl51.Text = "Recogidos / entregados:";
            // 
            // labelControlDistribucionTotal
            // 
            this.labelControlDistribucionTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControlDistribucionTotal.Location = new System.Drawing.Point(725, 69);
            this.labelControlDistribucionTotal.Name = "labelControlDistribucionTotal";
            this.labelControlDistribucionTotal.Size = new System.Drawing.Size(10, 18);
            this.labelControlDistribucionTotal.TabIndex = 24;
            this.labelControlDistribucionTotal.Text = "0";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl50.Location = new System.Drawing.Point(686, 69);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(33, 18);
            this.labelControl50.TabIndex = 23;
            this.labelControl50.Text = "Total:";
            // 
            // RutaTransmisionInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 222);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControlDistribucionResto);
            this.Controls.Add(this.labelControl52);
            this.Controls.Add(this.labelControlDistribucionRecogidoEntregado);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.labelControlDistribucionTotal);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.labelControlUrbaSinAsignar);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControlUrbaFinNo);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControlUrbaFin);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControlUrbaTotal);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControlRecNo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControlRecSi);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControlRecTotal);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControlLecturas);
            this.Controls.Add(this.labelControlEnvNo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControlEnvSi);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControlEnvTotal);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutaTransmisionInfoForm";
            this.Text = "Información de transmisión";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            this.Shown += new System.EventHandler(this.RutaTransmisionInfoForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlEnvTotal;
        private DevExpress.XtraEditors.LabelControl labelControlEnvSi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControlEnvNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlLecturas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlRecNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlRecSi;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControlRecTotal;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControlUrbaFinNo;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControlUrbaFin;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlUrbaTotal;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControlUrbaSinAsignar;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControlDistribucionResto;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControlDistribucionRecogidoEntregado;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControlDistribucionTotal;
        private DevExpress.XtraEditors.LabelControl labelControl50;
    }
}
