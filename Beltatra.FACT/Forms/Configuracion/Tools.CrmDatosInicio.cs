/*
 * Fills seven CRM lookup tables with a built-in starting set of rows, all from the one static
 * method of this partial Tools class. Each catalogue follows the same path: build an in-memory
 * list of value objects, create a new BLL for that table, ask it for the current rows, and pass
 * each list entry to that BLL's Grabar only when the listing reports success with no rows. The
 * catalogues share only the single ResultVO and the enclosing try block. Their order therefore
 * matters only for which tables are already written when an exception stops the run. The method
 * takes no input, and the caller learns the outcome only through the returned ResultVO.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Reportes;
using System;
using System.Collections.Generic;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.Tools;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.Configuracion
{
    partial class Tools
    {
        /// <summary>
        /// Seeds seven catalogues in a fixed order: payment methods, company states, activities,
        /// competitor types, zones, management result types and management types. Each catalogue is
        /// handled on its own, and a catalogue is written only when its listing succeeds and comes
        /// back with zero rows. A catalogue that already holds any row is left exactly as it is,
        /// even if the row is not one of these defaults. Calling this again on a seeded database
        /// therefore writes nothing.
        /// </summary>
        public static ResultVO CrmDatosInicioPrimeraVez()
        {
            // Ok starts as true and only the catch block sets it to false. The result reports
            // whether an exception escaped, not whether every row was saved. A save that returns a
            // failed result without throwing still leaves Ok true.
            ResultVO Resultado = new ResultVO()
            {
                Ok = true
            };
            // One try block covers all seven catalogues. An exception in any step skips every
            // later catalogue, while rows already written by earlier steps stay in the database.
            // If the exception happens partway through a catalogue's loop, the rows saved so far
            // make that catalogue non-empty. Later runs then see it as filled and never complete
            // it.
            try
            {
                // Default payment methods. Each entry's Codigo and Nombre are set separately, and
                // they are not required to match. Appending an entry here only reaches databases
                // whose payment method table is still empty. Existing installations need their
                // rows added some other way.
                List<CrmPagoFormaVO> Listado = new List<CrmPagoFormaVO>();
                // List position is the only thing that sets the order here. On an empty table this
                // first entry is the first one passed to Grabar, and the tenth entry at the end of
                // the block is the last. Moving an Add changes the save order, not the set of rows
                // written.
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "EFECTIVO",
                    Nombre = "EFECTIVO"
                });
                // Each Add builds a new object with its own initializer, so no two list entries
                // share an instance and setting fields on one never affects another.
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "TARJETA",
                    Nombre = "TARJETA"
                });
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "TRANSFERENCIA",
                    Nombre = "TRANSFERENCIA"
                });
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "PAYPAL",
                    Nombre = "PAYPAL"
                });
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "CARTA DE PORTE",
                    Nombre = "CARTA DE PORTE"
                });
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "BIZUM",
                    Nombre = "BIZUM"
                });
                // This is the only payment entry whose Codigo and Nombre texts differ, in their
                // second word. A search that uses the Nombre text against Codigo, or the reverse,
                // finds nothing for this row. Every other payment entry would match either way.
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "APLAZADO CLIENTE",
                    Nombre = "APLAZADO PROPIO"
                });
                // This Codigo holds accented capitals and a trailing dot. The text goes to Grabar
                // exactly as written, and nothing in this method changes case, accents or
                // punctuation, so a later lookup must use the same characters.
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "RECUPERACIÓN PROV.",
                    Nombre = "RECUPERACIÓN PROV."
                });
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "COBRO INSTANTÁNEO",
                    Nombre = "COBRO INSTANTÁNEO"
                });
                // Last of the ten payment entries. On an empty payment table the loop below makes
                // exactly ten Grabar calls, one for each Add in this block, whatever each call
                // returns.
                Listado.Add(new CrmPagoFormaVO()
                {
                    Codigo = "CERTIFICACIÓN",
                    Nombre = "CERTIFICACIÓN"
                });
                // The current rows are read through the same BLL instance that saves the defaults.
                // The list above is always built, even when it ends up unused.
                CrmPagoFormasBLL tmpBLL = new CrmPagoFormasBLL();
                // Listado is called once per catalogue, and its result is used only for the Ok
                // flag and the Count of Value. Any exception raised inside it goes straight to the
                // catch block, so this catalogue and the six after it are skipped.
                ResultVO<System.ComponentModel.BindingList<CrmPagoFormaVO>> RegistrosCRM = tmpBLL.Listado();
                // Both tests are needed. A failed listing is treated as "do not touch", so it
                // never leads to seeding, and the method still reports success. Only an Ok listing
                // with Count 0 means the table is empty. This check assumes Value is set whenever
                // Ok is true.
                if (RegistrosCRM.Ok && RegistrosCRM.Value.Count == 0)
                {
                    // Rows are saved one at a time in list order, with no transaction. A failure
                    // inside the loop can leave only the leading part of the list stored.
                    for (int i = 0; i < Listado.Count; i++)
                    {
                        // The save result is not checked. A rejected row is skipped silently, and
                        // the loop goes on with the next entry.
                        tmpBLL.Grabar(Listado[i]);
                    }
                }

                // Default company states. The list mixes pipeline stages with invoice-count
                // states, which appear below as "1 Factura" through "9 Factura". Codigo equals
                // Nombre for every entry. The text "Contactar" is also used as an activity code
                // further down, but the two catalogues are separate tables, so the repeat does not
                // clash here.
                List<CrmEmpresaEstadoVO> Listado1 = new List<CrmEmpresaEstadoVO>();
                // Company states are one flat list of 21 entries: twelve named states first, then
                // the nine numbered invoice states. The loop below saves them in this order, so on
                // an empty table every named state reaches Grabar before any numbered one.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Contactar",
                    Nombre = "Contactar"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Abierta",
                    Nombre = "Abierta"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Oferta",
                    Nombre = "Oferta"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Pedido",
                    Nombre = "Pedido"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Seguimiento",
                    Nombre = "Seguimiento"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Cliente",
                    Nombre = "Cliente"
                });
                // Detectado, Notificado, Registrado and Confirmado continue the named states after
                // the first six. Each is still an independent row with Codigo equal to Nombre, and
                // nothing set here links one state to the next.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Detectado", 
                    Nombre = "Detectado"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Notificado", 
                    Nombre = "Notificado"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Registrado",
                    Nombre = "Registrado"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Confirmado", 
                    Nombre = "Confirmado"
                });

                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Suministrando",
                    Nombre = "Suministrando"
                });

                // Facturando is the twelfth and last named state, and the numbered invoice states
                // begin right after it.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "Facturando",
                    Nombre = "Facturando"
                });
                // The invoice-count states run from 1 to 9 only, and there is no state for ten or
                // more invoices. Each one is a separate literal string and is not generated.
                // Adding "10 Factura" means writing one more entry by hand.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "1 Factura",
                    Nombre = "1 Factura"
                });
                // The numbered states put the digit first. Under an ordinal string comparison, 1
                // through 9 sort in the listed order, but a hand-added "10 Factura" would land
                // between "1 Factura" and "2 Factura". A space sorts before '0', and '1' sorts
                // before '2'.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "2 Factura",
                    Nombre = "2 Factura"
                });

                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "3 Factura",
                    Nombre = "3 Factura"
                });

                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "4 Factura",
                    Nombre = "4 Factura"
                });

                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "5 Factura",
                    Nombre = "5 Factura"
                });

                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "6 Factura",
                    Nombre = "6 Factura"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "7 Factura",
                    Nombre = "7 Factura"
                });
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "8 Factura",
                    Nombre = "8 Factura"
                });
                // Ninth and last numbered state, which brings this catalogue to 21 entries in
                // total.
                Listado1.Add(new CrmEmpresaEstadoVO()
                {
                    Codigo = "9 Factura",
                    Nombre = "9 Factura"
                });


                // Same empty-table rule as the payment methods. Company states are seeded even if
                // the payment method step found its table already filled, because each catalogue
                // is checked on its own.
                CrmEmpresaEstadosBLL tmpBLL1 = new CrmEmpresaEstadosBLL();
                // A new CrmEmpresaEstadosBLL is created just for this catalogue. Nothing from the
                // payment BLL or its listing result carries over.
                ResultVO<System.ComponentModel.BindingList<CrmEmpresaEstadoVO>> RegistrosCRM1 = tmpBLL1.Listado();
                // A failed listing never has its Value read, because && evaluates the Count test
                // only after Ok has come back true. The order of the two operands therefore
                // matters.
                if (RegistrosCRM1.Ok && RegistrosCRM1.Value.Count == 0)
                {
                    // Company states are saved in the order they were added to the list.
                    for (int i = 0; i < Listado1.Count; i++)
                    {
                        // The index runs from 0 to Count minus 1, which is 0 to 20 for the 21
                        // states. The list is not changed while the loop runs, so every index is
                        // valid.
                        tmpBLL1.Grabar(Listado1[i]);
                    }
                }

                // Default activity types. "Tarea", "Reunión", "Evento" and "Email" also appear as
                // management types further down. The values are duplicated text across two tables
                // and are not shared references, so renaming one does not rename the other.
                List<CrmActividadVO> Listado2 = new List<CrmActividadVO>();
                // Nineteen activity entries, saved in this order on an empty table. Codigo equals
                // Nombre in each of them.
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Actividad",
                    Nombre = "Actividad"
                });
                // Codes with spaces and accented letters start here. Grabar receives the exact
                // characters, so the text used to match these rows later must carry the same
                // accents.
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Llamada Telefónica",
                    Nombre = "Llamada Telefónica"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Visita Presencial",
                    Nombre = "Visita Presencial"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Almuerzo",
                    Nombre = "Almuerzo"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Cena",
                    Nombre = "Cena"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Tarea",
                    Nombre = "Tarea"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Reunión",
                    Nombre = "Reunión"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Evento",
                    Nombre = "Evento"
                });
                // Email and the next entry, Email TIT, begin with the same word. Comparing the
                // full text keeps them apart, but a starts-with test on "Email" would return both
                // rows.
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Email",
                    Nombre = "Email"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Email TIT",
                    Nombre = "Email TIT"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Comprobar técnicamente",
                    Nombre = "Comprobar técnicamente"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Solicitado por cliente",
                    Nombre = "Solicitado por cliente"
                });
                // The four entries starting here share the leading word Problema and differ only
                // in the second word. They are four separate rows, and nothing in the code groups
                // them.
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Problema Software",
                    Nombre = "Problema Software"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Problema Hardware",
                    Nombre = "Problema Hardware"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Problema Formación",
                    Nombre = "Problema Formación"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Problema Instalación",
                    Nombre = "Problema Instalación"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Puntualizaciones propuestas",
                    Nombre = "Puntualizaciones propuestas"
                });
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Contactar",
                    Nombre = "Contactar"
                });
                // Last of the 19 activity entries, and the last one the loop below passes to
                // Grabar.
                Listado2.Add(new CrmActividadVO()
                {
                    Codigo = "Solicitar Oferta",
                    Nombre = "Solicitar Oferta"
                });

                // Activities are seeded only if their own table is empty, whatever happened to the
                // earlier catalogues.
                CrmActividadesBLL tmpBLL2 = new CrmActividadesBLL();
                // Activities get their own new BLL and their own listing. The listing is read only
                // after the company state loop has finished.
                ResultVO<System.ComponentModel.BindingList<CrmActividadVO>> RegistrosCRM2 = tmpBLL2.Listado();
                if (RegistrosCRM2.Ok && RegistrosCRM2.Value.Count == 0)
                {
                    // All 19 entries are walked in list order. None is filtered here, unlike the
                    // result type loop further down, which skips entries whose Codigo is null or
                    // empty.
                    for (int i = 0; i < Listado2.Count; i++)
                    {
                        tmpBLL2.Grabar(Listado2[i]);
                    }
                }

                // Default competitor types. This is by far the longest list, so it takes the most
                // time to seed because every entry makes its own save call. Some codes contain
                // commas, dots, "@" or accented letters, and the database must accept those
                // characters unchanged. In at least one entry Codigo and Nombre differ only by
                // spacing, so code lookups and name lookups are not interchangeable.
                List<CrmCompetidorTipoVO> Listado3 = new List<CrmCompetidorTipoVO>();
                // Competitor types begin with Otros, the same text as one of the result types
                // further down. The two sit in different catalogues, each saved by its own BLL.
                // This list holds 157 entries in all.
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Otros",
                    Nombre = "Otros",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Web Silla",
                    Nombre = "Web Silla",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Excel",
                    Nombre = "Excel",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Papel Manual",
                    Nombre = "Papel Manual",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Tienda de fundas",
                    Nombre = "Tienda de fundas",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Hoja de agua",
                    Nombre = "Hoja de agua",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Camarero 2000",
                    Nombre = "Camarero 2000",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "El Camarero",
                    Nombre = "El Camarero",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Agnus",
                    Nombre = "Agnus",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "AvancWin",
                    Nombre = "AvancWin",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Baba",
                    Nombre = "Baba",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "TpvInfo",
                    Nombre = "TpvInfo",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Conta RAT",
                    Nombre = "Conta RAT",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Sistemas y Mas",
                    Nombre = "Sistemas y Mas",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "NavarSoft",
                    Nombre = "NavarSoft",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "KONGamarero",
                    Nombre = "KONGamarero",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Tactil",
                    Nombre = "Tactil",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Rest@",
                    Nombre = "Rest@",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Ekipos",
                    Nombre = "Ekipos",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "MSoft",
                    Nombre = "MSoft",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Ayga",
                    Nombre = "Ayga",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Habidar",
                    Nombre = "Habidar",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Comanda i-Pro",
                    Nombre = "Comanda i-Pro",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Alhonpa",
                    Nombre = "Alhonpa",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "MueboInfo",
                    Nombre = "MueboInfo",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Intecasa",
                    Nombre = "Intecasa",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Academia Infor",
                    Nombre = "Academia Infor",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Eventysoft",
                    Nombre = "Eventysoft",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "DAP sistemas Fácil",
                    Nombre = "DAP sistemas Fácil",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Koinor",
                    Nombre = "Koinor",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Agatha",
                    Nombre = "Agatha",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gespos",
                    Nombre = "Gespos",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Konnect",
                    Nombre = "Konnect",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "ZenLike",
                    Nombre = "ZenLike",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Programas de terceros",
                    Nombre = "Programas de terceros",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Konga",
                    Nombre = "Konga",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Iberham",
                    Nombre = "Iberham",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gesdib",
                    Nombre = "Gesdib",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Clarisoft",
                    Nombre = "Clarisoft",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Rest-Up",
                    Nombre = "Rest-Up",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Equipo completo no gestionado",
                    Nombre = "Equipo completo no gestionado",
                });
                // From this entry on, the initializers drop the trailing comma after Nombre. C#
                // accepts both forms, so the objects built are identical.
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "A3.Soft",
                    Nombre = "A3.Soft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Alsoftys",
                    Nombre = "Alsoftys"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Baycon",
                    Nombre = "Baycon"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Innkeys",
                    Nombre = "Innkeys"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Salynsoft",
                    Nombre = "Salynsoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CirceSoft",
                    Nombre = "CirceSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Docusystem",
                    Nombre = "Docusystem"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Aguzado",
                    Nombre = "Aguzado"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "VerticalSoft",
                    Nombre = "VerticalSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Veloy",
                    Nombre = "Veloy"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Editores Técnicos",
                    Nombre = "Editores Técnicos"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Bmsoft",
                    Nombre = "Bmsoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Unopina",
                    Nombre = "Unopina"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Comersys",
                    Nombre = "Comersys"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Equiptec",
                    Nombre = "Equiptec"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Operkat",
                    Nombre = "Operkat"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "EDP",
                    Nombre = "EDP"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Dotsoft",
                    Nombre = "Dotsoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gestron",
                    Nombre = "Gestron"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Dingus",
                    Nombre = "Dingus"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Advanzable",
                    Nombre = "Advanzable"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Tango",
                    Nombre = "Tango"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Vips",
                    Nombre = "Vips"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Digisoft",
                    Nombre = "Digisoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Consultoria",
                    Nombre = "Consultoria"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Stock Express",
                    Nombre = "Stock Express"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Cigaban",
                    Nombre = "Cigaban"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Synergycode",
                    Nombre = "Synergycode"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "MacOSX",
                    Nombre = "MacOSX"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "JPSoftware",
                    Nombre = "JPSoftware"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Rezervu",
                    Nombre = "Rezervu"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "IP Restograf",
                    Nombre = "IP Restograf"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Iberconta",
                    Nombre = "Iberconta"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gprivada",
                    Nombre = "Gprivada"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gofuan",
                    Nombre = "Gofuan"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Hefesto",
                    Nombre = "Hefesto"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Trasgo",
                    Nombre = "Trasgo"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Datam",
                    Nombre = "Datam"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Sepa",
                    Nombre = "Sepa"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Portal Ferretero",
                    Nombre = "Portal Ferretero"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "FAPS",
                    Nombre = "FAPS"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Srisoft",
                    Nombre = "Srisoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Cedesa",
                    Nombre = "Cedesa"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Serviteca",
                    Nombre = "Serviteca"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Propio",
                    Nombre = "Propio"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Alegro Accounting",
                    Nombre = "Alegro Accounting"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Librería",
                    Nombre = "Librería"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Cisoft",
                    Nombre = "Cisoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Lebon",
                    Nombre = "Lebon"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Restoprinter",
                    Nombre = "Restoprinter"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gestoraweb",
                    Nombre = "Gestoraweb"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "BetaSoft",
                    Nombre = "BetaSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Vadecasa",
                    Nombre = "Vadecasa"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Gestoriagratis",
                    Nombre = "Gestoriagratis"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Trablisoft",
                    Nombre = "Trablisoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "SAP",
                    Nombre = "SAP"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Wabel",
                    Nombre = "Wabel"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "AlanetWeb",
                    Nombre = "AlanetWeb"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Anet Software",
                    Nombre = "Anet Software"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Api Soft",
                    Nombre = "Api Soft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Buhodelbit",
                    Nombre = "Buhodelbit"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Chowkidar",
                    Nombre = "Chowkidar"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CypsaSoftware",
                    Nombre = "CypsaSoftware"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "e-Bar",
                    Nombre = "e-Bar"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Frutosoft",
                    Nombre = "Frutosoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Pelorus",
                    Nombre = "Pelorus"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Dimaga",
                    Nombre = "Dimaga"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CrossSoft",
                    Nombre = "CrossSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Simplenet",
                    Nombre = "Simplenet"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Blanes",
                    Nombre = "Blanes"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "GaliaWeb",
                    Nombre = "GaliaWeb"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "GoodBarman",
                    Nombre = "GoodBarman"
                });
                // In this entry Codigo has no space and Nombre has one. Comparing this row's
                // Codigo with its Nombre gives a mismatch, while the entries around it match.
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "SNDYes",
                    Nombre = "SND Yes"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "GRIMHOST",
                    Nombre = "GRIMHOST"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Maser",
                    Nombre = "Maser"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "NamuSoft",
                    Nombre = "NamuSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "IISA",
                    Nombre = "IISA"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "TiendaAcepeLavados",
                    Nombre = "TiendaAcepeLavados"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Neotecs",
                    Nombre = "Neotecs"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "SOLUGES",
                    Nombre = "SOLUGES"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "TiendaSilla",
                    Nombre = "TiendaSilla"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Sepsa",
                    Nombre = "Sepsa"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Supersilla",
                    Nombre = "Supersilla"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Colorsin",
                    Nombre = "Colorsin"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Hanz",
                    Nombre = "Hanz"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Soprocom",
                    Nombre = "Soprocom"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "T y C Soluciones",
                    Nombre = "T y C Soluciones"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Word",
                    Nombre = "Word"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "OneDrive",
                    Nombre = "OneDrive"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Ofimatica",
                    Nombre = "Ofimatica"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Bahia Sur",
                    Nombre = "Bahia Sur"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CAPY",
                    Nombre = "CAPY"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CustomerMediaSoft",
                    Nombre = "CustomerMediaSoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Faigraf",
                    Nombre = "Faigraf"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Grupo Dante",
                    Nombre = "Grupo Dante"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Grupo DELSOL",
                    Nombre = "Grupo DELSOL"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Infortel",
                    Nombre = "Infortel"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Isoft",
                    Nombre = "Isoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Modex",
                    Nombre = "Modex"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Moago",
                    Nombre = "Moago"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Mymsoft",
                    Nombre = "Mymsoft"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Newmach",
                    Nombre = "Newmach"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "PrimaInformática",
                    Nombre = "PrimaInformática"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "SoftRoll",
                    Nombre = "SoftRoll"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Urbiweb",
                    Nombre = "Urbiweb"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "VET Iberia",
                    Nombre = "VET Iberia"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Web Ideal",
                    Nombre = "Web Ideal"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "TPV Virtual",
                    Nombre = "TPV Virtual"
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "AgaBar",
                    Nombre = "AgaBar"
                });
                // The three entries starting here carry a comma and dots inside Codigo. Any later
                // step that splits stored codes on commas would cut each of them in two.
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Enkontra2, S.L.",
                    Nombre = "Enkontra2, S.L.",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "CyberClick, S.L.",
                    Nombre = "CyberClick, S.L.",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Global Soft, S.L.",
                    Nombre = "Global Soft, S.L.",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Delrio Factor",
                    Nombre = "Delrio Factor",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "La Cueva Informática",
                    Nombre = "La Cueva Informática",
                });
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Ultra Soft",
                    Nombre = "Ultra Soft",
                });
                // Last of the 157 competitor entries. On an empty table the loop below ends with
                // this one.
                Listado3.Add(new CrmCompetidorTipoVO()
                {
                    Codigo = "Has",
                    Nombre = "Has",
                });

                // Same empty-table check. If the competitor table holds even one row, none of the
                // entries above are added, including ones that are missing.
                CrmCompetidorTiposBLL tmpBLL3 = new CrmCompetidorTiposBLL();
                // The competitor listing is read only after the activity loop has finished. An
                // exception while saving activities therefore jumps to the catch block before this
                // point, and no competitor row is written.
                ResultVO<System.ComponentModel.BindingList<CrmCompetidorTipoVO>> RegistrosCRM3 = tmpBLL3.Listado();
                if (RegistrosCRM3.Ok && RegistrosCRM3.Value.Count == 0)
                {
                    // Competitor types are saved in list order, one call per row.
                    for (int i = 0; i < Listado3.Count; i++)
                    {
                        // With 157 entries this is the longest run of back-to-back Grabar calls in
                        // the method. For example, an exception at index 40 leaves indices 0 to 39
                        // stored, 40 rows, and the table then counts as non-empty on every later
                        // run.
                        tmpBLL3.Grabar(Listado3[i]);
                    }
                }

                // Default zones. Here Codigo and Nombre differ on purpose. Codigo is the letter, a
                // dash and a suffix, while Nombre is the single letter alone. For example, the
                // first entry has Codigo "A-…" and Nombre "A". Code that searches zones by Nombre
                // will match on the letter only.
                List<CrmZonaVO> Listado4 = new List<CrmZonaVO>();
                // In every zone, Nombre equals the first character of Codigo: the "M-…" entry, for
                // example, gets "M". Nothing checks this, so a new zone must be written with both
                // texts kept in step by hand.
                Listado4.Add(new CrmZonaVO()
                {
                    Codigo = "A-Arquitecto",
                    Nombre = "A"
                });
                Listado4.Add(new CrmZonaVO()
                {
                    Codigo = "B-Barcelona",
                    Nombre = "B"
                });
                Listado4.Add(new CrmZonaVO()
                {
                    Codigo = "C-Costa",
                    Nombre = "C"
                });
                Listado4.Add(new CrmZonaVO()
                {
                    Codigo = "D-Demonios",
                    Nombre = "D"
                });
                // Fifth and last zone. The letters used are A, B, C, D and M, so no two zones
                // share a Nombre.
                Listado4.Add(new CrmZonaVO()
                {
                    Codigo = "M-Marbella",
                    Nombre = "M"
                });

                // Zones are seeded only into an empty zone table.
                CrmZonasBLL tmpBLL4 = new CrmZonasBLL();
                // The zone listing is read only after every competitor save has returned.
                ResultVO<System.ComponentModel.BindingList<CrmZonaVO>> RegistrosCRM4 = tmpBLL4.Listado();
                if (RegistrosCRM4.Ok && RegistrosCRM4.Value.Count == 0)
                {
                    // At most five iterations, one per zone, in the order the zones were added.
                    for (int i = 0; i < Listado4.Count; i++)
                    {
                        // Each zone object goes to Grabar with only the Codigo and Nombre set
                        // above. This method fills no other field.
                        tmpBLL4.Grabar(Listado4[i]);
                    }
                }

                // Default result types for management records. Whether repeated codes are accepted
                // depends on the BLL's Grabar, which is not visible from here.
                List<CrmGestionResultadoTipoVO> Listado5 = new List<CrmGestionResultadoTipoVO>();
                // This list has 26 entries: the first twelve carry text, and the last fourteen
                // have empty Codigo and Nombre.
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Venta",
                    Nombre = "Venta"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Asistencia",
                    Nombre = "Asistencia"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Localizado",
                    Nombre = "Localizado"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "No Implementado",
                    Nombre = "No Implementado"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Baja",
                    Nombre = "Baja"
                });
                // Otros here is a result type. The same text is also the first competitor type, in
                // a separate catalogue.
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Otros",
                    Nombre = "Otros"
                });
                // This code contains a dot and a digit. Like every other code, it is passed to
                // Grabar unchanged.
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Regla 2.0",
                    Nombre = "Regla 2.0"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Politica Pagos",
                    Nombre = "Politica Pagos"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Cambios fenlarexles",
                    Nombre = "Cambios fenlarexles"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Error Atención Cliente",
                    Nombre = "Error Atención Cliente"
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Solucionado",
                    Nombre = "Solucionado"
                });
                // Desarrollo is the twelfth and last entry with text, and the final entry of this
                // list that the save loop passes to Grabar.
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "Desarrollo",
                    Nombre = "Desarrollo"
                });
                // This entry and the thirteen after it have both texts empty. The IsNullOrEmpty
                // test in the save loop drops each one, so they raise Listado5.Count to 26 but
                // leave the number of rows written at no more than 12.
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });
                Listado5.Add(new CrmGestionResultadoTipoVO()
                {
                    Codigo = "",
                    Nombre = ""
                });

                // Result types are written only when their table is empty. Every entry in the
                // list with a non-empty code, in order, goes through Grabar.
                CrmGestionResultadoTiposBLL tmpBLL5 = new CrmGestionResultadoTiposBLL();
                // Result types use the same listing call. As elsewhere, Ok and Count are checked
                // before any list entry is looked at.
                ResultVO<System.ComponentModel.BindingList<CrmGestionResultadoTipoVO>> RegistrosCRM5 = tmpBLL5.Listado();
                if (RegistrosCRM5.Ok && RegistrosCRM5.Value.Count == 0)
                {
                    // The loop still runs over all 26 indices. Entries are skipped one by one
                    // inside the loop, not by shortening the list.
                    for (int i = 0; i < Listado5.Count; i++)
                    {
                        // Only null and "" are caught here. A Codigo made of a single space would
                        // pass this test and reach Grabar. For the list above, indices 12 through
                        // 25 are skipped and 0 through 11 are saved.
                        if (string.IsNullOrEmpty(Listado5[i].Codigo))
                            continue;
                        // Reached only for entries whose Codigo has text, in list order. The
                        // returned result is discarded, as in the other loops.
                        tmpBLL5.Grabar(Listado5[i]);
                    }
                }

                // Default management types. "Técnica" and "Técnico" are two distinct entries that
                // differ only in their last letter. They must be kept apart when the list is
                // edited or when rows are matched by text.
                List<CrmGestionTipoVO> Listado6 = new List<CrmGestionTipoVO>();
                // Nine management types, saved in this order. Agenda and Internet appear only in
                // this catalogue, not in the activity list.
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Agenda",
                    Nombre = "Agenda",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Tarea",
                    Nombre = "Tarea",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Reunión",
                    Nombre = "Reunión",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Evento",
                    Nombre = "Evento",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Internet",
                    Nombre = "Internet",
                });
                // Técnica is in position six and Técnico in position eight, with Email between
                // them, so the two are not next to each other in save order.
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Técnica",
                    Nombre = "Técnica",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Email",
                    Nombre = "Email",
                });
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Técnico",
                    Nombre = "Técnico",
                });
                // Ninth and last management type. When every table starts empty, this is the last
                // row the method passes to Grabar.
                Listado6.Add(new CrmGestionTipoVO()
                {
                    Codigo = "Fenlarexl",
                    Nombre = "Fenlarexl",
                });

                // Last catalogue, with the same rule: it is seeded only if its listing succeeds
                // and is empty.
                CrmGestionTiposBLL tmpBLL6 = new CrmGestionTiposBLL();
                // Read after the result types are done. Even when every earlier table was already
                // filled, this seventh listing still happens, because the method stops early only
                // through an exception.
                ResultVO<System.ComponentModel.BindingList<CrmGestionTipoVO>> RegistrosCRM6 = tmpBLL6.Listado();
                if (RegistrosCRM6.Ok && RegistrosCRM6.Value.Count == 0)
                {
                    // At most nine iterations. As in the activity and zone loops, no entry is
                    // filtered before Grabar.
                    for (int i = 0; i < Listado6.Count; i++)
                    {
                        // This loop stores the save result in a local variable. The other loops
                        // discard it, and here too nothing afterwards reads it.
                        ResultVO<CrmGestionTipoVO> Resultado36 = tmpBLL6.Grabar(Listado6[i]);
                    }
                }
                // Reaching this line means no step threw an exception. Ok is already true from the
                // initializer, so this assignment does not change the outcome.
                Resultado.Ok = true;
            }
            catch (Exception e)
            {
                // Any exception from a listing or a save ends up here. Catalogues seeded before
                // the failure are not rolled back.
                Resultado.Ok = false;
                // The exception text is appended straight after the fixed prefix. The stack trace
                // and inner exceptions are not kept, so only the outer message reaches the caller.
                Resultado.Message = "Error en carga de datos iniciales CRM" + e.Message;
            }
            // The caller gets Ok true when everything ran without an exception, including when
            // every catalogue was already filled and nothing was written. It gets Ok false with a
            // Message when an exception stopped the seeding.
            return Resultado;
        }
    }
}
