/*
 * A fixed 64-by-64 RelojBase clock with all three hands, major and minor segments and a large bold
 * interval count, but no hour text.
 */
using System.Drawing;

namespace Telmedor.Controles
{
    public class Reloj64 : RelojBase
    {
        public Reloj64()
        {
            MinimumSize = new Size(64, 64);
            MaximumSize = new Size(64, 64);

            MostrarManecillaSegundero = true;
            MostrarManecillaHorario = true;
            MostrarManecillaMinutero = true;
            MostrarSegmentosMayores = true;
            MostrarSegmentosMenores = true;
            MostrarHora = false;
            MOstrarIntervalos = true;

            TipoIntervalo = new Font(FontFamily.GenericSansSerif, 30, FontStyle.Bold);

            IntervaloX = 0.5f;
            IntervaloY = 7.5f;

            DesplazamientoAgujasX = 0f;
        }

        /// <summary>
        /// The offset is 10 below 10 minutes, -2 up to 99, and 12 above 99, where the text is
        /// capped at 99. The return value is minutes times 60000, so 30 minutes gives 1800000 ms.
        /// </summary>
        protected override int EnMinutos(int _Minutos)
        {
            if (_Minutos < 10)
            {
                DesplazamientoX = 10;
            }
            else
            {
                DesplazamientoX = -2f;
            }

            if (_Minutos <= 99)
            {

                IntervalosTexto = _Minutos.ToString();
            }
            else
            {
                DesplazamientoX = 12f;
                IntervalosTexto = "99";
            }

            return (_Minutos * 1000) * 60;
        }
    }
}
