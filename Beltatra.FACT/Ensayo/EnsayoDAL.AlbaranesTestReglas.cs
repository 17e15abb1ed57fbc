/*
 * Generates 20,000 synthetic delivery notes (AlbaranVO) for testing, and builds sample ReglaVO
 * rules made of field conditions and field changes. AlbaranesTestVersion01 cycles through test
 * tables (ServiciosNacionalesTest, KilosTest, a town list and a client list) with separate
 * wrap-around counters. It gives each block of 4000 notes one client code. Transit type, cash on
 * delivery, carriage-forward and advance values change only at a few fixed indices. Progress,
 * cancellation and per-item errors go through the optional ProgresoVO. The rule builders do not
 * call the generator or each other, and each returns a newly built rule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Builds the notes one after another. A failing item is reported through _Prgs and
        /// skipped, so the result can hold fewer than 20,000 notes while Ok is still set to true at
        /// the end.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesTestVersion01(ProgresoVO _Prgs = null)
        {

            PersonalGenerar();
            // Also used as the progress maximum, so Contador reaches this value once every
            // iteration has run.
            int NumeroPruebas = 20000;
            if (_Prgs != null)
            {
                _Prgs.Mensaje = "Generando Albaranes...";
                _Prgs.Maximo = NumeroPruebas;
            }
            // These are wrap-around indices into ServiciosNacionalesTest (0-6), KilosTest (0-15)
            // and the town list (0-49). Each one advances only when its own increment is reached,
            // so an item that throws earlier shifts the cycle for later items.
            int serv = 0;
            int kiloTest = 0;
            int cp = 0;
            ListadoErrores = new BindingList<AlbaranEnsayoVO>();
            // DatosIni runs only while Dir1 is still null, so repeated calls reuse the earlier
            // setup.
            if (Dir1 == null)
                DatosIni();
            // The client list needs at least five entries, indexed 0-4 below in the same order as
            // the five client codes. With a shorter list, the affected items throw and are
            // skipped.
            BindingList<ClienteVO> lclientes = ClientesGenerador();
            // Needs at least 50 towns, because cp runs up to 49.
            List<PoblacionTestVO> poblaciones=PoblacionesTestGenList();
            ResultVO<BindingList<AlbaranVO>> resul = new ResultVO<BindingList<AlbaranVO>>();
            resul.Ok = false;
            for (int size = 0; size < NumeroPruebas; size++)
            {
                try
                {
                    int i = size;
                    if (_Prgs != null)
                        _Prgs.Mensaje = "Generando Amnifiestos " + i + " ... de " + NumeroPruebas;

                    // Cancelling returns a new failed result and drops the notes built so far. The
                    // finally block still increments Contador for this iteration.
                    if (_Prgs != null && _Prgs.EsCancelar)
                        return new ResultVO<BindingList<AlbaranVO>>(false, "Cancelado por usuario", 0);
                    AlbaranVO alb = new AlbaranVO();
                    alb.Destinatario = new DireccionVO();
                    alb.Remitente = new DireccionVO();
                    // Every i falls in exactly one range: 0-3999, 4000-7999, 8000-11999,
                    // 12000-15999, or 16000 and up. Each range maps to one client code.
                    if (i >= 0 && i < 4000)
                        alb.ClienteCodigo = "ES09403012";
                    if (i >= 4000 && i < 8000)
                        alb.ClienteCodigo = "ES09402381";
                    if (i >= 8000 && i < 12000)
                        alb.ClienteCodigo = "ES09903015";
                    if (i >= 12000 && i < 16000)
                        alb.ClienteCodigo = "ES09402384";
                    if (i >= 16000)
                        alb.ClienteCodigo = "ES10161829";

                    alb.DepartamentoCodigo = "";
                    alb.Fecha = DateTime.Now.Date;
                    // When nothing has failed, serv equals i mod 7. For example, i = 10 uses
                    // ServiciosNacionalesTest[3].
                    alb.ArticuloCodigo = ServiciosNacionalesTest[serv];
                    serv += 1;
                    if (serv > 6)
                        serv = 0;
                    alb.Referencia1 = "Albaran=" + i;
                    alb.Referencia2 = "Albaran=" + i;
                    // The sender address comes from the client list entry that matches the code
                    // chosen above, so every client code leads to one of these five entries.
                    if (alb.ClienteCodigo == "ES09403012")
                        alb.Remitente = lclientes[0].Direccion;
                    if (alb.ClienteCodigo == "ES09402381")
                        alb.Remitente = lclientes[1].Direccion;
                    if (alb.ClienteCodigo == "ES09903015")
                        alb.Remitente = lclientes[2].Direccion;
                    if (alb.ClienteCodigo == "ES09402384")
                        alb.Remitente = lclientes[3].Direccion;
                    if (alb.ClienteCodigo == "ES10161829")
                        alb.Remitente = lclientes[4].Direccion;

                    // Prefixing i keeps every recipient street distinct.
                    alb.Destinatario.Direccion = i + " CALLE EJEMPLO 10 CP. 00000";
                    alb.Destinatario.CodigoPostal = poblaciones[cp].CodigoPostal;
                    alb.Destinatario.Poblacion = poblaciones[cp].Poblacion;
                    alb.Destinatario.Provincia = poblaciones[cp].ProvinciaCodigo;

                    alb.Destinatario.Pais = poblaciones[cp].PaisISO3;
                    // The town's distance is stored as text in Observaciones. cp cycles 0-49, so i
                    // = 123 uses town 23 when nothing has failed.
                    alb.Observaciones = "KM=" + poblaciones[cp].Kilometros;
                    cp += 1;
                    if (cp > 49)
                        cp = 0;

                    alb.Transito = TransitoTipoEn.LibroRutaOrigen;
                    // Zona is cleared on the sender address, which is the Direccion taken from the
                    // client list entry.
                    alb.Remitente.Zona = "";
                    // For the first three clients, indices 3503-3571 (69 notes per client) become
                    // Transito with an empty recipient zone. Both bounds are exclusive.
                    if (i > 3502 && i < 3572 && alb.ClienteCodigo == "ES09403012")
                    {
                        alb.Transito = TransitoTipoEn.Transito;
                        alb.Destinatario.Zona = "";
                    }

                    if (i > 7502 && i < 7572 && alb.ClienteCodigo == "ES09402381")
                    {
                        alb.Transito = TransitoTipoEn.Transito;
                        alb.Destinatario.Zona = "";
                    }

                    if (i > 11502 && i < 11572 && alb.ClienteCodigo == "ES09903015")
                    {
                        alb.Transito = TransitoTipoEn.Transito;
                        alb.Destinatario.Zona = "";
                    }

                    // Indices 3573-3591 (19 notes) become Distribucion. Index 3572 sits between
                    // the two windows and keeps LibroRutaOrigen.
                    if (i > 3572 && i < 3592 && alb.ClienteCodigo == "ES09403012")
                        alb.Transito = TransitoTipoEn.Distribucion;

                    if (i > 7572 && i < 7592 && alb.ClienteCodigo == "ES09402381")
                        alb.Transito = TransitoTipoEn.Distribucion;

                    if (i > 11572 && i < 11592 && alb.ClienteCodigo == "ES09903015")
                        alb.Transito = TransitoTipoEn.Distribucion;

                    alb.Alto = 10;
                    alb.Ancho = 10;
                    alb.Largo = 10;
                    alb.Bultos = 1;

                    // Weights cycle through 16 values. For example, i = 20 uses KilosTest[4] when
                    // nothing has failed.
                    alb.Peso = KilosTest[kiloTest];
                    kiloTest += 1;
                    if (kiloTest > 15)
                        kiloTest = 0;

                    // Every amount and flag starts at a default here, so only the fixed indices
                    // below carry non-default values.
                    alb.Reembolso = 0;
                    alb.PortesDebido = false;
                    alb.SabadoEntrega = false;
                    alb.RetornoCon = false;
                    alb.AcuseCon = false;
                    alb.Albaran = 0;
                    alb.Id = 0;
                    alb.BaseImponible = 0;
                    alb.Total = 0;
                    alb.Beneficio = 0;
                    alb.Destinatario.Email = "email@email.com";
                    alb.Destinatario.Identificacion = "299999K";
                    alb.Anulado = false;
                    alb.MensajeroCodigo = "E696748P1R2";
                    alb.UsuarioCodigo = Auto.Codigo;
                    alb.Activo = true;

                    // Indices 3500, 7500 and 11500 each sit at offset 3500 inside their client's
                    // block of 4000, so the client check always holds for them.
                    if (i == 3500 && alb.ClienteCodigo == "ES09403012")
                        alb.Reembolso = 357;

                    if (i == 7500 && alb.ClienteCodigo == "ES09402381")
                        alb.Reembolso = 753;

                    if (i == 11500 && alb.ClienteCodigo == "ES09903015")
                        alb.Reembolso = 159;

                    // Offset 3501 in each of the first three client blocks gets carriage forward.
                    if (i == 3501 && alb.ClienteCodigo == "ES09403012")
                        alb.PortesDebido = true;

                    if (i == 7501 && alb.ClienteCodigo == "ES09402381")
                        alb.PortesDebido = true;

                    if (i == 11501 && alb.ClienteCodigo == "ES09903015")
                        alb.PortesDebido = true;

                    // Offset 3502 gets an advance to invoice. The commission block below changes
                    // this same note again.
                    if (i == 3502 && alb.ClienteCodigo == "ES09403012")
                    {
                        alb.Anticipo = 756;
                        alb.AnticipoFacturar = true;
                    }
                    if (i == 7502 && alb.ClienteCodigo == "ES09402381")
                    {
                        alb.Anticipo = 657;
                        alb.AnticipoFacturar = true;
                    }

                    if (i == 11502 && alb.ClienteCodigo == "ES09903015")
                    {
                        alb.Anticipo = 756;
                        alb.AnticipoFacturar = true;
                    }

                    //Comision---
                    if (i == 3502 && alb.ClienteCodigo == "ES09403012")
                    {
                        // This block runs after the defaults and the earlier cases. So for i =
                        // 3502 the final note has Reembolso 100, PortesDebido true and Referencia1
                        // replaced, while Referencia2 keeps "Albaran=3502".
                        alb.Reembolso = 100;
                        alb.PortesDebido = true;
                        alb.Referencia1 = "REFERENCIA 01";
                    }

                    if (i == 7502 && alb.ClienteCodigo == "ES09402381")
                    {
                        alb.Reembolso = 200;
                        alb.PortesDebido = true;
                        alb.Referencia1 = "REFERENCIA 02";
                    }

                    if (i == 11502 && alb.ClienteCodigo == "ES09903015")
                    {
                        alb.Reembolso = 300;
                        alb.PortesDebido = true;
                        alb.Referencia1 = "REFERENCIA 03";
                    }

                    lock (resul)
                    {
                        resul.Value.Add(alb);
                    }
                }
                catch (Exception e)
                {
                    // Only the exception message is kept. Without a ProgresoVO, the error is not
                    // recorded anywhere.
                    if (_Prgs != null)
                        _Prgs.ErrorAdd(e.Message);
                }
                finally
                {
                    // Contador advances once per iteration, whether the item was added, failed or
                    // cancelled.
                    if (_Prgs != null)
                        _Prgs.Contador += 1;
                }
            };


            // Ok is true whenever the loop completes, even if some items failed.
            resul.Ok = true;
            return resul;
        }

        #region Reglas
        /// <summary>
        /// Rule 0001 needs three equality conditions: client code, recipient town and recipient
        /// province. Its one change sets the recipient town.
        /// </summary>
        static ReglaVO Regla0001()
        {
            var codd = "0001";
            var descri = "Cliente Zaragoza";
            var campos = new BindingList<ReglaCampoVO>();
            var cambios = new BindingList<ReglaCambioVO>();

            var regla = new ReglaVO(codd,descri,TareaProcesoEn.Todos,TareaModoEn.Todos,0,"",campos,
                cambios,false);
            var campo = new ReglaCampoVO(0, codd, "ClienteCodigo", CampoTipoEn.TEXTO, 8, "ES09402384", CampoOperadorEn.IGUAL);
            var campo2= new ReglaCampoVO(0, codd, "DestinatarioPoblacion",CampoTipoEn.TEXTO,5,"BURJA", CampoOperadorEn.IGUAL);
            var campo3 = new ReglaCampoVO(0, codd, "DestinatarioProvincia", CampoTipoEn.TEXTO, 5, "ZARAG", CampoOperadorEn.IGUAL);
            campos.Add(campo);
            campos.Add(campo2);
            campos.Add(campo3);
            var cambio = new ReglaCambioVO(0, codd, "DestinatarioPoblacion", CampoTipoEn.TEXTO, 5, "VALEN");
            cambios.Add(cambio);
            return regla;
        }

        /// <summary>
        /// Uses the same client and province conditions as Regla0001, without the town check, and
        /// sets a different town value.
        /// </summary>
        static ReglaVO Regla0002()
        {
            var codd = "0002";
            var descri = "Cliente Zaragoza BURJASSOT";
            var campos = new BindingList<ReglaCampoVO>();
            var cambios = new BindingList<ReglaCambioVO>();

            var regla = new ReglaVO(codd, descri, TareaProcesoEn.Todos, TareaModoEn.Todos, 0, "", campos,
                cambios, false);
            var campo = new ReglaCampoVO(0, codd, "ClienteCodigo", CampoTipoEn.TEXTO, 5, "ES09402384", CampoOperadorEn.IGUAL);
            var campo3 = new ReglaCampoVO(0, codd, "DestinatarioProvincia", CampoTipoEn.TEXTO, 5, "ZARAG", CampoOperadorEn.IGUAL);
            campos.Add(campo);
            campos.Add(campo3);
            var cambio = new ReglaCambioVO(0, codd, "DestinatarioPoblacion", CampoTipoEn.TEXTO, 5, "BURJAS");
            cambios.Add(cambio);
            return regla;
        }

        /// <summary>
        /// Combines a CONTIENE condition on AlbaranReferencia01 with a province condition, both
        /// with the operator left at its enum default. Its change sets Bultos to "2".
        /// </summary>
        static ReglaVO Regla0003()
        {
            var codd = "0003";
            var descri = "01 Aliexpress Zaragoza";
            var campos = new BindingList<ReglaCampoVO>();
            var cambios = new BindingList<ReglaCambioVO>();

            var regla = new ReglaVO(codd, descri, TareaProcesoEn.Todos, TareaModoEn.Todos, 0, "", campos,
                cambios, false);
            var campo = new ReglaCampoVO(0, codd, "AlbaranReferencia01", CampoTipoEn.CONTIENE, 5, "ALIX", default(CampoOperadorEn));
            var campo3 = new ReglaCampoVO(0, codd, "DestinatarioProvincia", CampoTipoEn.TEXTO, 5, "ZARAG", default(CampoOperadorEn));
            campos.Add(campo);
            campos.Add(campo3);
            var cambio = new ReglaCambioVO(0, codd, "Bultos", CampoTipoEn.TEXTO, 5, "2");
            cambios.Add(cambio);
            return regla;

        }

        /// <summary>
        /// Has the same two conditions as Regla0003. Only the Bultos change differs, setting "3".
        /// </summary>
        static ReglaVO Regla0004()
        {
            var codd = "0004";
            var descri = "01 AliexpressZaragoza BURJASSOT";
            var campos = new BindingList<ReglaCampoVO>();
            var cambios = new BindingList<ReglaCambioVO>();

            var regla = new ReglaVO(codd, descri, TareaProcesoEn.Todos, TareaModoEn.Todos, 0, "", campos,
                cambios, false);
            var campo = new ReglaCampoVO(0, codd, "AlbaranReferencia01", CampoTipoEn.CONTIENE, 5, "ALIX", default(CampoOperadorEn));
            var campo3 = new ReglaCampoVO(0, codd, "DestinatarioProvincia", CampoTipoEn.TEXTO, 5, "ZARAG", default(CampoOperadorEn));
            campos.Add(campo);
            campos.Add(campo3);
            var cambio = new ReglaCambioVO(0, codd, "Bultos", CampoTipoEn.TEXTO, 5, "3");
            cambios.Add(cambio);
            return regla;
        }
        #endregion Reglas
    }
}
