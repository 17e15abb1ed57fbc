/*
 * Schedules automatic tasks. CalcularProximaEjecucion finds the next run time from a start date:
 * it tries the date itself, then PrimeraEjecucion, then steps forward by the task's
 * Dias/Horas/Minutos interval until FechaValida accepts a date. FechaValida applies the task's
 * filters in turn: not before today, weekday letters, month letters, then day-of-month codes.
 * RecalcularProximasEjecuciones runs the calculation from the current time for each task returned
 * by Listado(null), stores the result in ProximaEjecucion and saves the task with Grabar. Lookups
 * cast the inherited _dal to TareaAutomaticasDAL, the type Init passes to BaseInit.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Data.Common;

namespace Beltatra.FACT.Negocio
{
	public class TareaAutomaticasBLL : BaseBLL<TareaAutomaticaVO>
	{
		public TareaAutomaticasBLL() : base()
		{
		}
		public override Beltatra.Commons.VO.ResultVO Init()
		{
			return BaseInit(new TareaAutomaticasDAL());
		}
		public ResultVO<TareaAutomaticaVO> BuscarPorCodigo(string _Codigo)
		{
			TareaAutomaticasDAL dal = (TareaAutomaticasDAL)_dal;
			return dal.BuscarPorCodigo(_Codigo);
		}
		public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return ((TareaAutomaticasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Finds the next run time from _FechaInicio. A valid _FechaInicio not before the first-run
        /// date is returned as is, before the interval is checked, so even a zero-interval task succeeds then.
        /// </summary>
        public ResultVO<DateTime> CalcularProximaEjecucion(TareaAutomaticaVO _Tarea, DateTime _FechaInicio, bool recursivo = false)
        {
            if (FechaValida(_FechaInicio, _Tarea) && _FechaInicio.Ticks >= _Tarea.PrimeraEjecucion.Ticks)
            {
                return new ResultVO<DateTime>(_FechaInicio, true, "", 1);
            }

            DateTime _fecha = _FechaInicio;
            if (_Tarea.Dias + _Tarea.Horas + _Tarea.Minutos == 0)
            {
                //No tiene intervalo con lo que no se ejecuta
                return new ResultVO<DateTime>(false, "",0);
            }

            // A start before the first run jumps to PrimeraEjecucion. If that date fails the
            // filters, stepping continues from it below, while day rollovers still take the clock
            // time of _FechaInicio.
            if (_fecha.Ticks < _Tarea.PrimeraEjecucion.Ticks)
            {
                _fecha = _Tarea.PrimeraEjecucion;
                if (FechaValida(_fecha, _Tarea))
                {
                    return new ResultVO<DateTime>(_fecha, true, "", 1);
                }
            }

            int cnt = 0;
            if (!FechaValida(_fecha, _Tarea))
            {
                // Each pass adds one interval, and when that crosses midnight the time is reset to
                // _FechaInicio's hour and minute. E.g. start 10:30 with Horas 6 and dates
                // rejected: 16:30, 22:30, then 04:30 next day becomes 10:30 next day. With Dias 1,
                // every step crosses a day, so runs keep the start's clock time.
                do
                {
                    int dia = _fecha.Day;
                    _fecha = _fecha.AddDays(_Tarea.Dias);
                    _fecha = _fecha.AddHours(_Tarea.Horas);
                    _fecha = _fecha.AddMinutes(_Tarea.Minutos);
                    if (dia != _fecha.Day)
                    {
                        //Se tiene que resetear la hora a la hora mínima
                        _fecha = _fecha.Date;
                        _fecha = _fecha.AddHours(_FechaInicio.Hour);
                        _fecha = _fecha.AddMinutes(_FechaInicio.Minute);

                    }
                    cnt++;

                } while (!FechaValida(_fecha, _Tarea) && cnt < 1000);
                // The loop stops after 1000 steps. A date still invalid then is reported as
                // failure with no value, so filters that never match end here instead of looping
                // forever.
                if (cnt >= 1000 && !FechaValida(_fecha, _Tarea))
                {
                    //Hay un error
                    return new ResultVO<DateTime>(false, "", 0);
                }
                return new ResultVO<DateTime>(_fecha, true, "", 1);
            }
            else
            {
                // A date made valid by moving to PrimeraEjecucion is returned above, so this branch
                // is not normally reached. One interval is added here.
                _fecha = _fecha.AddHours(_Tarea.Horas);
                _fecha = _fecha.AddMinutes(_Tarea.Minutos);
                _fecha = _fecha.AddDays(_Tarea.Dias);

                if (FechaValida(_fecha, _Tarea))
                {
                    return new ResultVO<DateTime>(_fecha, true, "", 1);
                }
                else
                {
                    // With a positive interval, the recursive call gets a date that fails
                    // FechaValida and is not before PrimeraEjecucion, so it goes on in the
                    // stepping loop from this date.
                    ResultVO<DateTime> ret = CalcularProximaEjecucion(_Tarea, _fecha, true);

                    return ret;
                }
            }
        }

        public ResultVO RecalcularProximasEjecuciones()
        {
            ResultVO<BindingList<TareaAutomaticaVO>> r = Listado(null);
            if (!r.Ok)
            {
                return r;
            }
            foreach (TareaAutomaticaVO item in r.Value)
            {
                // Each task is timed from the current moment. FechaValida accepts any time today,
                // so a task whose filters match today and whose PrimeraEjecucion has passed gets
                // DateTime.Now itself.
                ResultVO<DateTime> r2 = CalcularProximaEjecucion(item, DateTime.Now);
                // The first task that cannot be scheduled ends the run with its result, e.g. one
                // with zero interval whose current time is not accepted. Tasks before it were
                // already passed to Grabar, and later ones are not touched.
                if (!r2.Ok)
                {
                    return r2;
                }
                else
                {
                    item.ProximaEjecucion = r2.Value;
                    ResultVO r3 = Grabar(item, null);
                    if (!r3.Ok)
                    {
                        return r3;
                    }
                }
            }
            return new ResultVO(true,"",0, ResultVoTipoEn.OkSinMensaje);
        }

        /// <summary>
        /// Returns true only if the date passes every filter of the task, and a null or empty
        /// filter string imposes no restriction. Letters and day codes are found with Contains, so
        /// their order in the string does not matter.
        /// </summary>
        private bool FechaValida(DateTime _Fecha, TareaAutomaticaVO _Tarea)
        {
            //1º Fecha no anterior a hoy
            if (_Fecha.Ticks < DateTime.Now.Date.Ticks)
            {
                return false;
            }

            //2º Dia de la semana
            if (!string.IsNullOrEmpty(_Tarea.DiasSemanaEspecificos))
            {
                DayOfWeek dw = _Fecha.DayOfWeek;

                if (dw == DayOfWeek.Monday && !_Tarea.DiasSemanaEspecificos.Contains("L")) {
                    return false;
                }
                else if (dw == DayOfWeek.Tuesday && !_Tarea.DiasSemanaEspecificos.Contains("M"))
                {
                    return false;
                }
                else if (dw == DayOfWeek.Wednesday && !_Tarea.DiasSemanaEspecificos.Contains("X"))
                {
                    return false;
                }
                else if (dw == DayOfWeek.Thursday && !_Tarea.DiasSemanaEspecificos.Contains("J"))
                {
                    return false;
                }
                else if (dw == DayOfWeek.Friday && !_Tarea.DiasSemanaEspecificos.Contains("V"))
                {
                    return false;
                }
                else if (dw == DayOfWeek.Saturday && !_Tarea.DiasSemanaEspecificos.Contains("S"))
                {
                    return false;
                }
                else if (dw == DayOfWeek.Sunday && !_Tarea.DiasSemanaEspecificos.Contains("D"))
                {
                    return false;
                }
            }



            //3º Mes
            if (!string.IsNullOrEmpty(_Tarea.MesesEspecificos))
            {
                int mes = _Fecha.Month;
                if (mes == 1 && !_Tarea.MesesEspecificos.Contains("E"))
                {
                    return false;
                }
                if (mes == 2 && !_Tarea.MesesEspecificos.Contains("F"))
                {
                    return false;
                }
                if (mes == 3 && !_Tarea.MesesEspecificos.Contains("R"))
                {
                    return false;
                }
                if (mes == 4 && !_Tarea.MesesEspecificos.Contains("A"))
                {
                    return false;
                }
                if (mes == 5 && !_Tarea.MesesEspecificos.Contains("Y"))
                {
                    return false;
                }
                if (mes == 6 && !_Tarea.MesesEspecificos.Contains("J"))
                {
                    return false;
                }
                if (mes == 7 && !_Tarea.MesesEspecificos.Contains("L"))
                {
                    return false;
                }
                if (mes == 8 && !_Tarea.MesesEspecificos.Contains("G"))
                {
                    return false;
                }
                if (mes == 9 && !_Tarea.MesesEspecificos.Contains("S"))
                {
                    return false;
                }
                if (mes == 10 && !_Tarea.MesesEspecificos.Contains("O"))
                {
                    return false;
                }
                if (mes == 11 && !_Tarea.MesesEspecificos.Contains("N"))
                {
                    return false;
                }
                if (mes == 12 && !_Tarea.MesesEspecificos.Contains("D"))
                {
                    return false;
                }
            }
            //4º Dia
            if (!string.IsNullOrEmpty(_Tarea.DiasEspecificos))
            {
                // The last day of the month is the 1st plus one month minus one day, so a 30-day
                // month yields 30.
                DateTime _ultimodiamesdate = new DateTime(_Fecha.Year, _Fecha.Month, 1);
                _ultimodiamesdate = _ultimodiamesdate.AddMonths(1);
                _ultimodiamesdate = _ultimodiamesdate.AddDays(-1);

                int _ultimodiames = _ultimodiamesdate.Day;
                // J accepts the month's last day and returns true at once, skipping the two-digit
                // check.
                if (_Tarea.DiasEspecificos.Contains("J") && _Fecha.Day == _ultimodiames) {
                    return true;
                }


                // Other days must appear as two digits, so day 5 needs "05" in DiasEspecificos.
                String sdia = _Fecha.Day.ToString("00");
                if (!_Tarea.DiasEspecificos.Contains(sdia))
                {
                    return false;
                }
            }

            return true;
        }

    }
}
