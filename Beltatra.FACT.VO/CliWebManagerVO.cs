/*
 * Bindable record of a company code, client code, name and user count whose setters have no
 * equality check, so every assignment raises PropertyChanged through the base class, even when the
 * value is unchanged.
 */
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// No esta mapeada en la BD, es una clase auxiliar.
    /// </summary>
    public class CliWebManagerVO : BaseVO
    {
        string _sociedadCodigo;
        [Display(Name = "Sociedad")]
        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                // With no comparison against the current value, setting the same text twice sends
                // two notifications, so listeners must tolerate repeated events.
                _sociedadCodigo = value;
                OnPropertyChanged(nameof(SociedadCodigo));
            }
        }

        string _codigo;
        [Display(Name = "Código")]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                OnPropertyChanged(nameof(Codigo));
            }
        }


        string _nombre;
        [Display(Name = "Nombre")]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                _nombre = value;
                OnPropertyChanged(nameof(Nombre));
            }
        }

        int _usuariosCantidad;
        [Display(Name = "Usuarios")]
        public int UsuariosCantidad
        {
            get { return _usuariosCantidad; }
            set
            {
                _usuariosCantidad = value;
                OnPropertyChanged(nameof(UsuariosCantidad));
            }
        }
        /// <summary>
        /// Assigns through the properties rather than the fields, so each of these four lines
        /// raises its own PropertyChanged notification.
        /// </summary>
        public CliWebManagerVO() : base()
        {
            SociedadCodigo = string.Empty;
            Codigo = string.Empty;
            Nombre = string.Empty;
            UsuariosCantidad = 0;
        }

        /// <summary>
        /// After the defaults, assigns the given values through the properties again, so this
        /// constructor raises eight notifications in total: four from the chained constructor and
        /// four here.
        /// </summary>
        public CliWebManagerVO(string _SociedadCodigo
                    , string _Codigo
                    , string _Nombre
                    , int _UsuariosCantidad) : this()
        {
            SociedadCodigo = _SociedadCodigo;
            Codigo = _Codigo;
            Nombre = _Nombre;
            UsuariosCantidad = _UsuariosCantidad;
        }
    }// CliWebManagerVO.
}
