/*
 * Builds the fixed list of carrier import formats and fills each one with any settings already
 * stored for it. Ini must run first: it creates the business-layer helpers and loads the stored
 * configurations into Listado. FormatosListados then creates one entry per format from the
 * ImportacionesFormatosEn enum and calls ConfiguracionAsignar on each. ConfiguracionAsignar copies
 * the stored Id, route, agency, timestamps and GUID onto the entry whose ImportadorCodigo matches.
 * Entries with no stored match keep Id 0 and the default timestamps set by their builder.
 */
using System;

using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Convertidores;
using SkiaSharp;
using System.ComponentModel;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {
        /// <summary>
        /// Business-layer object that reads the stored import configurations; Ini creates it, and
        /// its Listado result feeds the matching done in ConfiguracionAsignar.
        /// </summary>
        private ImportacionFijaConfiguracionesBLL bll = null;
        #region Eventos

        /// <summary>
        /// Public callbacks that a caller can assign; each carries a ResultVO, and the typed ones
        /// wrap a BindingList of albaranes, cargos or bultos.
        /// </summary>
        public Action<ResultVO> AlError;
       
        public Action<ResultVO<BindingList<AlbaranTmpVO>>> AlAlbaranesProcesar;
        public Action<ResultVO<BindingList<CargoAdeudoImportadoVO>>> AlCargosProcesar;
        public Action<ResultVO<BindingList<BultoTmpVO>>> AlBultosProcesar;
        #endregion


        public PlataformasImportacionesFormatos()
        {

        }

        UbConvert Ubc;
        /// <summary>
        /// Stored configurations loaded by Ini. It stays null until Ini runs, so calling
        /// FormatosListados before Ini throws a NullReferenceException inside ConfiguracionAsignar.
        /// </summary>
        private BindingList<ImportacionFijaConfiguracionVO> Listado;

        /// <summary>
        /// Each helper is created only when its field is still null, so Ini can be called again
        /// without replacing existing instances, but the stored list is reloaded on every call.
        /// </summary>
        public void Ini()
        {
            if (rBll == null)
                rBll = new RutasBLL();
            if (cBll == null)
                cBll = new ClientesBLL();
            if (dBll == null)
                dBll = new DepartamentosBLL();
            if (Ubc == null)
                Ubc = new UbConvert();
            if(bll == null)
                bll = new ImportacionFijaConfiguracionesBLL();
            if (Listado == null)
                Listado = new BindingList<ImportacionFijaConfiguracionVO>();
            if (pBLL == null)
                pBLL = new PaisesBLL();

            // Reads every stored configuration, and on success it replaces the whole Listado. On
            // failure the method returns with Listado unchanged: on the first call that is an
            // empty list, later it is the previous load, and no error is raised.
            ResultVO<BindingList<ImportacionFijaConfiguracionVO>> Res = bll.Listado();
            if (!Res.Ok)
                return;
            else
                Listado = Res.Value;
        }

        private ImportacionFijaConfiguracionVO _Rc;


        #region Rutas
        private RutasBLL rBll;
        private RutaVO Rut;
        private ClientesBLL cBll;
        private DepartamentosBLL dBll;
        private PaisesBLL pBLL;
        #endregion


        /// <summary>
        /// Returns a new list on every call, so changes to the returned entries do not affect
        /// Listado. Entries appear in the order of the Add calls below, and only the builders
        /// called here are included.
        /// </summary>
        public BindingList<ImportacionFijaConfiguracionVO> FormatosListados()
        {
            #region ChequearRutasClientes

            // Twelve entries are added, one per Add call, and each comes from a builder method
            // that sets only the enum-derived fields and the default timestamps.
            BindingList<ImportacionFijaConfiguracionVO> Configuraciones = new BindingList<ImportacionFijaConfiguracionVO>();

            //CORREOS TRANSPORTE
            Configuraciones.Add(CTTA01());
            Configuraciones.Add(CTTC04());

            //ENVARIO
            Configuraciones.Add(ENVA01());
            Configuraciones.Add(ENVC04());

            //TIPSA
            Configuraciones.Add(TPSA01());
            Configuraciones.Add(TPSC04());

            //GLS
            Configuraciones.Add(GLSA01());

            //MRW
            Configuraciones.Add(RMDA01());

            //DYNAS
            Configuraciones.Add(DYNA01());

            //Correos express
            Configuraciones.Add(COEX01());

            //SCHENKER
            Configuraciones.Add(SDNA01());

            //Seur
            Configuraciones.Add(SEUR01());

            #endregion

            // Stored values are applied after the whole list is built. For example, a stored row
            // with ImportadorCodigo "GLSA01" fills in the GLSA01 entry's Id and codes.
            for (int i = 0; i < Configuraciones.Count; i++)
            {
                ConfiguracionAsignar(Configuraciones[i]);
            }

            return Configuraciones;
        }

        /// <summary>
        /// Linear search of Listado by ImportadorCodigo using ordinal string equality. Only the
        /// first match is used, so a duplicate code in Listado after it has no effect. With no
        /// match, _v is left exactly as its builder made it.
        /// </summary>
        private void ConfiguracionAsignar(ImportacionFijaConfiguracionVO _v)
        {
            for (int i = 0; i < Listado.Count; i++)
            {
                if (_v.ImportadorCodigo == Listado[i].ImportadorCodigo)
                {
                    // Only the stored identity, route, agency, timestamps and GUID are copied.
                    // ImportadorNombre and Descripcion always keep the enum-derived values, so
                    // editing them in storage does not change what this list shows.
                    _v.Id = Listado[i].Id;
                    _v.RutaCodigo = Listado[i].RutaCodigo;
                    _v.AgenciaCodigo = Listado[i].AgenciaCodigo;
                    _v.Creado = Listado[i].Creado;
                    _v.Modificado = Listado[i].Modificado;
                    _v.GUID = Listado[i].GUID;
                    return;
                }
            }
        }

        #region CorreosTransporte
        /// <summary>
        /// Each builder below follows the same pattern. ImportadorCodigo is the enum member's name
        /// from ToString, and that name is the key that ConfiguracionAsignar matches against stored
        /// rows, so renaming an enum member stops it from matching rows saved under the old name.
        /// </summary>
        private ImportacionFijaConfiguracionVO CTTA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            // Id 0 is what a caller sees for a format with no stored row, because
            // ConfiguracionAsignar overwrites it only on a match.
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.CTTA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.CTTA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.CTTA01.DescripcionCIP();

            // Both timestamps start at this fixed default and keep it unless a stored row with the
            // same code replaces them.
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
         /// <summary>
         /// Builds the CTTE02 format entry with the same defaults as CTTA01.
         /// </summary>
         private ImportacionFijaConfiguracionVO CTTE02()
    {
        ImportacionFijaConfiguracionVO Rc= new ImportacionFijaConfiguracionVO();
        Rc.Id= 0;
        Rc.ImportadorCodigo= ImportacionesFormatosEn.CTTE02.ToString();
        Rc.ImportadorNombre= ImportacionesFormatosEn.CTTE02.Descripcion();
        Rc.Descripcion= ImportacionesFormatosEn.CTTE02.DescripcionCIP();
     
        Rc.Creado = new DateTime(1900, 1, 1);
        Rc.Modificado = new DateTime(1900, 1, 1);

        return Rc;
    }
         /// <summary>
         /// Builds the CTTL03 format entry with Id 0 and default timestamps.
         /// </summary>
         private ImportacionFijaConfiguracionVO CTTL03()
    {
        ImportacionFijaConfiguracionVO Rc= new ImportacionFijaConfiguracionVO();
        Rc.Id= 0;
        Rc.ImportadorCodigo= ImportacionesFormatosEn.CTTL03.ToString();
        Rc.ImportadorNombre= ImportacionesFormatosEn.CTTL03.Descripcion();
        Rc.Descripcion= ImportacionesFormatosEn.CTTL03.DescripcionCIP();

        Rc.Creado = new DateTime(1900, 1, 1);
        Rc.Modificado = new DateTime(1900, 1, 1);
            
        return Rc;
    }
        /// <summary>
        /// Builds the CTTC04 entry, which FormatosListados adds right after CTTA01.
        /// </summary>
        private ImportacionFijaConfiguracionVO CTTC04()
    {
        ImportacionFijaConfiguracionVO Rc= new ImportacionFijaConfiguracionVO();
        Rc.Id= 0;
        Rc.ImportadorCodigo= ImportacionesFormatosEn.CTTC04.ToString();
        Rc.ImportadorNombre= ImportacionesFormatosEn.CTTC04.Descripcion();
        Rc.Descripcion= ImportacionesFormatosEn.CTTC04.DescripcionCIP();
    
        Rc.Creado = new DateTime(1900, 1, 1);
        Rc.Modificado = new DateTime(1900, 1, 1);

        return Rc;
    }
        /// <summary>
        /// Builds the CTTR05 format entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO CTTR05()
    {
        ImportacionFijaConfiguracionVO Rc= new ImportacionFijaConfiguracionVO();
        Rc.Id= 0;
        Rc.ImportadorCodigo= ImportacionesFormatosEn.CTTR05.ToString();
        Rc.ImportadorNombre= ImportacionesFormatosEn.CTTR05.Descripcion();
        Rc.Descripcion= ImportacionesFormatosEn.CTTR05.DescripcionCIP();
       
        Rc.Creado = new DateTime(1900, 1, 1);
        Rc.Modificado = new DateTime(1900, 1, 1);

        return Rc;
    }

        #endregion

        #region TIPSA
        #region TPSA01
        /// <summary>
        /// Builds the TPSA01 entry; its code, name and description come from the TPSA01 enum
        /// member.
        /// </summary>
        private ImportacionFijaConfiguracionVO TPSA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.TPSA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.TPSA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSA01.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the TPSE02 format entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO TPSE02()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.TPSE02.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.TPSE02.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSE02.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the TPSL03 format entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO TPSL03()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.TPSL03.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.TPSL03.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSL03.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);
            
            return Rc;
        }
        /// <summary>
        /// Builds the TPSC04 entry, which FormatosListados adds after TPSA01.
        /// </summary>
        private ImportacionFijaConfiguracionVO TPSC04()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.TPSC04.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.TPSC04.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSC04.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);
            
            return Rc;
        }
        /// <summary>
        /// Builds the TPSR05 entry: code and name come from TPSR05, and Descripcion is taken from
        /// the member named in the line below.
        /// </summary>
        private ImportacionFijaConfiguracionVO TPSR05()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.TPSR05.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.TPSR05.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSL03.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);
            
            return Rc;
        }
        #endregion
        #endregion

        #region ENVIO

        /// <summary>
        /// Builds the ENVA01 entry, the first of the two formats in the ENVARIO group of
        /// FormatosListados.
        /// </summary>
        private ImportacionFijaConfiguracionVO ENVA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.ENVA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.ENVA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.ENVA01.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the ENVE02 format entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO ENVE02()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.ENVE02.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.ENVE02.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.ENVE02.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the ENVL03 entry: code and name come from ENVL03, and Descripcion is taken from
        /// the member named below.
        /// </summary>
        private ImportacionFijaConfiguracionVO ENVL03()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.ENVL03.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.ENVL03.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSL03.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the ENVC04 entry, which FormatosListados adds after ENVA01.
        /// </summary>
        private ImportacionFijaConfiguracionVO ENVC04()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.ENVC04.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.ENVC04.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.ENVC04.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the ENVR05 entry: code and name come from ENVR05, and Descripcion is taken from
        /// the member named below.
        /// </summary>
        private ImportacionFijaConfiguracionVO ENVR05()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.ENVR05.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.ENVR05.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.TPSL03.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        #endregion

        #region SEUR
        /// <summary>
        /// Builds the SEUR01 entry, which FormatosListados adds last.
        /// </summary>
        private ImportacionFijaConfiguracionVO SEUR01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.SEUR01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.SEUR01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.SEUR01.DescripcionCIP();

            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        #endregion
        #region GLS
        /// <summary>
        /// Builds the GLSA01 entry, the only GLS format that FormatosListados adds.
        /// </summary>
        private ImportacionFijaConfiguracionVO GLSA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.GLSA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.GLSA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.GLSA01.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        /// <summary>
        /// Builds the GLSA02 format entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO GLSA02()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.GLSA02.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.GLSA02.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.GLSA02.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }

        #endregion

        #region  RMD
        /// <summary>
        /// Builds the RMDA01 entry, which FormatosListados adds under its MRW group.
        /// </summary>
        private ImportacionFijaConfiguracionVO RMDA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.RMDA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.RMDA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.RMDA01.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        #endregion

        #region DYNAS
        /// <summary>
        /// Builds the DYNA01 entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO DYNA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.DYNA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.DYNA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.DYNA01.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        #endregion

        #region CorreosExpress
        /// <summary>
        /// Builds the COEX01 entry with Id 0 and default timestamps.
        /// </summary>
        private ImportacionFijaConfiguracionVO COEX01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.COEX01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.COEX01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.COEX01.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }        
        #endregion

        #region SCHENKER
        /// <summary>
        /// Builds the SDNA01 entry, which FormatosListados adds under its SCHENKER group.
        /// </summary>
        private ImportacionFijaConfiguracionVO SDNA01()
        {
            ImportacionFijaConfiguracionVO Rc = new ImportacionFijaConfiguracionVO();
            Rc.Id = 0;
            Rc.ImportadorCodigo = ImportacionesFormatosEn.SDNA01.ToString();
            Rc.ImportadorNombre = ImportacionesFormatosEn.SDNA01.Descripcion();
            Rc.Descripcion = ImportacionesFormatosEn.SDNA01.DescripcionCIP();
            Rc.Creado = new DateTime(1900, 1, 1);
            Rc.Modificado = new DateTime(1900, 1, 1);

            return Rc;
        }
        #endregion

        /// <summary>
        /// Maps a web-service client code back to the internal ClienteCodigo by searching the given
        /// list for a matching ClienteWS. The first match is returned at once. With no match, a
        /// code is built from the input instead.
        /// </summary>
        private string ClienteRevertir2(string _ClienteCodigo, BindingList<WebServiceRutaCliDepVO> _ASMClientesListado)
        {
            string ValorDevolver;

            ValorDevolver = _ClienteCodigo;

            // Ordinal comparison of ClienteWS with the input. If the input is null, this only
            // matches an entry whose ClienteWS is also null.
            for (int i = 0; i < _ASMClientesListado.Count; i++)
            {
                if (_ASMClientesListado[i].ClienteWS == _ClienteCodigo)
                {
                    return _ASMClientesListado[i].ClienteCodigo;
                }
            }

            // Keeps everything from index 9 onward and adds "WebREF" in front. For example,
            // "ABCDEFGHI123" becomes "WebREF123", and an input exactly 9 characters long gives
            // "WebREF". An input shorter than 9 characters makes Substring throw
            // ArgumentOutOfRangeException, and a null input throws NullReferenceException.
            ValorDevolver = "WebREF" + ValorDevolver.Substring(9);

            return ValorDevolver;
        }
    }
}
