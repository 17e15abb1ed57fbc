/*
 * Links a group code to a customer code and name. Every setter calls OnPropertyChanged from BaseVO
 * on each assignment, even when the value does not change, and both constructors assign through
 * the properties, so each new instance makes three such calls while being built.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class GrupoLineaVO : BaseVO
    {
        #region Constructor
        /// <summary>
        /// Starts all three strings empty, not null; assigning through the setters still makes one
        /// OnPropertyChanged call per property.
        /// </summary>
        public GrupoLineaVO()
        {
            this.GrupoCodigo = string.Empty;
            this.ClienteCodigo = string.Empty;
            this.ClienteNombre = string.Empty;
        }

        public GrupoLineaVO(String _GrupoCodigo, String _ClienteCodigo, String _ClienteNombre)
        {
            this.GrupoCodigo = _GrupoCodigo;
            this.ClienteCodigo = _ClienteCodigo;
            this.ClienteNombre = _ClienteNombre;
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad GrupoCodigo
        /// </summary>
        private String _grupoCodigo;
        public String GrupoCodigo
        {
            get { return _grupoCodigo; }
            set
            {
                // No equality check: assigning the same group code again repeats the
                // OnPropertyChanged call.
                this._grupoCodigo = value;
                OnPropertyChanged("GrupoCodigo");
            }
        }

        /// <summary>
        /// Propiedad ClienteCodigo
        /// </summary>
        private String _clienteCodigo;
        public String ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                this._clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        /// <summary>
        /// Propiedad ClienteNombre
        /// </summary>
        private String _clienteNombre;
        public String ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                this._clienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }

        #endregion

    }
}
