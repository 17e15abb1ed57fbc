using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    /// <summary>
    /// Clock face with a countdown: every Intervalo minutes OnTick is raised and the count starts
    /// again. The face shows the current time with the hands chosen by the Mostrar... flags, and
    /// the interval text (IntervalosTexto) that each size writes in EnMinutos. Intervalo 0 stops
    /// the countdown.
    /// </summary>
    public class RelojBase : Control
    {
        private Timer Segundero;
        private int _Intervalo;
        private DateTime Inicio;

        public event Action OnTick;

        public bool MostrarManecillaSegundero { get; set; }
        public bool MostrarManecillaHorario { get; set; }
        public bool MostrarManecillaMinutero { get; set; }
        public bool MostrarSegmentosMayores { get; set; }
        public bool MostrarSegmentosMenores { get; set; }
        public bool MostrarHora { get; set; }
        public bool MOstrarIntervalos { get; set; }

        public Font TipoIntervalo { get; set; }
        public Brush IntervaloBrsh { get; set; }
        public string IntervalosTexto { get; set; }
        public float IntervaloX { get; set; }
        public float IntervaloY { get; set; }
        public float DesplazamientoX { get; set; }
        public float DesplazamientoAgujasX { get; set; }

        public RelojBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TipoIntervalo = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            IntervaloBrsh = Brushes.Gray;
            IntervalosTexto = string.Empty;
            Inicio = DateTime.Now;
            Segundero = new Timer();
            Segundero.Interval = 1000;
            Segundero.Tick += Segundero_Tick;
            Segundero.Start();
        }

        /// <summary>
        /// Minutes between ticks; setting it starts the count again.
        /// </summary>
        public int Intervalo
        {
            get { return _Intervalo; }
            set
            {
                _Intervalo = value < 0 ? 0 : value;
                EnMinutos(_Intervalo);
                Reset();
            }
        }

        /// <summary>
        /// Starts the count of the interval again from now.
        /// </summary>
        public void Reset()
        {
            Inicio = DateTime.Now;
            Invalidate();
        }

        /// <summary>
        /// The interval in milliseconds; each size also sets the text and its place.
        /// </summary>
        protected virtual int EnMinutos(int _Minutos)
        {
            IntervalosTexto = _Minutos.ToString();
            return (_Minutos * 1000) * 60;
        }

        private void Segundero_Tick(object sender, EventArgs e)
        {
            if (_Intervalo > 0 && (DateTime.Now - Inicio).TotalMilliseconds >= EnMinutos(_Intervalo))
            {
                Inicio = DateTime.Now;
                OnTick?.Invoke();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float Lado = Math.Min(Width, Height) - 1;
            if (Lado <= 0) return;
            PointF Centro = new PointF(Lado / 2f + DesplazamientoAgujasX, Lado / 2f);
            float Radio = Lado / 2f;

            if (MOstrarIntervalos && _Intervalo > 0)
                g.DrawString(IntervalosTexto, TipoIntervalo, IntervaloBrsh, IntervaloX + DesplazamientoX, IntervaloY);

            for (int i = 0; i < 60; i++)
            {
                bool Mayor = i % 5 == 0;
                if ((Mayor && !MostrarSegmentosMayores) || (!Mayor && !MostrarSegmentosMenores)) continue;
                double a = i * Math.PI / 30;
                float r0 = Radio * (Mayor ? 0.85f : 0.92f);
                g.DrawLine(Pens.DimGray, Punto(Centro, a, r0), Punto(Centro, a, Radio));
            }

            DateTime t = DateTime.Now;
            if (MostrarManecillaHorario)
                using (Pen p = new Pen(ForeColor, Math.Max(1f, Lado / 24f))) g.DrawLine(p, Centro, Punto(Centro, ((t.Hour % 12) + t.Minute / 60.0) * Math.PI / 6, Radio * 0.5f));
            if (MostrarManecillaMinutero)
                using (Pen p = new Pen(ForeColor, Math.Max(1f, Lado / 32f))) g.DrawLine(p, Centro, Punto(Centro, (t.Minute + t.Second / 60.0) * Math.PI / 30, Radio * 0.75f));
            if (MostrarManecillaSegundero)
                g.DrawLine(Pens.Red, Centro, Punto(Centro, t.Second * Math.PI / 30, Radio * 0.9f));
            if (MostrarHora)
                using (Font f = new Font(FontFamily.GenericSansSerif, Math.Max(6f, Lado / 12f)))
                    TextRenderer.DrawText(g, t.ToString("HH:mm"), f, new Rectangle(0, (int)(Lado * 0.65f), (int)Lado, (int)(Lado * 0.2f)), ForeColor);
        }

        private static PointF Punto(PointF _Centro, double _Angulo, float _Radio)
        {
            return new PointF(_Centro.X + (float)(Math.Sin(_Angulo) * _Radio), _Centro.Y - (float)(Math.Cos(_Angulo) * _Radio));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Segundero.Dispose();
            base.Dispose(disposing);
        }
    }
}
