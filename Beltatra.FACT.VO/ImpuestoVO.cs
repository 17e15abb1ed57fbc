/*
 * Describes a tax: a code, a name, a decimal value and an accounting account, plus two
 * auto-properties, with a shallow Clone.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ImpuestoVO : BaseVO, ICloneable
    {
        string _codigo;
        string _nombre;
        decimal _valor;
        string _cuentaContable;

        /// <summary>
        /// Goes through the setters, so construction notifies three times; CuentaContable and
        /// IdPrioridad stay null in both constructors.
        /// </summary>
        public ImpuestoVO()
        {
            Codigo = string.Empty;
            Nombre = string.Empty;
            Valor = decimal.Zero;
        }

        public ImpuestoVO(string _Codigo, string _Nombre, decimal _Valor)
        {
            Codigo = _Codigo;
            Nombre = _Nombre;
            Valor = _Valor;
        }

        public string Codigo
        {
            get { return _codigo; }
            // Codigo and Nombre notify with the same VallaraTextos keys that GrupoVO uses, and
            // unlike CuentaContable they notify on every assignment.
            set { _codigo = value; OnPropertyChanged(VallaraTextos.TextoGrupoCodigo); }
        }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; OnPropertyChanged(VallaraTextos.TextoGrupoNombre); }
        }

        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; OnPropertyChanged(VallaraTextos.TextoEntradaAlbaranProveedorPrecio); }
        }

        public string CuentaContable
        {
            get { return _cuentaContable; }
            set
            {
                if (value == _cuentaContable)
                    return;

                _cuentaContable = value;
                OnPropertyChanged(VallaraTextos.TextoCodigoCuenta);
            }
        }

        /// <summary>
        /// These are auto-properties, so changing them raises no notification.
        /// </summary>
        public bool ImpuestoAcumulativo { get; set; }

        public string IdPrioridad { get; set; }
        public object Clone()
        {
            // Every field declared here is a value type or a string, so edits made through the
            // clone's own properties do not reach the original.
            return (ImpuestoVO)this.MemberwiseClone();
        }
    }       
}
