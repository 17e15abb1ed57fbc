/*
 * Gives access to rate tables and runs a batch that rebuilds the rate assignments of every client.
 * Most members cast the base class's _dal to the matching DAL and forward the call, passing any
 * optional transaction along. The batch first collects every client group, by agent and by
 * configured rate type, and stops before writing anything if a lookup fails. It then deletes each
 * client's assignments and adds new ones band by band. A shared ProgresoVO carries progress and
 * cancellation, and any failed ResultVO is wrapped again and returned at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business layer for sales-agent commission rate tables. Every member casts _dal to
    /// TarifaFenlarexlesDAL, so Init must have run first.
    /// </summary>
    public class TarifaFenlarexlesBLL : Commons.BLL.BaseBLL<VO.TarifaFenlarexlVO>
    {
        public TarifaFenlarexlesBLL()
        {
        }

        /// <summary>
        /// Binds a new TarifaFenlarexlesDAL through BaseInit; the casts in the other members need
        /// this DAL type in _dal.
        /// </summary>
        public override Commons.VO.ResultVO Init()
        {
            return BaseInit(new DAL.TarifaFenlarexlesDAL());
        }
        /// <summary>
        /// Hands the DAL's result back unchanged, including its Ok flag and any error.
        /// </summary>
        public Commons.VO.ResultVO<VO.TarifaFenlarexlVO> BuscarPorCodigo(string _Codigo)
        {
            return ((DAL.TarifaFenlarexlesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// _Activos is passed straight to ListadoReducidoPorActivo; the DAL decides how it filters.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((DAL.TarifaFenlarexlesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        /// <summary>
        /// Returns client codes only, not client objects, so callers can pass each code to the
        /// per-client methods below.
        /// </summary>
        public Commons.VO.ResultVO<List<string>> ListaClientesPorTarifaTipo(string _TipoTarifa, Commons.Data.TransaccionVO _tx = null)
        {
            return ((DAL.TarifaFenlarexlesDAL)_dal).ListaClientesPorTarifaTipo(_TipoTarifa, _tx);
        }
        /// <summary>
        /// The batch calls this before adding new assignments for a client, so old rows do not sit
        /// alongside the new bands.
        /// </summary>
        public Commons.VO.ResultVO BorrarTarifasFenlarexlesPorCliente(string _CodCli, Commons.Data.TransaccionVO _tx = null)
        {
            return ((DAL.TarifaFenlarexlesDAL)_dal).BorrarTarifasFenlarexlesPorCliente(_CodCli, _tx);
        }

        /// <summary>
        /// Adds one band of the client's rate history: the band starts at year _AñosDesdeAlta,
        /// counted from the client's Alta date, and lasts _duracionAños years under rate _Tarifa.
        /// </summary>
        public Commons.VO.ResultVO<int> AsignacionTarifaFenlarexlPorClienteYAntiguedad(string _CodCli, int _AñosDesdeAlta, int _duracionAños, string _Tarifa, Commons.Data.TransaccionVO _tx = null)
        {
            ClientesBLL cli = new ClientesBLL();
            Commons.VO.ResultVO<VO.ClienteVO> resCli;
            DateTime alta;


            // The client is looked up by its own ClientesBLL, not through _tx; a failed lookup is
            // wrapped as ResultVO<int> so its error reaches the caller without calling the DAL.
            resCli = cli.BuscarPorCodigo(_CodCli); if (!resCli.Ok) { return new Commons.VO.ResultVO<int>(resCli); }
            alta = resCli.Value.Alta;
            // Only the Alta date is taken from the client; the DAL does the date arithmetic from
            // it and the band numbers.
            return ((DAL.TarifaFenlarexlesDAL)_dal).AsignacionTarifaFenlarexlPorClienteYAntiguedad(_CodCli, alta, _AñosDesdeAlta, _duracionAños, _Tarifa, _tx);
            }
        /// <summary>
        /// A pure pass-through; the DAL applies the _Desde/_Hasta range.
        /// </summary>
        public Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>> GenerarInformeComisiones(DateTime _Desde, DateTime _Hasta, Commons.Data.TransaccionVO _tx = null)
        {
            return ((DAL.TarifaFenlarexlesDAL)_dal).GenerarInformeComisiones(_Desde, _Hasta, _tx);
        }
        /// <summary>
        /// Every client in each group gets the same sequence of calls: delete, then one assignment
        /// per band. The arguments to each band are (start year, duration in years, rate code), and
        /// the last band of a group uses a duration of 99.
        /// </summary>
        public Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>> ComisionesModoGeslogic(Commons.VO.ProgresoVO p, Commons.Data.TransaccionVO _tx = null)
        {
            ClientesBLL cli = new ClientesBLL();
            Commons.VO.ResultVO<BindingList<Beltatra.FACT.VO.ClienteVO>> resclis;
            Commons.VO.ResultVO<List<string>> clientesConLibrePreP;
            Commons.VO.ResultVO<List<string>> clientesConLibrePostPAdsl;
            Commons.VO.ResultVO<List<string>> clientesConLibrePostPFibra;
            Commons.VO.ResultVO<List<string>> clientesConLibreHibridoP;
            Commons.VO.ResultVO<List<string>> clientesConSinTarifaNiMinutos;
            Commons.VO.ResultVO<List<string>> clientesConSinTarifaNiMinutos2;

            //MODO GESLOGIC       
            
            ////Clientes de la empresa TELMEDOR
            resclis = cli.ListadoPorFenlarexl("119667", _tx);
            // The agent's client list is fetched first but handled in the last loop; if it fails,
            // nothing has been written yet.
            if (!resclis.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resclis); }
            // Turns the ClienteVO list into a list of Codigo strings so the last loop can walk it
            // like the code lists below.
            clientesConSinTarifaNiMinutos2 = new Commons.VO.ResultVO<List<string>>(resclis.Value.Select(x => x.Codigo).ToList(), true, "119889", 1);
         
            ////lista de clientes con "Libre Prepago"
            clientesConLibrePreP = ListaClientesPorTarifaTipo(Properties.Settings.Default.Fenlarexles_TARIFA_TIPO_LIBRE_P, _tx);
            // Every list is gathered before any deletion, so a failed lookup here leaves all
            // existing assignments as they were.
            if (!clientesConLibrePreP.Ok) {
                return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(clientesConLibrePreP);
            }


            //lista de clientes con "Libre Postpago ADSL""
            clientesConLibrePostPAdsl = ListaClientesPorTarifaTipo(Properties.Settings.Default.Fenlarexles_TARIFA_TIPO_LIBRE_PP_ADSL, _tx);
            if (!clientesConLibrePostPAdsl.Ok)
            {
                return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(clientesConLibrePostPAdsl);
            }

            //lista de clientes con "Libre Postpago FIBRA""
            clientesConLibrePostPFibra = ListaClientesPorTarifaTipo(Properties.Settings.Default.Fenlarexles_TARIFA_TIPO_LIBRE_PP_FIBRA, _tx);
            if (!clientesConLibrePostPFibra.Ok)
            {
                return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(clientesConLibrePostPFibra);
            }

            //lista de clientes con "Libre Hibrido"
            clientesConLibreHibridoP = ListaClientesPorTarifaTipo(Properties.Settings.Default.Fenlarexles_TARIFA_TIPO_LIBRE_PP_HIBRIDO, _tx);
            if (!clientesConLibreHibridoP.Ok)
            {
                return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(clientesConLibreHibridoP);
            }

            //lista de clientes sin tipo de tarifa
            clientesConSinTarifaNiMinutos = ListaClientesPorTarifaTipo(null, _tx);
            if (!clientesConSinTarifaNiMinutos.Ok)
            {
                return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(clientesConSinTarifaNiMinutos);
            }

            #region configuracion comisiones para clientes con tarifa plana prepago, hibr y post
            //prepago
            p.Contador = 0;
            // Contador and Maximo are reset for each group, so the progress bar restarts for every
            // loop and does not add up across them.
            p.Maximo = clientesConLibrePreP.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes prepago";
            // If a client code is in more than one list, it is cleared and set again by each later
            // group, so the group that runs last decides its rates.
            foreach (string codCli in clientesConLibrePreP.Value)
            {
                p.Contador++;
                // Contador goes up before the cancel check, so a cancelled run shows the client it
                // stopped on. break only leaves this loop; the next group resets the counter and
                // checks EsCancelar on its first client.
                if (p.EsCancelar) { break; }
                // Any failure returns at once. Clients after this one are skipped, while clients
                // already done keep their new rows in whatever _tx the caller passed.
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }               
                // Bands 1, 2 and 3 each last one year with their own rate; band 4 lasts 99 years.
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 1, "Y9999", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }                
                var configurarComision2 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 2, 1, "Y1XXX", _tx); if (!configurarComision2.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision2); }                
                var configurarComision3 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 3, 1, "Y3XXX", _tx); if (!configurarComision3.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision3); }
                var configurarComision4 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 4, 99, "Y3XXX", _tx); if (!configurarComision4.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision4); }
            }       
            
            //postpago adsl
            p.Contador = 0;
            p.Maximo = clientesConLibrePostPAdsl.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes postpago ADSL";
            // Same four-band pattern as the prepaid loop; only the rate code of band 1 differs.
            foreach (string codCli in clientesConLibrePostPAdsl.Value)
            {
                p.Contador++;
                if (p.EsCancelar) { break; }
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 1, "Y0XXX", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }
                var configurarComision2 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 2, 1, "Y1XXX", _tx); if (!configurarComision2.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision2); }
                var configurarComision3 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 3, 1, "Y3XXX", _tx); if (!configurarComision3.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision3); }
                var configurarComision4 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 4, 99, "Y3XXX", _tx); if (!configurarComision4.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision4); }
            }


            /////postpago fibra
            p.Contador = 0;
            p.Maximo = clientesConLibrePostPFibra.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes postpago FIBRA";
            // Band 2 here uses the same rate as bands 3 and 4, unlike the ADSL loop.
            foreach (string codCli in clientesConLibrePostPFibra.Value)
            {
                p.Contador++;
                if (p.EsCancelar) { break; }
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 1, "Y9999", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }
                var configurarComision2 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 2, 1, "Y3XXX", _tx); if (!configurarComision2.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision2); };
                var configurarComision3 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 3, 1, "Y3XXX", _tx); if (!configurarComision3.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision3); };
                var configurarComision4 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 4, 99, "Y3XXX", _tx); if (!configurarComision4.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision4); }
            }
            #endregion configuracion comisiones para clientes con tarifa plana prepago, hibr y post

            #region comisiones para clientes con tarifa plana hibrida
            p.Contador = 0;
            p.Maximo = clientesConLibreHibridoP.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes con tarifa H sin comision asignada";
            // All four bands get the same rate code, yet they are still written as four separate
            // rows.
            foreach (string codCli in clientesConLibreHibridoP.Value)
            {
                p.Contador++;
                if (p.EsCancelar) { break; }
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 1, "Y3XXX", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }
                var configurarComision2 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 2, 1, "Y3XXX", _tx); if (!configurarComision2.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision2); }
                var configurarComision3 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 3, 1, "Y3XXX", _tx); if (!configurarComision3.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision3); };
                var configurarComision4 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 4, 99, "Y3XXX", _tx); if (!configurarComision4.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision4); }
            }   
            #endregion comisiones para clientes con tarifa plana hibrida

            #region comisiones para clientes sin tipo de tarifa
            p.Contador = 0;
            p.Maximo = clientesConSinTarifaNiMinutos.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes de uni sin tarifa ni minutos";
            // Each client in this group gets a single band starting at year 1 that lasts 99 years.
            foreach (string codCli in clientesConSinTarifaNiMinutos.Value)
            {
                p.Contador++;
                if (p.EsCancelar) { break; }
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }
                // A failure here stops the whole batch, and the agent group that follows is not
                // processed.
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 99, "H9999", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }                
            }
            #endregion comisiones para clientes sin tipo de tarifa

            #region comisiones para clientes del fenlarexl de la empresa
            p.Contador = 0;
            p.Maximo = clientesConSinTarifaNiMinutos2.Value.Count;
            p.Mensaje = "Modo Geslogic: Asignando comisiones en clientes de la fenlarexl UNI";                        
            // This group has three bands: years 1 and 2 last one year each, and band 3 lasts 99
            // years.
            foreach (string codCli in clientesConSinTarifaNiMinutos2.Value)
            {
                p.Contador++;
                if (p.EsCancelar) { break; }
                var resBor = BorrarTarifasFenlarexlesPorCliente(codCli, _tx); if (!resBor.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(resBor); }
                var configurarComision1 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 1, 1, "Y3XXX", _tx); if (!configurarComision1.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision1); }
                var configurarComision2 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 2, 1, "Y3XXX", _tx); if (!configurarComision2.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision2); }
                var configurarComision3 = AsignacionTarifaFenlarexlPorClienteYAntiguedad(codCli, 3, 99, "Y3XXX", _tx); if (!configurarComision3.Ok) { return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(configurarComision3); };
            }           
            #endregion comisiones para clientes del fenlarexl de la empresa
            // A success result is returned, even after a cancel. The method builds no
            // InformeComisionesFenlarexlesVO rows; the generic type only matches the error returns
            // above.
            return new Commons.VO.ResultVO<List<VO.InformeComisionesFenlarexlesVO>>(true, "", 0) { };                                  
        }
    }

    /// <summary>
    /// Business layer for the lines of a commission rate table. Like TarifaFenlarexlesBLL, it casts
    /// _dal to its own DAL and depends on Init having bound it.
    /// </summary>
    public class TarifaFenlarexlLineasBLL : Commons.BLL.BaseBLL<VO.TarifaFenlarexlLineaVO>
    {
        /// <summary>
        /// Like the rate-table class, this one is unusable until Init has bound the lines DAL.
        /// </summary>
        public TarifaFenlarexlLineasBLL()
        {
        }

        public override Commons.VO.ResultVO Init()
        {
            // BaseInit receives a TarifaFenlarexlLineasDAL, which is the type the casts below
            // expect.
            return BaseInit(new DAL.TarifaFenlarexlLineasDAL());
        }
        /// <summary>
        /// Forwards to the lines DAL and returns its result unchanged.
        /// </summary>
        public Commons.VO.ResultVO<VO.TarifaFenlarexlLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((DAL.TarifaFenlarexlLineasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// Uses the lines DAL's filtered short listing; what _Activos matches is decided there.
        /// </summary>
        public Commons.VO.ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((DAL.TarifaFenlarexlLineasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
