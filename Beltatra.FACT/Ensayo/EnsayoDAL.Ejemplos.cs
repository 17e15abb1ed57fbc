/*
 * Seeds and builds sample data for trials. The company, supplier and vehicle seeders list existing
 * rows through the matching BLL, save samples only when that list is empty, stop at the first
 * failed save, and turn exceptions into a failed ResultVO prefixed with the method name. The
 * company and supplier seeders call DatosIni first while Dir1 is still null. TarifasRellenarPaso1
 * saves one rate line per national service and keeps going past failures, while the other
 * generators fill new lists from the Get helpers and only DireccionesHabitualesPrimeraVez imports
 * its list.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        #region Primera vez

        /// <summary>
        /// Crea las dos sociedades de ensayo (principal y secundaria) cuando no hay ninguna.
        /// </summary>
        internal static ResultVO SociedadesPrimeraVez()
        {
            ResultVO res = new ResultVO();
            SociedadesBLL bll = new SociedadesBLL();
            ResultVO<BindingList<SociedadVO>> resSocs = bll.Listado();
            // Ok starts true so that, when rows already exist, the method succeeds having saved
            // nothing.
            res.Ok = true;
            // A failed listing is returned as is, keeping its message, and nothing is created.
            if (!resSocs.Ok) return resSocs;
            try
            {
                if (resSocs.Value.Count < 1)
                {
                    // DatosIni runs only while Dir1 is null, and before CCDir1 and CCDir2 are
                    // read.
                    if (Dir1 == null) DatosIni();
                    res = bll.Grabar(new SociedadVO(Ens.Cons.SOCIEDAD_PRINCIPAL, Ens.Cons.RAZONSOCIAL, Ens.Cons.IDFISCAL_1, string.Empty, CCDir1, 0));
                    // The second company is saved only if the first was; otherwise res holds the
                    // first failure.
                    if (res.Ok)
                        res = bll.Grabar(new SociedadVO(Ens.Cons.SOCIEDAD_SECUNDARIA, Ens.Cons.RAZONSOCIAL_1, Ens.Cons.IDFISCAL_2, string.Empty, CCDir2, 0));
                }
            }
            catch (Exception e)
            {
                // An exception overrides whatever result the saves had left in res.
                res.Ok = false;
                res.Message = @"SociedadesPrimeraVez: " + e.Message;
            }
            return res;
        }

        /// <summary>
        /// Crea tres proveedores de ensayo cuando no hay ninguno.
        /// </summary>
        internal static ResultVO ProveedoresPrimeraVez()
        {
            ResultVO res = new ResultVO();
            ProveedoresBLL bll = new ProveedoresBLL();
            ResultVO<BindingList<ProveedorVO>> resProvs = bll.Listado();
            res.Ok = true;
            if (!resProvs.Ok) return resProvs;
            try
            {
                if (resProvs.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    // Each save runs only after the previous one succeeded, so a failure on PRV02
                    // leaves PRV01 saved and skips PRV03.
                    res = bll.Grabar(new ProveedorVO("PRV01", NombresFenlarexles[0], Dir1, Ens.Cons.IDFISCAL_8));
                    if (res.Ok) res = bll.Grabar(new ProveedorVO("PRV02", NombresFenlarexles[1], Dir2, Ens.Cons.IDFISCAL_9));
                    if (res.Ok) res = bll.Grabar(new ProveedorVO("PRV03", NombresFenlarexles[2], Dir3, Ens.Cons.IDFISCAL_10));
                }
            }
            catch (Exception e)
            {
                res.Ok = false;
                res.Message = @"ProveedoresPrimeraVez: " + e.Message;
            }
            return res;
        }

        /// <summary>
        /// Crea un vehículo por cada código de Vehiculos cuando no hay ninguno.
        /// </summary>
        internal static ResultVO VehiculosPrimeraVez()
        {
            ResultVO res = new ResultVO();
            VehiculosBLL bll = new VehiculosBLL();
            ResultVO<BindingList<VehiculoVO>> resVehs = bll.Listado();
            res.Ok = true;
            if (!resVehs.Ok) return resVehs;
            try
            {
                if (resVehs.Value.Count < 1)
                {
                    // res.Ok in the loop condition ends the loop at the first failed save; the
                    // vehicle at i = 0 is described as number 1.
                    for (int i = 0; i < Vehiculos.Length && res.Ok; i++)
                    {
                        VehiculoVO veh = new VehiculoVO();
                        veh.Codigo = Vehiculos[i];
                        veh.Descripcion = "Vehículo de ensayo " + (i + 1).ToString();
                        res = bll.Grabar(veh);
                    }
                }
            }
            catch (Exception e)
            {
                res.Ok = false;
                res.Message = @"VehiculosPrimeraVez: " + e.Message;
            }
            return res;
        }

        /// <summary>
        /// Crea, para cada artículo de ServiciosNacionales, una línea de la tarifa dada en la zona
        /// general, y devuelve un texto por cada línea grabada.
        /// </summary>
        internal static ResultVO<BindingList<string>> TarifasRellenarPaso1(TarifaVO _Tarifa)
        {
            ResultVO<BindingList<string>> res = new ResultVO<BindingList<string>>();
            // Value starts empty, so a rate whose saves all fail returns an empty list with Ok
            // false.
            res.Value = new BindingList<string>();
            res.Ok = true;
            TarifaLineasBLL bll = new TarifaLineasBLL();
            for (int i = 0; i < ServiciosNacionales.Length; i++)
            {
                TarifaLineaVO linea = new TarifaLineaVO();
                linea.TarifaCodigo = _Tarifa.Codigo;
                linea.ArticuloCodigo = ServiciosNacionales[i];
                // Origin and destination are both the first entry of ZonasDestino.
                linea.ZonaOrigenCodigo = ZonasDestino[0];
                linea.ZonaDestinoCodigo = ZonasDestino[0];
                linea.Transito = TransitoTipoEn.TransitoNacional;
                ResultVO<TarifaLineaVO> resLinea = bll.Grabar(linea);
                // A failed line does not stop the loop: Ok stays false, its message is appended on
                // its own line, and the remaining articles are still tried.
                if (!resLinea.Ok)
                {
                    res.Ok = false;
                    res.Message += resLinea.Message + Environment.NewLine;
                    continue;
                }
                // Only saved lines get a text: the rate code and the article code joined by ": ".
                res.Value.Add(_Tarifa.Codigo + ": " + ServiciosNacionales[i]);
            }
            return res;
        }

        /// <summary>
        /// Crea unas direcciones habituales de ejemplo (una por cliente de Clientes) y las graba.
        /// </summary>
        internal void DireccionesHabitualesPrimeraVez(ProgresoVO _Prgs)
        {
            // Unlike the static seeders, this method does not check for existing rows, so each
            // call builds a full new list.
            initRandomGenerator();
            BindingList<DireccionVO> dirs = new BindingList<DireccionVO>();
            for (int i = 0; i < Clientes.Length; i++)
            {
                DireccionVO dir = new DireccionVO();
                dir.ClienteCodigo = Clientes[i];
                // Two-digit code from the loop index: i = 3 gives "DH03", and i = 100 would give
                // "DH100".
                dir.Codigo = "DH" + i.ToString("00");
                dir.Nombre = NombresGet();
                dir.Via = ViaGet();
                dir.Direccion = ViasNombresGet() + " " + CallesGet();
                // Street numbers start at 1, one ahead of the code suffix.
                dir.Numero = (i + 1).ToString();
                dir.CodigoPostal = CodigosPostalesGet();
                dir.Poblacion = MadridPoblacionesGet();
                dir.Telefono = TelefonosGet();
                dir.Email = EmailsGet();
                dirs.Add(dir);
            }
            // All addresses go to the BLL in one Importar call, with _Prgs passed on.
            new DireccionesBLL().Importar(dirs, _Prgs, null);
        }

        #endregion

        #region LLamadas

        /// <summary>
        /// Genera _Cantidad llamadas de ejemplo con datos al azar; _Progreso recibe cuántas van.
        /// </summary>
        public BindingList<LLamadaVO> LLamadasEjemplo(int _Cantidad, Action<int> _Progreso)
        {
            BindingList<LLamadaVO> lst = new BindingList<LLamadaVO>();
            initRandomGenerator();
            // A _Cantidad of zero or less returns an empty list without calling _Progreso.
            for (int i = 0; i < _Cantidad; i++)
            {
                LLamadaVO llamada = new LLamadaVO();
                llamada.ClienteCodigo = ClienteGet();
                llamada.MensajeroCodigo = MensajerosGet();
                llamada.VehiculoCodigo = VehiculoGet();
                llamada.ArticuloCodigo = ServiciosUrbanosGet();
                llamada.Referencia = "EnsayoLLamada" + i.ToString();
                // DateTime.Now is read separately for each time field, so the fields can differ by
                // a few ticks; the limit is two hours after its own reading.
                llamada.Hora = DateTime.Now;
                llamada.ServicioFecha = DateTime.Now.Date;
                llamada.ServicioHora = DateTime.Now;
                llamada.ServicioHoraLimite = DateTime.Now.AddHours(2);
                lst.Add(llamada);
                // _Progreso gets the count built so far: for _Cantidad = 3 it receives 1, 2, 3.
                _Progreso?.Invoke(i + 1);
            }
            return lst;
        }

        /// <summary>
        /// Genera _Cantidad direcciones de ejemplo para la llamada dada: la primera para recoger,
        /// las demás para entregar.
        /// </summary>
        public BindingList<LLamadaDireccionVO> LLamadasDireccionesEjemplo(int _Cantidad, string _ClienteCodigo, long _LLamadaNumero)
        {
            BindingList<LLamadaDireccionVO> lst = new BindingList<LLamadaDireccionVO>();
            // Unlike the other generators here, this one does not call initRandomGenerator first.
            for (int i = 0; i < _Cantidad; i++)
            {
                LLamadaDireccionVO dir = new LLamadaDireccionVO();
                dir.LLamadaNumero = _LLamadaNumero;
                dir.ClienteCodigo = _ClienteCodigo;
                // Only index 0 is a pickup: with _Cantidad = 3 the types are Recoger, Entregar,
                // Entregar, with Orden 0 to 2 and Numero "1" to "3".
                dir.DirTipo = i == 0 ? LLamadaTipoEn.Recoger : LLamadaTipoEn.Entregar;
                dir.Orden = i;
                dir.Nombre = NombresGet();
                dir.Via = ViaGet();
                dir.Direccion = ViasNombresGet() + " " + CallesGet();
                dir.Numero = (i + 1).ToString();
                dir.CodigoPostal = CodigosPostalesGet();
                dir.Poblacion = MadridPoblacionesGet();
                dir.Telefono = TelefonosGet();
                dir.Zona = ZonasGet();
                dir.ServicioHora = DateTime.Now;
                dir.ServicioHoraLimite = DateTime.Now.AddHours(2);
                lst.Add(dir);
            }
            return lst;
        }

        #endregion
    }
}
