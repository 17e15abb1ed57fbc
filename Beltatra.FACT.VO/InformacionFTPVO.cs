/*
 * Carries one record made of a line number, an Expedicion, a barcode, a reference, type and value
 * codes, a description, two dates, two agency codes, a package count, a weight and three
 * dimensions, and an ArchivoNombre. Each of the 17 fields has a property that calls the inherited
 * OnPropertyChanged with its own VallaraTextos key, and only when the value actually changes. Both
 * constructors write the fields directly and never notify, so listeners hear only about later
 * edits made through the properties.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    public class InformacionFTPVO : BaseVO
    {
        long _linea;
        string _expedicion;
        string _codigoBarras;
        string _referencia0;
        int _tipo;
        int _valor;
        string _descripcion;
        DateTime _fecha;
        string _agenciaEstado;
        DateTime _fechaProceso;
        string _agenciaCargo;
        int _bulto;
        decimal _peso;
        decimal _alto;
        decimal _ancho;
        decimal _largo;
        string _archivoNombre;
       
        /// <summary>
        /// Numbers start at 0, strings empty and both dates at UbConstantes.FechaBase, so a record
        /// that was never filled still reads without nulls.
        /// </summary>
        public InformacionFTPVO()
        {
            _linea = 0;
            _expedicion = string.Empty;
            _codigoBarras = string.Empty;
            _referencia0 = string.Empty;
            _tipo = 0;
            _valor = 0;
            _descripcion = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _agenciaEstado = string.Empty;
            _fechaProceso = UbConstantes.FechaBase;
            _agenciaCargo = string.Empty;
            _bulto = 0;
            _peso = 0;
            _alto = 0;
            _ancho = 0;
            _largo = 0;
            _archivoNombre = string.Empty;
        }

        /// <summary>
        /// Stores seventeen positional arguments as given; several share a type (Tipo, Valor and
        /// Bulto are int; Peso, Alto, Ancho and Largo are decimal), so swapping two of them still
        /// compiles.
        /// </summary>
        public InformacionFTPVO(long _Linea, string _Expedicion, string _CodigoBarras, string _Referencia0, int _Tipo, int _Valor, string _Descripcion, DateTime _Fecha, string _AgenciaEstado, DateTime _FechaProceso, string _AgenciaCargo, int _Bulto, decimal _Peso, decimal _Alto, decimal _Ancho, decimal _Largo, string _ArchivoNombre)
        {
            _linea = _Linea;
            _expedicion = _Expedicion;
            _codigoBarras = _CodigoBarras;
            _referencia0 = _Referencia0;
            _tipo = _Tipo;
            _valor = _Valor;
            _descripcion = _Descripcion;
            _fecha = _Fecha;
            _agenciaEstado = _AgenciaEstado;
            _fechaProceso = _FechaProceso;
            _agenciaCargo = _AgenciaCargo;
            _bulto = _Bulto;
            _peso = _Peso;
            _alto = _Alto;
            _ancho = _Ancho;
            _largo = _Largo;
            _archivoNombre = _ArchivoNombre;
        }

        public long Linea
        {
            get { return _linea; }
            set
            {
                if (value == _linea)
                    return;

                _linea = value;
                OnPropertyChanged(VallaraTextos.TextoLinea);
            }
        }

        public string Expedicion
        {
            get { return _expedicion; }
            set
            {
                if (value == _expedicion)
                    return;

                _expedicion = value;
                OnPropertyChanged(VallaraTextos.TextoCampoExpedicion);
            }
        }

        public string CodigoBarras
        {
            get { return _codigoBarras; }
            set
            {
                // There is no format or length check, so any string, null included, is stored as
                // is and notifies if it differs.
                if (value == _codigoBarras)
                    return;

                _codigoBarras = value;
                OnPropertyChanged(VallaraTextos.TextoCodigoBarras);
            }
        }

        public string Referencia0
        {
            get { return _referencia0; }
            set
            {
                if (value == _referencia0)
                    return;

                _referencia0 = value;
                OnPropertyChanged(VallaraTextos.TextoReferencia0);
            }
        }

        public int Tipo
        {
            get { return _tipo; }
            set
            {
                if (value == _tipo)
                    return;

                _tipo = value;
                // Tipo is a raw int with no mapping or range check here; listeners receive the
                // TextoLineaTipoLinea key.
                OnPropertyChanged(VallaraTextos.TextoLineaTipoLinea);
            }
        }

        /// <summary>
        /// Valor is an int, yet it notifies with TextoEntradaAlbaranProveedorPrecio, the same key
        /// that ImpuestoVO.Valor uses for its decimal.
        /// </summary>
        public int Valor
        {
            get { return _valor; }
            set
            {
                if (value == _valor)
                    return;

                _valor = value;
                OnPropertyChanged(VallaraTextos.TextoEntradaAlbaranProveedorPrecio);
            }
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (value == _descripcion)
                    return;

                _descripcion = value;
                // Unlike ImportacionFijaConfiguracionVO.Descripcion, this text is returned
                // unchanged, with nothing removed.
                OnPropertyChanged(VallaraTextos.TextoCampoDescripcion);
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime == compares ticks only, so a value that differs just in Kind is not
                // stored and the old Kind stays; FechaProceso behaves the same way.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged(VallaraTextos.TextoCampoFecha);
            }
        }

        public string AgenciaEstado
        {
            get { return _agenciaEstado; }
            set
            {
                // AgenciaEstado and AgenciaCargo notify under separate keys, and setting one never
                // touches the other.
                if (value == _agenciaEstado)
                    return;

                _agenciaEstado = value;
                OnPropertyChanged(VallaraTextos.TextoLineaAgenciaEstado);
            }
        }

        public DateTime FechaProceso
        {
            get { return _fechaProceso; }
            set
            {
                if (value == _fechaProceso)
                    return;

                _fechaProceso = value;
                OnPropertyChanged(VallaraTextos.TextoLineaFechaProceso);
            }
        }

        public string AgenciaCargo
        {
            get { return _agenciaCargo; }
            set
            {
                if (value == _agenciaCargo)
                    return;

                _agenciaCargo = value;
                OnPropertyChanged(VallaraTextos.TextoLineaAgenciaCargo);
            }
        }

        public int Bulto
        {
            get { return _bulto; }
            set
            {
                if (value == _bulto)
                    return;

                _bulto = value;
                // Bulto notifies under TextoCantidadPacking rather than a key carrying this
                // class's name.
                OnPropertyChanged(VallaraTextos.TextoCantidadPacking);
            }
        }

        public decimal Peso
        {
            get { return _peso; }
            set
            {
                // Decimal == ignores scale: with 2.5 stored, assigning 2.50 compares equal, so the
                // field keeps 2.5, and anything that relies on trailing zeros sees the old scale.
                if (value == _peso)
                    return;

                _peso = value;
                OnPropertyChanged(VallaraTextos.TextoCampoBuscarLineaPedidoCampoPeso);
            }
        }

        public decimal Alto
        {
            get { return _alto; }
            set
            {
                // The same scale rule holds for Ancho and Largo, and no check rejects zero or
                // negative sizes.
                if (value == _alto)
                    return;

                _alto = value;
                OnPropertyChanged(VallaraTextos.TextoLineaAlto);
            }
        }

        public decimal Ancho
        {
            get { return _ancho; }
            set
            {
                if (value == _ancho)
                    return;

                _ancho = value;
                OnPropertyChanged(VallaraTextos.TextoLineaAncho);
            }
        }

        public decimal Largo
        {
            get { return _largo; }
            set
            {
                if (value == _largo)
                    return;

                _largo = value;
                OnPropertyChanged(VallaraTextos.TextoLineaLargo);
            }
        }

        public string ArchivoNombre
        {
            get { return _archivoNombre; }
            set
            {
                // The comparison is ordinal and case-sensitive, so renaming "a.txt" to "A.TXT"
                // notifies.
                if (value == _archivoNombre)
                    return;

                _archivoNombre = value;
                OnPropertyChanged(VallaraTextos.TextoVallaraInformacionFTPArchivoNombre);
            }
        }
    }
}
