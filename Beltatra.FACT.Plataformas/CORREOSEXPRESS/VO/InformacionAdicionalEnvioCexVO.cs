/*
 * One item of grabacionEnvioRequestVO.listaInformacionAdicional: two strings, tipoEtiqueta and
 * etiquetaPDF, with no checks.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class InformacionAdicionalEnvioCexVO
    {
        public InformacionAdicionalEnvioCexVO() { }
        public string tipoEtiqueta { get; set; }
        public string etiquetaPDF { get; set; }
    }
}
