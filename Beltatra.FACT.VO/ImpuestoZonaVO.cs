/*
 * Holds one zone-based tax rule: a description, company, client, origin and destination zones, an
 * article family, a tax code, a priority and an accumulative flag, plus a list of ImpuestoVO.
 * Scalar properties call the inherited OnPropertyChanged only on a real change, while Impuestos is
 * a plain auto-property. Clone shares that list between the copy and the original.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ImpuestoZonaVO : BaseVO, ICloneable
    {
        string _descripcion;
        string _zonaSociedad;
        string _zonaCliente;
        string _zonaOrigen;
        string _zonaDestino;
        string _familiaArticulo;
        string _impuesto;
        int _prioridad;
        bool _ImpuestoAcumulativo;

        /// <summary>
        /// The strings start empty, but _prioridad stays 0, the accumulative flag stays false and
        /// Impuestos stays null.
        /// </summary>
        public ImpuestoZonaVO()
        {
            _descripcion = string.Empty;
            _zonaSociedad = string.Empty;
            _zonaCliente = string.Empty;
            _zonaOrigen = string.Empty;
            _zonaDestino = string.Empty;
            _familiaArticulo = string.Empty;
            _impuesto = string.Empty;
        }

        /// <summary>
        /// Writes the fields directly and raises no notifications; it takes no ImpuestoAcumulativo
        /// or Impuestos, so those stay false and null.
        /// </summary>
        public ImpuestoZonaVO(int _Prioridad, string _Descripcion, string _ZonaSociedad, string _ZonaCliente, string _ZonaOrigen, string _ZonaDestino, string _FamiliaArticulo, string _Impuesto)
        {
            _prioridad = _Prioridad;
            _descripcion = _Descripcion;
            _zonaSociedad = _ZonaSociedad;
            _zonaCliente = _ZonaCliente;
            _zonaOrigen = _ZonaOrigen;
            _zonaDestino = _ZonaDestino;
            _familiaArticulo = _FamiliaArticulo;
            _impuesto = _Impuesto;
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String comparison is ordinal, so a change in letter case alone counts as a
                // change and notifies.
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged(VallaraTextos.TextoCampoDescripcion);
            }
        }

        public string ZonaSociedad
        {
            get { return _zonaSociedad; }
            set
            {
                if (value == _zonaSociedad)
                    return;

                _zonaSociedad = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoZonaZonaSociedad);
            }
        }

        public string ZonaCliente
        {
            get { return _zonaCliente; }
            set
            {
                if (value == _zonaCliente)
                    return;

                _zonaCliente = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoZonaZonaCliente);
            }
        }

        public string ZonaOrigen
        {
            get { return _zonaOrigen; }
            set
            {
                if (value == _zonaOrigen)
                    return;

                _zonaOrigen = value;
                OnPropertyChanged(VallaraTextos.TextoZonaOrigen);
            }
        }

        public string ZonaDestino
        {
            get { return _zonaDestino; }
            set
            {
                if (value == _zonaDestino)
                    return;

                _zonaDestino = value;
                OnPropertyChanged(VallaraTextos.TextoZonaDestino);
            }
        }

        public string FamiliaArticulo
        {
            get { return _familiaArticulo; }
            set
            {
                if (value == _familiaArticulo)
                    return;

                _familiaArticulo = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoZonaFamiliaArticulo);
            }
        }

        public string Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (value == _impuesto)
                    return;

                _impuesto = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoCodigo);
            }
        }

        public int Prioridad
        {
            get { return _prioridad; }
            set
            {
                // Priority is stored as given, with no range check; 0 is also the default from the
                // parameterless constructor, so an unset priority and an explicit zero look the
                // same.
                if (value == _prioridad)
                    return;

                _prioridad = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoZonaPrioridad);
            }
        }

        public bool ImpuestoAcumulativo
        {
            get { return _ImpuestoAcumulativo; }
            set
            {
                // Only a flip of the flag notifies; by contrast, ImpuestoVO.ImpuestoAcumulativo is
                // an auto-property and never notifies.
                if (value == _ImpuestoAcumulativo)
                    return;

                _ImpuestoAcumulativo = value;
                OnPropertyChanged(VallaraTextos.TextoImpuestoZonaAcumulativo);
            }
        }

        /// <summary>
        /// There is no default list and no notification: the list must be created before anything
        /// is added, or a NullReferenceException follows.
        /// </summary>
        public List<ImpuestoVO> Impuestos { get; set; }

        public object Clone()
        {
            // Strings and value fields are copied independently, but Impuestos refers to the same
            // list, so adding or removing an ImpuestoVO through the clone changes the original's
            // list too, and the ImpuestoVO items themselves are shared.
            return (ImpuestoZonaVO)this.MemberwiseClone();
        }
    }
}
