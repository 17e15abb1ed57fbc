/*
 * Maps a local article code to an article code used on a given route, with two flags for its use
 * in transmission and import. Every setter skips unchanged values, so notifications fire only on
 * real changes. Both constructors write fields directly and raise no notifications.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    public class ArticuloRutaEquivalenciaVO : BaseVO
    {
        private string _articuloLocalCodigo;
        private int _rutaCodigo;
        private string _articuloRutaCodigo;
        private bool _predeterminadoParaTransmision;
        private bool _equivalenciaEnImportacion;

        /// <summary>
        /// EquivalenciaEnImportacion is not assigned here; it starts false as a bool default.
        /// </summary>
        public ArticuloRutaEquivalenciaVO()
        {
            //population code start

            _articuloLocalCodigo = String.Empty;
            _rutaCodigo = 0;
            _articuloRutaCodigo = String.Empty;
            _predeterminadoParaTransmision = false;

            //population code end
        }

        /// <summary>
        /// Only four of the five values can be passed. EquivalenciaEnImportacion stays false until
        /// it is set through its property. No argument is checked, so null codes are stored.
        /// </summary>
        public ArticuloRutaEquivalenciaVO(string _ArticuloLocalCodigo, int _RutaCodigo, string _ArticuloRutaCodigo, bool _PredeterminadoParaTransmision)
        {
            //population code start

            _articuloLocalCodigo = _ArticuloLocalCodigo;
            _rutaCodigo = _RutaCodigo;
            _articuloRutaCodigo = _ArticuloRutaCodigo;
            _predeterminadoParaTransmision = _PredeterminadoParaTransmision;

            //population code end
        }

        public string ArticuloLocalCodigo
        {
            get { return _articuloLocalCodigo; }
            set 
            {
                // Ordinal string comparison: a different instance with the same text counts as
                // unchanged and does not notify.
                if (value == _articuloLocalCodigo) return;
                _articuloLocalCodigo = value;
                base.OnPropertyChanged("ArticuloLocalCodigo");
            }
        }

        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set 
            {
                if (value == _rutaCodigo) return;
                _rutaCodigo = value;
                base.OnPropertyChanged("RutaCodigo");
            }
        }

        public string ArticuloRutaCodigo
        {
            get { return _articuloRutaCodigo; }
            set 
            {
                if (value == _articuloRutaCodigo) return;
                _articuloRutaCodigo = value;
                base.OnPropertyChanged("ArticuloRutaCodigo");
            }
        }

        /// <summary>
        /// Nothing in this type stops more than one mapping for the same route from having this
        /// flag set.
        /// </summary>
        public bool PredeterminadoParaTransmision
        {
            get { return _predeterminadoParaTransmision; }
            set 
            {
                if (value == _predeterminadoParaTransmision) return;
                _predeterminadoParaTransmision = value;
                base.OnPropertyChanged("PredeterminadoParaTransmision");
            }
        }

        public bool EquivalenciaEnImportacion
        {
            get { return _equivalenciaEnImportacion; }
            set 
            {
                if (value == _equivalenciaEnImportacion) return;
                _equivalenciaEnImportacion = value;
                base.OnPropertyChanged("EquivalenciaEnImportacion");
            }
        }
    }
}
