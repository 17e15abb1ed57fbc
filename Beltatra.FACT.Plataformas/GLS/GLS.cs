/*
 * Implements part of the GLS shipping platform: it declares the per-instance state the class
 * keeps, builds its business-logic helpers once in the constructor, and registers a fixed
 * catalogue of route articles. ArticulosDeRutaCrear builds 25 article records for one route code.
 * It then opens a single transaction, looks each record up by article code and route code, and
 * stores only those the lookup reports as absent. The transaction is finalized only after every
 * record has been handled.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using SkiaSharp;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS :PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Set when the object is created, so every instance starts with UTF-8 for the Portugal
        /// file encoding.
        /// </summary>
        Encoding EncodingFicheroPortugal = Encoding.UTF8;

        /// <summary>
        /// None of these line tables is assigned by a field initializer or by the constructor, so
        /// they stay null until some code assigns them.
        /// </summary>
        List<string[]> L602;
        List<string[]> L618;
        List<string[]> L922;
        List<string[]> L998;
        List<string[]> L921;
        List<string[]> L999;


        /// <summary>
        /// Like the line tables, these agency and population dictionaries and error lists have no
        /// initializer and start out null.
        /// </summary>
        Dictionary<int, AgenciaRutaVO> Agencias;
        Dictionary<int, AgenciaRutaVO> AgenciasConDatos;
        Dictionary<int, AgenciaRutaVO> AgenciasSinDatos;

        Dictionary<int, AgenciaRutaVO> AgenciasConCanalizacion;
        Dictionary<int, AgenciaRutaVO> AgenciasConCanalizacionSinDatos;
        Dictionary<int, AgenciaRutaVO> AgenciasConDatosSinCanalizacion;

        Dictionary<int, PoblacionRutaVO> Poblaciones;
        Dictionary<int, PoblacionRutaVO> Canalizaciones;
        Dictionary<int, PoblacionRutaVO> CanalizacionesSinAgencia;
        Dictionary<int, PoblacionRutaVO> CanalizacionesAgenciaSinDatos;
        Dictionary<string, PoblacionRutaVO> CanalizacionesPorCP;

        List<AgenciaRutaVO> AgenciasConError;
        List<PoblacionRutaVO> PoblacionesConError;
        List<PoblacionRutaVO> PoblacionesDuplicadas;
        List<PoblacionRutaVO> CanalizacionesConError;

        Dictionary<int, AgenciaRutaVO> AgenciasConDatosPorCP;

        /// <summary>
        /// The constructor fills all twelve of these helper references, one new instance each per
        /// GLS object.
        /// </summary>
        AlbaranesBLL aBLL;
        RecogidasBLL recBLL;
        ClientesBLL cBLL;
        RutasBLL rBLL;
        AgenciaRutasBLL arBLL;
        ArticuloRutaEquivalenciasBLL areqBLL;
        ArticuloRutasBLL artRutBLL;
        UbConvert ub;
        WebServiceRutaCliDepesBLL wsRCD;
        InformacionFTPBLL InfFtpBLL;
        EstadosBLL EstaBLL;
        ArchivoInfosBLL aiBLL;

        /// <summary>
        /// Unlike the tables above, these zone maps start as empty dictionaries and the hash
        /// strings as empty strings, while lineasZona0 starts null.
        /// </summary>
        Dictionary<string, string> Zonas0Es = new Dictionary<string, string>();
        Dictionary<string, string> Zonas0Por= new Dictionary<string, string>();
        string HashTotalin = "";
        string HashZona0 = "";
        List<string> lineasZona0;

        public GLS()
        {
            aBLL = new AlbaranesBLL();
            recBLL = new RecogidasBLL();
            cBLL = new ClientesBLL();
            rBLL = new RutasBLL();
            arBLL = new AgenciaRutasBLL();
            areqBLL = new ArticuloRutaEquivalenciasBLL();
            artRutBLL = new ArticuloRutasBLL();
            ub = new UbConvert();
            wsRCD = new WebServiceRutaCliDepesBLL();
            InfFtpBLL = new InformacionFTPBLL();
            EstaBLL = new EstadosBLL();
            aiBLL = new ArchivoInfosBLL();
        }

        #region Creacion del fichero de datos de la ruta

        /// <summary>
        /// Returns an Ok result whose Procesados is the size of the catalogue, 25, whether or not
        /// any row had to be written. A failed write returns that write's own result at once.
        /// </summary>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            List<ArticuloRutaVO> articulosVOs = new List<ArticuloRutaVO>();

            // Each article is bound to the given route code, and the lookup below keys on that
            // pair. Two records are built per size, a PAQ and a P3E variant.
            ArticuloRutaVO PAQ075 = new ArticuloRutaVO("1095312", CONST.paq075descripcion, _RutaCodigo);
            ArticuloRutaVO P3E075 = new ArticuloRutaVO("1044649", CONST.p3e075descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ300 = new ArticuloRutaVO("1095319", CONST.paq300descripcion, _RutaCodigo);
            ArticuloRutaVO P3E300 = new ArticuloRutaVO("1044656", CONST.p3e300descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ600 = new ArticuloRutaVO("1095326", CONST.paq600descripcion, _RutaCodigo);
            ArticuloRutaVO P3E600 = new ArticuloRutaVO("1044663", CONST.p3e600descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ1000 = new ArticuloRutaVO("1095333", CONST.paq1000descripcion, _RutaCodigo);
            ArticuloRutaVO P3E1000 = new ArticuloRutaVO("1044670", CONST.p3e1000descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ2500 = new ArticuloRutaVO("1095340", CONST.paq2500descripcion, _RutaCodigo);
            ArticuloRutaVO P3E2500 = new ArticuloRutaVO("1044677", CONST.p3e2500descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ4000 = new ArticuloRutaVO("1095347", CONST.paq4000descripcion, _RutaCodigo);
            ArticuloRutaVO P3E4000 = new ArticuloRutaVO("1044684", CONST.p3e4000descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ5000 = new ArticuloRutaVO("1095354", CONST.paq5000descripcion, _RutaCodigo);
            ArticuloRutaVO P3E5000 = new ArticuloRutaVO("1044691", CONST.p3e5000descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ7500 = new ArticuloRutaVO("1095361", CONST.paq7500descripcion, _RutaCodigo);
            ArticuloRutaVO P3E7500 = new ArticuloRutaVO("1044698", CONST.p3e7500descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ10000 = new ArticuloRutaVO("1095368", CONST.paq10000descripcion, _RutaCodigo);
            ArticuloRutaVO P3E10000 = new ArticuloRutaVO("1044705", CONST.p3e10000descripcion, _RutaCodigo);
            ArticuloRutaVO PAQ25000 = new ArticuloRutaVO("1095375", CONST.paq25000descripcion, _RutaCodigo);
            ArticuloRutaVO P3E25000 = new ArticuloRutaVO("1044712", CONST.p3e25000descripcion, _RutaCodigo);

            // IMP and IMP2 share one description constant, as do SEG and SEG2. They differ only by
            // article code, so both pairs stay distinct under the code-and-route lookup.
            ArticuloRutaVO IMPGC0 = new ArticuloRutaVO("13796", CONST.impgC0descripcion, _RutaCodigo);
            ArticuloRutaVO IMP = new ArticuloRutaVO("74592", CONST.impdescripcion, _RutaCodigo);
            ArticuloRutaVO SEG = new ArticuloRutaVO("92252", CONST.segdescripcion, _RutaCodigo);
            ArticuloRutaVO IMP2 = new ArticuloRutaVO("100193", CONST.impdescripcion, _RutaCodigo);
            ArticuloRutaVO SEG2 = new ArticuloRutaVO("100199", CONST.segdescripcion, _RutaCodigo);

            articulosVOs.Add(PAQ075);
            articulosVOs.Add(P3E075);
            articulosVOs.Add(PAQ300);
            articulosVOs.Add(P3E300);
            articulosVOs.Add(PAQ600);
            articulosVOs.Add(P3E600);
            articulosVOs.Add(PAQ1000);
            articulosVOs.Add(P3E1000);
            articulosVOs.Add(PAQ2500);
            articulosVOs.Add(P3E2500);
            articulosVOs.Add(PAQ4000);
            articulosVOs.Add(P3E4000);
            articulosVOs.Add(PAQ5000);
            articulosVOs.Add(P3E5000);
            articulosVOs.Add(PAQ7500);
            articulosVOs.Add(P3E7500);
            articulosVOs.Add(PAQ10000);
            articulosVOs.Add(P3E10000);
            articulosVOs.Add(PAQ25000);
            articulosVOs.Add(P3E25000);

            articulosVOs.Add(IMPGC0);
            articulosVOs.Add(IMP);
            articulosVOs.Add(SEG);
            articulosVOs.Add(IMP2);
            articulosVOs.Add(SEG2);

            // A new local instance handles the transaction and every read and write below, so all
            // of them use the same trx.Value.
            ArticuloRutasBLL artBLL = new ArticuloRutasBLL();

            using (ResultVO<TransaccionVO> trx = artBLL.TransaccionIniciar())
            {
                foreach (ArticuloRutaVO ruta in articulosVOs)
                {
                    // The lookup runs inside the same transaction, so rows written earlier in this
                    // loop are visible to later lookups as well.
                    ResultVO resultGrab = artBLL.BuscarPorArticuloCodigoYRutaCodigo(ruta.ArticuloCodigo, ruta.RutaCodigo, trx.Value);

                    // A Procesados of zero is read as "no such article for this route", and only
                    // then is the record saved. Running the method again for the same route adds
                    // only what is missing. With 3 existing rows, 22 are written.
                    if (resultGrab.Procesados == 0)
                    {
                        resultGrab = artBLL.Grabar(ruta, trx.Value);
                        if (!resultGrab.Ok)
                        {
                            // Returning here leaves the using block before TransaccionFinalizar is
                            // called. The commit step is skipped and only the disposal of trx
                            // runs.
                            return resultGrab;
                        }
                    }
                }
                    
                // The transaction is finalized with true only once the loop has finished, that is,
                // after every lookup and every needed save has succeeded.
                artBLL.TransaccionFinalizar(true, trx.Value);
            }

            // Procesados holds articulosVOs.Count, 20 size variants plus 5 extra articles, not the
            // number of rows actually saved.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ok) { Procesados = articulosVOs.Count };
        }

        #endregion

    }
}
