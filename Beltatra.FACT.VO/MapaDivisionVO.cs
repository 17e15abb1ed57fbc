/*
 * Describes one postal-code division of a zone map: its code, name, zone and country codes, an
 * importance value, a digits-only flag and a length. Each property announces changes via BaseVO's
 * OnPropertyChanged, and setters notify only when the value actually changes. Constructors fill
 * the fields directly, without events. NodoPadreColor is a read-only view of the zone code, so the
 * zone setter announces both names to keep bindings on either one in step. Clone returns a
 * memberwise copy, and the fields declared here can be edited on that copy independently.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    ///<summary>
    ///Clase que representa la entidad de mapadivision.
    ///</summary>

    public class MapaDivisionVO : BaseVO, ICloneable
    {
        /// <summary>
        /// The parameterless constructor leaves every string empty, both integers at zero and
        /// SoloNumeros false, so no property reads as null.
        /// </summary>
        public MapaDivisionVO()
        {
            //Propiedades miembro
            _codigopostal = string.Empty;
            _nombre = string.Empty;
            _zonacodigo = string.Empty;
            _importancia = 0;
            _paiscodigo = string.Empty;
            _solonumeros = false;
            _longitud = 0;
        }

        /// <summary>
        /// Arguments are stored unchecked: Importancia and Longitud may be any int, including
        /// negatives, and null strings are kept as null.
        /// </summary>
        public MapaDivisionVO(
        string _CodigoPostal, string _Nombre, string _ZonaCodigo, int _Importancia, string _PaisCodigo, bool _SoloNumeros, int _Longitud
        )
        {
            //Propiedades miembro
            _codigopostal = _CodigoPostal;
            _nombre = _Nombre;
            _zonacodigo = _ZonaCodigo;
            _importancia = _Importancia;
            _paiscodigo = _PaisCodigo;
            _solonumeros = _SoloNumeros;
            _longitud = _Longitud;
        }

        private string _codigopostal;
        public string CodigoPostal
        {
            get { return _codigopostal; }
            set
            {
                if (value != _codigopostal)
                {
                    _codigopostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value != _nombre)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _zonacodigo;
        public string ZonaCodigo
        {
            get { return _zonacodigo; }
            set
            {
                if (value != _zonacodigo)
                {
                    _zonacodigo = value;
                    OnPropertyChanged("ZonaCodigo");
                    // NodoPadreColor has no backing field of its own. Without this second
                    // notification, a binding to it would keep showing the old zone after
                    // ZonaCodigo changes.
                    OnPropertyChanged("NodoPadreColor");
                }
            }
        }
        /// <summary>
        /// Node above the division in the zone map: its zone. The zone-map grid paints this cell
        /// with the zone's colour (and a flag when the zone code is a country's).
        /// </summary>
        public string NodoPadreColor
        {
            get { return _zonacodigo; }
        }
        private int _importancia;
        public int Importancia
        {
            get { return _importancia; }
            set
            {
                if (value != _importancia)
                {
                    _importancia = value;
                    OnPropertyChanged("Importancia");
                }
            }
        }
        private string _paiscodigo;
        public string PaisCodigo
        {
            get { return _paiscodigo; }
            set
            {
                if (value != _paiscodigo)
                {
                    _paiscodigo = value;
                    OnPropertyChanged("PaisCodigo");
                }
            }
        }
        private bool _solonumeros;
        public bool SoloNumeros
        {
            get { return _solonumeros; }
            set
            {
                if (value != _solonumeros)
                {
                    _solonumeros = value;
                    OnPropertyChanged("SoloNumeros");
                }
            }
        }
        private int _longitud;
        public int Longitud
        {
            get { return _longitud; }
            set
            {
                if (value != _longitud)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. This class's fields are immutable strings and
            // value types, so setting a property on the copy leaves the original's values
            // unchanged.
            return (MapaDivisionVO)this.MemberwiseClone();
        }

    }
}
