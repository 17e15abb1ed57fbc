/*
 * Static helpers shared across the application, with no instance state of their own. They cover a
 * lazily built list of provincial street-directory archives with lookups in both directions, a
 * shared cache of urban street records loaded from a serialized file, and text formatting of
 * progress entries. They also open coordinates in the browser registered for http links, classify
 * postal codes, and run the startup sequence that initializes every business class before the
 * database version checks and maintenance. The two static lists are shared by all callers. Most
 * operations report failure through ResultVO Ok and Message rather than by throwing.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    internal partial class Herramientas
    {
        #region Provincia Calleros descargados

        /// <summary>
        /// Shared table of province archive entries. It stays null until
        /// ProvinciaCallejeroListadoDatos runs, and both lookup methods below trigger that on first
        /// use. As a BindingList it can also be bound directly to a grid.
        /// </summary>
        internal static BindingList<Forms.Callejeros.CallejeroDescargaVO> ProvinciaCallejeroListado;

        /// <summary>
        /// Replaces the shared list with a new one holding one entry per archive, listed
        /// alphabetically, each created with false as its second argument. Any state set on the
        /// previous entries is discarded, and a grid bound to the old list keeps showing that old
        /// instance.
        /// </summary>
        internal static void ProvinciaCallejeroListadoDatos()
        {
            ProvinciaCallejeroListado = new BindingList<Forms.Callejeros.CallejeroDescargaVO>();
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ALAVA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ALBACETE.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ALICANTE.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ALMERIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ASTURIAS.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("AVILA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("BADAJOZ.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("BURGOS.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CACERES.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CADIZ.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CANTABRIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CASTELLON.zip", false));
            // File names use hyphens for spaces and put articles in parentheses, as in
            // CORUÑA-(A).zip. Lookups must pass names exactly as stored, since comparison is
            // ordinal and case-sensitive.
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CIUDAD-REAL.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CORDOBA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CORUÑA-(A).zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("CUENCA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("GIRONA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("GRANADA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("GUADALAJARA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("GUIPUZCOA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("HUELVA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("HUESCA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ISLAS-BALEARES.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("JAEN.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("LEON.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("LLEIDA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("LOGROÑO.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("LUGO.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("MADRID.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("MALAGA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("MELILLA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("MURCIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("NAVARRA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("OURENSE.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("PALENCIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("PALMAS-(LAS).zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("PONTEVEDRA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("SALAMANCA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("SEGOVIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("SEVILLA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("SORIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("TARRAGONA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("TERUEL.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("TOLEDO.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("VALENCIA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("VALLADOLID.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("VIZCAYA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ZAMORA.zip", false));
            ProvinciaCallejeroListado.Add(new Forms.Callejeros.CallejeroDescargaVO("ZARAGOZA.zip", false));
        }

        /// <summary>
        /// Linear search returning the Provincia of the first entry whose Archivo equals the given
        /// name exactly. For example, "alava.zip" does not match "ALAVA.zip" and yields an empty
        /// string. Null and unknown names also give an empty string, so callers cannot tell these
        /// cases apart.
        /// </summary>
        internal static string ProvinciaCallejeroNombre(string _Archivo)
        {
            if (ProvinciaCallejeroListado == null) ProvinciaCallejeroListadoDatos();
            for (int i = 0; i < ProvinciaCallejeroListado.Count; i++)
            {
                if (ProvinciaCallejeroListado[i].Archivo == _Archivo)
                {
                    return ProvinciaCallejeroListado[i].Provincia;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Inverse of ProvinciaCallejeroNombre: returns the Archivo of the first entry whose
        /// Provincia matches exactly, or an empty string when none does.
        /// </summary>
        internal static string ProvinciaCallejeroArchivo(string _Provincia)
        {
            if (ProvinciaCallejeroListado == null) ProvinciaCallejeroListadoDatos();
            for (int i = 0; i < ProvinciaCallejeroListado.Count; i++)
            {
                if (ProvinciaCallejeroListado[i].Provincia == _Provincia)
                {
                    return ProvinciaCallejeroListado[i].Archivo;
                }
            }
            return string.Empty;
        }

        #endregion Provincia Calleros

        #region Filtros para facturacion que los tokens no son reconocibles

        /// <summary>
        /// Written as a parenthesized alternation of words and separators, each alternative ending
        /// in a space, in the shape of a regular-expression group.
        /// </summary>
        internal const string TokensFacturacion = @"(Sociedad |Número |Número |Fecha |Fechas |Fechas, |Albarán |Albaranes |Albarán, |Albaranes, |Grupos |: |Factura |Facturas |Desde |Hasta |Cliente |Clientes |Clientes, |Fecha, |Inicial |de |las |Artículos |Total |Encontrados |Base |Imponible |Imponible |Puente |Recogida |Interciudad |Sin_Indicar |Cero |Igual |a )";

        #endregion Filtros para facturacion que los tokens no son reconocibles

        #region Calleros

        /// <summary>
        /// Shared list of urban street records filled by XMLLeer. It is created empty on first load
        /// and is never cleared here, so each successful call appends the file's records again.
        /// </summary>
        internal static BindingList<VO.CallejeroUrbanoVO> CallejeroCache;

        /// <summary>
        /// Loads the serialized street file into CallejeroCache and returns the file size in whole
        /// megabytes. Folder and file name are validated first, and each validation failure returns
        /// Ok false with a message, leaving the cache untouched. The size is computed before the
        /// read result is checked.
        /// </summary>
        internal static ResultVO<long> XMLLeer()
        {
            ResultVO<long> rvTamMB = new ResultVO<long>();
            rvTamMB.Ok = true;
            // Created before validation, so the cache is non-null after any call, even one that
            // returns an error.
            if (CallejeroCache == null) CallejeroCache = new BindingList<VO.CallejeroUrbanoVO>();
            // Despite the XML naming, the file is read with a binary serializer into a List of
            // CallejeroUrbanoVO.
            var xmlUrbanos = new Beltatra.Commons.Tools.BinarySerializador<List<VO.CallejeroUrbanoVO>>();
            var encrypt = new Beltatra.Commons.Tools.Encrypt();
            if (string.IsNullOrWhiteSpace(u.c.CallejerosCarpeta))
            {
                rvTamMB.Ok = false; rvTamMB.Message = "Verifica que la carpeta de los calleros está especificada"; return rvTamMB;
            }
            if (!Directory.Exists(u.c.CallejerosCarpeta))
            {
                rvTamMB.Ok = false; rvTamMB.Message = "No existe la carpeta:" + u.c.CallejerosCarpeta + @" especificada en los parámetros"; return rvTamMB;
            }
            if (string.IsNullOrWhiteSpace(u.s.CallejeroArchivoXML))
            {
                rvTamMB.Ok = false; rvTamMB.Message = "El archivo XML para leer está informado en blanco"; return rvTamMB;
            }

            ResultVO<List<VO.CallejeroUrbanoVO>> rv = new ResultVO<List<VO.CallejeroUrbanoVO>>();
            string _ruta = u.c.CallejerosCarpeta + @"\" + u.s.CallejeroArchivoXML;
            try
            {
                rv = xmlUrbanos.Leer(_ruta);

                FileInfo fi = new FileInfo(_ruta);
                // Integer division truncates twice: a 5,767,168-byte file gives 5632 KB, then 5
                // MB. Any file under 1 MB reports 0.
                rvTamMB.Value = fi.Length / 1024 / 1024;

                // A failed deserialization returns the serializer's own message, and no records
                // are added.
                if (rv.Ok == false)
                {
                    rvTamMB.Ok = false; rvTamMB.Message = rv.Message; return rvTamMB;
                }
                for (int i = 0; i < rv.Value.Count; i++)
                {
                    rv.Value[i].CodigoPostal = rv.Value[i].CodigoPostal;
                    rv.Value[i].Domicilio = rv.Value[i].Domicilio;
                    // Normalizes a null Entidad to an empty string before the record enters the
                    // cache.
                    if (rv.Value[i].Entidad == null) rv.Value[i].Entidad = string.Empty;
                    // Records are appended one at a time, each raising the BindingList change
                    // notification. An exception partway through leaves the records already added
                    // in the cache while the result reports failure.
                    CallejeroCache.Add(rv.Value[i]);
                }
                rvTamMB.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing file or an I/O error, becomes Ok false with its
                // message. Value keeps whatever size had been set before the failure.
                rvTamMB.Ok = false; rvTamMB.Message = "Error al cargar el fichero csv:" + ex.Message;
            }

            return rvTamMB;
        }

        #endregion

        /// <summary>
        /// Concatenates every progress entry as its type in braces followed by its message, e.g.
        /// {Error} No existe, with no separator between entries. A null progress, a null list or an
        /// empty list all yield an empty string.
        /// </summary>
        internal static string ProgresoInfo2Text(Commons.VO.ProgresoVO _p1)
        {
            string _s = string.Empty;
            if (_p1 == null || _p1.Listado == null || _p1.Listado.Count < 1) return _s;
            for (int i = 0; i < _p1.Listado.Count; i++)
            {
                _s += string.Format("{{{0}}} {1}", _p1.Listado[i].Tipo, _p1.Listado[i].Mensaje);
            }
            return _s;
        }

        /// <summary>
        /// Same formatting as ProgresoInfo2Text, but keeps only entries whose Tipo is Error. With
        /// no such entries the result is empty.
        /// </summary>
        internal static string ProgresoInfo2Errores(Commons.VO.ProgresoVO _p1)
        {
            string _s = string.Empty;
            if (_p1 == null || _p1.Listado == null || _p1.Listado.Count < 1) return _s;
            for (int i = 0; i < _p1.Listado.Count; i++)
            {
                if (_p1.Listado[i].Tipo == Commons.VO.ProgresoTipoEn.Error)
                    _s += string.Format("{{{0}}} {1}", _p1.Listado[i].Tipo, _p1.Listado[i].Mensaje);
            }
            return _s;
        }

        /// <summary>
        /// Opens the map only when both coordinates are nonzero. A point with exactly 0 latitude or
        /// longitude is treated as not geolocated; the other two overloads apply the same check.
        /// </summary>
        internal static void GeolocalizacionOpenURL(DistribucionVO _v)
        {
            if (_v.Longitud == 0 || _v.Latitud == 0) return;
            GeolocalizacionOpenURL(_v.Longitud, _v.Latitud);
        }

        internal static void GeolocalizacionOpenURL(LLamadaDireccionVO _v)
        {
            if (_v.Longitud == 0 || _v.Latitud == 0) return;
            GeolocalizacionOpenURL(_v.Longitud, _v.Latitud);
        }

        internal static void GeolocalizacionOpenURL(WebApiAccesoVO _v)
        {
            if (_v.Longitud == 0 || _v.Latitud == 0) return;
            GeolocalizacionOpenURL(_v.Longitud, _v.Latitud);
        }

        /// <summary>
        /// Builds the URL with latitude first, then longitude, although the parameters take
        /// longitude first. G29 with the invariant culture prints a dot separator and drops
        /// trailing zeros, so latitude 40.4168000 and longitude -3.7038 give ?ll=40.4168,-3.7038.
        /// </summary>
        internal static void GeolocalizacionOpenURL(decimal _Logitud, decimal _Latitud)
        {
            var url = "https://maps.google.com/?ll=" + _Latitud.ToString("G29", System.Globalization.CultureInfo.InvariantCulture) + "," + _Logitud.ToString("G29", System.Globalization.CultureInfo.InvariantCulture);
            string skeyname = @"http\shell\open\command";
            // Reads, read-only under HKEY_CLASSES_ROOT, the command registered for opening http
            // links.
            RegistryKey skey = Registry.ClassesRoot.OpenSubKey(skeyname, false);
            // The default value is a command line whose executable is quoted, so splitting on
            // quotes and taking index 1 extracts that path. The URL is then passed as the only
            // argument instead of being substituted into the registered command.
            string browserpath = ((string)skey.GetValue(null, null)).Split('"')[1];
            Process process = new Process();
            process.StartInfo.FileName = browserpath;
            process.StartInfo.Arguments = url;
            process.Start();
        }

        /// <summary>
        /// Classifies a code after trimming and upper-casing it: five characters that IsNumeric
        /// accepts give Nacional, four give Andorra, and GI with five characters in total gives
        /// Gibraltar. Anything else gives Ninguna. For example, " 28001 " is Nacional and "gi111"
        /// is Gibraltar. A null code throws at Trim.
        /// </summary>
        public static PeninsulaEn PeninsulaRevisar(string _CodigoPostal)
        {
            PeninsulaEn p = PeninsulaEn.Ninguna;
            _CodigoPostal = _CodigoPostal.Trim().ToUpper();
            if (IsNumeric(_CodigoPostal))
            {
                if (_CodigoPostal.Length == 5)
                {
                    p = PeninsulaEn.Nacional;
                }
                else if (_CodigoPostal.Length == 4)
                {
                    p = PeninsulaEn.Andorra;
                }
                else
                {
                    p = PeninsulaEn.Ninguna;
                }
            }
            else if (_CodigoPostal.StartsWith("GI") && _CodigoPostal.Length == 5)
            {
                p = PeninsulaEn.Gibraltar;
            }
            else
            {
                p = PeninsulaEn.Ninguna;
            }
            return p;
        }

        #region Actualizacion de bases de datos

        /// <summary>
        /// Runs startup in order: initialize business classes, load configuration, check the BD
        /// version record, run first-time setup when needed, look up the SQL Server version, delete
        /// records and run a date-gated conversion, then check the version ceiling. The first
        /// failing step stops the sequence, and its message is returned.
        /// </summary>
        internal static ResultVO IniciarNegocio(ProgresoVO p, string _user)
        {
            ResultVO rv = new ResultVO();
            var assembly = Assembly.GetAssembly(typeof(BLL.SistemaBLL));
            // Only types exactly two levels below BaseBLL match; classes deriving from it directly
            // or three levels down are skipped. GetTypes returns types in no guaranteed order, so
            // Init calls must not depend on each other's order.
            var types = from t in assembly.GetTypes()
                        where t.BaseType?.BaseType == typeof(Commons.BLL.BaseBLL)
                        select t;
            foreach (Type type in types)
            {
                string _name = type.Name;
                // Strips a trailing BLL for the progress text, so a type named VersionesBLL shows
                // as Iniciando Versiones.
                if (_name.ToUpperInvariant().EndsWith("BLL")) _name = _name.Substring(0, _name.Length - 3);
                p.Mensaje = "Iniciando " + _name;
                // Each matched type needs a public parameterless constructor. The as cast cannot
                // yield null because the query only selects types derived from BaseBLL.
                Commons.BLL.BaseBLL o = Activator.CreateInstance(type) as Commons.BLL.BaseBLL;
                rv = o.Init();
                if (rv.Ok == false)
                {
                    // Names the failing class through the current progress text, followed by
                    // Init's own message.
                    rv.Message = p.Mensaje + " incorrecto " + rv.Message;
                    return rv;
                }
            }

            u.c.ConfiguracionBuscar();

            var Cli = u.c.Configuracion.TelmedorClienteCodigo;
            var p2 = u.c.Publicacion;

            var B = new BLL.VersionesBLL();
            var rvX = B.BuscarPorCodigo("BD");
            if (!rvX.Ok)
            {
                rv.Ok = false; rv.Message = rvX.Message;
                return rv;
            }
            VersionVO V = rvX.Value;
            // An Id of 0 is taken as a record not yet stored, so its code is set to BD before a
            // possible save.
            if (V.Id == 0) V.Codigo = "BD";
            // A version of 0.0 runs PrimeraVez and then stores 2.0, so first-time setup happens
            // once if the save succeeds. If PrimeraVez fails, nothing is saved and setup runs
            // again on the next start.
            if (V.Version == new Version(0, 0))
            {
                rv = PrimeraVez();
                if (!rv.Ok) return rv;
                V.Version = new Version(2, 0);
                var res = B.Grabar(V, null);
                if (!res.Ok)
                {
                    rv.Ok = false;
                    rv.Message = res.Message;
                    return rv;
                }
            }
            var vrv = BLL.SistemaBLL.SqlServerVersion();
            if (!vrv.Ok)
            {
                rv.Ok = false;
                rv.Message = vrv.Message;
                return rv;
            }
            u.c.SqlServerVersion = vrv.Value;

            // Runs on every start, and a failure aborts startup with its message.
            var rv3 = BLL.SistemaBLL.RegistrosMas3MesesBorrar(null);
            if (!rv3.Ok)
            {
                rv.Ok = false;
                rv.Message = rv3.Message;
                return rv;
            }
            // Gated only on the current year passing a fixed value, so from then on this
            // conversion runs at every start and must tolerate being repeated.
            if (System.DateTime.Now.Year > 2023)
            {
                ResultVO rv4 = BLL.SistemaBLL.ConversionExpress19GLS(null);
                if (!rv4.Ok)
                {
                    rv.Ok = false;
                    rv.Message = rv4.Message;
                    return rv;
                }
            }

            // A stored version above 2.0 ends startup with Ok false and an Aviso warning for every
            // user except DEMO, compared case-insensitively through ToUpper. Exactly 2.0 passes.
            // The maintenance steps above have already run by this point.
            if (V.Version > new Version(2, 0))
            {
                if (_user.ToUpper() != "DEMO")
                {
                    return new ResultVO(false, "Se actualizará la versión de " + V.VersionStr + " No atenderé más versiones.. " +
                        "Si lo necesitas contacta con el soporte de Telmedor32..", 0, ResultVoTipoEn.Aviso);
                }
            }

            // Reached only when every step succeeded. Ok is set explicitly because rv may still
            // hold the last Init or PrimeraVez result.
            rv.Ok = true;

            return rv;
        }

        #endregion

    }
}
