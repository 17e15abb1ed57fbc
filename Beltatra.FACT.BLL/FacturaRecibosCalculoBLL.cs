/*
 * Works out the collection dates for an invoice from a client's payment settings. Calcular is the
 * single entry point: it stores the invoice date in F and returns that date for immediate payment.
 * Otherwise it reads up to three fixed days of the month from the semicolon-separated CobroDias.
 * In normal mode it picks the nearest of those days on or after the invoice date; in deferred mode
 * it gives one date per installment, spaced CobroFrecuencia days apart and each moved to the
 * nearest fixed day. The helpers build dates by parsing "yyyy-MM-dd" strings, stepping the day
 * back so that days past a month's end fall on its last valid day, and roll a passed day into the
 * next month.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltatra.FACT.BLL
{
    public class FacturaRecibosCalculoBLL
    {
        /// <summary>
        /// Created on first use inside Calcular and reused by later calls on the same instance.
        /// </summary>
        private UbConvert Uc;
        /// <summary>
        /// Invoice date of the latest Calcular call; the parameterless UltimoDiaMes reads it, so it
        /// must be assigned before any fallback to the month's last day.
        /// </summary>
        private DateTime F;

        public FacturaRecibosCalculoBLL()
        {

        }

        /// <summary>
        /// CobroInmediato wins over every other setting. When CobroPlazos is 0 the method writes 1
        /// back into p, changing the caller's object.
        /// </summary>
        public List<DateTime> Calcular(ClienteVO p, DateTime _FacturaFecha)
        {
            F = _FacturaFecha;


            // Resultado
            List<DateTime> LstFechaCobro = new List<DateTime>();

            // Inmediato requiere generar el recibo por el total
            if (p.CobroInmediato)
            {
                // A single entry equal to the invoice date, including any time of day it carries.
                LstFechaCobro.Add(F);
                return LstFechaCobro;
            }

            // Convertir los parametros a decimales
            string[] v = p.CobroDias.Split(';');
            if (v == null || v.Length == 0)
            {
                LstFechaCobro.Add(UltimoDiaMes());
                return LstFechaCobro;
            }
            if (Uc == null)
            {
                Uc = new UbConvert();
            }


            // -1 marks a day slot as absent. A parsed value of 0 still counts as present in normal
            // mode (the > -1 tests below) but as absent in deferred mode (the > 0 tests).
            Int32 N1 = -1;
            Int32 N2 = -1;
            Int32 N3 = -1;
            // Drops empty entries, so "10;;25" becomes two values, N1=10 and N2=25. With more than
            // three remaining entries none of the branches below matches and all three slots stay
            // -1.
            v = VaciosLimpiar(v);
            if(v.Length == 1 && v[0].Length>0){
                N1 = Uc.AEntero(v[0], "");
            }
            if (v.Length == 2)
            {
                if (v[0].Length > 0)
                {
                    N1 = Uc.AEntero(v[0], "");
                }
                if (v[1].Length > 0)
                {
                    N2 = Uc.AEntero(v[1], "");
                }
            }
            if (v.Length == 3)
            {
                if (v[0].Length > 0)
                {
                    N1 = Uc.AEntero(v[0], "");
                }
                if (v[1].Length > 0)
                {
                    N2 = Uc.AEntero(v[1], "");
                }
                if (v[2].Length > 0)
                {
                    N3 = Uc.AEntero(v[2], "");
                }
            }


            // Only a deferred client whose CobroDias yielded no entries gets a single "0" entry
            // here; N1..N3 were already parsed and stay -1, so the deferred branch later falls
            // back to day 31.
            if (           v == null            || v.Length < 1){                if (p.CobroAplazado)                {                    v = new string[1] { "0" };                }            }


            // A non-deferred client with no usable days gets the last day of the invoice month,
            // e.g. an invoice dated 2024-02-10 yields 2024-02-29.
            if (v == null || v.Length < 1)
            {
                // En caso de que el parametro de dias no exista, se asume: En el ultimo Dia del mes.
                if (!p.CobroAplazado && !p.CobroInmediato)
                {
                    LstFechaCobro.Add(UltimoDiaMes());
                    return LstFechaCobro;
                }
            }
            if (v[0].Length < 1 && v[1].Length < 1 && v[2].Length < 1 && !p.CobroAplazado)
            {
                LstFechaCobro.Add(UltimoDiaMes());
                return LstFechaCobro;
            }

            // Normal
            if (!p.CobroInmediato && !p.CobroAplazado)
            {

                // Convertir los dias que quedaron a fechas
                List<DateTime> W = new List<DateTime>();
                // Each present day becomes its next occurrence on or after F via FechaValida5, so
                // a day already passed this month moves to the next month.
                if (N1 > -1)
                {
                    W.Add(FechaValida5(F, N1));
                }
                if (N2 > -1)
                {
                    W.Add(FechaValida5(F, N2));
                }
                if (N3 > -1)
                {
                    W.Add(FechaValida5(F, N3));
                }

                // Reached when more than three days were given, since all slots then stay -1.
                if (W.Count == 0)
                {
                    W.Add(UltimoDiaMes());
                }
                // La fecha más Cercana
                W.Sort();

                // Example: F = 2024-03-20 with days "5;25" gives Apr 5 (day 5 has passed) and Mar
                // 25; after sorting, Mar 25 is returned.
                LstFechaCobro.Add(W[0]);

                // Calcula y retorna
                return LstFechaCobro;
            }
            
            // Aplazado
            if(!p.CobroInmediato && p.CobroAplazado)
            {

                // Convertir los parametros de fecha de cobro a enteros
                List<int> N = new List<int>();
                // Absent or non-positive days get distinct placeholders -1, -2, -3, so Distinct
                // only merges real duplicate days; e.g. "10;10" gives [10, 10, -3] and then [10,
                // -3].
                if (N1 > 0) { N.Add(N1); } else { N.Add(-1);}
                if (N2 > 0) { N.Add(N2); } else { N.Add(-2); }
                if (N3 > 0) { N.Add(N3); } else { N.Add(-3); }

                // Si hay valores duplicados
                List<int> Nd = N.Distinct().ToList(); ;

                // Define el dia de cobro del 1, 2, o 3 parameteros
                Nd.Sort();
                if (Nd.Count <= 0)
                {
                    Nd.Add(1);
                }
                // Pads with 0 after duplicates were merged so that Nd[0..2] below exist. Zero and
                // the negative placeholders sort first and are skipped by FechaValida6, which only
                // uses positive days.
                while (Nd.Count < 3)
                {
                    Nd.Add(0);
                }

                // With no positive day at all, day 31 is used, which FechaValida4 clamps to the
                // last day of each installment's month.
                bool uno = false;
                for (int j = 0; j < Nd.Count; j++)
                {
                    if (Nd[j] > 0)
                    {
                        uno = true;
                    }
                }

                if (!uno)
                {
                    Nd[0] = 31;
                }

                // Inicia los plazos
                Int32 plazo = p.CobroFrecuencia;
                if (p.CobroPlazos == 0)
                {
                    p.CobroPlazos = 1;
                }
                // A negative CobroPlazos makes this loop run zero times, and an empty list is
                // returned.
                for (int x = 0; x < p.CobroPlazos; x++)
                {

                    // Installment k (counting from 1) starts from F plus k × CobroFrecuencia days.
                    // Example: F = 2024-01-15, frequency 30, two installments, days "10;25". The
                    // bases are Feb 14 and Mar 15; Feb 10 and Mar 10 have passed and roll to Mar
                    // 10 and Apr 10, so the results are Feb 25 and Mar 25. A frequency of 0 bases
                    // every installment on F.
                    DateTime d = F.AddDays(plazo);
                    LstFechaCobro.Add(FechaValida6(d, Nd[0], Nd[1], Nd[2]));

                    plazo = plazo + p.CobroFrecuencia;
                }
            }

            return LstFechaCobro;
        }

        /// <summary>
        /// Returns a new array with null and empty entries removed, keeping their order; null or
        /// empty input yields an empty array. Whitespace-only entries are kept.
        /// </summary>
        private string[] VaciosLimpiar(string[] _v)
        {
            if (_v == null || _v.Length < 1)
            {
                return new string[0];
            }

            List<string> S = new List<string>();
            foreach (string st in _v)
            {
                if (!string.IsNullOrEmpty(st))
                {
                    S.Add(st);
                }
            }

            return S.ToArray();
        }

        /// <summary>
        /// Last day of F's month, found by going to the first of the next month and back one day; F
        /// must already be set.
        /// </summary>
        private DateTime UltimoDiaMes()
        {
            DateTime d = new DateTime(F.Year, F.Month, 1);
            d = d.AddMonths(1);
            d = d.AddDays(-1);
            return d;
        }
        /// <summary>
        /// Same calculation for an explicit year and month; _Mes outside 1–12 makes the DateTime
        /// constructor throw.
        /// </summary>
        private DateTime UltimoDiaMes(Int32 _Ano, Int32 _Mes)
        {
            DateTime d = new DateTime(_Ano, _Mes, 1);
            d = d.AddMonths(1);
            d = d.AddDays(-1);
            return d;
        }

        /// <summary>
        /// Tries _Dia, then up to three days earlier, until a date parses. It adds _Incremento days
        /// and, when _Dia &gt; 1, moves the result to _Dia of the month it landed in, clamped by
        /// FechaValida4. If no candidate parses, 1900-01-01 is returned.
        /// </summary>
        private DateTime FechaValida(Int32 _Ano, Int32 _Mes, Int32 _Dia, int _Incremento)
        {
            string strFecha1 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + _Dia.ToString("00");
            string strFecha2 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 1).ToString("00");
            string strFecha3 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 2).ToString("00");
            string strFecha4 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 3).ToString("00");

            DateTime d1 = new DateTime(1900, 1, 1);
            if (FechaValida2(strFecha1))
            {
                d1 = FechaValida3(strFecha1);
                d1 = d1.AddDays(_Incremento);
                if (_Dia > 1)
                {
                    d1 = FechaValida4(d1.Year, d1.Month, _Dia);
                }
            }
            else
            {
                if (FechaValida2(strFecha2))
                {
                    d1 = FechaValida3(strFecha2);
                    d1 = d1.AddDays(_Incremento);
                    if (_Dia > 1)
                    {
                        d1 = FechaValida4(d1.Year, d1.Month, _Dia);
                    }
                }
                else
                {
                    if (FechaValida2(strFecha3))
                    {
                        d1 = FechaValida3(strFecha3);
                        d1 = d1.AddDays(_Incremento);
                        if (_Dia > 1)
                        {
                            d1 = FechaValida4(d1.Year, d1.Month, _Dia);
                        }
                    }
                    else
                    {
                        if (FechaValida2(strFecha4))
                        {
                            d1 = FechaValida3(strFecha4);
                            d1 = d1.AddDays(_Incremento);
                            if (_Dia > 1)
                            {
                                d1 = FechaValida4(d1.Year, d1.Month, _Dia);
                            }
                        }
                    }
                }
            }
            return d1;
        }

        /// <summary>
        /// True only when the string is a valid date in exact yyyy-MM-dd form, so a day such as
        /// 2023-02-30 or a negative day rendered as "-01" fails.
        /// </summary>
        private bool FechaValida2(string _str)
        {
            DateTime d;

            if (DateTime.TryParseExact(_str, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out d))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called after FechaValida2 has accepted the string; on a failed parse it would return
        /// default(DateTime).
        /// </summary>
        private DateTime FechaValida3(string _str)
        {
            DateTime d;
            DateTime.TryParseExact(_str, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out d);
            return d;
        }

        /// <summary>
        /// Returns day _Dia of the given month, stepping back up to three days when that day does
        /// not exist, so day 31 lands on the month's last day: February 2023 gives the 28th,
        /// February 2024 the 29th. Day, month and year are first capped at 31, 12 and 9999. A day
        /// still invalid after three steps back, such as 0, gives 1900-01-01.
        /// </summary>
        private DateTime FechaValida4(Int32 _Ano, Int32 _Mes, Int32 _Dia)
        {
            if (_Dia > 31)
            {
                _Dia = 31;
            }

            if (_Mes > 12)
            {
                _Mes = 12;
            }

            if (_Ano > 9999)
            {
                _Ano = 9999;
            }

            string strFecha1 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + _Dia.ToString("00");
            string strFecha2 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 1).ToString("00");
            string strFecha3 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 2).ToString("00");
            string strFecha4 = _Ano.ToString("0000") + "-" + _Mes.ToString("00") + "-" + (_Dia - 3).ToString("00");

            DateTime d1 = new DateTime(1900, 1, 1);
            if (FechaValida2(strFecha1))
            {
                d1 = FechaValida3(strFecha1);
            }
            else
            {
                if (FechaValida2(strFecha2))
                {
                    d1 = FechaValida3(strFecha2);
                }
                else
                {
                    if (FechaValida2(strFecha3))
                    {
                        d1 = FechaValida3(strFecha3);
                    }
                    else
                    {
                        if (FechaValida2(strFecha4))
                        {
                            d1 = FechaValida3(strFecha4);
                        }
                    }
                }
            }
            return d1;
        }

        /// <summary>
        /// Next occurrence of day _DiaFijo on or after _a: this month's date if it has not passed,
        /// else the same day next month. The candidate is at midnight, so if _a carries a time of
        /// day, a fixed day on the same date counts as passed. For day 0, FechaValida4 gives
        /// 1900-01-01, which is always earlier, so the result is the last day of _a's month.
        /// </summary>
        private DateTime FechaValida5(DateTime _a, int _DiaFijo)
        {

            DateTime x = FechaValida4(_a.Year, _a.Month, _DiaFijo);

            int b = DateTime.Compare(_a, x);
            if (b < 0)
            {
                return x;
            }
            else if (b == 0)
            {
                return x;
            }
            else
            {
                // Generar la siguiente fecha para el mes siguiente
                x = generarSiguenteFecha(_a.Year, _a.Month, _DiaFijo);
                return x;
            }
        }

        /// <summary>
        /// Applies the FechaValida5 rule to each positive fixed day and returns the earliest
        /// result; non-positive days are skipped. At least one day must be positive, since an empty
        /// Cobros would make the final indexing throw; Calcular guarantees this by setting day 31.
        /// </summary>
        private DateTime FechaValida6(DateTime _a, int _DiaFijo1, int _DiaFijo2, int _DiaFijo3)
        {

            DateTime x = FechaValida4(_a.Year, _a.Month, _DiaFijo1);
            DateTime x2 = new DateTime(1900, 1, 1);
            DateTime x3 = new DateTime(1900, 1, 1);

            if (_DiaFijo2 > 0)
            {
                x2 = FechaValida4(_a.Year, _a.Month, _DiaFijo2);
            }

            if (_DiaFijo3 > 0)
            {
                x3 = FechaValida4(_a.Year, _a.Month, _DiaFijo3);
            }

            int b = 0;

            // Lleva los tres cobros en una sola lista para tomar la fecha mas cercana, para que la vez siguiente tome el siguiene mes
            List<DateTime> Cobros = new List<DateTime>();

            if (_DiaFijo1 > 0)
            {
                b = DateTime.Compare(_a, x);
                if (b < 0)
                {
                    Cobros.Add(x);
                }
                else if (b == 0)
                {
                    Cobros.Add(x);
                }
                else
                {
                    // Generar la siguiente fecha para el mes siguiente
                    x = generarSiguenteFecha(_a.Year, _a.Month, _DiaFijo1);
                    Cobros.Add(x);
                }
            }

            if (_DiaFijo2 > 0)
            {
                b = DateTime.Compare(_a, x2);
                if (b < 0)
                {
                    Cobros.Add(x2);
                }
                else if (b == 0)
                {
                    Cobros.Add(x2);
                }
                else
                {
                    // Generar la siguiente fecha para el mes siguiente
                    x2 = generarSiguenteFecha(_a.Year, _a.Month, _DiaFijo2);
                    Cobros.Add(x2);
                }
            }

            if (_DiaFijo3 > 0)
            {
                b = DateTime.Compare(_a, x3);
                if (b < 0)
                {
                    Cobros.Add(x3);
                }
                else if (b == 0)
                {
                    Cobros.Add(x3);
                }
                else
                {
                    // Generar la siguiente fecha para el mes siguiente
                    x3 = generarSiguenteFecha(_a.Year, _a.Month, _DiaFijo3);
                    Cobros.Add(x3);
                }
            }

            // La mas Cercana
            Cobros.Sort();
            // Example: base Feb 14 with days 10 and 25 gives Mar 10 and Feb 25, so Feb 25 is
            // returned.
            return Cobros[0];
        }

        
        /// <summary>
        /// Day Day of the month after Year-Month, clamped to that month's length: (2024, 1, 31) has
        /// Feb 29 as the last day, so it gives 2024-02-29. AddMonths carries the year, so (2023,
        /// 12, 15) gives 2024-01-15. Day 0 gives the last day of the given month itself, one day
        /// before the first of the next month.
        /// </summary>
        private DateTime generarSiguenteFecha(int Year, int Month, int Day)
        {
            DateTime x = new DateTime(Year, Month, 1);
            x = x.AddMonths(1);
            DateTime xn = x.AddMonths(1);
            xn = xn.AddDays(-1);
            int d = xn.Day;
            if (Day > d)
            {
                Day = d;
            }

            return x.AddDays(Day - 1);
        }
    }
}
