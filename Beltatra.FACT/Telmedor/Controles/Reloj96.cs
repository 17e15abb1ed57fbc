/*
 * A fixed 96-by-96 RelojBase clock with every element enabled, including hour text, and the widest
 * interval text offsets.
 */
using System.Drawing;

namespace Telmedor.Controles
{
    public class Reloj96 : RelojBase
    {
        public Reloj96()
        {
            MinimumSize = new Size(96, 96);
            MaximumSize = new Size(96, 96);

            MostrarManecillaSegundero = true;
            MostrarManecillaHorario = true;
            MostrarManecillaMinutero = true;
            MostrarSegmentosMayores = true;
            MostrarSegmentosMenores = true;
            MostrarHora = true;
            MOstrarIntervalos = true;

            TipoIntervalo = new Font(FontFamily.GenericSansSerif, 30, FontStyle.Bold);

            IntervaloX = 16;
            IntervaloY = 26;

            DesplazamientoAgujasX = 0f;
        }

        /// <summary>
        /// Same rules as the 64-pixel clock but with offset 13 above 99: 150 minutes shows 99 at
        /// offset 13 and returns 9000000 ms.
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
                DesplazamientoX = 13f;
                IntervalosTexto = "99";
            }

            return (_Minutos * 1000) * 60;
        }
    }
}
