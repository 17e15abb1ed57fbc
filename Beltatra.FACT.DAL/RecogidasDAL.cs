/*
 * Defines the column layout of table "o_362" and reads and writes RecogidaVO records through the
 * lookup, list and update helpers inherited from BaseDAL<RecogidaVO>. Init declares 119 fields,
 * primary key first, and hands the object that Conexiones.UbDcCrear builds from them to InitBase.
 * The search methods only pick column names and values and delegate to BuscarPor1Campo,
 * BuscarPor2Campos, ListadoPor1Campo, ListadoPor2Campos or ListadoPorWhere. Updates go through
 * ActualizarPorWhere, except ActualizarEstadoEstado, which starts a transaction through UbDc with
 * the caller's TransaccionVO, runs its own SqlCommand and finishes the transaction itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Inherits the generic lookup, list and update helpers from BaseDAL&lt;RecogidaVO&gt;, so each
    /// found row or list entry is a RecogidaVO.
    /// </summary>
    public class RecogidasDAL : BaseDAL<RecogidaVO>
    {
        /// <summary>
        /// Columnas de la tabla (ver Init) que las búsquedas nombran por su significado.
        /// </summary>
        static class Campos
        {
            /// <summary>
            /// Column "PMK", added at position 99 in Init; BuscarPorCodigoSeguimiento and
            /// ListadoPorCodigoSeguimiento write the same name as a literal instead of using this
            /// constant, so changing it here does not change them.
            /// </summary>
            public const string Tracking = "PMK";
            /// <summary>
            /// Column "Dp", position 7 in Init, an NVarChar of length 8; both client list methods
            /// match on it.
            /// </summary>
            public const string ClienteCodigo = "Dp";
            /// <summary>
            /// Column "daK", position 11 (NVarChar 30); ListadoPorClienteYClienteReferencia and
            /// ListadoPorReferencia1 write the same name as a literal.
            /// </summary>
            public const string ClienteReferencia = "daK";
            /// <summary>
            /// Column "s0e", position 2 (NVarChar 25); ListadoPorExpedicionDeEnvio uses the literal
            /// name instead of this constant.
            /// </summary>
            public const string ExpedicionEnvio = "s0e";
            /// <summary>
            /// Column "jlcA", position 4 (NVarChar 25); ListadoPorExpedicionDeRecogida uses the
            /// literal name instead of this constant.
            /// </summary>
            public const string ExpedicionRecogida = "jlcA";
        }

        #region Constructor
        /// <summary>
        /// Does no setup of its own; the table definition is built in Init.
        /// </summary>
        public RecogidasDAL()
        {
        }
        #endregion

        #region BasesDAL
        /// <summary>
        /// Builds a new UbTable on every call, replacing any earlier UBT, and returns whatever
        /// InitBase reports for the object Conexiones.UbDcCrear makes from it.
        /// </summary>
        public override ResultVO Init()
        {
            #region Definir tabla UB Table.
            UBT = new UbTable("o_362", true);
            // Field 0 is the only PrimaryKey; ActualizarMensajero and ActualizarOpcionesRecogida
            // match Recogida.bigtab3 against the record's Id.
            UBT.AddField("bigtab3", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 0
            UBT.AddField("bigar2", TipoCampo.Importante, SqlDbType.BigInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 1
            // The fourth argument is nonzero only for NVarChar columns, where it gives the length;
            // numeric, bit and date columns pass 0.
            UBT.AddField("s0e", TipoCampo.Importante, SqlDbType.NVarChar, 25, (int)TipoOrigenParametros.UbBaseDatos); // 2
            UBT.AddField("gcjA", TipoCampo.Importante, SqlDbType.NVarChar, 32, (int)TipoOrigenParametros.UbBaseDatos); // 3
            UBT.AddField("jlcA", TipoCampo.Importante, SqlDbType.NVarChar, 25, (int)TipoOrigenParametros.UbBaseDatos); // 4
            UBT.AddField("Uasg", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 5
            UBT.AddField("qA3", TipoCampo.Importante, SqlDbType.NVarChar, 12, (int)TipoOrigenParametros.UbBaseDatos); // 6
            UBT.AddField("Dp", TipoCampo.Importante, SqlDbType.NVarChar, 8, (int)TipoOrigenParametros.UbBaseDatos); // 7
            UBT.AddField("DIS", TipoCampo.Importante, SqlDbType.NVarChar, 8, (int)TipoOrigenParametros.UbBaseDatos); // 8
            UBT.AddField("hdQ", TipoCampo.Importante, SqlDbType.NVarChar, 8, (int)TipoOrigenParametros.UbBaseDatos); // 9
            UBT.AddField("jkcA", TipoCampo.Importante, SqlDbType.NVarChar, 25, (int)TipoOrigenParametros.UbBaseDatos); // 10
            UBT.AddField("daK", TipoCampo.Importante, SqlDbType.NVarChar, 30, (int)TipoOrigenParametros.UbBaseDatos); // 11
            UBT.AddField("asf", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 12
            UBT.AddField("jmcA", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 13
            UBT.AddField("jtcA", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 14
            UBT.AddField("jscA", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 15
            UBT.AddField("jqcA", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 16
            UBT.AddField("Vcg", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 17
            UBT.AddField("Lgg", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 18
            UBT.AddField("jkcB", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 19
            UBT.AddField("jlcB", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 20
            UBT.AddField("jmcB", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 21
            UBT.AddField("smg", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 22
            UBT.AddField("Lvg", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 23
            UBT.AddField("nwg", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 24
            UBT.AddField("Jvg", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 25
            UBT.AddField("bwg", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 26
            UBT.AddField("jocB", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 27
            UBT.AddField("sxg", TipoCampo.Importante, SqlDbType.Int, 0, (int)TipoOrigenParametros.UbBaseDatos); // 28
            UBT.AddField("jncB", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 29
            UBT.AddField("Kwg", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 30
            UBT.AddField("jocA", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 31
            UBT.AddField("jpcA", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 32
            UBT.AddField("Lcd", TipoCampo.Importante, SqlDbType.NVarChar, 25, (int)TipoOrigenParametros.UbBaseDatos); // 33
            UBT.AddField("jncA", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 34
            UBT.AddField("lcw", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 35
            UBT.AddField("Q4j", TipoCampo.Importante, SqlDbType.NVarChar, 40, (int)TipoOrigenParametros.UbBaseDatos); // 36
            UBT.AddField("asj", TipoCampo.Importante, SqlDbType.NVarChar, 5, (int)TipoOrigenParametros.UbBaseDatos); // 37
            UBT.AddField("tA", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 38
            UBT.AddField("k2j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 39
            UBT.AddField("B5j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 40
            UBT.AddField("V4j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 41
            UBT.AddField("jtcB", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 42
            UBT.AddField("jucB", TipoCampo.Importante, SqlDbType.NVarChar, 10, (int)TipoOrigenParametros.UbBaseDatos); // 43
            UBT.AddField("oh", TipoCampo.Importante, SqlDbType.NVarChar, 30, (int)TipoOrigenParametros.UbBaseDatos); // 44
            UBT.AddField("jvcB", TipoCampo.Importante, SqlDbType.NVarChar, 30, (int)TipoOrigenParametros.UbBaseDatos); // 45
            UBT.AddField("G6j", TipoCampo.Importante, SqlDbType.NVarChar, 3, (int)TipoOrigenParametros.UbBaseDatos); // 46
            UBT.AddField("B6j", TipoCampo.Importante, SqlDbType.NVarChar, 300, (int)TipoOrigenParametros.UbBaseDatos); // 47
            UBT.AddField("u4e", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 48
            UBT.AddField("X6j", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 49
            UBT.AddField("y6j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 50
            UBT.AddField("W6j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 51
            UBT.AddField("wwE", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 52
            UBT.AddField("F7j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 53
            UBT.AddField("L7j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 54
            UBT.AddField("OyE", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 55
            UBT.AddField("U7j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 56
            UBT.AddField("j8j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 57
            UBT.AddField("VyE", TipoCampo.Importante, SqlDbType.NVarChar, 10, (int)TipoOrigenParametros.UbBaseDatos); // 58
            UBT.AddField("D7j", TipoCampo.Importante, SqlDbType.NVarChar, 30, (int)TipoOrigenParametros.UbBaseDatos); // 59
            UBT.AddField("Y7j", TipoCampo.Importante, SqlDbType.NVarChar, 30, (int)TipoOrigenParametros.UbBaseDatos); // 60
            UBT.AddField("r7j", TipoCampo.Importante, SqlDbType.NVarChar, 3, (int)TipoOrigenParametros.UbBaseDatos); // 61
            UBT.AddField("g7j", TipoCampo.Importante, SqlDbType.NVarChar, 300, (int)TipoOrigenParametros.UbBaseDatos); // 62
            UBT.AddField("S7j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 63
            UBT.AddField("C8j", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 64
            UBT.AddField("k8j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 65
            UBT.AddField("d8j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 66
            UBT.AddField("Q8j", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 67
            UBT.AddField("y8j", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 68
            UBT.AddField("3vD", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 69
            UBT.AddField("DxF", TipoCampo.Importante, SqlDbType.NVarChar, 15, (int)TipoOrigenParametros.UbBaseDatos); // 70
            UBT.AddField("4vD", TipoCampo.Importante, SqlDbType.NVarChar, 12, (int)TipoOrigenParametros.UbBaseDatos); // 71
            UBT.AddField("71F", TipoCampo.Importante, SqlDbType.NVarChar, 80, (int)TipoOrigenParametros.UbBaseDatos); // 72
            UBT.AddField("2vD", TipoCampo.Importante, SqlDbType.Int, 0, (int)TipoOrigenParametros.UbBaseDatos); // 73
            UBT.AddField("nxj", TipoCampo.Importante, SqlDbType.NVarChar, 128, (int)TipoOrigenParametros.UbBaseDatos); // 74
            UBT.AddField("9xj", TipoCampo.Importante, SqlDbType.NVarChar, 8, (int)TipoOrigenParametros.UbBaseDatos); // 75
            UBT.AddField("PxF", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 76
            UBT.AddField("CTV", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 77
            UBT.AddField("iKF", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 78
            UBT.AddField("bxj", TipoCampo.Importante, SqlDbType.NVarChar, 15, (int)TipoOrigenParametros.UbBaseDatos); // 79
            UBT.AddField("gxj", TipoCampo.Importante, SqlDbType.NVarChar, 12, (int)TipoOrigenParametros.UbBaseDatos); // 80
            UBT.AddField("9tj", TipoCampo.Importante, SqlDbType.NVarChar, 80, (int)TipoOrigenParametros.UbBaseDatos); // 81
            UBT.AddField("jyj", TipoCampo.Importante, SqlDbType.Int, 0, (int)TipoOrigenParametros.UbBaseDatos); // 82
            UBT.AddField("2ej", TipoCampo.Importante, SqlDbType.NVarChar, 128, (int)TipoOrigenParametros.UbBaseDatos); // 83
            UBT.AddField("uej", TipoCampo.Importante, SqlDbType.NVarChar, 8, (int)TipoOrigenParametros.UbBaseDatos); // 84
            UBT.AddField("PxG", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 85
            UBT.AddField("KTV", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 86
            UBT.AddField("bln", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 87
            UBT.AddField("5KJ", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 88
            UBT.AddField("FLI", TipoCampo.Importante, SqlDbType.NVarChar, 32, (int)TipoOrigenParametros.UbBaseDatos); // 89
            // 2je, an Int column, is the second column matched by both lookups whose names end in
            // YRuta.
            UBT.AddField("2je", TipoCampo.Importante, SqlDbType.Int, 0, (int)TipoOrigenParametros.UbBaseDatos); // 90
            UBT.AddField("VMK", TipoCampo.Importante, SqlDbType.NVarChar, 500, (int)TipoOrigenParametros.UbBaseDatos); // 91
            UBT.AddField("sJI", TipoCampo.Importante, SqlDbType.TinyInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 92
            UBT.AddField("XMK", TipoCampo.Importante, SqlDbType.NVarChar, 500, (int)TipoOrigenParametros.UbBaseDatos); // 93
            UBT.AddField("4MK", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 94
            UBT.AddField("XNK", TipoCampo.Importante, SqlDbType.NVarChar, 1, (int)TipoOrigenParametros.UbBaseDatos); // 95
            UBT.AddField("fKE", TipoCampo.Importante, SqlDbType.BigInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 96
            UBT.AddField("sMK", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 97
            UBT.AddField("fKF", TipoCampo.Importante, SqlDbType.NVarChar, 0, (int)TipoOrigenParametros.UbBaseDatos); // 98
            // PMK is the column behind Campos.Tracking, used by the tracking-code lookups and by
            // ListadoReducidoPorActivo.
            UBT.AddField("PMK", TipoCampo.Importante, SqlDbType.NVarChar, 100, (int)TipoOrigenParametros.UbBaseDatos); // 99
            UBT.AddField("JI", TipoCampo.Importante, SqlDbType.TinyInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 100
            // U97 is the BigInt column that ActualizarEnvioAsociadoPorRecogida writes with the
            // value passed as _AlbaranAsociado.
            UBT.AddField("U97", TipoCampo.Importante, SqlDbType.BigInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 101
            UBT.AddField("DOK", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 102
            UBT.AddField("ENK", TipoCampo.Importante, SqlDbType.BigInt, 0, (int)TipoOrigenParametros.UbBaseDatos); // 103
            UBT.AddField("XXG", TipoCampo.Importante, SqlDbType.NVarChar, 256, (int)TipoOrigenParametros.UbBaseDatos); // 104
            UBT.AddField("LI", TipoCampo.Importante, SqlDbType.NVarChar, 32, (int)TipoOrigenParametros.UbBaseDatos); // 105
            UBT.AddField("DE", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 106
            UBT.AddField("5OK", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 107
            UBT.AddField("opb", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 108
            UBT.AddField("sOK", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 109
            UBT.AddField("POK", TipoCampo.Importante, SqlDbType.Decimal, 0, (int)TipoOrigenParametros.UbBaseDatos); // 110
            UBT.AddField("FE", TipoCampo.Importante, SqlDbType.NVarChar, 50, (int)TipoOrigenParametros.UbBaseDatos); // 111
            UBT.AddField("jhP", TipoCampo.Importante, SqlDbType.NVarChar, 10, (int)TipoOrigenParametros.UbBaseDatos); // 112
            UBT.AddField("BvG", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 113
            // zAD is the only column declared TipoCampo.Dato; every other column except the
            // primary key is Importante.
            UBT.AddField("zAD", TipoCampo.Dato, SqlDbType.NVarChar, 10, (int)TipoOrigenParametros.UbBaseDatos); // 114
            UBT.AddField("Sg6", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 115
            UBT.AddField("36E", TipoCampo.Importante, SqlDbType.DateTime, 0, (int)TipoOrigenParametros.UbBaseDatos); // 116
            UBT.AddField("f1F", TipoCampo.Importante, SqlDbType.Bit, 0, (int)TipoOrigenParametros.UbBaseDatos); // 117
            UBT.AddField("1DF", TipoCampo.Importante, SqlDbType.NVarChar, 32, (int)TipoOrigenParametros.UbBaseDatos); // 118
            // The trailing numbers count the fields in the order they are added; the positions
            // named in these comments refer to them.
            return InitBase(Conexiones.UbDcCrear(UBT));
            #endregion
        }
        #endregion

        #region Métodos específicos la clase   
            
        /// <summary>
        /// Same single-row lookup on column PMK as BuscarPorCodigo, and like it takes no
        /// transaction argument.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorCodigoSeguimiento(string _Codigo)
        {
            return BuscarPor1Campo("PMK", _Codigo);
        }

        /// <summary>
        /// Single-row lookup on Campos.Tracking, the constant form of the literal used by
        /// BuscarPorCodigoSeguimiento.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo(Campos.Tracking, _Codigo);
        }

        /// <summary>
        /// Matches the BigInt column bigar2 (position 1) against the long number, handing _tx to
        /// the overload that takes a transaction first; left unset, it passes null.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorRecogida(long _RecogidaNumero, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "bigar2", _RecogidaNumero);
        }

        /// <summary>
        /// Overrides the base reduced list by naming PMK and daK as its two columns; _Activo and
        /// _tx pass through unchanged, null included.
        /// </summary>
        public override ResultVO<BindingList<Beltatra.Commons.VO.CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo(Campos.Tracking, Campos.ClienteReferencia, _Activo, _tx);
        }

        /// <summary>
        /// Looks up by column DOK (position 102), not by s0e, which BuscarPorExpedicionEnvioYRuta
        /// compares its same-named parameter with.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorExpedicionOrigen(string _ExpedicionOrigen)
        {
            return BuscarPor1Campo("DOK", _ExpedicionOrigen);
        }
        /// <summary>
        /// Matches both s0e and the Int column 2je in one single-row lookup; here _ExpedicionOrigen
        /// is compared with s0e, not with DOK.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorExpedicionEnvioYRuta(string _ExpedicionOrigen, int _ruta)
        {
            return BuscarPor2Campos(Campos.ExpedicionEnvio, _ExpedicionOrigen, "2je", _ruta);
        }
        /// <summary>
        /// Same pairing as the method above, but on jlcA instead of s0e.
        /// </summary>
        public ResultVO<RecogidaVO> BuscarPorExpedicionRecogidaYRuta(string _ExpedicionOrigen, int _ruta)
        {
            return BuscarPor2Campos(Campos.ExpedicionRecogida, _ExpedicionOrigen, "2je", _ruta);
        }

        public ResultVO<BindingList<RecogidaVO>> ListadocPorFechas(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // The start bound is cut to midnight by Date, and the end bound becomes midnight of the
            // next day. For example, an end value of 18:00 becomes 00:00 of the following day.
            return ListadoPorWhere(_tx, "WHERE (Recogida.Recogida>=@FechaI AND Recogida.Recogida<@FechaO) " +
                "ORDER BY Recogida.Recogida", new object[] { FechaI.Date, _FechaO.Date.AddDays(1) });
        }
        public ResultVO<BindingList<RecogidaVO>> ListadocPorFechasCliente(DateTime FechaI, DateTime _FechaO, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ListadoPorWhere(_tx, "WHERE (Recogida.Recogida>=@FechaI AND Recogida.Recogida<@FechaO) AND Recogida.ClienteCodigo=@ClienteCodigo" +
                " ORDER BY Recogida.Recogida", new object[] { FechaI.Date, _FechaO.Date.AddDays(1), _ClienteCodigo });
        }
        /// <summary>
        /// Matches the client code on Dp and the reference on daK, the column ListadoPorReferencia1
        /// also searches.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorClienteYClienteReferencia(string _ClienteCodigo, string _ClienteReferencia, TransaccionVO _tx = null)
        {
            return ListadoPor2Campos(_tx, Campos.ClienteCodigo, _ClienteCodigo, "daK", _ClienteReferencia);
        }
        /// <summary>
        /// Same as the method above but compares _Referencia with tA, the column
        /// ListadoPorReferencia2 searches and ActualizarOpcionesRecogida fills from GestionDestino.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorClienteYReferencia(string _ClienteCodigo, string _Referencia, TransaccionVO _tx = null)
        {
            return ListadoPor2Campos(_tx, Campos.ClienteCodigo, _ClienteCodigo, "tA", _Referencia);
        }

        /// <summary>
        /// Writes the state, state detail and state date from _Estado to one row, building its own
        /// command and transaction handling instead of using a base helper; being virtual, a
        /// subclass may replace it.
        /// </summary>
        public virtual ResultVO ActualizarEstadoEstado(RecogidaVO _Rec, EstadoVO _Estado, TransaccionVO _tx = null) 
        {
            ResultVO res = new ResultVO();
            // Ok stays false unless both the update and the transaction finish succeed; the catch
            // path returns res with Ok false.
            res.Ok = false;

            try
            {
                string strSql;
                strSql = "UPDATE Recogida SET " +
                        "Recogida.Estado=@Estado," +
                        "Recogida.EstadoDetalle=@EstadoDetalle, " +
                        "Recogida.EstadoFecha=@EstadoFecha " +
                        "WHERE Recogida.id=@Id";

                // Passes the caller's _tx to TransaccionIniciar2; the using block disposes the
                // returned result when the block exits, including on early return or exception.
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified)){
                    // On a failed start the start result is wrapped and returned at once, so no
                    // command runs.
                    if (!resTx.Ok)
                        return new ResultVO<AlbaranVO>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    // Without a SqlTransaction the command runs on the connection alone; otherwise
                    // it is enlisted in tx, which ADO.NET requires when the connection has an open
                    // local transaction.
                    SqlCommand sqc = tx == null
                        ? new SqlCommand(strSql, resTx.Value.Cnn)
                        : new SqlCommand(strSql, resTx.Value.Cnn, tx);
                    // Three values come from _Estado, and @Id takes _Rec.Recogida.
                    sqc.Parameters.Add(new SqlParameter("@Estado", _Estado.Estado));
                    sqc.Parameters.Add(new SqlParameter("@EstadoDetalle", _Estado.EstadoDetalle));
                    sqc.Parameters.Add(new SqlParameter("@EstadoFecha", _Estado.EstadoFecha));
                    sqc.Parameters.Add(new SqlParameter("@Id", _Rec.Recogida));
                    // The command is traced before it runs, so it is logged even when
                    // ExecuteNonQuery throws.
                    TelmedorLog.TraceDB("", sqc);
                    
                    // Procesados holds the affected row count; zero means no row matched @Id, and
                    // that case still ends with Ok true.
                    res.Procesados = sqc.ExecuteNonQuery();
                    // Reached only after a successful execute; if ExecuteNonQuery throws, control
                    // goes to the catch without calling TransaccionFinalizar2.
                    ResultVO resTxFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
                    // A failed finish returns its own wrapped result, so the row count stored in
                    // res is not returned.
                    if (!resTxFin.Ok)
                        return new ResultVO<AlbaranVO>(resTxFin);
                }

                res.Ok = true;
            }
            catch (Exception ex)
            {
                res.Ok = false;
                // GetType().Name gives the runtime class, so a subclass's name appears in the
                // message.
                res.Message = this.GetType().Name + ".ActualizarEstadoEstado.error: " + ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Hands the whole array of values for column s0e to ListadoPor1Campo; _tx has no default
        /// here, so callers must pass it, even as null.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionDeEnvio(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "s0e", _Datos);
        }

        /// <summary>
        /// Array form for jlcA, the column behind Campos.ExpedicionRecogida.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionDeRecogida(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "jlcA", _Datos);
        }
        
        /// <summary>
        /// Array form for tA, the column ListadoPorClienteYReferencia also compares.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorReferencia2(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "tA", _Datos);
        }
        
        /// <summary>
        /// Array form for PMK, the column of the single tracking-code lookups.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorCodigoSeguimiento(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "PMK", _Datos);
        }
                
        /// <summary>
        /// Array form for DOK, the column BuscarPorExpedicionOrigen matches.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorExpedicionOrigen(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "DOK", _Datos);
        }
                
        /// <summary>
        /// Array form for daK, the column behind Campos.ClienteReferencia.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorReferencia1(string[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "daK", _Datos);
        }

        /// <summary>
        /// Takes long values for the BigInt column bigar2, as BuscarPorRecogida does for a single
        /// number.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoPorNumerosDeRecogida(long[] _Datos, TransaccionVO _tx)
        {
            return this.ListadoPor1Campo(_tx, "bigar2", _Datos);
        }
        
        /// <summary>
        /// Unlike ActualizarMensajero, this update takes no transaction argument and calls the
        /// ActualizarPorWhere overload without one.
        /// </summary>
        public ResultVO ActualizarEnvioAsociadoPorRecogida(long _AlbaranAsociado, long _RecogidaNumero)
        {
            // The row is matched on the pickup number (field 1), and the shipment is written to
            // the associated shipment (field 101). The first array value goes to @albaran and the
            // second to @Id.
            return ActualizarPorWhere("UPDATE Recogida SET Recogida.U97=@albaran WHERE Recogida.bigar2=@Id", new object[] { _AlbaranAsociado, _RecogidaNumero });
        }

        /// <summary>
        /// Lists the rows of one route in a date window, optionally leaving out rows whose state is
        /// in _EstadosNoSon; the states are written into the SQL text while the route and dates are
        /// passed as values.
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> ListadoRecogidasPorRutaFechasYEstadosNoSon(int _RutaCodigo, DateTime _FechaI, DateTime _FechaO, List<EstadoPropioEn> _EstadosNoSon)
        {
            ResultVO<BindingList<RecogidaVO>> Res = new ResultVO<BindingList<RecogidaVO>>();
            Res.Ok = false;
            
            // Each state becomes its integer value after a comma, and the leading comma is then
            // cut: states with values 4 and 7 give ",4,7" and then "4,7".
            string intEstados = "";
            // _EstadosNoSon must not be null: this loop runs before the try block, so a null list
            // throws to the caller.
            foreach (EstadoPropioEn item in _EstadosNoSon)
            {
                intEstados += string.Format(",{0}", (int)item);
            }
            // An empty list leaves the string empty, which later skips both the state filter and
            // the ordering.
            if (intEstados.Length > 0)
                intEstados = intEstados.Substring(1);

            // Compares full date and time before any truncation: day 1 at 10:00 to day 1 at 09:00
            // is rejected although both fall on the same day.
            if (_FechaO < _FechaI)
            {
                Res.Message = "La fecha de inicio tiene que ser menor o igual a la de fin";
                return Res;
            }

            try
            {
                // A row qualifies when its route equals @RutaCodigo and either Recogida or skX
                // lies inside the window; both tests share the same two bounds.
                String strSQL = "SELECT * FROM Recogida  WHERE Recogida.I7K=@RutaCodigo " +
                    "AND ((Recogida.Recogida>=@FechaI AND Recogida.Recogida<=@FechaO) OR Recogida.skX>=@FechaI AND Recogida.skX<=@FechaO) ";
                // Without excluded states the ORDER BY is left off too, so this query then sets no
                // row order.
                if (intEstados.Length > 0)
                    strSQL = strSQL + "AND (Recogida.Estado IS NULL OR NOT Recogida.Estado IN(" + intEstados +
                        ") OR ((Recogida.Estado IN (2,3)) AND Recogida.Gestionada = 1)) ORDER BY Recogida.hK5, Recogida.Recogida";
                // Three values serve five placeholder uses, since @FechaI and @FechaO each appear
                // twice; the start is cut to midnight and the end moved to midnight of the
                // following day, and no transaction is passed.
                Res = ListadoPorWhere(strSQL, new object[] { _RutaCodigo, _FechaI.Date, _FechaO.Date.AddDays(1) });

            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ".ListadoRecogidasPorRutaFechasYEstadosNoSon.error: " + ex.Message;
            }


            return Res;

        }

        public ResultVO ActualizarMensajero(RecogidaVO _Rec, TransaccionVO _tx = null)
        {
            string strSql = "UPDATE Recogida SET ";
            strSql +=   "Recogida.jqH=@MensajeroCodigo ";
            strSql +=   "WHERE Recogida.bigtab3=@Id";

            return ActualizarPorWhere(_tx, strSql, new object[]{
                _Rec.MensajeroCodigo,
                _Rec.Id
            });
        }

        /// <summary>
        /// Writes ten columns of one row in a single UPDATE, keyed on bigtab3 equal to _Rec.Id.
        /// </summary>
        public ResultVO ActualizarOpcionesRecogida(RecogidaVO _Rec, TransaccionVO _tx = null)
        {
            string strSql = "UPDATE Recogida SET ";
            strSql +=   "Recogida.K8j=@RetornoCon, ";
            strSql +=   "Recogida.Q4j=@GestionOrigen, ";
            // GestionDestino is stored in tA, the same column that ListadoPorReferencia2 and
            // ListadoPorClienteYReferencia search.
            strSql +=   "Recogida.tA=@GestionDestino, ";
            strSql +=   "Recogida.FxJ=@EsDistribucion, ";
            strSql +=   "Recogida.kxj=@IdentificacionRequeridaDestino, ";
            // Origen's notification flags fill SCZ and DCZ, and Destino's fill ODZ and YDZ, in the
            // same order as the array below.
            strSql +=   "Recogida.SCZ=@EnviarEmailNotificar, ";
            strSql +=   "Recogida.DCZ=@EnviarSMSNotificar, ";
            strSql +=   "Recogida.ODZ=@EnviarEmailNotificarDestino, ";
            strSql +=   "Recogida.YDZ=@EnviarSMSNotificarDestino, ";
            strSql +=   "Recogida.u4e=@Anulado ";
            strSql +=   "WHERE Recogida.bigtab3=@Id";

            // The eleven values must stay in the same order as the placeholders above, with @Id
            // last; _Rec.Origen and _Rec.Destino are dereferenced while the array is built, so
            // either being null throws before ActualizarPorWhere runs.
            return ActualizarPorWhere(_tx, strSql, new object[]{
                _Rec.RetornoCon,
                _Rec.GestionOrigen,
                _Rec.GestionDestino,
                _Rec.EsDistribucion,
                _Rec.Destino.IdentificacionRequerida,
                _Rec.Origen.EmailNotificar,
                _Rec.Origen.SMSNotificar,
                _Rec.Destino.EmailNotificar,
                _Rec.Destino.SMSNotificar,
                _Rec.Anulado,
                _Rec.Id
            });
        }
        #endregion
    }
}
