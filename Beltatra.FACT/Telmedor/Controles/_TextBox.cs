/*
 * TextBox that turns its background light yellow while it has focus and puts the earlier color
 * back when focus leaves. Enter saves the current BackColor before painting, and Leave restores
 * that saved value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    public class _TextBox : TextBox
    {
        #region Controles
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region Properities

        #endregion

        #region Private Members

        #endregion
        
        #region Instance Constructor

        public _TextBox()
        {
            InitializeComponent();
            // Captured here as well so that a Leave arriving before any Enter restores the
            // starting color.
            ColorFondoOriginal = this.BackColor;
            this.Enter += new EventHandler(TextBox_Enter);
            this.Leave += new EventHandler(TextBox_Leave);
        }

        public _TextBox(System.ComponentModel.IContainer container)
        {
           // Adding the control to the container lets disposing the container dispose this control
           // too.
           container.Add(this);
           
            InitializeComponent();
            ColorFondoOriginal = this.BackColor;      
            this.Enter += new EventHandler(TextBox_Enter);
            this.Leave += new EventHandler(TextBox_Leave);
        }
        #endregion
        

        #region Private Methods
        
        private void TextBox_Leave(object sender, EventArgs e)
        {
            Fondo(false);
        }

        System.Drawing.Color ColorFondoOriginal;
        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Re-read on every Enter, so a color set while unfocused survives, but one set while
            // focused is overwritten on Leave.
            ColorFondoOriginal = this.BackColor;
            Fondo(true);
        }

        private void Fondo(bool Estado)
        {
            if (Estado)
            {
                this.BackColor = System.Drawing.Color.LemonChiffon;
            }
            else
            {
                this.BackColor = ColorFondoOriginal;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The container is only created so that Dispose has something to release.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

      
    }


 


}
