/*
 * A fixed 24-by-24 RelojBase clock showing only the second hand, with no segments, hour or
 * interval text, and small white interval styling.
 */
using System.Drawing;

namespace Telmedor.Controles
{
    public class Reloj24 : RelojBase
    {
        public Reloj24()
        {
            MinimumSize = new Size(24, 24);
            MaximumSize = new Size(24, 24);

            MostrarManecillaSegundero = true;
            MostrarManecillaHorario = false;
            MostrarManecillaMinutero = false;
            MostrarSegmentosMayores = false;
            MostrarSegmentosMenores = false;
            MostrarHora = false;
            MOstrarIntervalos = false;

            TipoIntervalo = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);

            IntervaloX = 0.5f;
            IntervaloY = 3.5f;

            DesplazamientoAgujasX = 2f;

            IntervaloBrsh = Brushes.White;
        }

        /// <summary>
        /// Sets the text offset for one or two digits, stores the minutes as interval text with no
        /// cap, and returns the span in milliseconds: 5 minutes gives offset 4 and 300000 ms.
        /// </summary>
        protected override int EnMinutos(int _Minutos)
        {
            if (_Minutos < 10)
            {
                DesplazamientoX = 4;
            }
            else
            {
                DesplazamientoX = -1.5f;
            }

            IntervalosTexto = _Minutos.ToString();

            return (_Minutos * 1000) * 60;
        }
    }
}
