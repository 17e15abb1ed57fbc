/*
 * Stores a window's size, position and state. A new instance starts at 50 by 50 pixels at the
 * origin, in the normal state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Beltatra.FACT.Tools
{
    public class VentanaVO
    {

        public VentanaVO()
        {
            Tamano = new Size(50, 50);
            Ubicacion = new Point(0, 0);
            Estado = FormWindowState.Normal;
        }

        public Size Tamano
        {
            get;
            set;
        }

        public Point Ubicacion
        {
            get;
            set;
        }

        public FormWindowState Estado
        {
            get;
            set;
        }




    }
}
