/*
 * Business logic for temperature readings, built on a data-access object that Init hands to
 * BaseInit; the type-specific lookups cast the inherited `_dal` to TemperaturasDAL and so rely on
 * that object being the one stored there. ProcesarLecturas turns caret-separated text lines into
 * TemperaturaVO records for one messenger code and inserts them together through InsertarMultiple.
 * BorradoMasivoPorId deletes records one at a time and reports each result through the shared
 * ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class TemperaturasBLL : BaseBLL<TemperaturaVO>
    {
        public TemperaturasBLL() : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new TemperaturasDAL());
        }
        public ResultVO<TemperaturaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((TemperaturasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }
        /// <summary>
        /// The first line fixes the format for the whole file. Six columns means rows that come
        /// after a header row, with the date in column 1 and the temperature in column 2. Two
        /// columns means the date in column 0 and the temperature in column 1. The first bad line
        /// rejects the whole batch, so nothing is inserted.
        /// </summary>
        public ResultVO ProcesarLecturas(List<string> lineas, string _CodMensajero, ProgresoVO _p)
        {
            BindingList<TemperaturaVO> vTemp = new BindingList<TemperaturaVO>();
            bool OkHeaders = false;
            int Contador = 0;
            // validar que tenga datos el file
            if (lineas.Count < 1) { return new ResultVO(false, "El archivo esta vacío, debería tener dos o más líneas.");}
            // obtener el número de columnas de la primer fila
            int NColumnasCabecera = lineas[0].Split('^').Length;
            // For example, a line with no caret splits into 1 field and is rejected here.
            if (NColumnasCabecera != 6 && NColumnasCabecera != 2) { return new ResultVO(false, $"Se esperaban 6 o 2 columnas, pero se encontraron {NColumnasCabecera}."); }

            foreach (var linea in lineas)
            {
                Contador++;
                String[] campos = linea.Split('^');
                // This check also applies to header rows. One short or long line anywhere aborts
                // processing.
                if(NColumnasCabecera!=campos.Length) { return new ResultVO(false, $"Algunas lecturas no tienen el mismo número de columnas, estas no se pudieron procesar."); }
                if (NColumnasCabecera == 6)
                {
                    //Validar Cabezal
                    if (campos[1] == "EVENT_TIME" || campos[1] == "SERVER_TIME")
                    {
                        OkHeaders = true;
                        continue;
                    }
                    // Rows before the first header row are skipped. Later header rows are also
                    // skipped and do not reset anything.
                    if (!OkHeaders) continue;  // continuar siempre que no esté rigurosamente validada la cabecera antes de empezar a leer lineas de verdad
                    DateTime f;
                    Decimal t;
                    // TryParse without a culture reads dates and decimals using the current
                    // culture's format.
                    if(!DateTime.TryParse(campos[1],out f) || (!decimal.TryParse(campos[2],out t)))
                    {
                        return new ResultVO(false, $"Datos inválidos (columnas no válidas para una temperatura): {Contador}.  {linea}");
                    }
                    vTemp.Add(new TemperaturaVO(_CodMensajero, f, t, ""));
                }
                // The two-column format has no header check. A text header in this format fails
                // parsing and rejects the file.
                if (campos.Length == 2)
                {
                    // No trabajar sin fecha válida
                    DateTime f;
                    decimal t;
                    if (!DateTime.TryParse(campos[0], out f) || !decimal.TryParse(campos[1], out t)) { return new ResultVO(false, $"Datos inválidos (columnas no válidas para una temperatura): {Contador}.  {linea}"); }
                    vTemp.Add(new TemperaturaVO(_CodMensajero, f, t, ""));
                }
            }
            // gestionar si no hay relecturas válidas
            if (vTemp.Count < 1) { return new ResultVO(false, "No se encontró ninguna línea válida para procesar."); }
            // insertar en base de datos
            return InsertarMultiple(vTemp);
        }
        public ResultVO<BindingList<TemperaturaVO>> ListadoPorMensajeroYFecha(string _CodMensajero, DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((TemperaturasDAL)_dal).ListadoPorMensajeroYFecha(_CodMensajero, _FechaI, _FechaO, _tx);
        }
        /// <summary>
        /// A failed delete is logged as an error and the loop moves on to the next record.
        /// Cancelling stops before the next record, and records already deleted stay deleted.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TemperaturaVO> _v, ProgresoVO _p)
        {
            // preparando el paso atómico
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            // trazando  el paso atómico
            int ContadorOk = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                string Clave = $"Mensajero `{_v[i].CodigoMensajero}` para la  fecha `{_v[i].FechaLectura}`";
                var r = _dal.BorrarPorId(_v[i].Id);
                if (!r.Ok) { _p.ErrorAdd(Clave + ": " + r.Message); continue; }
                ContadorOk++;
                _p.InfoAdd(Clave + ": eliminado");
            }
            // cerrando el paso atómico
            _p.InfoAdd("Cantidad de temperaturas eliminadas: " + ContadorOk.ToString());
            // This is reached on cancellation too. The count reported is only the deletions done
            // so far.
            _p.Final();
        }
    }
}
