/*
 * Holds a code and a name with change notification and supports copying. Both constructors assign
 * through the properties, so each raises two notifications.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    public class ArticuloFamiliaVO : BaseVO, ICloneable
    {
        private string _codigo;
        private string _nombre;

        public ArticuloFamiliaVO()
        {
            //population code start

            Codigo = string.Empty;
            Nombre = string.Empty;

            //population code end
        }

        public ArticuloFamiliaVO(string _Codigo, string _Nombre)
        {
            //population code start

            Codigo = _Codigo;
            Nombre = _Nombre;

            //population code end
        }

        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public string Codigo
        {
            get { return this._codigo; }
            set 
			{
				this._codigo = value;
                base.OnPropertyChanged("Codigo");
			}
        }

        public string Nombre
        {
            get { return this._nombre; }
            set 
			{
				this._nombre = value;
                base.OnPropertyChanged("Nombre");
			}
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy of all instance fields, including those of the base
        /// class. The two strings are immutable, so changing the copy's Codigo or Nombre does not
        /// affect the original.
        /// </summary>
        public object Clone()
        {
            return (ArticuloFamiliaVO)this.MemberwiseClone();
        }
    }
}
