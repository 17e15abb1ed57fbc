using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.DvxBase
{
    /// <summary>
    /// Splash screen showing the product logo in the inherited picture editor, 400x215 inside a
    /// 450x320 client area.
    /// </summary>
    public class SplashScreen0 : SplashScreen1
    {
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SplashScreen0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">True si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components, so it is disposed only
            // when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditImagen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEditImagen
            // 
            this.pictureEditImagen.EditValue = global::Beltatra.FACT.Properties.Resources.LOGO_SENDINGBAY_GREEN_1_5;
            this.pictureEditImagen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditImagen.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditImagen.Size = new System.Drawing.Size(400, 215);
            // 
            // SplashScreen0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 320);
            this.Name = "SplashScreen0";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditImagen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
