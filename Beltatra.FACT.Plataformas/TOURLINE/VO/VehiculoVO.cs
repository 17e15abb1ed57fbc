/*
 * Holds a vehicle's Codigo and Nombre as an ObjectObservable. Its setters store the value and then
 * call OnPropertyChanged with the property name every time, even when the value is unchanged. Both
 * constructors assign through these setters, so construction raises two notifications, and the
 * parameterless one starts both values as empty strings.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class VehiculoVO : ObjectObservable
    {
        #region Datos
        private string _codigo;
        private string _nombre;
        #endregion

        #region Constructores
        public VehiculoVO()
        {
            Codigo = String.Empty;
            Nombre = String.Empty;
        }

        public VehiculoVO(
            string _Codigo,
            string _Nombre
        )
        {
            Codigo = _Codigo;
            Nombre = _Nombre;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public string Nombre
        {
            get { return _nombre; }
            set
            {
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        #endregion
    }
}
