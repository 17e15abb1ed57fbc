/*
 * Holds a PersonaAlbaran record: customer, department, Ceco, company, vehicle and article codes,
 * two references, a date, an origin number and kind, a type, a person, notes, an invoice number, a
 * total, a user and a cancellation flag, plus its lines in a BindingList. The coded fields use
 * compare-then-notify setters that call OnPropertyChanged only on a real change. Six display-name
 * properties are plain auto-properties that raise nothing. The default constructor fills the names
 * through PersonaAlbaran2 and everything else directly. The full constructor sets only the backing
 * fields and keeps the caller's line list as given.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PersonaAlbaranVO : BaseVO, ICloneable
    {
        private long _personaAlbaran;
        private string _clienteCodigo;
        private string _departamentoCodigo;
        private string _cecoCodigo;
        private string _sociedadCodigo;
        private string _vehiculoCodigo;
        private string _articuloCodigo;
        private string _referencia1;
        private string _referencia2;
        private DateTime _fecha;
        private long _numeroProcedencia;
        private TransitoProcedenciaEn _transitoProcedencia;
        private PersonaAlbaranTipoEn _tipo;
        private string _personaCodigo;
        private string _observaciones;
        private long _personaFactura;
        private decimal _total;
        private string _usuarioCodigo;
        private bool _anulado;
        /// <summary>
        /// Holds a reference. Whichever constructor or setter supplies the list, this object works
        /// on that same instance, not a copy of it.
        /// </summary>
        private BindingList<PersonaAlbaranLineaVO> _lineas;

        public PersonaAlbaranVO()
        {
            // Called first so the six name properties become empty strings. Being auto-properties,
            // they raise no notifications here.
            this.PersonaAlbaran2();
            _personaAlbaran = 0;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _cecoCodigo = string.Empty;
            _sociedadCodigo = string.Empty;
            _vehiculoCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _referencia1 = string.Empty;
            _referencia2 = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _numeroProcedencia = 0;
            // New records default to origin Envio_Recogida and type Libre. Any other kind must be
            // set explicitly afterwards.
            _transitoProcedencia = TransitoProcedenciaEn.Envio_Recogida;
            _tipo = PersonaAlbaranTipoEn.Libre;
            _personaCodigo = string.Empty;
            _observaciones = string.Empty;
            _personaFactura = 0;
            _total = 0;
            _usuarioCodigo = string.Empty;
            _anulado = false;
            // A fresh empty list, so Lineas is never null after this constructor.
            _lineas = new BindingList<PersonaAlbaranLineaVO>();
        }

        /// <summary>
        /// Assigns the arguments directly: no notifications and no null checks. The six name
        /// properties stay null because PersonaAlbaran2 is not called. _Lineas is stored by
        /// reference, so the caller's later edits to that list show here, and a null argument
        /// leaves Lineas null.
        /// </summary>
        public PersonaAlbaranVO(
            long _PersonaAlbaran,
            string _ClienteCodigo,
            string _DepartamentoCodigo,
            string _CecoCodigo,
            string _SociedadCodigo,
            string _VehiculoCodigo,
            string _ArticuloCodigo,
            string _Referencia1,
            string _Referencia2,
            DateTime _Fecha,
            long _NumeroProcedencia,
            TransitoProcedenciaEn _TransitoProcedencia,
            PersonaAlbaranTipoEn _Tipo,
            string _PersonaCodigo,
            string _Observaciones,
            long _PersonaFactura,
            decimal _Total,
            string _UsuarioCodigo,
            bool _Anulado,
            BindingList<PersonaAlbaranLineaVO> _Lineas)
        {
            _personaAlbaran = _PersonaAlbaran;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _cecoCodigo = _CecoCodigo;
            _sociedadCodigo = _SociedadCodigo;
            _vehiculoCodigo = _VehiculoCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _referencia1 = _Referencia1;
            _referencia2 = _Referencia2;
            _fecha = _Fecha;
            _numeroProcedencia = _NumeroProcedencia;
            _transitoProcedencia = _TransitoProcedencia;
            _tipo = _Tipo;
            _personaCodigo = _PersonaCodigo;
            _observaciones = _Observaciones;
            _personaFactura = _PersonaFactura;
            _total = _Total;
            _usuarioCodigo = _UsuarioCodigo;
            _anulado = _Anulado;
            _lineas = _Lineas;
        }

        /// <summary>
        /// Public, so it can be called again to blank the names. It resets only these six name
        /// properties, touches no code field and calls no notification.
        /// </summary>
        public void PersonaAlbaran2()
        {
            this.ClienteNombre = string.Empty;
            this.PersonaNombre = string.Empty;
            this.VehiculoNombre = string.Empty;
            this.DptoNombre = string.Empty;
            this.ArticuloNombre = string.Empty;
            this.SociedadNombre = string.Empty;
        }

        /// <summary>
        /// These name properties have no backing field and no change check. Setting them never
        /// calls OnPropertyChanged, unlike the coded properties below.
        /// </summary>
        public string ClienteNombre { get; set; }

        public string PersonaNombre { get; set; }

        public string VehiculoNombre { get; set; }

        public string DptoNombre { get; set; }

        public string ArticuloNombre { get; set; }

        public string SociedadNombre { get; set; }

        public long PersonaAlbaran
        {
            get { return _personaAlbaran; }
            set
            {
                if (value == _personaAlbaran)
                    return;
                _personaAlbaran = value;
                OnPropertyChanged("PersonaAlbaran");
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                    return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;
                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }

        public string CecoCodigo
        {
            get { return _cecoCodigo; }
            set
            {
                if (value == _cecoCodigo)
                    return;
                _cecoCodigo = value;
                OnPropertyChanged("CecoCodigo");
            }
        }

        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                if (value == _sociedadCodigo)
                    return;
                _sociedadCodigo = value;
                OnPropertyChanged("SociedadCodigo");
            }
        }

        public string VehiculoCodigo
        {
            get { return _vehiculoCodigo; }
            set
            {
                if (value == _vehiculoCodigo)
                    return;
                _vehiculoCodigo = value;
                OnPropertyChanged("VehiculoCodigo");
            }
        }

        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo)
                    return;
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (value == _referencia1)
                    return;
                _referencia1 = value;
                OnPropertyChanged("Referencia1");
            }
        }

        public string Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (value == _referencia2)
                    return;
                _referencia2 = value;
                OnPropertyChanged("Referencia2");
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (value == _fecha)
                    return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        public long NumeroProcedencia
        {
            get { return _numeroProcedencia; }
            set
            {
                if (value == _numeroProcedencia)
                    return;
                _numeroProcedencia = value;
                OnPropertyChanged("NumeroProcedencia");
            }
        }

        public TransitoProcedenciaEn TransitoProcedencia
        {
            get { return _transitoProcedencia; }
            set
            {
                if (value == _transitoProcedencia)
                    return;
                _transitoProcedencia = value;
                OnPropertyChanged("TransitoProcedencia");
            }
        }

        public PersonaAlbaranTipoEn Tipo
        {
            get { return _tipo; }
            set
            {
                if (value == _tipo)
                    return;
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }

        public string PersonaCodigo
        {
            get { return _personaCodigo; }
            set
            {
                if (value == _personaCodigo)
                    return;
                _personaCodigo = value;
                OnPropertyChanged("PersonaCodigo");
            }
        }

        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (value == _observaciones)
                    return;
                _observaciones = value;
                OnPropertyChanged("Observaciones");
            }
        }

        public long PersonaFactura
        {
            get { return _personaFactura; }
            set
            {
                if (value == _personaFactura)
                    return;
                _personaFactura = value;
                OnPropertyChanged("PersonaFactura");
            }
        }

        public decimal Total
        {
            get { return _total; }
            set
            {
                // Decimal comparison ignores scale. Assigning 10.00m over a stored 10m counts as
                // equal, and the stored 10m is kept.
                if (value == _total)
                    return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }

        public string UsuarioCodigo
        {
            get { return _usuarioCodigo; }
            set
            {
                if (value == _usuarioCodigo)
                    return;
                _usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
        }

        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                // Setting the same flag twice, for example true over true, returns early and
                // notifies only once overall.
                if (value == _anulado)
                    return;
                _anulado = value;
                OnPropertyChanged("Anulado");
            }
        }

        public BindingList<PersonaAlbaranLineaVO> Lineas
        {
            get { return _lineas; }
            set
            {
                // Here == on BindingList is reference equality, so assigning the same list
                // instance returns early. Adding, removing or editing lines never passes through
                // this setter, so it reports only a swap of the whole list.
                if (value == _lineas)
                    return;
                _lineas = value;
                OnPropertyChanged("Lineas");
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies the _lineas reference, so the clone and the original share
            // one BindingList, and lines added to or removed from either appear in both. The name
            // auto-properties are copied too, and no constructor or setter runs.
            return this.MemberwiseClone();
        }
    }
}
