/*
 * Data-access queries over the Albaran table: date-bounded listings (per-client totals, one
 * client's delivery notes, a route's pending notes, notes whose totals don't add up), an existence
 * check by number, and an update driven by a list of field changes. Each method starts with a
 * ResultVO marked not Ok and fills it only on success. Most methods open or join a transaction
 * with UbDc.TransaccionIniciar2 and build the SqlCommand on its connection, enlisting the
 * transaction when there is one. They trace the command, read rows through ubConvert and check
 * ubConvert.Resultado before committing with TransaccionFinalizar2. Any exception ends up as the
 * class name plus the exception text in Message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.DAL
{
	/// <summary>
	/// Objeto DAL Para La Tabla Albaranes:BaseDatosVO
	/// </summary>
	public partial class AlbaranesDAL: BaseDAL<AlbaranVO>
	{

		#region ListadoClientesAlbaranesYTotales
		/// <summary>
		/// Para los clientes con albaranes entre las fechas indicadas,
		/// retorna los clientes con sus albaranes y totales.
		/// </summary>
		/// <param name="_FechaI">Fecha Incio</param>
		/// <param name="_FechaO">Fecha Fin</param>
		/// <param name="_tx">Transaccion</param>
		public ResultVO<BindingList<Cli1VO>> ListadoClientesAlbaranesYTotales (DateTime _FechaI,DateTime _FechaO,TransaccionVO _tx=null)
		{
            ResultVO<BindingList<Cli1VO>> Res=new ResultVO<BindingList<Cli1VO>>();
            Res.Ok=false;

            // A reversed range is rejected before any database work, with Message "Dominio Fechas"
            // and Ok left false.
            if(_FechaO<_FechaI)
            {
                Res.Message="Dominio Fechas";
                return Res;
            }


            try
            {
                string Query ="SELECT ClienteCodigo,Clientes.Nombre,Clientes.CodigoPostal,count(*) AS cantidad,sum(Albaran.Total) AS Total";
		      
                Query += " FROM Albaran ";
                
                
                // The outer join keeps delivery notes whose ClienteCodigo has no Clientes row;
                // their Nombre and CodigoPostal come back as DBNull.
                Query += " LEFT OUTER JOIN Clientes ON Albaran.ClienteCodigo = Clientes.Codigo";


                // The end bound is exclusive and is given as the day after _FechaO, so the range
                // from day D to day D covers all of D from midnight up to, but not including,
                // midnight of D+1.
                Query += " WHERE Albaran.Fecha>=@Fecha1 AND Albaran.Fecha<@Fecha2";

                // Grouping on the client name and postal code as well as the code gives one row
                // per client, with the note count and the summed Total. The ORDER BY puts the
                // largest billing first.
                Query +=" GROUP BY ClienteCodigo,Clientes.Nombre,Clientes.CodigoPostal";

                Query +=" ORDER BY sum(Albaran.Total) DESC";

                using (ResultVO<TransaccionVO> TxRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!TxRes.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(TxRes);

                    // Without a transaction the command runs on the bare connection; otherwise it
                    // must be enlisted, or SQL Server rejects a command on a connection that has a
                    // pending transaction.
                    SqlCommand cmd = TxRes.Value.Tx == null ?
                        new SqlCommand(Query, TxRes.Value.Cnn) :
                        new SqlCommand(Query, TxRes.Value.Cnn, TxRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@Fecha1", _FechaI.Date));
                    // Only the date part is used, so a time of day in either argument has no
                    // effect on the range.
                    cmd.Parameters.Add(new SqlParameter("@Fecha2", _FechaO.Date.AddDays(1)));


                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader Dr = cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            Cli1VO Reg=new Cli1VO();

                            Reg.Codigo=Dr["ClienteCodigo"].ToString();
                            // For clients missing from Clientes, DBNull.ToString() gives empty
                            // strings, so Nombre becomes a single space.
                            Reg.Nombre=Dr["Nombre"].ToString() + " " + Dr["CodigoPostal"].ToString();
                            Reg.Cantidad= ubConvert.AEntero(Dr["cantidad"].ToString());
                            Reg.Total= ubConvert.ADecimal(Dr["Total"].ToString());

                            Res.Value.Add(Reg);

                            Res.Procesados++;
                        }
                    }

                    // Conversion problems from the ubConvert calls inside the loop are checked
                    // here. If Resultado is not Ok, that failure is returned instead of the list.
                    ResultVO Resm = this.ubConvert.Resultado();
                    if (!Resm.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(Resm);
                    

                    //Cerramos y Aceptamos la transaccion
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxRes.Value, true);
                    if (!ResTx.Ok)
                        return new ResultVO<BindingList<Cli1VO>>(ResTx);
                }

                // Ok is set only after the commit succeeded; every early return above leaves this
                // result unused.
                Res.Ok=true;
                
            }
            catch (Exception E)
            {
                Res.Ok=false;
                // Message is the class name, then '>', then the exception text.
                Res.Message=this.GetType().Name + ">" + E.Message;
            }

            return Res;


		}
        #endregion

        #region ListadoClienteAlbaranesPorFechas
        /// <summary>
        /// Retorna los albaranes de un cliente entre 2 fechas
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <param name="_FechaI">Fecha Incio</param>
        /// <param name="_FechaO">Fecha Fin</param>
        /// <param name="_tx">Transaccion</param>
        public ResultVO<BindingList<Alb1VO>> ListadoClienteAlbaranesPorFechas(string _ClienteCodigo,DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<Alb1VO>> Res = new ResultVO<BindingList<Alb1VO>>();
            Res.Ok = false;

            if (_FechaO < _FechaI)
            {
                Res.Message = "Dominio Fechas";
                return Res;
            }

            try
            {
                string SQL = "";
                SQL = "SELECT ";
                SQL += "Id ";
                SQL += ",Albaran ";
                SQL += ",ExpedicionNumero ";
                SQL += ",ClienteCodigo ";
                SQL += ",DepartamentoCodigo ";
                SQL += ",ArticuloCodigo ";

                SQL += ",ZonaOrigen ";              
                SQL += ",ZonaDestino ";

                SQL += ",PoblacionOrigen ";             
                SQL += ",PoblacionDestino ";  


                SQL += ",Fecha ";
                SQL += ",Transito ";
                SQL += ",Bultos ";
                SQL += ",PortesDebido ";
                SQL += ",Reembolso ";

                SQL += ",RetornoCon ";
                SQL += ",BaseImponible ";
                SQL += ",Total ";
      
                // The table hint makes SQL Server use the IFecha index for the date filter.
                SQL += " FROM Albaran WITH (INDEX=IFecha)";
                // Rows match on the exact client code and on the same half-open day range as the
                // other listings.
                SQL += " WHERE ClienteCodigo=@ClienteCodigo AND Fecha>=@Fecha1 AND Fecha<@Fecha2";

                using (ResultVO<TransaccionVO> TxRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!TxRes.Ok)
                        return new ResultVO<BindingList<Alb1VO>>(TxRes);

                    SqlCommand cmd = TxRes.Value.Tx == null ?
                        new SqlCommand(SQL, TxRes.Value.Cnn) :
                        new SqlCommand(SQL, TxRes.Value.Cnn, TxRes.Value.Tx);


                    cmd.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("@Fecha1", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@Fecha2", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader Dr = cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            Alb1VO Reg = new Alb1VO();
                            Reg.Id = ubConvert.ALong(Dr["Id"].ToString());

                            Reg.Albaran = ubConvert.ALong(Dr["Albaran"].ToString());
                            Reg.ExpedicionNumero = Dr["ExpedicionNumero"].ToString();
                            Reg.ClienteCodigo = Dr["ClienteCodigo"].ToString();

                            Reg.DepartamentoCodigo = Dr["DepartamentoCodigo"].ToString();
                            Reg.ArticuloCodigo = Dr["ArticuloCodigo"].ToString();


                            Reg.ZonaOrigen = Dr["ZonaOrigen"].ToString();
                            Reg.ZonaDestino = Dr["ZonaDestino"].ToString();


                            Reg.PoblacionOrigen = Dr["PoblacionOrigen"].ToString();
                            Reg.PoblacionDestino = Dr["PoblacionDestino"].ToString();

                            Reg.Fecha = ubConvert.AFecha(Dr["Fecha"].ToString());
                            Reg.Transito = (TransitoTipoEn)ubConvert.AByte(Dr["Transito"].ToString());

                            Reg.Bultos = ubConvert.AEntero(Dr["Bultos"].ToString());


                            Reg.PortesDebido= ubConvert.ABool(Dr["PortesDebido"].ToString());
                            Reg.Reembolso = ubConvert.ADecimal(Dr["Reembolso"].ToString());


                            Reg.RetornoCon= ubConvert.ABool(Dr["RetornoCon"].ToString());

                            Reg.BaseImponible = ubConvert.ADecimal(Dr["BaseImponible"].ToString());
                            Reg.Total = ubConvert.ADecimal(Dr["Total"].ToString());


                            // Route, weight and volume are not selected by this query, so they are
                            // always zero in the returned items.
                            Reg.RutaCodigo = 0;
                            Reg.Peso = 0;
                            Reg.Volumen = 0;

                            Res.Value.Add(Reg);
                            Res.Procesados++;
                        }
                    }

                    ResultVO Resm = this.ubConvert.Resultado();
                    if (!Resm.Ok)
                        return new ResultVO<BindingList<Alb1VO>>(Resm);


                    //Cerramos y Aceptamos la transaccion
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxRes.Value, true);
                    if (!ResTx.Ok)
                        return new ResultVO<BindingList<Alb1VO>>(ResTx);

                }

                Res.Ok = true;

            }
            catch (Exception E)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ">" + E.Message;
            }

            return Res;
        }

        #endregion


        #region Listado OK
        /// <summary>
        /// Lists a route's delivery notes in the date range that are not yet synchronized and whose
        /// EstadoPropio is not among _EstadosNoSon. Optional filters require an expedition number
        /// and missing POD or EAC images. The query itself is delegated to ListadoPorWhere.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesPorRutaFechasYEstadosNoSon(int _RutaCodigo, DateTime _FechaI, DateTime _FechaO,
                                                                                           List<EstadoPropioEn> _EstadosNoSon,bool _ComprobarPOD,bool _comprobarEAC,
                                                                                           bool _requiereNumeroExpedicion = true,TransaccionVO _tx = null)
		{
            ResultVO<BindingList<AlbaranVO>> Res=new ResultVO<BindingList<AlbaranVO>>();
            Res.Ok=false;

            //Concatenamos el IN
            string EnEstos = "";
            foreach (EstadoPropioEn Estado in _EstadosNoSon)
            {
                // When either image check is on, AlbaranEntregado is dropped from the excluded
                // states so delivered notes stay eligible and are filtered by the image conditions
                // instead. Example: {AlbaranEntregado, another state} with _ComprobarPOD true
                // leaves only the other state's number in the list.
                if (_comprobarEAC || _ComprobarPOD)
                    if (Estado == EstadoPropioEn.AlbaranEntregado) 
                        continue;

                // States are written into the SQL text as their integer values, each prefixed with
                // a comma.
                EnEstos += string.Format(",{0}", (int)Estado);
            }

            // An empty _EstadosNoSon, or one holding only a skipped AlbaranEntregado, leaves
            // EnEstos empty. In that case no NOT IN clause is added below.
            if (EnEstos.Length > 0) 
                EnEstos = EnEstos.Substring(1); //Eliminamos la primera coma



            //Si tiene error las fecha no hacemos nada mas.
            if(_FechaO<_FechaI)
            {
                Res.Message="Dominio Fechas";
                return Res;
            }


            try
            {
                string SQL = "WHERE RutaCodigo=@RutaCodigo AND Fecha>=@Fecha1 AND Fecha<@Fecha2";
                if (_requiereNumeroExpedicion)
                    SQL += " AND ExpedicionNumero<>''"; //Vacio

                //Por defecto mostramos las rutas que no han sido sincronizadas
                //La comprobacion igual a false solo se hace cuando se esta averiguando
                //si la ruta se ha finalizado
                SQL += " AND Sincronizado=0";

                if (EnEstos.Length > 0)
                {
                    SQL += " AND EstadoPropio NOT IN (" + EnEstos + ")";
                }


                if (_ComprobarPOD)
                {
                    // This keeps only rows whose PODImagenLargaFecha still equals '0001-01-01'.
                    SQL += " AND PODImagenLargaFecha='0001-01-01'";
                }

                if (_comprobarEAC)
                {
                    SQL += " AND Albaran NOT IN";
                    // This excludes delivery notes that have an EAC row with EsRetorno=1 and an
                    // ImagenLargaFecha other than '0001-01-01'.
                    SQL += " (SELECT Albaran FROM EAC WHERE EsRetorno=1  AND ImagenLargaFecha<>'0001-01-01')";
                }

                // The values are passed in the order their placeholders appear in the WHERE text:
                // route, start day, then the day after the end day.
                Res = ListadoPorWhere(_tx, SQL,
                    new object[] {
                        _RutaCodigo,
                        _FechaI.Date,
                        _FechaO.Date.AddDays(1)        
                    });

            }
            catch (Exception E)
            {
                Res.Ok = false;
                // Message here carries "Excepccion" between '>' and the exception text, unlike the
                // other listings.
                Res.Message = this.GetType().Name +">" +"Excepccion"+ E.Message;
            }

            return Res;
		}
		#endregion

		#region Existe OK
		public ResultVO<bool> Existe(long _Albaran, TransaccionVO _tx = null)
		{
            ResultVO <bool>Res=new ResultVO<bool>();
			Res.Ok=false;	
			try
			{
				string Query = "SELECT Albaran FROM Albaran WHERE Albaran=@Albaran";
				
				using(ResultVO<TransaccionVO> TxRes=UbDc.TransaccionIniciar2(_tx,IsolationLevel.Unspecified,true,20))
				{
					if (!TxRes.Ok)
                        return new ResultVO<bool>(TxRes);
			
					SqlCommand cmd= TxRes.Value.Tx==null?						
						new SqlCommand(Query, TxRes.Value.Cnn):				
						new SqlCommand(Query, TxRes.Value.Cnn,TxRes.Value.Tx);
					cmd.Parameters.Add(new SqlParameter("@Albaran", _Albaran));
					TelmedorLog.TraceDB("",cmd);
					using(SqlDataReader Dr = cmd.ExecuteReader()) 
					{
						// The loop stops at the first row, so Value becomes true and Procesados 1
						// when the number exists. With no row, Value is not assigned and
						// Procesados stays 0.
						while(Dr.Read())
						{
                            Res.Value=true;
							Res.Procesados ++;
							break;
						}                  
					}

                    ResultVO Resm=this.ubConvert.Resultado();
                    if(!Resm.Ok)
                        return new ResultVO<bool>(Resm);
				

                    //Cerramos y Aceptamos la transaccion
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxRes.Value, true);
                    if(!ResTx.Ok)
                        return new ResultVO<bool>(ResTx); 
				}
				
				Res.Ok=true;
			}
			catch (Exception E)
			{
				Res.Ok=false;
				Res.Message=this.GetType().Name +">"+ E.Message;
			}
			return Res;
		}
		#endregion

        #region ReglaAlbaranActualizar
        /// <summary>
        /// Applies the field changes in _T to the delivery note with number _Albaran. The SET list
        /// comes from ReglaQueryUpdate and the values from ReglaParametrosUpdate, and both index
        /// Cambios the same way.
        /// </summary>
        public ResultVO ReglaAlbaranActualizar(ReglaVO _T, long _Albaran, TransaccionVO _tx = null)
        {
            ResultVO Res=new ResultVO();
            Res.Ok=false;

            // Ub is created here because ReglaParametrosUpdate converts the values with it.
            if (Ub == null)
                Ub = new UbConvert();

            try
            {
                // Building the text from an empty Cambios throws inside ReglaQueryUpdate, which
                // the catch below turns into a failed result.
                string Query = ReglaQueryUpdate(_T);

                using(ResultVO<TransaccionVO> TxRes=UbDc.TransaccionIniciar2(_tx,IsolationLevel.Unspecified,true,20))
                {
                    if (!TxRes.Ok)
                        return new ResultVO<AlbaranVO>(TxRes);
			
                    SqlCommand cmd= TxRes.Value.Tx==null?						
                        new SqlCommand(Query, TxRes.Value.Cnn):				
                        new SqlCommand(Query, TxRes.Value.Cnn,TxRes.Value.Tx);

                    // Each change's value is bound as @P0, @P1 and so on, matching the
                    // placeholders written into the query.
                    ReglaParametrosUpdate(cmd, _T);

                    cmd.Parameters.Add(new SqlParameter("@Albaran", _Albaran));
                    TelmedorLog.TraceDB("",cmd);
                    
                    // Procesados receives the number of rows the UPDATE affected, which is 0 when
                    // no note has that number.
                    Res.Procesados = cmd.ExecuteNonQuery();

                    //Cerramos y Aceptamos la transaccion
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxRes.Value, true);
                    if(!ResTx.Ok)
                        return new ResultVO<AlbaranVO>(ResTx); 

                }

                Res.Ok=true;

            }
            catch (Exception E)
            {
                Res.Ok=false;
                Res.Message=this.GetType().Name +">" +"Excepccion"+ E.Message;
            }

            return Res;
        }


        private void ReglaParametrosUpdate(SqlCommand cmd, ReglaVO _T)
        {
            int i;
            string parametro;
            for (i = 0; i < _T.Cambios.Count; i++)
            {
                parametro = "@P" + i;

                switch (_T.Cambios[i].Tipo)
                {
                    case CampoTipoEn.String:
                        string Dat = _T.Cambios[i].Valor;
                        // The UbConstantes.VacioCodigo marker is stored as an empty string.
                        if (Dat == UbConstantes.VacioCodigo)
                            Dat = string.Empty;

                        cmd.Parameters.Add(new SqlParameter(parametro, Dat));
                        break;
                    case CampoTipoEn.Int:
                        int pi = Ub.AEntero(_T.Cambios[i].Valor);
                        cmd.Parameters.Add(new SqlParameter(parametro, pi));
                        break;
                    case CampoTipoEn.Long:
                        long pl = Ub.ALong(_T.Cambios[i].Valor);
                        cmd.Parameters.Add(new SqlParameter(parametro, pl));
                        break;
                    case CampoTipoEn.Decimal:
                        decimal pd = Ub.ADecimal(_T.Cambios[i].Valor);
                        cmd.Parameters.Add(new SqlParameter(parametro, pd));
                        break;
                    case CampoTipoEn.Bool:
                            bool pb = Ub.ABool(_T.Cambios[i].Valor);
                            cmd.Parameters.Add(new SqlParameter(parametro, pb));
                        break;
                    case CampoTipoEn.Enum:
                        // Enum values are matched by their TransitoTipoEn names: Solicitado 0,
                        // Normal 1, Urgente 2, Acuerdo 3. Any other text stays 0. Example:
                        // "Urgente" is bound as 2.
                        int tt = 0;
                        if (_T.Cambios[i].Valor == TransitoTipoEn.Solicitado.ToString())
                            tt = 0;
                        if (_T.Cambios[i].Valor == TransitoTipoEn.Normal.ToString())
                            tt = 1;
                        if (_T.Cambios[i].Valor == TransitoTipoEn.Urgente.ToString())
                            tt = 2;
                        if (_T.Cambios[i].Valor == TransitoTipoEn.Acuerdo.ToString())
                            tt = 3;

                        cmd.Parameters.Add(new SqlParameter(parametro, tt));
                        break;
                }
            }
        }

        private static string ReglaQueryUpdate(ReglaVO _T)
        {
            int i,ii;
            string Query = "UPDATE Albaran ";

            Query += " SET ";


            for (i = 0; i < _T.Cambios.Count; i++)
            {
                // Column names are bracketed, with any ']' doubled, so each name is read as a
                // single identifier.
                Query = Query + "[" + _T.Cambios[i].Nombre.Replace("]", "]]") + "]=@P" + i + ",";
            }
             
            // This removes the trailing comma after the last assignment. With no changes there is
            // no comma, LastIndexOf gives -1 and Substring throws.
            ii = Query.LastIndexOf(",");
            Query = Query.Substring(0, ii);

            Query +=" ";
            Query += " WHERE ";
            Query += " Albaran=@Albaran";
            return Query;
        }
        #endregion


        #region Listado Albaranes Inconsistente
        /// <summary>
        /// Lists the delivery notes in the date range whose Total differs from BaseImponible plus
        /// IVAImporte. The row columns and mapping come from SQLQuery and Regis.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesTotalInconsistente (DateTime _FechaI,DateTime _FechaO,TransaccionVO _tx=null)
		{
            ResultVO<BindingList<AlbaranVO>> Res=new ResultVO<BindingList<AlbaranVO>>();
            Res.Ok=false;

            if(_FechaO<_FechaI)
            {
                Res.Message="Dominio Fechas";
                return Res;
            }

            try
            {
                string Query = SQLQuery(3, false, (int)TablasUtilizadas.NA);
                

                // Example: BaseImponible 100 and IVAImporte 21 with Total 120 is listed. Rows
                // where any of the three is NULL are never listed, because the SQL comparison is
                // then unknown.
                Query += " WHERE FECHA>=@Fecha1 AND Fecha<@Fecha2 AND Total<>BaseImponible + IVAImporte"; 


                using (ResultVO<TransaccionVO> TxRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!TxRes.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(TxRes);

                    SqlCommand cmd = TxRes.Value.Tx == null ?
                        new SqlCommand(Query, TxRes.Value.Cnn) :
                        new SqlCommand(Query, TxRes.Value.Cnn, TxRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@Fecha1", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@Fecha2", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader Dr = cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {

                            // Each row is mapped by Regis, which must read the columns that
                            // SQLQuery selected.
                            Res.Value.Add(Regis(Dr));


                            Res.Procesados++;
                        }
                    }

                        ResultVO Resm = this.ubConvert.Resultado();
                        if (!Resm.Ok)
                            return new ResultVO<BindingList<AlbaranVO>>(Resm);
                    

                    //Cerramos y Aceptamos la transaccion
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxRes.Value, true);
                    if (!ResTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(ResTx);
                }

                Res.Ok=true;

            }
            catch (Exception E)
            {
                Res.Ok=false;
                Res.Message=this.GetType().Name +">"+ E.Message;
            }
            finally
            {
                // OrderBy is reset to DefaultOrderBy on every exit, whether by success, early
                // return or exception.
                this.OrderBy = this.DefaultOrderBy;
            }

            return Res;
		}

        #endregion
    }
}
