/*
 * Holds one tariff price row, identified by a tariff id and code, a vehicle code and an article
 * code, with a kilometre tramo value and its price. The full constructor also fills the inherited
 * Id, Activo, Creado, Modificado and GUID members, which the parameterless one leaves untouched.
 * Setters notify through OnPropertyChanged only on a change, and Clone makes a shallow copy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class TarifaUrbanoKmTramoVO : BaseVO, ICloneable
    {
        private long _tarifaId;
        private string _tarifaCodigo;
        private string _vehiculoCodigo;
        private string _articuloCodigo;
        private decimal _kmTramo;
        private decimal _precio;

        public TarifaUrbanoKmTramoVO()
        {
            this._tarifaId = 0;
            this._tarifaCodigo = string.Empty;
            this._vehiculoCodigo = string.Empty;
            this._articuloCodigo = string.Empty;
            this._kmTramo = 0;
            this._precio = 0;
        }
        /// <summary>
        /// Arguments are positional; _Id and _TarifaId are both long and adjacent, and the three
        /// codes are adjacent strings, so swapping them at a call site still compiles.
        /// </summary>
        public TarifaUrbanoKmTramoVO(long _Id, long _TarifaId, string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, decimal _KmTramo, decimal _Precio, bool _Activo, DateTime _Creado, DateTime _Modificado, string _Guid)
        {
            this.Id = _Id;
            // Declared fields are written directly, so no OnPropertyChanged is raised for them
            // during construction.
            this._tarifaId = _TarifaId;
            this._tarifaCodigo = _TarifaCodigo;
            this._vehiculoCodigo = _VehiculoCodigo;
            this._articuloCodigo = _ArticuloCodigo;
            this._kmTramo = _KmTramo;
            this._precio = _Precio;
            this.Activo = _Activo;
            this.Creado = _Creado;
            this.Modificado = _Modificado;
            this.GUID = _Guid;
        }

        public long TarifaId
        {
            get { return this._tarifaId; }
            set
            {
                if (value == this._tarifaId)
                {
                    return;
                }

                this._tarifaId = value;

                OnPropertyChanged(nameof(TarifaId));
            }
        }
        public string TarifaCodigo
        {
            get { return this._tarifaCodigo; }
            set
            {
                if (value == this._tarifaCodigo)
                {
                    return;
                }

                this._tarifaCodigo = value;

                OnPropertyChanged(nameof(TarifaCodigo));
            }
        }
        public string VehiculoCodigo
        {
            get { return this._vehiculoCodigo; }
            set
            {
                if (value == this._vehiculoCodigo)
                {
                    return;
                }

                this._vehiculoCodigo = value;

                OnPropertyChanged(nameof(VehiculoCodigo));
            }
        }
        public string ArticuloCodigo
        {
            get { return this._articuloCodigo; }
            set
            {
                if (value == this._articuloCodigo)
                {
                    return;
                }

                this._articuloCodigo = value;

                OnPropertyChanged(nameof(ArticuloCodigo));
            }
        }

        /// <summary>
        /// KmTramo and Precio are decimals with no range check and no ordering rule across rows.
        /// </summary>
        public decimal KmTramo
        {
            get { return this._kmTramo; }
            set
            {
                if (value == this._kmTramo)
                {
                    return;
                }

                this._kmTramo = value;

                OnPropertyChanged(nameof(KmTramo));
            }
        }
        public decimal Precio
        {
            get { return this._precio; }
            set
            {
                if (value == this._precio)
                {
                    return;
                }

                this._precio = value;

                OnPropertyChanged(nameof(Precio));
            }
        }

        /// <summary>
        /// Every field declared here is a value type or a string, so the copy's fields can be
        /// reassigned without affecting the original; inherited BaseVO state is copied in the same
        /// shallow way.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
