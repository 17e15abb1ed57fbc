/*
 * Holds a group's code and name as a value object that notifies on change and can be
 * shallow-copied.
 */
using Beltatra.Commons.VO;
using System;


namespace Beltatra.FACT.VO
{
    public class GrupoVO : BaseVO, ICloneable
    {
        string _codigo;
        string _nombre;

        /// <summary>
        /// Goes through the property setters, so constructing a group already raises two
        /// notifications.
        /// </summary>
        public GrupoVO()
        {
            Codigo = string.Empty;
            Nombre = string.Empty;
        }

        public GrupoVO(string _Codigo, string _Nombre)
        {
            Codigo = _Codigo;
            Nombre = _Nombre;
        }

        public string Codigo
        {
            get { return _codigo; }
            // There is no equality check here, so every assignment notifies, even when the value
            // is unchanged.
            set { _codigo = value; OnPropertyChanged(VallaraTextos.TextoGrupoCodigo); }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; OnPropertyChanged(VallaraTextos.TextoGrupoNombre); }
        }
        public object Clone()
        {
            // MemberwiseClone gives a shallow copy, but both string fields are immutable, so
            // editing the copy's code or name leaves the original alone.
            return (GrupoVO)this.MemberwiseClone();
        }
    }
}
