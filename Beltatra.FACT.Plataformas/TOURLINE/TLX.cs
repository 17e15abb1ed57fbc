using System;
using System.Linq;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltatra.FACT.BLL;
using Beltatra.FACT.GestorDocumental;
using Telmedor.Common.Constantes;


namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        private AlbaranesBLL aBLL;
        private ClientesBLL cBLL;
        private DepartamentosBLL dBLL;
        private RutasBLL rBLL;
        private PaisesBLL pBLL;
        private AgenciaRutasBLL arBLL;
        private ArticuloRutaEquivalenciasBLL areqBLL;
        private ArticuloRutasBLL artRutBLL;
        private UbConvert ub;
        private WebServiceRutaCliDepesBLL wsRCD;
        private RecogidasBLL recBll;

        public TLX()
        {
            aBLL = new AlbaranesBLL();
            cBLL = new ClientesBLL();
            rBLL = new RutasBLL();
            pBLL = new PaisesBLL();
            dBLL = new DepartamentosBLL();
            arBLL = new AgenciaRutasBLL();
            areqBLL = new ArticuloRutaEquivalenciasBLL();
            artRutBLL = new ArticuloRutasBLL();
            ub = new Commons.Convertidores.UbConvert();
            wsRCD = new WebServiceRutaCliDepesBLL();
            recBll = new RecogidasBLL();
        }

        /// <summary>
        /// TLX
        /// Transmite una Recogida Utilizando la plataforma TOURLINE
        /// Tras transmitir la recogida, se envía por FTP el informe de recogida.
        /// El Informe de recogida es el PDF de la recogida. Se sube con un nombre específico por FTP.
        /// </summary>
        /// <param name="_Alb">Albaran a Transmitir como recogida</param>
        /// <param name="_p">Variable de progreso para avisar en la pantalla del estado de la operación</param>
        /// <returns>el resultado de la operación de envío.</returns>
        public override ResultVO<AlbaranVO> AlbaranTransmitirComoRecogida(AlbaranVO _Alb, ProgresoVO _p = null)
        {
            ResultVO<AlbaranVO>         result      = new ResultVO<AlbaranVO>(false, ConstantesApp.ModuleNames.PlataformaTLX + ConstantesApp.ModuleNames.TransmitirRecorgidaInicio_Text + "'"+_Alb.Albaran+"'", 0);

            // The submission goes first, and if it fails nothing is uploaded. Any later failure
            // returns not-Ok even though the platform submission has already been made.
            result = AlbaranTransmitir(_Alb, false, false);
            if (!result.Ok)
                return result;

            // se han generado las peticiones de recogida o expedición. Ahora ponemos el Informe
            ResultVO<BindingList<ArchivoInfoVO>> resArch = new ArchivoInfosBLL().ListadoPorDocumentoGUID(_Alb.GUID);
            if (!resArch.Ok)
                return new ResultVO<AlbaranVO>(resArch);

            //Recorremos los archivos
            ArchivoInfoVO archInforme = null; 
            // Only the first INFORME file in the list is used.
            foreach (ArchivoInfoVO woAt in resArch.Value)
            {
                // El informe de recogida / albarán es el archivo de tipo INFORME
                if (woAt.TipoArchivo == ArchivoAdjuntoTipoEn.INFORME)
                {
                    archInforme = woAt;
                    break;
                }
            }

            // With no INFORME file, the FTP step and the status entries are skipped and the
            // submission result is returned as it is.
            if (archInforme != null)
            {
                                
                // The stored extension is lower-cased before the comparison. Anything other than
                // the PDF constant stops here, before the route lookup.
                if (archInforme.Extension.ToLowerInvariant() != ConstantesApp.Ficheros.EXTENSION_PDF)
                {
                    return new ResultVO<AlbaranVO>(false, ConstantesApp.TextForms.msgInformeRecogidaExtensionIncorrectForFTP, 0);
                }

                // En este momento tenemos la referencia a ese archivo, y podemos transmitir mediante FTP el fichero.
                // Bucamos la ruta, que contendrá los datos del servidos FTP y que podemos encontrar en la propia recogida
                ResultVO<RutaVO> resRutaVO = new RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
                if (!resRutaVO.Ok)
                    return new ResultVO<AlbaranVO>(resRutaVO);
                // Recuperamos el contenido del informe / albarán
                ResultVO<byte[]> resFile = GestorDocumentalBLL.DescargarArchivoEnMemoria(archInforme);
                // There is one retry after a 5 second wait that blocks the calling thread. A
                // second failure is returned.
                if (!resFile.Ok)
                {
                    /// Hacemos una espera suponiendo que no habrá podido descargar el archivo porque no se ha guardado definitivamente en el repositorio FTP. 
                    System.Threading.Thread.Sleep(5000);
                    resFile = GestorDocumentalBLL.DescargarArchivoEnMemoria(archInforme);
                }
                if(!resFile.Ok)
                    return new ResultVO<AlbaranVO>(resFile);

                // The file is named after the expedition number returned by AlbaranTransmitir, so
                // the upload must come after the submission. result.Value is cast to Albaran0VO to
                // read that field.
                string rutaNombre = ((Albaran0VO)result.Value).ExpedicionNumero + ConstantesApp.Ficheros.EXTENSION_PDF; 
                // The FTP target is the route's base URL, the directory separator and the file
                // name, used with the route's own user and password.
                string FTPserver = resRutaVO.Value.FTPPlataformaURL + ConstantesApp.SystemTools.DIR_SEPARATOR + rutaNombre;
                string FTPuser = resRutaVO.Value.FTPPlataformaUsuario;
                string FTPpass = resRutaVO.Value.FTPPlataformaClave;

                // Transmitimos el archivo
                ResultVO resupfile = FtpUpLoad(resFile.Value, FTPserver, FTPuser, FTPpass);

                if (!resupfile.Ok)
                {
                    return new ResultVO<AlbaranVO>(resupfile);
                }

                // A second upload of the same bytes to the same path checks that the first one
                // landed. It is expected to fail with an "already exists" error. If it succeeds,
                // the file was not there before, so the transmission is reported as incorrect.
                resupfile = FtpUpLoad(resFile.Value, FTPserver, FTPuser, FTPpass);
                if (resupfile.Ok)
                     return new ResultVO<AlbaranVO>(false, ConstantesApp.TextForms.msgTransmisionIncorrecta, 0);

                // Any other failure of the check upload is passed back unchanged. This relies on
                // the error text from FtpUpLoad containing ERROR_ALREADY_EXISTS.
                if (!resupfile.Message.Contains(ConstantesApp.ExceptionMessages.ERROR_ALREADY_EXISTS))
                     return new ResultVO<AlbaranVO>(resupfile);

                // OK. Archivo enviado. Lo registramos en los estados como si fuera un estado del sistema, aunque es de tipo Propio.
                string estadoDetalle;
                ResultVO resultSt;
                EstadoVO estado = new EstadoVO();
                estado.Activo = true;
                estado.Creado = DateTime.Now;
                estado.EstadoFecha = DateTime.Now;
                estado.Modificado = DateTime.Now;
                estado.EstadoDetalle = ConstantesApp.TextForms.msgInformeRecogidaEnviadoXFTP
                                        + archInforme.Nombre + " " + resFile.Value.Length.ToString() + " bytes, "
                                        + rutaNombre;
                estado.Estado = EstadoPropioEn.ESTADO_PUNTUAL_AGENCIA;
                estado.Albaran = _Alb.Albaran;

                // grabamos el estado
                ResultVO<EstadoVO> resEstado = new EstadosBLL().Grabar(estado);
                if (!resEstado.Ok)
                    return new ResultVO<AlbaranVO>(resEstado);

                estadoDetalle = ConstantesApp.TextForms.msgInformeRecogidaEnviadoXFTP
                                        + archInforme.Nombre + " " + resFile.Value.Length.ToString() + " bytes, "
                                        + rutaNombre;
                // give a path name and string that will be a log text in the estados. Sólo esperamos que entre OK
                resultSt = GrabarEstadoPropio(_Alb, EstadoPropioEn.INFO, estadoDetalle);
                if (!resultSt.Ok)
                    return new ResultVO<AlbaranVO>(resultSt);

            }

            // This returns the submission result, not the upload result.
            return result;

        }

        /// <summary>
        /// TLX
        /// Transmite un Albaran Utilizando la plataforma TOURLINE
        /// El archivo .PDF del albarán (que debe venir ya generado) se sube al servidor por FTP.
        /// Después se transmite el albarán.
        /// </summary>
        /// <param name="_Alb">Albaran a Transmitir como puente</param>
        /// <returns>el resultado de la operación de envío.</returns>
        public ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb)
        {
            // This is used only in the rejection message; for example, albaran 4521 becomes
            // "0000004521".
            string albS = _Alb.Albaran.ToString().PadLeft(10,'0');

            // comprobamos que no exista ya ninguna expedición o recogida asociada a este albarán
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
                return new ResultVO<AlbaranVO>(false, ConstantesApp.TextForms.msgNoAlbaranPuenteYaSeAsoc
                                            + albS
                                                + ConstantesApp.TextForms.Expedicion
                                            + _Alb.ExpedicionNumero
                                                + ConstantesApp.TextForms.Recogida
                                            + _Alb.RecogidaAsociada
                                            + ConstantesApp.TextForms.Punto
                                            , 0);

            ResultVO<BindingList<ArchivoInfoVO>> resArch = new ArchivoInfosBLL().ListadoPorDocumentoGUID(_Alb.GUID);
            if (!resArch.Ok)
                return new ResultVO<AlbaranVO>(resArch);
            //Recorremos los archivos
            ArchivoInfoVO archAlbaran = null;
            foreach (ArchivoInfoVO woAt in resArch.Value)
            {
                if (woAt.TipoArchivo == ArchivoAdjuntoTipoEn.INFORME)
                {
                    archAlbaran = woAt;
                    break;
                }
            }

            ResultVO<byte[]> resFile;
            if (archAlbaran != null)
            {
                if (archAlbaran.Extension.ToLowerInvariant() != ConstantesApp.Ficheros.EXTENSION_PDF)
                {
                    return new ResultVO<AlbaranVO>(false, ConstantesApp.TextForms.msgInformeRecogidaExtensionIncorrectForFTP, 0);
                }

                // En este momento tenemos la referencia al archivo del albarán.
                // Bucamos la ruta, que contendrá los datos del servidos FTP
                ResultVO<RutaVO> resRutaVO = new RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
                if (!resRutaVO.Ok)
                    return new ResultVO<AlbaranVO>(resRutaVO);

                // Recuperamos el informe / albarán
                resFile = GestorDocumentalBLL.DescargarArchivoEnMemoria(archAlbaran);
                if (!resFile.Ok)
                {
                    /// Hacemos una espera suponiendo que no habrá podido descargar el archivo porque no se ha guardado definitivamente en el repositorio FTP. 
                    System.Threading.Thread.Sleep(5000);
                    resFile = GestorDocumentalBLL.DescargarArchivoEnMemoria(archAlbaran);
                }

                if (!resFile.Ok)
                    return new ResultVO<AlbaranVO>(resFile);

                // Unlike the pickup case, this name does not depend on the submission. It is the
                // agency-in-charge code, the origin agency code and the note number formatted with
                // NumberFormats.DEFAULT, followed by the PDF extension.
                string rutaNombre = _Alb.AgenciaCargoCodigo+_Alb.AgenciaOrigenCodigo+_Alb.Albaran.ToString(ConstantesApp.NumberFormats.DEFAULT) + ConstantesApp.Ficheros.EXTENSION_PDF;
                string FTPserver = resRutaVO.Value.FTPPlataformaURL + ConstantesApp.SystemTools.DIR_SEPARATOR + rutaNombre;
                string FTPuser = resRutaVO.Value.FTPPlataformaUsuario;
                string FTPpass = resRutaVO.Value.FTPPlataformaClave;

                // Transmitimos el archivo
                ResultVO resupfile = FtpUpLoad(resFile.Value, FTPserver, FTPuser, FTPpass);

                if (!resupfile.Ok)
                {
                    return new ResultVO<AlbaranVO>(resupfile);
                }

                // This is the same check as for pickups: the repeat upload must fail with an
                // "already exists" error.
                resupfile = FtpUpLoad(resFile.Value, FTPserver, FTPuser, FTPpass);
                if (resupfile.Ok)
                    return new ResultVO<AlbaranVO>(false, ConstantesApp.TextForms.msgTransmisionIncorrecta, 0);

                if (!resupfile.Message.Contains(ConstantesApp.ExceptionMessages.ERROR_ALREADY_EXISTS))
                    return new ResultVO<AlbaranVO>(resupfile);

                // OK. Archivo enviado. Lo registramos en los estados como si fuera un estado del sistema, aunque es de tipo Propio.
                string estadoDetalle;
                ResultVO resultSt;
                EstadoVO estado = new EstadoVO();
                estado.Activo = true;
                estado.Creado = DateTime.Now;
                estado.EstadoFecha = DateTime.Now;
                estado.Modificado = DateTime.Now;
                estado.EstadoDetalle = ConstantesApp.TextForms.msgInformeRecogidaEnviadoXFTP
                                        + archAlbaran.Nombre + " " + resFile.Value.Length.ToString() + " bytes, "
                                        + rutaNombre;
                estado.Estado = EstadoPropioEn.ESTADO_PUNTUAL_AGENCIA;
                estado.Albaran = _Alb.Albaran;

                // grabamos el estado
                ResultVO<EstadoVO> resEstado = new EstadosBLL().Grabar(estado);
                if (!resEstado.Ok)
                    return new ResultVO<AlbaranVO>(resEstado);

                estadoDetalle = ConstantesApp.TextForms.msgInformeRecogidaEnviadoXFTP
                                        + archAlbaran.Nombre + " " + resFile.Value.Length.ToString() + " bytes, "
                                        + rutaNombre;
                // give a path name and string that will be a log text in the estados. Sólo esperamos que entre OK
                resultSt = GrabarEstadoPropio(_Alb, EstadoPropioEn.INFO, estadoDetalle);
                if (!resultSt.Ok)
                    return new ResultVO<AlbaranVO>(resultSt);

            }

            // Enviamos el albarán como si se hubiera recogido
            return AlbaranTransmitir(_Alb, true, false);

        }



    }
}
