/*
 * Builds a list of spoken warnings from a delivery note's fields and passes them to the shared
 * text-to-speech reader in a single call. Each check is independent, so several warnings can be
 * queued in the order the checks run. If no check applies, an empty list is still passed.
 */
using System;
using System.Collections.Generic;

namespace Beltatra.FACT.Tools {
    class AlbaranHablar {
        public AlbaranHablar() {}
        public static void Hablar(VO.AlbaranVO _Alb) {
            List<Beltatra.Commons.TextToSpeech.TTSVO> listatest = new List<Beltatra.Commons.TextToSpeech.TTSVO>();
            if (_Alb.Transito != VO.TransitoTipoEn.Asignado) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Importante atención el albarán no está asignado a ningún tránsito."));
            }
            // Compares against today at midnight, so a Fecha from yesterday at 23:00 triggers the
            // warning, while one from earlier today does not.
            if (_Alb.Fecha < DateTime.Now.Date) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención tiene como fecha de envío una fecha anterior a hoy."));
            }
            if (_Alb.PortesDebido) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es pago en destino de portes."));
            }
            if (_Alb.SabadoEntrega) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es entrega en sábado."));
            }
            // Only strictly positive amounts count here and in the next check; zero or negative
            // values add nothing.
            if (_Alb.Reembolso > 0) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es un albarán con reembolso."));
            }
            if (_Alb.Valor > 0) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es un albarán certificado."));
            }
            if (_Alb.AcuseCon == true) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es un albarán con acuse"));
            }
            if (_Alb.RetornoCon == true) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es un albarán con retorno de albarán"));
            }
            if (_Alb.EnvioControlCon == true) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención es un albarán con servicio de retspostado"));
            }
            // Postal-code warnings apply only at lengths 5 and 4, so other lengths, including
            // empty, add nothing. A null DCodigoPostal throws here. For example, "28001" queues
            // the crane message and "08001" queues the no-correspondent message.
            if (_Alb.DCodigoPostal.Length == 5) {
                if (_Alb.DCodigoPostal.StartsWith("28") || _Alb.DCodigoPostal.StartsWith("23")) listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Corresponsal revisa la grúa"));
                if (_Alb.DCodigoPostal.StartsWith("08")) listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("No hay corresponsal asignado, a manipular por TNT"));
            }
            if (_Alb.DCodigoPostal.Length == 4) {
                listatest.Add(new Beltatra.Commons.TextToSpeech.TTSVO("Atención revisa el código postal, tiene solo 4 dígitos"));
            }
            // Called once, after every check has run.
            Globales.tts.Leer(listatest);
        }
    }
}
