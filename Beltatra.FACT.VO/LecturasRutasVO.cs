/*
 * Describes a route by platform, agency code, numeric route code, name and transit type. It uses
 * the same compare-then-notify setters and shallow Clone as the other value objects.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Ruta leída con su plataforma y tránsito.
    /// </summary>
    [Serializable()]
    public class LecturasRutasVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Like _transito, this field is not set by the constructor, so a new instance holds the
        /// enum's default value, the one whose underlying number is zero.
        /// </summary>
        private PlataformaEn _plataformaCodigo;
        private string _rutaAgenciaCodigo;
        private int _rutaCodigo;
        private string _rutaNombre;
        private TransitoTipoEn _transito;
        #endregion

        #region Constructores
        /// <summary>
        /// Only the string and int fields are initialised here; the two enum fields keep their
        /// defaults.
        /// </summary>
        public LecturasRutasVO()
        {
            _rutaAgenciaCodigo = string.Empty;
            _rutaCodigo = 0;
            _rutaNombre = string.Empty;
        }
        #endregion

        #region Propiedades
        public PlataformaEn PlataformaCodigo
        {
            get { return _plataformaCodigo; }
            set
            {
                // Enum values compare by their underlying number, so two enum names that share one
                // number count as equal and raise no notification.
                if (value == _plataformaCodigo)
                    return;

                _plataformaCodigo = value;
                OnPropertyChanged("PlataformaCodigo");
            }
        }
        public string RutaAgenciaCodigo
        {
            get { return _rutaAgenciaCodigo; }
            set
            {
                if (value == _rutaAgenciaCodigo)
                    return;

                _rutaAgenciaCodigo = value;
                OnPropertyChanged("RutaAgenciaCodigo");
            }
        }
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                // A fresh route code is 0, so setting 0 on a new instance returns early and
                // announces nothing.
                if (value == _rutaCodigo)
                    return;

                _rutaCodigo = value;
                OnPropertyChanged("RutaCodigo");
            }
        }
        public string RutaNombre
        {
            get { return _rutaNombre; }
            set
            {
                if (value == _rutaNombre)
                    return;

                _rutaNombre = value;
                OnPropertyChanged("RutaNombre");
            }
        }
        public TransitoTipoEn Transito
        {
            get { return _transito; }
            set
            {
                if (value == _transito)
                    return;

                _transito = value;
                OnPropertyChanged("Transito");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// The shallow copy duplicates the enum and int values and shares only immutable strings,
        /// so later changes to either object stay separate.
        /// </summary>
        public object Clone()
        {
            return (LecturasRutasVO)this.MemberwiseClone();
        }
        #endregion
    }
}
