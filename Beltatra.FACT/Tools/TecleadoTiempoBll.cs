using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Waits for the typing to stop: once the text of the given editors has not changed for the
    /// interval (milliseconds), raises AlIntervalo, and AlIntervaloDe3 with the three texts when
    /// three editors were given.
    /// </summary>
    public class TecleadoTiempoBll
    {
        public event Action AlIntervalo;
        public event Action<string, string, string> AlIntervaloDe3;

        private Timer Reloj;
        private TextEdit[] Editores = new TextEdit[0];

        public TecleadoTiempoBll()
        {
        }

        public void Ini(TextEdit _a, TextEdit _b, int _Intervalo)
        {
            Iniciar(_Intervalo, _a, _b);
        }

        public void Ini(TextEdit _a, TextEdit _b, TextEdit _c, int _Intervalo)
        {
            Iniciar(_Intervalo, _a, _b, _c);
        }

        private void Iniciar(int _Intervalo, params TextEdit[] _Editores)
        {
            Editores = _Editores;
            Reloj = new Timer();
            Reloj.Interval = _Intervalo > 0 ? _Intervalo : 1;
            Reloj.Tick += Reloj_Tick;
            foreach (TextEdit _e in Editores) _e.TextChanged += Editor_TextChanged;
        }

        /// <summary>
        /// Each change starts the wait again.
        /// </summary>
        private void Editor_TextChanged(object sender, EventArgs e)
        {
            Reloj.Stop();
            Reloj.Start();
        }

        private void Reloj_Tick(object sender, EventArgs e)
        {
            Reloj.Stop();
            AlIntervalo?.Invoke();
            if (Editores.Length == 3) AlIntervaloDe3?.Invoke(Editores[0].Text, Editores[1].Text, Editores[2].Text);
        }
    }
}
