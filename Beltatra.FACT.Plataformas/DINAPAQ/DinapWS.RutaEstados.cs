using System.Web.Services;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        public ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {
            var ruta_estados = new System.Collections.Generic.List<Beltatra.FACT.VO.RutaEstadoVO>
            {
                // Recolección
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(46507), Cadenas.Obtener(397793), false, 0, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14600), Cadenas.Obtener(122646), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(98191), Cadenas.Obtener(122663), false, 5, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(98215), Cadenas.Obtener(98218), true, 6, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(98237), Cadenas.Obtener(98240), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14654), Cadenas.Obtener(122678), true, 15, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14726), Cadenas.Obtener(122695), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14899), Cadenas.Obtener(98323), false, 11, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14946), Cadenas.Obtener(122734), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(98392), Cadenas.Obtener(122795), true, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(99449), Cadenas.Obtener(122814), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(99517), Cadenas.Obtener(122835), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15367), Cadenas.Obtener(735584), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15443), Cadenas.Obtener(106147), true, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735601), Cadenas.Obtener(98149), false, 3, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735606), Cadenas.Obtener(277089), false, 13, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(399360), Cadenas.Obtener(735613), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(399226), Cadenas.Obtener(122795), true, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735634), Cadenas.Obtener(735641), false, 8, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735696), Cadenas.Obtener(97460), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735701), Cadenas.Obtener(735708), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735759), Cadenas.Obtener(98748), false, 11, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735766), Cadenas.Obtener(732554), true, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735771), Cadenas.Obtener(98373), false, 12, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735776), Cadenas.Obtener(98838), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735783), Cadenas.Obtener(397644), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735790), Cadenas.Obtener(123501), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735797), Cadenas.Obtener(98778), true, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735804), Cadenas.Obtener(735811), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735836), Cadenas.Obtener(735843), false, 3, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735884), Cadenas.Obtener(735889), true, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735942), Cadenas.Obtener(735947), true, 1, false),

                // Drop off
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(98237), Cadenas.Obtener(736008), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736059), Cadenas.Obtener(736066), true, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736105), Cadenas.Obtener(122919), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736114), Cadenas.Obtener(122919), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14600), Cadenas.Obtener(736123), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(98191), Cadenas.Obtener(736158), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(98215), Cadenas.Obtener(736193), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736272), Cadenas.Obtener(122937), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14654), Cadenas.Obtener(100834), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736281), Cadenas.Obtener(736286), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736317), Cadenas.Obtener(736326), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736373), Cadenas.Obtener(99047), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736382), Cadenas.Obtener(397937), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14946), Cadenas.Obtener(736391), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14943), Cadenas.Obtener(736440), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14899), Cadenas.Obtener(736491), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736562), Cadenas.Obtener(398093), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736571), Cadenas.Obtener(736578), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736649), Cadenas.Obtener(122962), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(14726), Cadenas.Obtener(736658), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736715), Cadenas.Obtener(98947), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736720), Cadenas.Obtener(100478), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736727), Cadenas.Obtener(101085), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(399020), Cadenas.Obtener(736732), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(736811), Cadenas.Obtener(736820), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(99449), Cadenas.Obtener(736901), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(99517), Cadenas.Obtener(737002), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15443), Cadenas.Obtener(737053), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15012), Cadenas.Obtener(737088), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737149), Cadenas.Obtener(737158), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737199), Cadenas.Obtener(737206), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737259), Cadenas.Obtener(737266), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15367), Cadenas.Obtener(737343), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15176), Cadenas.Obtener(737380), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15110), Cadenas.Obtener(737427), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737462), Cadenas.Obtener(398321), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(98392), Cadenas.Obtener(737471), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737528), Cadenas.Obtener(737537), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(735606), Cadenas.Obtener(99010), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15509), Cadenas.Obtener(737580), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737665), Cadenas.Obtener(737672), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(99859), Cadenas.Obtener(737751), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737780), Cadenas.Obtener(737789), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737834), Cadenas.Obtener(737841), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(99732), Cadenas.Obtener(123252), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(99943), Cadenas.Obtener(123282), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(735776), Cadenas.Obtener(101763), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737916), Cadenas.Obtener(401461), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(737923), Cadenas.Obtener(101172), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100029), Cadenas.Obtener(737928), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(399367), Cadenas.Obtener(737983), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(399405), Cadenas.Obtener(738048), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(735696), Cadenas.Obtener(738107), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(399226), Cadenas.Obtener(738168), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738213), Cadenas.Obtener(99737), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(398612), Cadenas.Obtener(738220), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738307), Cadenas.Obtener(738314), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738365), Cadenas.Obtener(738372), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738421), Cadenas.Obtener(738428), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738489), Cadenas.Obtener(398553), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738498), Cadenas.Obtener(738507), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738568), Cadenas.Obtener(101821), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(397870), Cadenas.Obtener(99579), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738575), Cadenas.Obtener(398619), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738584), Cadenas.Obtener(100505), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738591), Cadenas.Obtener(738600), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738651), Cadenas.Obtener(398763), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738660), Cadenas.Obtener(398799), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738669), Cadenas.Obtener(738678), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738753), Cadenas.Obtener(738762), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738803), Cadenas.Obtener(738812), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738887), Cadenas.Obtener(100392), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738894), Cadenas.Obtener(100543), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100211), Cadenas.Obtener(738901), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100113), Cadenas.Obtener(398925), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(738930), Cadenas.Obtener(398925), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100309), Cadenas.Obtener(738939), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(399360), Cadenas.Obtener(99276), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739002), Cadenas.Obtener(101720), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739009), Cadenas.Obtener(739018), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100671), Cadenas.Obtener(739037), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100387), Cadenas.Obtener(104324), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739094), Cadenas.Obtener(739103), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739148), Cadenas.Obtener(739157), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739216), Cadenas.Obtener(739225), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100473), Cadenas.Obtener(739274), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739305), Cadenas.Obtener(399323), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739314), Cadenas.Obtener(276884), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(735771), Cadenas.Obtener(101633), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(15514), Cadenas.Obtener(739323), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(735766), Cadenas.Obtener(739378), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739413), Cadenas.Obtener(399374), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100538), Cadenas.Obtener(732888), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739422), Cadenas.Obtener(399412), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739431), Cadenas.Obtener(739438), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100779), Cadenas.Obtener(739535), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(100829), Cadenas.Obtener(739618), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739651), Cadenas.Obtener(739658), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Drop_Off, Cadenas.Obtener(739731), Cadenas.Obtener(100610), false, 9, false),

                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(14899), Cadenas.Obtener(123744), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(14946), Cadenas.Obtener(123791), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739736), Cadenas.Obtener(123830), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739743), Cadenas.Obtener(123906), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(14726), Cadenas.Obtener(123713), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739750), Cadenas.Obtener(123971), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739757), Cadenas.Obtener(102894), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(14654), Cadenas.Obtener(102435), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(98237), Cadenas.Obtener(122962), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(98191), Cadenas.Obtener(123609), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739764), Cadenas.Obtener(123873), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(739771), Cadenas.Obtener(739778), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(98215), Cadenas.Obtener(123670), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(124146), Cadenas.Obtener(124155), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(99517), Cadenas.Obtener(124061), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.PorRecolectar, Beltatra.FACT.VO.EstadoTipoEn.Entrega, Cadenas.Obtener(14600), Cadenas.Obtener(123574), false, 9, false),

                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739831), Cadenas.Obtener(275641), false, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735797), Cadenas.Obtener(98778), false, 1, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739838), Cadenas.Obtener(401509), false, 100, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(735884), Cadenas.Obtener(739845), false, 14, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(99449), Cadenas.Obtener(122814), false, 9, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(98191), Cadenas.Obtener(270251), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(14600), Cadenas.Obtener(732275), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15443), Cadenas.Obtener(739898), false, 101, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739927), Cadenas.Obtener(401626), false, 101, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739934), Cadenas.Obtener(98240), false, 7, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15176), Cadenas.Obtener(739941), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15110), Cadenas.Obtener(739952), false, 100, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739985), Cadenas.Obtener(401536), false, 4, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(15012), Cadenas.Obtener(2234), false, 101, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739992), Cadenas.Obtener(401588), false, 212, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(739999), Cadenas.Obtener(740006), false, 101, false),
                new Beltatra.FACT.VO.RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Guia, Beltatra.FACT.VO.EstadoTipoEn.Recoleccion, Cadenas.Obtener(740045), Cadenas.Obtener(98926), false, 3, false),
            };

          
            var rutaEstadosBLL = new Beltatra.FACT.BLL.RutaEstadosBLL();
            using (var transaccion = rutaEstadosBLL.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
            {

                foreach (var ruta_estado in ruta_estados)
                {
                    var existente = rutaEstadosBLL.BuscarPorTransitoTipoCodigoYRuta(ruta_estado.EstadoTransito, ruta_estado.EstadoTipo, ruta_estado.EstadoCodigo, ruta_estado.RutaCodigo, transaccion.Value);
                    if (existente.Procesados == 0)
                    {
                        var res = rutaEstadosBLL.Grabar(ruta_estado, transaccion.Value);
                        if (!res.Ok)
                            return res;
                    }
                }//foreach ruta_estados
                rutaEstadosBLL.TransaccionFinalizar(true, transaccion.Value);
            }//using

            return new ResultVO(true, "", 0, ResultVoTipoEn.Texto) { 
                Procesados = ruta_estados.Count
            };
        }//meth        
    }//cls
}//ns
