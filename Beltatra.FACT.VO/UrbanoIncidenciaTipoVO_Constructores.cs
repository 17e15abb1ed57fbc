/*
 * Creates incident types either with empty Codigo and Nombre or from given values, assigning
 * fields directly without notifications.
 */
using System;
using System.Xml.Serialization;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class UrbanoIncidenciaTipoVO : BaseVO, ICloneable
    {
        public UrbanoIncidenciaTipoVO()
        {
            _codigo = String.Empty;
            _nombre = String.Empty;
        }

        public UrbanoIncidenciaTipoVO(String _Codigo, String _Nombre)
        {
            _codigo = _Codigo;
            _nombre = _Nombre;
        }
    }
}
