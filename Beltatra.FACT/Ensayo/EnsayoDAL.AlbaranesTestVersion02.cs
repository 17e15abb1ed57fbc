/*
 * Builds 20,000 test delivery notes in memory and returns them in a result's list. Five clients
 * are loaded first, each with its address relation, and a generated list of towns is obtained. A
 * parallel loop then fills each note from its index: the index fixes the client, sender address,
 * references and a few special cases (Balearic or Canary transit, cash on delivery, freight
 * collect, advance). The article, destination town and weight come from counters shared by all
 * threads. The loop reports progress and errors through the supplied progress object and stops
 * early when that object asks to cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using System.Threading.Tasks;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.Data;
using Newtonsoft.Json;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Returns a new result whose Value collects every note that was built without an
        /// exception; _Prgs is both the progress sink and the cancellation flag, so it must not be
        /// null.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesTestVersion02(ProgresoVO _Prgs )
        {
           
            ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranVO>> Re;

            {
                {
                    // Re is also the lock object for all shared counters and for the output list,
                    // so it is created before the loop starts and never reassigned.
                    Re = new ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AlbaranVO>>();
                    System.ComponentModel.BindingList<Beltatra.FACT.VO.ClienteVO> clist;
                    List<PoblacionTestVO> pobst;
                                       
                    {
                        clist = new System.ComponentModel.BindingList<Beltatra.FACT.VO.ClienteVO>();
                        ClienteVO cli;

                        // The five clients are loaded in a fixed order, and clist positions 0 to 4
                        // are later matched to client codes by that order, so adding, removing or
                        // reordering a client here must be mirrored in the Remitente selection
                        // below.
                        cli = ClientesDAL.Registro(620173, new[] { Beltatra.FACT.DAL.ClientesRelacionesEn.DIRECCION }).Value;
                        clist.Add(cli);
                        cli = ClientesDAL.Registro(620182, new[] { Beltatra.FACT.DAL.ClientesRelacionesEn.DIRECCION }).Value;
                        clist.Add(cli);
                        cli = ClientesDAL.Registro(620191, new[] { Beltatra.FACT.DAL.ClientesRelacionesEn.DIRECCION }).Value;
                        clist.Add(cli);
                        cli = ClientesDAL.Registro(620200, new[] { Beltatra.FACT.DAL.ClientesRelacionesEn.DIRECCION }).Value;
                        clist.Add(cli);
                        cli = ClientesDAL.Registro(631485, new[] { Beltatra.FACT.DAL.ClientesRelacionesEn.DIRECCION }).Value;
                        clist.Add(cli);

                        // Destination towns are taken from this list in rotation; the rotation
                        // reads positions 0 to 49, so the list must hold at least 50 entries.
                        pobst = PoblacionesTestGenList();
                                      
                        // The maximum matches the total number of notes the loop generates, 200
                        // blocks of 100.
                        _Prgs.Maximo = 20000;

                        var contador = 0;

                        // Rotation cursors shared across threads; each is read and advanced only
                        // inside lock (Re), so no two notes read the same position at the same
                        // moment.
                        int ArtiSalto = 0;
                        int PoblaSalto = 0;
                        int PesoSalto = 0;

                        // The 20,000 indices are split into 200 blocks of 100, and each block is
                        // handled by one call; for example, block 37 covers indices 3700 to 3799.
                        Parallel.For(0, 20000 / 100,
                        (inicio) =>
                        {
                            // fin is the note's global index and drives every index-based rule
                            // below; inside a block the indices run in order, but the blocks run
                            // in parallel.
                            for (int fin = inicio * 100; fin < inicio * 100 + 100; fin++)
                            {
                                try
                                {
                                    var i = fin;

                                    // Cancellation leaves only the current block's loop; other
                                    // blocks already running check the flag on their own next
                                    // index. Because break sits inside the try, the finally still
                                    // counts the index.
                                    if (_Prgs.EsCancelar) break;

                                    AlbaranVO albaran = new AlbaranVO();
                                    albaran.Destinatario = new DireccionVO();
                                    albaran.Remitente = new DireccionVO();

                                    // Each client receives 4,000 consecutive indices: 0 to 3999,
                                    // 4000 to 7999, 8000 to 11999, 12000 to 15999, and from 16000
                                    // to the end.
                                    if (fin >= 0 && fin < 4000)
                                        albaran.ClienteCodigo = "620173";

                                    if (fin >= 4000 && fin < 8000)
                                        albaran.ClienteCodigo = "620182";                                    

                                    if (fin >= 8000 && fin < 12000)
                                        albaran.ClienteCodigo = "620191";

                                    if (fin >= 12000 && fin < 16000)
                                        albaran.ClienteCodigo = "620200";

                                    if (fin >= 16000)
                                        albaran.ClienteCodigo = "631485";

                                    albaran.DepartamentoCodigo = string.Empty;

                                    // Every note is dated with today's date and no time part.
                                    albaran.Fecha = DateTime.Now.Date;                                  
                                    // The article cycles through positions 0 to 6 of
                                    // ServiciosNacionalesTest. Since threads take turns in no
                                    // fixed order, which article a given fin receives can differ
                                    // from run to run.
                                    lock (Re)
                                    {
                                        albaran.ArticuloCodigo = ServiciosNacionalesTest[ArtiSalto];
                                        ArtiSalto++;                                    

                                        if (ArtiSalto > 6)
                                            ArtiSalto = 0;
                                    }

                                    // References carry the index, such as EnsayoRef1 4321, so a
                                    // generated note can be traced back to its fin; a few special
                                    // cases overwrite Referencia1 below.
                                    albaran.Referencia1 = "EnsayoRef1" + i.ToString();
                                    albaran.Referencia2 = "EnsayoRef2" + i.ToString();

                                    // The sender is the loaded address of the client chosen above,
                                    // picked by clist position in the order of loading.
                                    if (albaran.ClienteCodigo == "620173")
                                        albaran.Remitente = clist[0].Direccion;

                                    if (albaran.ClienteCodigo == "620182")
                                        albaran.Remitente = clist[1].Direccion;

                                    if (albaran.ClienteCodigo == "620191")
                                        albaran.Remitente = clist[2].Direccion;

                                    if (albaran.ClienteCodigo == "620200")
                                        albaran.Remitente = clist[3].Direccion;

                                    if (albaran.ClienteCodigo == "631485")
                                        albaran.Remitente = clist[4].Direccion;


                                    // The street text starts with the index, so each destination
                                    // address is distinct.
                                    albaran.Destinatario.Direccion = fin.ToString() + " Mayor, 67";
                                    // Town, postcode, province, country and the distance text in
                                    // the remarks all come from the same town entry, and the
                                    // cursor wraps after position 49.
                                    lock (Re)
                                    {
                                        albaran.Destinatario.CodigoPostal = pobst[PoblaSalto].CodigoPostal;
                                        albaran.Destinatario.Poblacion = pobst[PoblaSalto].Poblacion;
                                        albaran.Destinatario.Provincia = pobst[PoblaSalto].ProvinciaCodigo;
                                        albaran.Destinatario.Pais = pobst[PoblaSalto].PaisISO3;
                                        albaran.Observaciones = "Comentario De Prueba. Distancia es: " + pobst[PoblaSalto].Kilometros;
                                        PoblaSalto++;

                                        if (PoblaSalto > 49)
                                            PoblaSalto = 0;
                                    }

                                    // National transit with sender zone 28000 is the default; the
                                    // index windows below replace it for the first three clients
                                    // only.
                                    albaran.Transito = TransitoTipoEn.TransitoNacional;
                                    albaran.Remitente.Zona = "28000";

                                    // For the first client, Balearic transit covers indices 3503
                                    // to 3571 (the bounds are exclusive), and those notes also get
                                    // destination zone 28000. The other two clients use the same
                                    // windows shifted by 4,000 and 8,000.
                                    if (fin > 3502 && fin < 3572 && albaran.ClienteCodigo == "620173")
                                    {
                                        albaran.Transito = TransitoTipoEn.TransitoBaleares;
                                        albaran.Destinatario.Zona = "28000";
                                    }

                                    if (fin > 7502 && fin < 7572 && albaran.ClienteCodigo == "620182")
                                    {
                                        albaran.Transito = TransitoTipoEn.TransitoBaleares;
                                        albaran.Destinatario.Zona = "28000";                                        
                                    }

                                    if (fin > 11502 && fin < 11572 && albaran.ClienteCodigo == "620191")
                                    {
                                        albaran.Transito = TransitoTipoEn.TransitoBaleares;
                                        albaran.Destinatario.Zona = "28000";                                       
                                    }

                                    // Canary transit covers 3573 to 3591 and the shifted windows.
                                    // Index 3572 falls in neither window and stays national.
                                    if (fin > 3572 && fin < 3592 && albaran.ClienteCodigo == "620173")
                                        albaran.Transito = TransitoTipoEn.TransitoCanarias;

                                    if (fin > 7572 && fin < 7592 && albaran.ClienteCodigo == "620182")
                                        albaran.Transito = TransitoTipoEn.TransitoCanarias;

                                    if (fin > 11572 && fin < 11592 && albaran.ClienteCodigo == "620191")
                                        albaran.Transito = TransitoTipoEn.TransitoCanarias;

                                    // Every note is one package of 10 by 10 by 10, and its weight
                                    // comes from a rotation over positions 0 to 15 of KilosTest.
                                    albaran.Alto = 10;
                                    albaran.Ancho = 10;
                                    albaran.Largo = 10;
                                    albaran.Bultos = 1;
                                    lock (Re)
                                    {
                                        albaran.Peso = KilosTest[PesoSalto];
                                        PesoSalto++;

                                        if (PesoSalto > 15)
                                            PesoSalto = 0;
                                    }

                                    // Defaults: no cash on delivery, freight prepaid, no Saturday
                                    // delivery, no return, no acknowledgement. The single-index
                                    // cases below override some of them.
                                    albaran.Reembolso = 0;
                                    albaran.PortesDebido = false;
                                    albaran.SabadoEntrega = false;
                                    albaran.RetornoCon = false;
                                    albaran.AcuseCon = false;


                                    // Number and Id stay 0, and amounts stay 0, so the notes are
                                    // not numbered or priced here.
                                    albaran.Albaran = 0;
                                    albaran.Id = 0;


                                    albaran.BaseImponible = 0;
                                    albaran.Total = 0;
                                    albaran.Beneficio = 0;
                                    albaran.Destinatario.Email = "destinatario@correo.example";
                                    albaran.Destinatario.Identificacion = "Cliente IDENTI";
                                    albaran.Anulado = false;
                                    albaran.MensajeroCodigo = "Mensajero Ensayo";
                                    // Every note is recorded as created by the user in
                                    // Auto.Codigo.
                                    albaran.UsuarioCodigo = Auto.Codigo;

                                   

                                    albaran.Activo = true;

                                    // Cash on delivery is set on exactly one index for each of the
                                    // first three clients: 3500, 7500 and 11500.
                                    if (fin == 3500 && albaran.ClienteCodigo == "620173")
                                    {
                                        albaran.Reembolso = 357.00m;
                                    }

                                    if (fin == 7500 && albaran.ClienteCodigo == "620182")
                                    {
                                        albaran.Reembolso = 753.00m;
                                    }

                                    if (fin == 11500 && albaran.ClienteCodigo == "620191")
                                    {
                                        albaran.Reembolso = 159.00m;
                                    }

                                    // Freight collect alone is set on indices 3501, 7501 and
                                    // 11501.
                                    if (fin == 3501 && albaran.ClienteCodigo == "620173")
                                    {
                                        albaran.PortesDebido = true;
                                    }

                                    if (fin == 7501 && albaran.ClienteCodigo == "620182")
                                    {
                                        albaran.PortesDebido = true;
                                    }

                                    if (fin == 11501 && albaran.ClienteCodigo == "620191")
                                    {
                                        albaran.PortesDebido = true;
                                    }

                                    // Indices 3502, 7502 and 11502 receive an advance to be
                                    // invoiced. These indices sit just below the Balearic windows,
                                    // so their transit stays national.
                                    if (fin == 3502 && albaran.ClienteCodigo == "620173")
                                    {
                                        albaran.Anticipo = 756;
                                        albaran.AnticipoFacturar = true;
                                    }

                                    if (fin == 7502 && albaran.ClienteCodigo == "620182")
                                    {
                                        albaran.Anticipo = 657;
                                        albaran.AnticipoFacturar = true;
                                    }

                                    if (fin == 11502 && albaran.ClienteCodigo == "620191")
                                    {
                                        albaran.Anticipo = 756;
                                        albaran.AnticipoFacturar = true;
                                    }

                                    // These blocks run after the advance blocks for the same
                                    // indices, so those three notes end up with an advance, cash
                                    // on delivery of 100, 200 or 300, freight collect, and
                                    // Referencia1 replaced by a fixed label.
                                    if (fin == 3502 && albaran.ClienteCodigo == "620173")
                                    {
                                        albaran.Reembolso = 100;
                                        albaran.PortesDebido = true;
                                        albaran.Referencia1 = "Anticipo Y Reembolso";
                                    }

                                    if (fin == 7502 && albaran.ClienteCodigo == "620182")
                                    {
                                        albaran.Reembolso = 200;
                                        albaran.PortesDebido = true;
                                        albaran.Referencia1 = "Anticipo Y Reembolso";
                                    }

                                    if (fin == 11502 && albaran.ClienteCodigo == "620191")
                                    {
                                        albaran.Reembolso = 300;
                                        albaran.PortesDebido = true;
                                        albaran.Referencia1 = "Anticipo Y Reembolso";
                                    }

                                    // Adding to the shared list is serialized because all blocks
                                    // write to it. Notes therefore land in completion order, not
                                    // in fin order.
                                    lock (Re)
                                    {
                                        Re.Value.Add(albaran);
                                    }


                                }
                                catch (Exception ex)
                                {
                                    // A failure is logged with its message only; that note is not
                                    // added, and the loop continues with the next index.
                                    _Prgs.ErrorAdd(ex.Message);
                                }

                                finally
                                {
                                    // The counter rises once per index, including failed or
                                    // cancelled ones, and progress is published only at multiples
                                    // of 100, for example at 100, 200 and so on up to 20000.
                                    contador++;
                                    if (contador % 100 == 0)
                                        _Prgs.Contador = contador;
                                }
                            }
                        }
                        );
                    }

                }
            }
            // Parallel.For returns only after every block has finished, so the list is complete
            // (or stopped by cancellation) when the result is returned.
            return Re;
        }
    }

}
