/*
 * Builds demo data for EnsayoDAL: a fixed staff list of seven PersonaVO entries, first-run seeding
 * of that staff through PersonalBLL, and randomly generated AlbaranVO notes for stress tests.
 * PersonalGenerar fills the static PersonalListado and the Admin and Auto fields. UsuarioInicial
 * and UsuarioAutomatico read that list by position, and PersonalPrimeraVez and
 * UsuarioAutomaticoSiempre write to storage only when the matching data is absent. The two albarán
 * generators share the instance fields random and FechasListado. FechasConfigurar must run before
 * any FechaGet call, and initRandomGenerator replaces random at the start of each note and before
 * several single draws.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        /// <summary>
        /// Rebuilds the staff list from scratch on every call, replacing PersonalListado, Admin and
        /// Auto. Callers read entries by position, so the add order at the end is part of the
        /// contract: Admin at index 0, Auto at index 1, then five delivery people. Nombres is read
        /// at indexes 0, 1, 3, 4 and 5, so it must hold at least six entries or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        private static void PersonalGenerar()
        {
            // A new list is created instead of clearing the old one, so a repeated call never
            // appends a second set of the same seven people.
            PersonalListado = new BindingList<PersonaVO>();
            // Admin has code "1" and fills almost every text slot with the lblUsuarioAdmin
            // resource string. In the boolean block it passes true followed by eight false, and
            // its second date is UbConstantes.FechaBase.
            Admin = new PersonaVO(
                "1",
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1900, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                DateTime.Now,
                UbConstantes.FechaBase,
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                true,
                false, false, false, false, false, false, false, false,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            // Auto has code "2". It differs from Admin in the boolean block, which is false then
            // seven false and a final true, and in passing DateTime.Now as its second date.
            Auto = new PersonaVO(
                "2",
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1933, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                DateTime.Now,
                DateTime.Now,
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                false,
                false, false, false, false, false, false, false, true,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            // These are set after construction, so they override whatever the constructor stored.
            // Auto ends up inactive, with creation and modification dates equal to the first date
            // passed above.
            Auto.Activo = false;
            Auto.Creado = new DateTime(1933, 01, 01);
            Auto.Modificado = new DateTime(1933, 01, 01);

            // The five delivery people get codes "11" to "15" and names from Nombres. All nine
            // booleans are false, and some slots that Admin fills with the resource string are
            // empty here.
            PersonaVO Repartidor1 = new PersonaVO(
                "11",
                Nombres[0],
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1950, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                DateTime.Now,
                UbConstantes.FechaBase,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                false, false, false, false, false, false, false, false, false,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            PersonaVO Repartidor2 = new PersonaVO(
                "12",
                Nombres[1],
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1960, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                DateTime.Now,
                UbConstantes.FechaBase,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                false, false, false, false, false, false, false, false, false,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

            PersonaVO Repartidor3 = new PersonaVO(
                "13",
                Nombres[3],
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1970, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),string.Empty,ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),string.Empty,ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),DateTime.Now,UbConstantes.FechaBase,string.Empty,string.Empty,string.Empty,string.Empty,
                false,false,false,false,false,false,false,false,false,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty);

            PersonaVO Repartidor4 = new PersonaVO(
                "14",
                Nombres[4],
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1980, 01, 01),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),string.Empty,ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),DateTime.Now,UbConstantes.FechaBase,string.Empty,string.Empty,string.Empty,string.Empty,
                false,false,false,false,false,false,false,false,false,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty);

            PersonaVO Repartidor5 = new PersonaVO(
                "15",
                Nombres[5],
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),
                new DateTime(1990, 01, 01),string.Empty,ResourcesTools.ObtenerString("lblUsuarioAdmin"),string.Empty,
                ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),string.Empty,ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),ResourcesTools.ObtenerString("lblUsuarioAdmin"),DateTime.Now,UbConstantes.FechaBase,string.Empty,string.Empty,string.Empty,string.Empty,
                false,false,false,false,false,false,false,false,false,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty);

            // This order fixes the indexes used by UsuarioInicial (0) and UsuarioAutomatico (1).
            PersonalListado.Add(Admin);
            PersonalListado.Add(Auto);
            PersonalListado.Add(Repartidor1);
            PersonalListado.Add(Repartidor2);
            PersonalListado.Add(Repartidor3);
            PersonalListado.Add(Repartidor4);
            PersonalListado.Add(Repartidor5);
        }

        #region Usuario

        /// <summary>
        /// Generates the list lazily when it is null or empty. Otherwise it returns whatever object
        /// sits at index 0, which is Admin only while PersonalGenerar's order holds.
        /// </summary>
        internal static Beltatra.FACT.VO.PersonaVO UsuarioInicial()
        {
            if (PersonalListado == null || PersonalListado.Count < 1)
            {
                PersonalGenerar();
            }
            return PersonalListado[0];
        }

        /// <summary>
        /// Same lazy generation as UsuarioInicial. Index 1 is Auto only because PersonalGenerar
        /// adds it second.
        /// </summary>
        internal static Beltatra.FACT.VO.PersonaVO UsuarioAutomatico()
        {
            if (PersonalListado == null || PersonalListado.Count < 1)
            {
                PersonalGenerar();
            }
            return PersonalListado[1];
        }

        /// <summary>
        /// Seeds storage with the generated staff only when PersonalBLL.Listado returns no people.
        /// If anyone is already stored, nothing is written and the result is Ok. A failed listing
        /// is returned unchanged as the method's result.
        /// </summary>
        internal static ResultVO PersonalPrimeraVez()
        {
            ResultVO res = new ResultVO();
            PersonalBLL PersonalBLL = new PersonalBLL();
            ResultVO<BindingList<PersonaVO>> listado = PersonalBLL.Listado();
            
            res.Ok = true;
            string strError = string.Empty;
            if (!listado.Ok)
            {
                // ResultVO<BindingList<PersonaVO>> is returned where a ResultVO is expected, so
                // the caller sees the listing's own Ok flag and message.
                return listado;
            }

            try
            {
                // A null Value would throw here, and the catch below reports it.
                if (listado.Value.Count < 1)
                {
                    // DatosIni runs before PersonalGenerar, and only when Dir1 is still null.
                    if (Dir1 == null) DatosIni();
                    if (PersonalListado == null || PersonalListado.Count < 1)
                    {
                        PersonalGenerar();
                    }

                    // Each Grabar result overwrites res, but the loop does not stop on failure;
                    // every failure message is appended to strError. Example: with seven people
                    // and failures on the third and fifth, strError becomes "\r\n" + message3 +
                    // "\r\n" + message5.
                    for (int i = 0; i < PersonalListado.Count; i++)
                    {
                        res = PersonalBLL.Grabar(PersonalListado[i]);

                        if (!res.Ok)
                        {
                            strError += "\r\n" + res.Message;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If strError already holds messages, the check below replaces this message with
                // them.
                res.Ok = false;
                res.Message = "PersonalPrimeraVez:: " + ex.Message;
            }

            // This check decides the outcome when any save failed, even if the last Grabar
            // succeeded and left res.Ok true. The message keeps its leading "\r\n".
            if (!string.IsNullOrWhiteSpace(strError))
            {
                res.Ok = false;
                res.Message = strError;
            }
            return res;
        }

        /// <summary>
        /// El usuario automático del sistema (PersonalBLL.UsuAutoCodigo / UsuAuto) se graba siempre
        /// que falte, aunque ya haya personal. Se copia de UsuarioAutomatico, inactivo, y solo
        /// AUTOMATICO_Incrustar puede grabarlo.
        /// </summary>
        internal static ResultVO UsuarioAutomaticoSiempre()
        {
            // Starting as Ok means the method reports success when the automatic user already
            // exists and nothing is written.
            ResultVO res = new ResultVO();
            res.Ok = true;
            try
            {
                PersonalBLL bll = new PersonalBLL();
                ResultVO<PersonaVO> resAuto = bll.BuscarPorCodigo(PersonalBLL.UsuAutoCodigo);
                // A failed lookup is returned as is, so nothing is inserted when the search itself
                // fails.
                if (!resAuto.Ok) return resAuto;
                // Both a null Value and a blank Codigo count as "not found".
                if (resAuto.Value == null || string.IsNullOrWhiteSpace(resAuto.Value.Codigo))
                {
                    PersonaVO auto = (PersonaVO)UsuarioAutomatico().Clone();
                    auto.Id = 0;
                    auto.Codigo = PersonalBLL.UsuAutoCodigo;
                    auto.Usuario = PersonalBLL.UsuAuto;
                    auto.Nombre = PersonalBLL.UsuAuto;
                    // The result of AUTOMATICO_Incrustar becomes the method's result.
                    res = bll.AUTOMATICO_Incrustar(auto);
                }
            }
            catch (Exception ex)
            {
                // The exception text is prefixed with the method name so the caller can tell where
                // it came from.
                res.Ok = false;
                res.Message = "UsuarioAutomaticoSiempre:: " + ex.Message;
            }
            return res;
        }
        #endregion

        #region AlbaranEnsayo

        /// <summary>
        /// Seeds random in two stages. A first generator seeded from the clock picks a random date,
        /// and that date's tick count seeds the generator that is kept. Random.Next treats its
        /// upper bound as exclusive, so the year falls in 1..9998, the month in 1..11 and the day
        /// in 1..27. Each of those dates is valid, so the DateTime constructor does not throw.
        /// </summary>
        private void initRandomGenerator()
        {
            random = new Random((int)DateTime.Now.Ticks);
            // Casting Ticks to int keeps only the low 32 bits in the default unchecked context.
            // For example, the date 2001-05-14 contributes the low 32 bits of its tick count as
            // the seed.
            random = new Random((int)new DateTime(random.Next(DateTime.MinValue.Year,
                                                          DateTime.MaxValue.Year),
                                              random.Next(1, 12),
                                              random.Next(1, 28)).Ticks);
        }

        /// <summary>
        /// Prueba de estrés para generar albaranes de manera aleatoria
        /// </summary>
        /// <param name="_Cantidad">Nº de albaranes a generar</param>
        /// <param name="_Prgs">Barra de progreso del proceso</param>
        /// <param name="_Desde">Fecha desde</param>
        /// <param name="_DiasMargen">nº de dias a generar</param>
        /// <returns>Listado de albaranes generados</returns>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesEjemplo(int _Cantidad, DateTime _Desde, int _DiasMargen, ProgresoVO _Prgs = null)
        {
            // _Prgs defaults to null, and progress is reported only when one is passed.
            if (_Prgs != null)
            {
                // Maximo is the requested count, and Contador below rises once per loop iteration,
                // including failed ones.
                _Prgs.Mensaje = "Generando albaranes aleatorios";
                _Prgs.Maximo = _Cantidad;
            }
            // Must come before the loop, because FechaGet draws from the FechasListado built here.
            FechasConfigurar(_Desde, _DiasMargen);
            
            // ListadoErrores is reset to an empty list on every run; this method does not add to
            // it.
            ListadoErrores = new BindingList<AlbaranEnsayoVO>();
            ResultVO<BindingList<AlbaranVO>> listado = new ResultVO<BindingList<AlbaranVO>>();
            // Ok stays false until the loop finishes. A cancelled run therefore returns Ok false
            // together with the notes built so far.
            listado.Ok = false;

            for (int i = 0; i < _Cantidad; i++)
            {
                try
                {
                    // i is zero-based, so for 10 notes the messages run from "Albarán:: 0 de 10"
                    // to "Albarán:: 9 de 10".
                    if (_Prgs != null)
                        _Prgs.Mensaje = "Albarán:: " + i.ToString() + " de " + _Cantidad.ToString();

                    // The return happens inside the try, so the finally block still runs and
                    // counts this iteration in Contador.
                    if (_Prgs != null && _Prgs.EsCancelar)
                        return listado;

                    // Each note starts from a freshly seeded generator, so its client, date,
                    // service, names and other draws come from the new random.
                    initRandomGenerator();
                    AlbaranVO albaran = new AlbaranVO();
                    albaran.Destinatario = new DireccionVO();
                    albaran.Remitente = new DireccionVO();

                    // Cliente
                    albaran.ClienteCodigo = ClienteGet();

                    // Fecha
                    albaran.Fecha = FechaGet(); 

                    // ServicioNacional
                    albaran.ArticuloCodigo = ServiciosNacionalesGet();

                    // Albaran
                    albaran.Referencia1 = "Referencia1 de " + i.ToString();
                    albaran.Referencia2 = "Referencia2 de " + i.ToString();

                    // Remitente
                    albaran.Remitente.Nombre = NombresGet();
                    albaran.Remitente.Direccion = CallesGet() + " Nº " + i.ToString();
                    albaran.Remitente.Telefono = TelefonosGet();
                    albaran.Remitente.Poblacion = MadridPoblacionesGet();
                    // The postal code is drawn from a newly seeded generator, not from the one
                    // used for the name, street, phone and town.
                    initRandomGenerator();
                    albaran.Remitente.CodigoPostal = CodigosPostalesGet();

                    // Destinatario
                    albaran.Destinatario.Nombre = NombresGet();
                    albaran.Destinatario.Direccion = CallesGet() + " Nº " + i.ToString();
                    albaran.Destinatario.Telefono = TelefonosGet();
                    albaran.Destinatario.Poblacion = MadridPoblacionesGet();
                    initRandomGenerator();
                    albaran.Destinatario.CodigoPostal = CodigosPostalesGet();

                    // Medidas
                    initRandomGenerator();
                    albaran.Alto = MedidasGet();
                    albaran.Observaciones = "Observaciones de albarán nuevo: " + i.ToString();
                    albaran.Peso = KilosGet();
                    albaran.Bultos = BultosGet();

                    // Todo lo demás
                    albaran.DepartamentoCodigo = string.Empty;
                    // Reembolso takes the loop index, so the notes carry the values 0 to _Cantidad
                    // - 1.
                    albaran.Reembolso = i;
                    albaran.PortesDebido = (LogicoGet());
                    // The int from TransitoNacionalGet is cast directly to TransitoTipoEn without
                    // a range check.
                    albaran.Transito = (TransitoTipoEn)(TransitoNacionalGet());
                    initRandomGenerator();
                    albaran.Ancho = MedidasGet();
                    albaran.SabadoEntrega = LogicoGet();
                    initRandomGenerator();
                    albaran.Largo = MedidasGet();
                    albaran.RetornoCon = LogicoGet();
                    albaran.AcuseCon = LogicoGet();
                    albaran.Albaran = 0;
                    albaran.Id = 0;
                    albaran.BaseImponible = decimal.Zero;
                    albaran.Total = decimal.Zero;
                    albaran.Beneficio = decimal.Zero;
                    albaran.Destinatario.Email = EmailsGet();
                    albaran.Destinatario.Identificacion = IdentificacionClientesGet();
                    albaran.Anulado = false;
                    albaran.MensajeroCodigo = (MensajerosGet());
                    // This method does not call PersonalGenerar, so Auto must already be set. If
                    // Auto is null, this line throws, the catch reports it and the note is
                    // dropped.
                    albaran.UsuarioCodigo = Auto.Codigo;
                    albaran.Activo = true;

                    lock (listado)
                    {
                        listado.Value.Add(albaran);
                    }
                }
                catch (Exception ex)
                {
                    // A failing note is skipped and the loop continues. Without a _Prgs the
                    // failure leaves no record, and the returned list simply holds fewer notes.
                    if (_Prgs != null)
                        _Prgs.ErrorAdd(ex.Message);
                }
                finally
                {
                    if (_Prgs != null)
                        _Prgs.Contador += 1;
                }
            }
            // Ok is true even when some notes failed, so the list count may be lower than
            // _Cantidad.
            listado.Ok = true;
            return listado;
        }

        /// <summary>
        /// Differs from AlbaranesEjemplo in three ways. It calls PersonalGenerar first, so Admin,
        /// Auto and PersonalListado are rebuilt before any note uses Auto.Codigo. On cancellation
        /// it returns a new failed result with a message instead of the partial list. It also
        /// negates the four LogicoGet flags.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesEjemploSinHilos(int _Cantidad, DateTime _Desde, int _DiasMargen, ProgresoVO _Prgs = null)
        {
            PersonalGenerar();

            if (_Prgs != null)
            {
                _Prgs.Mensaje = "Generando albaranes aleatorios";
                _Prgs.Maximo = _Cantidad;
            }
            FechasConfigurar(_Desde, _DiasMargen);

            ListadoErrores = new BindingList<AlbaranEnsayoVO>();
            ResultVO<BindingList<AlbaranVO>> listado = new ResultVO<BindingList<AlbaranVO>>();
            listado.Ok = false;

            for (int i = 0; i < _Cantidad; i++)
            {
                try
                {
                    // iCopy holds the iteration's index and is used everywhere i would be.
                    int iCopy = i;

                    if (_Prgs != null)
                        _Prgs.Mensaje = "Albarán:: " + iCopy.ToString() + " de " + _Cantidad.ToString();

                    // Notes built before cancelling are not returned. The finally block still
                    // increments Contador for this iteration.
                    if (_Prgs != null && _Prgs.EsCancelar)
                        return new ResultVO<BindingList<AlbaranVO>>(false, "Operación cancelada de forma manual", 0);

                    // Reseeding follows the same pattern as in AlbaranesEjemplo, so the same draws
                    // come from fresh generators.
                    initRandomGenerator();
                    AlbaranVO albaran = new AlbaranVO();
                    albaran.Destinatario = new DireccionVO();
                    albaran.Remitente = new DireccionVO();

                    // Cliente
                    albaran.ClienteCodigo = ClienteGet();

                    // Fecha
                    albaran.Fecha = FechaGet();

                    // ServicioNacional
                    albaran.ArticuloCodigo = ServiciosNacionalesGet();

                    // Albaran
                    albaran.Referencia1 = "Referencia1 de " + iCopy.ToString();
                    albaran.Referencia2 = "Referencia2 de " + iCopy.ToString();

                    // Remitente
                    albaran.Remitente.Nombre = NombresGet();
                    albaran.Remitente.Direccion = CallesGet() + " Nº " + iCopy.ToString();
                    albaran.Remitente.Telefono = TelefonosGet();
                    albaran.Remitente.Poblacion = MadridPoblacionesGet();
                    initRandomGenerator();
                    albaran.Remitente.CodigoPostal = CodigosPostalesGet();

                    // Destinatario
                    albaran.Destinatario.Nombre = NombresGet();
                    albaran.Destinatario.Direccion = CallesGet() + " Nº " + iCopy.ToString();
                    albaran.Destinatario.Telefono = TelefonosGet();
                    albaran.Destinatario.Poblacion = MadridPoblacionesGet();
                    initRandomGenerator();
                    albaran.Destinatario.CodigoPostal = CodigosPostalesGet();

                    // Medidas
                    initRandomGenerator();
                    albaran.Alto = MedidasGet();
                    albaran.Observaciones = "Observaciones de albarán nuevo: " + iCopy.ToString();
                    albaran.Peso = KilosGet();
                    albaran.Bultos = BultosGet();

                    // Todo lo demás
                    albaran.DepartamentoCodigo = string.Empty;
                    // As in AlbaranesEjemplo, Reembolso runs from 0 to _Cantidad - 1.
                    albaran.Reembolso = iCopy;
                    // PortesDebido, SabadoEntrega, RetornoCon and AcuseCon take the negation of
                    // each LogicoGet draw.
                    albaran.PortesDebido = !(LogicoGet());
                    albaran.Transito = (TransitoTipoEn)(TransitoNacionalGet());
                    initRandomGenerator();
                    albaran.Ancho = MedidasGet();
                    albaran.SabadoEntrega = !(LogicoGet());
                    initRandomGenerator();
                    albaran.Largo = MedidasGet();
                    albaran.RetornoCon = !(LogicoGet());
                    albaran.AcuseCon = !(LogicoGet());
                    albaran.Albaran = 0;
                    albaran.Id = 0;
                    albaran.BaseImponible = decimal.Zero;
                    albaran.Total = decimal.Zero;
                    albaran.Beneficio = decimal.Zero;
                    albaran.Destinatario.Email = EmailsGet();
                    albaran.Destinatario.Identificacion = IdentificacionClientesGet();
                    albaran.Anulado = false;
                    albaran.MensajeroCodigo = (MensajerosGet());
                    // Auto comes from the PersonalGenerar call at the top of this method.
                    albaran.UsuarioCodigo = Auto.Codigo;
                    albaran.Activo = true;

                    lock (listado)
                    {
                        listado.Value.Add(albaran);
                    }
                }
                catch (Exception ex)
                {
                    if (_Prgs != null)
                        _Prgs.ErrorAdd(ex.Message);
                }
                finally
                {
                    if (_Prgs != null)
                        _Prgs.Contador += 1;
                }
            }
            // Failed notes are reported only through _Prgs, and the result is still marked Ok.
            listado.Ok = true;
            return listado;
        }

        /// <summary>
        /// random.Next(Count) returns an index from 0 to Count - 1. When FechasListado is empty,
        /// Next(0) returns 0 and the indexer throws; the caller's per-note catch then drops that
        /// note.
        /// </summary>
        private DateTime FechaGet()
        {
            int aleatorio = random.Next(FechasListado.Count);
            return FechasListado[aleatorio];
        }
        /// <summary>
        /// Determina el listado de dias con el que se generan los albaranes
        /// </summary>
        /// <param name="_Desde">Fecha inicial</param>
        /// <param name="_DiasMargen">Dias de margen desde la fecha inicial</param>
        private void FechasConfigurar(DateTime _Desde, int _DiasMargen)
        {
            // The list is replaced on every call, so dates from an earlier run never leak into a
            // new one.
            FechasListado = new BindingList<DateTime>();

            // A margin of zero still yields one date, _Desde, so FechaGet has something to pick.
            if (_DiasMargen == 0)
            {
                FechasListado.Add(_Desde);
            }
            // The range is end-exclusive. For example, _Desde 2020-03-01 with a margin of 3 gives
            // March 1, 2 and 3. A negative margin adds nothing and leaves the list empty.
            for (int i = 0; i < _DiasMargen; i++)
            {
                FechasListado.Add(_Desde.AddDays(i));
            }
        }

        #endregion
    }

}
