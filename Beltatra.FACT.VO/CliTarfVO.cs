/*
 * Holds one client paired with one tariff as a bindable record: client code and name, tariff code
 * and name, a second tariff code and name shown under the "TarifaPDB" label, and a type. Each
 * setter stores a new value and calls the base class OnPropertyChanged only when the value differs
 * from the current one, so bound views refresh only on real changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// No esta mapeada en la BD, es una clase auxiliar.
    /// </summary>
    public class CliTarfVO : BaseVO
    {
        string _clienteCodigo;
        [Display(Name = "Código")]
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // Strings compare by content here, so assigning "C001" over a stored "C001"
                // returns early without notifying; null and empty differ, so replacing the initial
                // empty string with null does notify.
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged(nameof(ClienteCodigo));
            }
        }

        string _clienteNombre;
        [Display(Name = "Denominación")]
        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                if (value == _clienteNombre)
                    return;

                _clienteNombre = value;
                OnPropertyChanged(nameof(ClienteNombre));
            }
        }

        string _tarifaCodigo;
        [Display(Name = "Tarifa")]
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                if (value == _tarifaCodigo)
                    return;

                _tarifaCodigo = value;
                OnPropertyChanged(nameof(TarifaCodigo));
            }
        }
        System.String _tarifaPDBCodigo;
        [Display(Name = "TarifaPDB")]
        public System.String TarifaPDBCodigo
        {
            get
            {
                return this._tarifaPDBCodigo;
            }
            set
            {
                // The same change test as the other setters, written as != around the assignment;
                // null equals null, so assigning null to a field that still holds null raises
                // nothing.
                if (_tarifaPDBCodigo != value)
                {
                    _tarifaPDBCodigo = value;
                    OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14905));
                }
            }
        }
        

        string _tarifaNombre;
        /// <summary>
        /// Shares the "Denominación" label with ClienteNombre, so anything reading the Display name
        /// gets the same caption for both.
        /// </summary>
        [Display(Name = "Denominación")]
        public string TarifaNombre
        {
            get { return _tarifaNombre; }
            set
            {
                if (value == _tarifaNombre)
                    return;

                _tarifaNombre = value;
                OnPropertyChanged(nameof(TarifaNombre));
            }
        }

        System.String _tarifaPDBNombre;
        [Display(Name = "TarifaPDB")]
        public System.String TarifaPDBNombre
        {
            get
            {
                return this._tarifaPDBNombre;
            }
            set
            {
                if (_tarifaPDBNombre != value)
                {
                    _tarifaPDBNombre = value;
                    OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14961));
                }
            }
        }
        /// <summary>
        /// Unlike the four code and name fields, _tipo, _tarifaPDBCodigo and _tarifaPDBNombre are
        /// set by neither constructor, so they start as null rather than empty.
        /// </summary>
        System.String _tipo;
        [Display(Name = "Tipo")]
        public System.String Tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8964));
                }
            }
        }

        /// <summary>
        /// Starts the four client and tariff code and name fields as empty strings, so their
        /// getters return "" rather than null before anything is assigned.
        /// </summary>
        public CliTarfVO() : base()
        {
            _clienteCodigo = string.Empty;
            _clienteNombre = string.Empty;
            _tarifaCodigo = string.Empty;
            _tarifaNombre = string.Empty;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then overwrites the four code and name
        /// fields; a null argument replaces the empty default with null, and writing fields rather
        /// than properties means no PropertyChanged fires while building.
        /// </summary>
        public CliTarfVO(long _ClienteId
                            , string _ClienteCodigo
                            , string _ClienteNombre
                            , long _TarifaId
                            , string _TarifaCodigo
                            , string _TarifaNombre) : this()
        {
            _clienteCodigo = _ClienteCodigo;
            _clienteNombre = _ClienteNombre;
            _tarifaCodigo = _TarifaCodigo;
            _tarifaNombre = _TarifaNombre;
        }

    } // CliTarfVO
}
