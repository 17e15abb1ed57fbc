/*
 * Stores one fixed-import setting: a route number, an importer code and name, an agency code and a
 * description. Each property calls the inherited OnPropertyChanged only when the new value differs
 * from the stored field. Three getters return cleaned text, removing a marker string from the
 * value they return while leaving the field untouched, so setters compare against the raw stored
 * text.
 */
using Beltatra.Commons.VO;
using System;


namespace Beltatra.FACT.VO
{
    public class ImportacionFijaConfiguracionVO : BaseVO
    {
        int _rutaCodigo;
        string _importadorCodigo;
        string _importadorNombre;
        string _agenciaCodigo;
        string _descripcion;

        /// <summary>
        /// Fields are written directly, so neither constructor raises notifications; this one gives
        /// 0 and empty strings.
        /// </summary>
        public ImportacionFijaConfiguracionVO()
        {
            _rutaCodigo = 0;
            _importadorCodigo = string.Empty;
            _importadorNombre = string.Empty;
            _agenciaCodigo = string.Empty;
            _descripcion = string.Empty;
        }

        public ImportacionFijaConfiguracionVO(int _RutaCodigo, string _ImportadorCodigo, string _ImportadorNombre, string _AgenciaCodigo, string _Descripcion)
        {
            // Arguments are stored exactly as passed; a null importer code, name or description
            // makes that property's getter throw when it calls Contains.
            _rutaCodigo = _RutaCodigo;
            _importadorCodigo = _ImportadorCodigo;
            _importadorNombre = _ImportadorNombre;
            _agenciaCodigo = _AgenciaCodigo;
            _descripcion = _Descripcion;
        }

        /// <summary>
        /// Ruta de documento asociado a la importación. Bien sea pedido de cliente o albarán proveedor.
        /// </summary>
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                if (value == _rutaCodigo)
                    return;

                _rutaCodigo = value;
                OnPropertyChanged(VallaraTextos.TextoImportacionFijaConfiguracionRutaCodigo);
            }
        }

        public string ImportadorCodigo
        {
            get
            {
                // Removes every occurrence of VallaraTextos.TextoFormatoAntiguo; the Contains test
                // only avoids building a new string when there is nothing to remove.
                if (_importadorCodigo.Contains(VallaraTextos.TextoFormatoAntiguo))
                    return _importadorCodigo.Replace(VallaraTextos.TextoFormatoAntiguo, VallaraTextos.TextoCadenaVacia);
                
                return _importadorCodigo;
            }
            set
            {
                // Compares with the raw field, not the cleaned getter value: if the stored code
                // holds the marker, writing back what the getter returned counts as a change,
                // notifies, and drops the marker from storage.
                if (value == _importadorCodigo)
                    return;

                _importadorCodigo = value;
                OnPropertyChanged(VallaraTextos.TextoImportacionFijaConfiguracionImportadorCodigo);
            }
        }

        public string ImportadorNombre
        {
            get
            {
                // Same cleanup as ImportadorCodigo, but the text removed is
                // VallaraTextos._directoryName.
                if (_importadorNombre.Contains(VallaraTextos._directoryName))
                    return _importadorNombre.Replace(VallaraTextos._directoryName, VallaraTextos.TextoCadenaVacia);
                
                return _importadorNombre;
            }
            set
            {
                if (value == _importadorNombre)
                    return;

                _importadorNombre = value;
                OnPropertyChanged(VallaraTextos.TextoImportacionFijaConfiguracionImportadorNombre);
            }
        }

        /// <summary>
        /// Código de las agencias que dispondran de este importador para usar.
        /// Se usara como llave de busqueda en el proceso de Importación
        /// </summary>
        public string AgenciaCodigo
        {
            get { return _agenciaCodigo; }
            set
            {
                if (value == _agenciaCodigo)
                    return;

                _agenciaCodigo = value;
                OnPropertyChanged(VallaraTextos.TextoImportacionFijaConfiguracionAgenciaCodigo);
            }
        }

        public string Descripcion
        {
            get 
            {
                // Shares the _directoryName cleanup with ImportadorNombre; the setter notifies
                // with the shared TextoCampoDescripcion key, which other value objects also use.
                if (_descripcion.Contains(VallaraTextos._directoryName))
                    return _descripcion.Replace(VallaraTextos._directoryName, VallaraTextos.TextoCadenaVacia);
                
                return _descripcion;
            }
            set
            {
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged(VallaraTextos.TextoCampoDescripcion);
            }
        }
    }
}
