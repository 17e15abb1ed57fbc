namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class AvisoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            memoEditMensaje = new DevExpress.XtraEditors.MemoEdit();
            simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // memoEditMensaje
            // 
            memoEditMensaje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            memoEditMensaje.Location = new System.Drawing.Point(12, 12);
            memoEditMensaje.Name = "memoEditMensaje";
            memoEditMensaje.Properties.ReadOnly = true;
            memoEditMensaje.Size = new System.Drawing.Size(436, 150);
            memoEditMensaje.TabIndex = 1;
            memoEditMensaje.Text = "sAvisoMapaDivision";
            // 
            // simpleButtonAceptar
            // 
            simpleButtonAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonAceptar.Location = new System.Drawing.Point(348, 172);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new System.Drawing.Size(100, 28);
            simpleButtonAceptar.TabIndex = 0;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += new System.EventHandler(simpleButtonAceptar_Click);
            // 
            // AvisoForm
            // 
            AcceptButton = simpleButtonAceptar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 212);
            Controls.Add(simpleButtonAceptar);
            Controls.Add(memoEditMensaje);
            Name = "AvisoForm";
            Text = "Aviso";
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEditMensaje;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
    }
}
