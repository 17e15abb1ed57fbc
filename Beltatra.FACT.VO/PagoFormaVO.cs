/*
 * Holds a payment method's code, name, receipt flag, company and bank account as a bindable object
 * whose setters always call OnPropertyChanged, even for an unchanged value. Both constructors go
 * through the setters, so building one raises three notifications. Both leave Sociedad and
 * CuentaBancaria null.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PagoFormaVO : BaseVO, ICloneable
    {
        private string _codigo;
        private string _nombre;
        private Boolean _recibo;
        private string _Sociedad;
        private string _CuentaBancaria;

        public PagoFormaVO()
        {
            this.Codigo=string.Empty;
            this.Nombre = string.Empty;
            this.Recibo = false;
        }

        public PagoFormaVO(string _Codigo, string _Nombre, Boolean _Recibo)
        {
            this.Codigo = _Codigo;
            this.Nombre = _Nombre;
            this.Recibo = _Recibo;
        }

        public string Codigo
        {
            get { return _codigo; }
            // There is no equality check here, so assigning the same code again still notifies.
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

        public Boolean Recibo
        {
            get { return _recibo; }
            set 
            {
                _recibo = value;
                OnPropertyChanged("Recibo");
            }
        }

        public string Sociedad
        {
            get { return _Sociedad; }
            set { _Sociedad = value; OnPropertyChanged("Sociedad"); }
        }

        public string CuentaBancaria
        {
            get { return _CuentaBancaria; }
            set { _CuentaBancaria = value; OnPropertyChanged("CuentaBancaria"); }
        }
        
        public object Clone()
        {
            // Shallow copy. All fields are strings or a bool, so the copy shares no mutable state.
            return this.MemberwiseClone();
        }
    }
}
