/*
 * A fixed 32-by-32 RelojBase clock showing the second hand and a light-gray count of minutes as
 * interval text, without the other hands or segments.
 */
using System.Drawing;

namespace Telmedor.Controles
{
    public class Reloj32 : RelojBase
    {
        public Reloj32()
        {
            MinimumSize = new Size(32, 32);
            MaximumSize = new Size(32, 32);

            MostrarManecillaSegundero = true;
            MostrarManecillaHorario = false;
            MostrarManecillaMinutero = false;
            MostrarSegmentosMayores = false;
            MostrarSegmentosMenores = false;
            MostrarHora = false;
            MOstrarIntervalos = true;

            TipoIntervalo = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);

            IntervaloX = 4.5f;
            IntervaloY = 7f;

            DesplazamientoAgujasX = 1f;

            IntervaloBrsh = Brushes.LightGray;
        }

        /// <summary>
        /// The text is capped at two digits: 120 minutes shows 99 with offset 4, yet the returned
        /// span still uses 120, giving 7200000 ms. Below 10 the offset is 4; from 10 to 99 it is
        /// -1.5.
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

            if (_Minutos <= 99)
            {
                IntervalosTexto = _Minutos.ToString();
            }
            else
            {
                DesplazamientoX = 4f;
                IntervalosTexto = "99";
            }

            return (_Minutos * 1000) * 60;
        }
    }
}
