/*
 * Maps the P_PROVINCIA province table onto ProvinciaVO, mostly through inherited
 * BaseDAL<ProvinciaVO> helpers, and adds two hand-written ADO.NET queries. Init must run first: it
 * describes the columns on UBT and hands the table to InitBase. Both queries follow one pattern:
 * start or join a transaction through UbDc, run a SqlCommand on its connection, read each row into
 * a List<string>, check ubConvert, finish the transaction and only then set Ok. Any exception
 * gives Ok false, with the class and method name put in front of the message. The other methods
 * filter on PAISISO3, ProvinciaCodigo or NOMBRE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class ProvinciasDAL : BaseDAL<ProvinciaVO>
    {
        #region Constructor y metodos públicos sobreescritos

        public ProvinciasDAL()
        { }

      #region Metodos PUBLICOS sobreescritos

        /// <summary>
        /// Metodo para poder seleccionar de forma correcta las Provincias por si tenemos que inventar nuevas
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<List<string>> ListadoRegionesComunidadesAutonomas(TransaccionVO _tx = null)
        {
            ResultVO<List<string>>              resultado                   = new ResultVO<List<string>>();
            // Ok becomes true only at the end of the try block, so an exception caught below
            // leaves it false.
            resultado.Ok                                                    = false;

            try
            {
                // DISTINCT returns each PAISISO3 value once, under the alias Region that the
                // reader loop reads. For example, rows with ESP, ESP and PRT give the two strings
                // ESP and PRT.
                string                          sql                         = "SELECT DISTINCT(PAISISO3) as Region FROM P_PROVINCIA";
                // The caller's _tx, which may be null, is passed on, and the using block disposes
                // the returned result on every way out, including the early returns.
                using (ResultVO<TransaccionVO>  rTx                         = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    // If the transaction cannot be started, a new ResultVO is returned and no
                    // query runs.
                    if (!rTx.Ok) { return new ResultVO<List<string>>();     }
                    SqlTransaction              tx                          = rTx.Value.Tx;

                    // A command on a connection with a pending local transaction must be enlisted
                    // in it, or ADO.NET refuses to run it, so the transaction is attached whenever
                    // one exists.
                    SqlCommand                  cmd                         = (tx == null) ? new SqlCommand(sql, rTx.Value.Cnn) : new SqlCommand(sql, rTx.Value.Cnn, tx);
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader        dr                          = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // ToString turns a database NULL into an empty string. Procesados
                            // counts the rows read.
                            resultado.Value.Add((dr["Region"]).ToString());
                            resultado.Procesados++;
                        }
                    }

                    // ubConvert is checked before the transaction is finished. A failure is
                    // returned wrapped as the list result, and TransaccionFinalizar2 is skipped.
                    ResultVO                    rCnvrt                      = ubConvert.Resultado   ();
                    if (!rCnvrt.Ok)             {   return new ResultVO<List<string>>(rCnvrt);     }

                    // The transaction is finished only after its using block has closed the
                    // reader, and a failure here is returned in place of the list.
                    ResultVO                    rTxFinalizar                = UbDc.TransaccionFinalizar2(rTx.Value, true);
                    if (!rTxFinalizar.Ok)       {   return new ResultVO<List<string>>(rTxFinalizar);    }
                }
                resultado.Ok                                                = true;
            }
            catch (Exception ex)
            {
                resultado.Ok                                                = false;
                // The message starts with the runtime class name, for example
                // ProvinciasDAL.ListadoRegionesComunidadesAutonomas:, then a line break and the
                // exception text.
                resultado.Message                                           = this.GetType().Name + ".ListadoRegionesComunidadesAutonomas:\r\n" + ex.Message;
            }
            return resultado;
        }

        /// <summary>
        /// Returns ProvinciaCodigo for each row whose PAISISO3 equals _Region, using the same
        /// transaction, trace, read and finish steps as the region listing.
        /// </summary>
        public ResultVO<List<string>>ListadoCodigosProviciasPorRegion(string _Region, TransaccionVO _tx = null)
        {
            ResultVO<List<string>>              resultado                   = new ResultVO<List<string>>();
            resultado.Ok                                                    = false;

            try
            {
                string                          sql                         = "SELECT ProvinciaCodigo FROM P_PROVINCIA WHERE PAISISO3 = @REGION";
                using (ResultVO<TransaccionVO>  rTx                         = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    if (!rTx.Ok) { return new ResultVO<List<string>>();     }
                    SqlTransaction              tx                          = rTx.Value.Tx;

                    SqlCommand                  cmd                         = (tx == null) ? new SqlCommand(sql, rTx.Value.Cnn) : new SqlCommand(sql, rTx.Value.Cnn, tx);
                    // The region travels as a parameter and is not concatenated into the SQL text.
                    cmd.Parameters.Add(new SqlParameter("@REGION", _Region));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader        dr                          = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            resultado.Value.Add((dr["ProvinciaCodigo"]).ToString());
                            resultado.Procesados++;
                        }
                    }

                    ResultVO                    rCnvrt                      = ubConvert.Resultado   ();
                    if (!rCnvrt.Ok)             {   return new ResultVO<List<string>>(rCnvrt);     }

                    ResultVO                    rTxFinalizar                = UbDc.TransaccionFinalizar2(rTx.Value, true);
                    if (!rTxFinalizar.Ok)       {   return new ResultVO<List<string>>(rTxFinalizar);    }
                }
                resultado.Ok                                                = true;
            }
            catch (Exception ex)
            {
                resultado.Ok                                                = false;
                resultado.Message                                           = this.GetType().Name + ".ListadoCodigosProviciasPorRegion:\r\n" + ex.Message;
            }
            return resultado;
        }



     #endregion
     #endregion


               #region Inicialización estructura BBDD  
        public override ResultVO Init()
        {
            // Both hand-written queries name P_PROVINCIA directly in their SQL, so renaming the
            // table means changing those strings as well.
            UBT = new UbTable("P_PROVINCIA", true);

            // Id is an identity column, and both Existe overloads compare against it to leave the
            // record being edited out.
            UBT.AddField("Id",              TipoCampo.IdentityAutomatic,    SqlDbType.BigInt,   0);             // 0  - Clave única de la tabla
            // PAISISO3 is the only required column and holds at most 3 characters; the region
            // listing returns it and the code query filters on it.
            UBT.AddField("PAISISO3",        TipoCampo.ObligatorioYRequerido,SqlDbType.NVarChar, 3);             // 1  - Codigo codigo deL PAIS al que pertenece la PROVINCIA
            // ProvinciaCodigo is the province code, at most 10 characters. The code lookup, the short
            // listing and the code duplicate check search on it.
            UBT.AddField("ProvinciaCodigo", TipoCampo.Normal,               SqlDbType.NVarChar, 10);            // 2  - Codigo de La PROVINCIA ej: 08-Barcelona 
            // NOMBRE is the description in the short listing and the column checked by the name
            // overload of Existe.
            UBT.AddField("NOMBRE",          TipoCampo.Normal,               SqlDbType.NVarChar, 128);           // 3  - Nombre de la PROVINCIA
            UBT.AddField("NOMBREENMINUSC",  TipoCampo.Normal,               SqlDbType.NVarChar, 128);           // 4  -
            UBT.AddField("NOMBREENMAYUSC",  TipoCampo.Normal,               SqlDbType.NVarChar, 128);           // 5  -
            UBT.AddField("Capital",         TipoCampo.Normal,               SqlDbType.NVarChar, 128);
            UBT.AddField("ComunidadAutonoma", TipoCampo.Normal,             SqlDbType.NVarChar, 128);

            // Registros de Auditoría
            UBT.AddField("CREADOELDIA",     TipoCampo.Normal,               SqlDbType.DateTime);                // 6
            UBT.AddField("MODIFICADOELDIA", TipoCampo.Normal,               SqlDbType.DateTime);                // 7
            UBT.AddField("HORAMODIFICACION",TipoCampo.Normal,               SqlDbType.DateTime);                // 8
            UBT.AddField("ACTIVO",          TipoCampo.Normal,               SqlDbType.Bit);                     // 9

            // The result of InitBase is returned as it is, so a failed set-up reaches the caller
            // in the ResultVO.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
  #endregion

    #region Metodos PRIVADOS sobreescritos
    #endregion

    #region Metodos PUBLICOS Clase Concreta

    public ResultVO<ProvinciaVO> BuscarPorCodigo(string _Codigo)
    {
        // The code is compared as text against the NVarChar ProvinciaCodigo column.
        return BuscarPor1Campo("ProvinciaCodigo", _Codigo);
    }

    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(
          bool?                                                 _Activo                 = null,
          TransaccionVO                                         _tx                     = null)
    {
        // Unlike the supplier listing, this one uses the two-column helper that takes no extra
        // WHERE text.
        return ListadoReducidoPor2CamposActivo("ProvinciaCodigo", "NOMBRE", _Activo, _tx);
    }


       
    public ResultVO<ProvinciaVO> BuscarPorPaisISO3(string _PaisISO3)
    {
        // Several provinces can share one PAISISO3 value, yet this asks for a single record;
        // ListadoPorPaisISO3 returns all of them.
        return BuscarPor1Campo("PAISISO3", _PaisISO3);
    }

    public ResultVO<BindingList<ProvinciaVO>> ListadoPorPaisISO3(string _PaisISO3)
    {
        return ListadoPor1Campo("PAISISO3", _PaisISO3);
    }
        
    public ResultVO<BindingList<ProvinciaVO>> ListadoDesdeHastaPorPaisISO3(string _PaisISO3I, string _PaisISO3O)
    {
        // Both bounds are inclusive and are compared as text, so ESP to FRA includes FIN.
        return ListadoPorWhere("PAISISO3 >= @Campo1 AND PAISISO3 <= @Campo2", _PaisISO3I, _PaisISO3O);
    }

    public ResultVO<BindingList<ProvinciaVO>> ListadoPorPaisISO3YValores(string[] _PaisISO3)
    {
        // Hands an array of PAISISO3 values to the ListadoPor1Campo overload that takes several
        // values.
        return ListadoPor1Campo("PAISISO3", _PaisISO3);
    }

        
    public ResultVO<ProvinciaVO> Existe(int _Codigo, long _Id)
    {
        // The number is turned into text to match the NVarChar column, so 8 is sent as "8" and
        // does not equal a stored "08".
        return BuscarPorWhere("ProvinciaCodigo = @Campo1 AND Id <> @Campo2", _Codigo.ToString(), _Id);
    }

    public ResultVO<ProvinciaVO> Existe(string _Nombre, long _Id)
    {
        // Checks for a duplicate name. A province named Girona with Id 7 is found when _Id is 3,
        // but not when _Id is 7.
        return BuscarPorWhere("NOMBRE = @Campo1 AND Id <> @Campo2", _Nombre, _Id);
    }
  #endregion

    } // fin de Clase: ProvinciasDAL
}
