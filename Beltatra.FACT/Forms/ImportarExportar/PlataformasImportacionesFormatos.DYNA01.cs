/*
 * Turns the rows of a platform spreadsheet, held in a DataTable, into temporary delivery-note
 * records, and sends a configured import to the matching converter. PlataformaConfiguracion
 * validates the configured route and stores it in Rut, which DYNA01 then reads for the route code
 * and agency codes. It then chooses a converter by importer code and raises AlAlbaranesProcesar or
 * AlCargosProcesar with the result, or AlError when the route lookup or checks fail. DYNA01 reads
 * columns by header name and returns any exception as a failed result instead of throwing. A
 * DataRow extension reads a column as a typed value and falls back to the default when the column
 * is absent.
 */
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using SB2.Commons.Tools.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        #region DYNA

        /// <summary>
        /// Builds one AlbaranTmpVO per table row, in row order. It depends on Rut already being set
        /// by PlataformaConfiguracion. If the equivalence lookup fails, the failure is wrapped and
        /// returned before any row is read.
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> DYNA01(DataTable _t)
        {

            var atBll = new ArticuloRutaEquivalenciasBLL();
            var alEr = atBll.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            if (!alEr.Ok)
            {
                alEr.Ok = false;
                return new ResultVO<BindingList<AlbaranTmpVO>>(alEr);
            }

            var atl = alEr.Value;
            // Maps each route article code to its local code. The ContainsKey guard keeps the
            // first entry for a duplicate code, because Dictionary.Add would throw on the second.
            var atDic = new Dictionary<string, string>();
            foreach (var at in atl)
                if (!atDic.ContainsKey(at.ArticuloRutaCodigo))
                    atDic.Add(at.ArticuloRutaCodigo, at.ArticuloLocalCodigo);


            var alResult = new ResultVO<BindingList<AlbaranTmpVO>>();

            // One bad row stops the whole import. Rows converted before it stay in Value, but Ok
            // is false.
            try
            {
                for (var i = 0; i < _t.Rows.Count; i++)
                {

                    var dr = _t.Rows[i];
                    var al = new AlbaranTmpVO();

                    // Ids are 1-based row positions, so the first row gets Id 1.
                    al.Id = i + 1;
                    al.Estado = EstadoPropioEn.ALBARAN_SIN_TRACKINGS;
                    al.Albaran = 0;
                    al.ExpedicionNumero = dr["Nº albarán"].ToString();
                    al.ClienteCodigo = dr["Cliente"].ToString();
                    al.ArticuloRuta = dr["Cod_Servicio"].ToString();
                    // The article code starts as the platform's code and is replaced only when an
                    // equivalence exists. For example, if route code A maps to local code B,
                    // ArticuloRuta stays A and ArticuloCodigo becomes B.
                    al.ArticuloCodigo = al.ArticuloRuta;
                    if(atDic.ContainsKey(al.ArticuloCodigo))
                        al.ArticuloCodigo = atDic[al.ArticuloCodigo];

                    al.Referencia1 = dr["Referencia"].ToString();

                    // Only the date part is kept, so any time of day in the cell is dropped.
                    al.Fecha = Ubc.AFecha(dr["Fecha de creación del albarán"].ToString(), "").Date;
                    al.Transito = TransitoTipoEn.SIN_CLASIFICAR;
                    al.RutaCodigo = Rut.RutaCodigo;

                    al.Remitente = new DireccionVO();
                    al.Remitente.Nombre = dr["Empresa emisora"].ToString();
                    al.Remitente.Direccion = dr["Dirección emisor"].ToString();
                    al.Remitente.Poblacion = dr["Población emisor"].ToString();
                    al.Remitente.CodigoPostal = dr["Cod_Postal_emisor"].ToString().Trim();

                    // The trim above comes first, so surrounding spaces do not change the length.
                    // For example, "8001" becomes "08001".
                    if (al.Remitente.CodigoPostal.Length == 4)//Agregar el 0 a la izq cuando el 5º caracter es un número y el primero del cod post no existe
                    {
                        al.Remitente.CodigoPostal = "0" + al.Remitente.CodigoPostal;
                    }

                    al.Destinatario = new DireccionVO();
                    al.Destinatario.Nombre = dr["Destinatario"].ToString();
                    al.Destinatario.Direccion = dr["Dirección destinatario"].ToString();
                    al.Destinatario.CodigoPostal = dr["Cod_Postal_destinatario"].ToString().Trim();

                    if (al.Destinatario.CodigoPostal.Length == 4)//Agregar el 0 a la izq cuando el 5º caracter es un número y el primero del cod post no existe
                    {
                        al.Destinatario.CodigoPostal = "0" + al.Destinatario.CodigoPostal;
                    }

                    al.Destinatario.Poblacion = dr["Población/País destinatario"].ToString();
                    al.Destinatario.Telefono = dr["Teléfono destinatario"].ToString();
                    al.Destinatario.Km= Ubc.ADecimal(dr["Km"].ToString(),"");

                    al.Bultos = Ubc.AEntero(dr["Bultos"].ToString(),"");

                    al.Peso=Ubc.ADecimal(dr["Kgs reales"].ToString(),"");

                    al.Volumen= Ubc.ADecimal(dr["Vol"].ToString(),"");
                    // One value from Util.Vol2Lado of the volume is used as length, width and
                    // height alike.
                    al.CentralLargo = Util.Vol2Lado(al.Volumen);
                    al.CentralAncho = al.CentralLargo;
                    al.CentralAlto = al.CentralLargo;

                    al.CentralPeso = Ubc.ADecimal(dr["Peso calculado"].ToString(),"");
                    // CentralPeso takes the larger of the two weights. For example, a calculated
                    // 12 and a final 15 give 15. PesoVolumetrico is then reset to 0, so here it
                    // serves only for that comparison.
                    al.PesoVolumetrico= Ubc.ADecimal(dr["KgsRealesFinal"].ToString(), "");//PESO VOLUMETRICO en archivo corresponde a "kgs reales final"
                    if (al.PesoVolumetrico > al.CentralPeso)
                    {
                        al.CentralPeso=al.PesoVolumetrico;
                    }
                    al.PesoVolumetrico = 0;

                    decimal rPor = Ubc.ADecimal(dr["Porte"].ToString(), "");
                    
                    // Only a positive porte marks the note as portes debido and appends the amount
                    // to Observaciones. Zero, a negative value or an unparsed cell leaves both
                    // untouched.
                    if (rPor > 0)
                    {
                        al.PortesDebido = true;
                        al.Observaciones += " * Porte Plataforma=" + rPor;
                    }

                    al.AnticipoFacturar = false;
                    al.Reembolso = Ubc.ADecimal(dr["Contrareembolso"].ToString(),"");
                    // The match ignores case but must be exactly "si". Any other text, including
                    // "sí" with an accent, gives false.
                    al.RetornoCon = (dr["Retorno"].ToString().ToLower() == "si") ? true : false;
                    al.AgenciaCargoCodigo = Rut.AgenciaCodigo;
                    al.AgenciaOrigenCodigo = Rut.AgenciaCodigo;

                    al.AgenciaDestinoCodigo = dr["AgenciaDestino"].ToString();
                    al.RecogidaAsociada = dr["AlbaranOrigen"].ToString();

                    // Recortar is applied to each record before it is added to the result list.
                    Recortar(al);

                    alResult.Value.Add(al);
                }

                alResult.Ok = true;
            }
            catch (Exception ex)
            {
                alResult.Ok = false;
                // The "@DYNA01:" prefix shows which converter raised the exception message.
                alResult.Message = "@DYNA01:" + ex.Message;
            }

            return alResult;
        }
        #endregion

        #region SEUR

        /// <summary>
        /// Always returns a failed result with an in-construction message, whatever the table
        /// holds.
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> SEUR01(DataTable _t)
        {
            return new ResultVO<BindingList<AlbaranTmpVO>>(false, "Plataforma en construcción...", 0);
        }
        #endregion

        #region Configuracion

        /// <summary>
        /// Checks the configured route, then runs the converter named by ImportadorCodigo and
        /// reports through the events instead of returning a value.
        /// </summary>
        internal void PlataformaConfiguracion(DataTable _Dt, ImportacionFijaConfiguracionVO _Configuracion)
        {
            // The configuration is stored before validation, so it stays set even when a check
            // below stops the import.
            _Rc = _Configuracion;

            var rEr = rBll.BuscarPorCodigo(_Rc.RutaCodigo);
            if (!rEr.Ok)
            {
                AlError?.Invoke(rEr);
                return;
            }

            // A route code of 0 in the returned value is treated as route not found.
            if (rEr.Value.RutaCodigo == 0)
            {
                var er = new ResultVO();
                er.Ok = false;
                er.Message = "No se ha encontrado la ruta configurada para la importación.";
                AlError?.Invoke(er);
                return;
            }

            if (!rEr.Value.Activo)
            {
                var er = new ResultVO();
                er.Ok = false;
                er.Message = "La ruta " + rEr.Value.RutaCodigo + " no está activa.";
                AlError?.Invoke(er);
                return;
            }

            // Rut is assigned only after the route has been found and is active. The converters
            // below read it.
            Rut = rEr.Value;

            var ic = _Configuracion.ImportadorCodigo;

            // Importer codes are compared as enum name strings. CTTT02 and CTTF05 return without
            // raising an event. CTTL03 runs without passing its result to any event. A code that
            // matches no branch does nothing.
            if (ic == ImportacionesFormatosEn.CTTA01.ToString())
                AlAlbaranesProcesar?.Invoke(CTTA01(_Dt));
            else if (ic == ImportacionesFormatosEn.CTTT02.ToString())
                return;
            else if (ic == ImportacionesFormatosEn.CTTL03.ToString())
                CTTL03(_Dt);
            else if (ic == ImportacionesFormatosEn.CTTC04.ToString())
                AlCargosProcesar?.Invoke(CTTC04(_Dt));
            else if (ic == ImportacionesFormatosEn.CTTF05.ToString())
                return;
            else if (ic == ImportacionesFormatosEn.ENVA01.ToString())
                AlAlbaranesProcesar?.Invoke(ENVA01(_Dt));
            else if (ic == ImportacionesFormatosEn.ENVC04.ToString())
                AlCargosProcesar?.Invoke(ENVC04(_Dt));
            else if (ic == ImportacionesFormatosEn.GLSA01.ToString())
                AlAlbaranesProcesar?.Invoke(GLSA01(_Dt));
            else if (ic == ImportacionesFormatosEn.TPSA01.ToString())
                AlAlbaranesProcesar?.Invoke(TPSA01(_Dt));
            else if (ic == ImportacionesFormatosEn.TPSC04.ToString())
                AlCargosProcesar?.Invoke(TPSC04(_Dt));
            else if (ic == ImportacionesFormatosEn.RMDA01.ToString())
                AlAlbaranesProcesar?.Invoke(RMDA01(_Dt));
            else if (ic == ImportacionesFormatosEn.DYNA01.ToString())
                AlAlbaranesProcesar?.Invoke(DYNA01(_Dt));
            else if (ic == ImportacionesFormatosEn.COEX01.ToString())
                AlAlbaranesProcesar?.Invoke(COEX01(_Dt));
            else if (ic == ImportacionesFormatosEn.SDNA01.ToString())
                AlAlbaranesProcesar?.Invoke(SDNA01(_Dt));
            else if (ic == ImportacionesFormatosEn.SEUR01.ToString())
                AlAlbaranesProcesar?.Invoke(SEUR01(_Dt));
        }
        #endregion
    }

    internal static class Extensions
    {
        /// <summary>
        /// Returns default(T) when the table has no such column. Otherwise the stored value is cast
        /// directly, so it must already be a T; a DBNull cell cast to a non-object T throws
        /// InvalidCastException.
        /// </summary>
        public static T Get<T>(this DataRow self, string column)
        {
            return (!self.Table.Columns.Contains(column)) ? default : (T)self[column];
        }
    }
}
