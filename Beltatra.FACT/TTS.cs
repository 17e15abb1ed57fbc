// Stand-in for the speech engine (text to speech): speech is a device. Nothing is spoken here;
// each text goes to the log and raises AlEmpezarHablar, as the engine does when it starts a text.
using System;
using System.Collections.Generic;
using Beltatra.Commons.Log;

namespace Beltatra.Commons.TextToSpeech
{
    /// <summary>
    /// Un texto que leer en voz alta .
    /// </summary>
    public class TTSVO
    {
        public TTSVO() { }

        public TTSVO(string _Valor)
        {
            this.Valor = _Valor;
        }

        /// <summary>Texto que se lee</summary>
        public string Valor { get; set; }
    }

    /// <summary>
    /// Motor de voz : lee textos con el volumen fijado ( 0 a 100 ) .
    /// </summary>
    public class TTS
    {
        /// <summary>
        /// Se lanza con cada texto que empieza a leerse .
        /// </summary>
        public event Action<string> AlEmpezarHablar;

        /// <summary>Volumen ( 0 a 100 )</summary>
        public int Volumen { get; private set; } = 100;

        public void Ini() { }

        public void VolumenFijar(int _Volumen)
        {
            this.Volumen = Math.Max(0, Math.Min(100, _Volumen));
        }

        public void Leer(string _Texto)
        {
            if (string.IsNullOrWhiteSpace(_Texto)) return;
            TelmedorLog.Info("TTS: " + _Texto);
            AlEmpezarHablar?.Invoke(_Texto);
        }

        /// <summary>
        /// Lee los textos en el orden de la lista .
        /// </summary>
        public void Leer(List<TTSVO> _Lista)
        {
            foreach (TTSVO item in _Lista)
                Leer(item.Valor);
        }

        /// <summary>
        /// Corta la lectura en curso ( aquí no queda nada pendiente ) .
        /// </summary>
        public void Cancelar() { }
    }
}
