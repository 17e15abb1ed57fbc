/*
 * Records one print entry: an Albaran number, client and department codes, a user name, a printed
 * flag and a date. Each property stores its field and calls the inherited OnPropertyChanged with a
 * VallaraTextos key only when the new value differs from the stored one.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    public class ImpresionRegistroVO : BaseVO
    {
        long _albaran;
        string _clienteCodigo;
        string _departamentoCodigo;
        string _usuarioNombre;
        bool _impreso;
        DateTime _fecha;

        /// <summary>
        /// Numbers default to 0, strings to empty and the flag to false; the date starts at
        /// UbConstantes.FechaBase, so an unset date reads as that base date.
        /// </summary>
        public ImpresionRegistroVO()
        {
            _albaran = 0;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _usuarioNombre = string.Empty;
            _impreso = false;
            _fecha = UbConstantes.FechaBase;
        }

        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so a record built this way raises
        /// no notifications.
        /// </summary>
        public ImpresionRegistroVO(long _Albaran, string _ClienteCodigo, string _DepartamentoCodigo, string _UsuarioNombre, bool _Impreso, DateTime _Fecha)
        {
            _albaran = _Albaran;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _usuarioNombre = _UsuarioNombre;
            _impreso = _Impreso;
            _fecha = _Fecha;
        }

        public long Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged(VallaraTextos.TextoNumeroAlbaran);
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // String == is ordinal and case-sensitive, so changing only letter case, such as
                // "a" to "A", counts as a change and notifies.
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged(VallaraTextos.TextoClienteCodigo);
            }
        }

        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;

                _departamentoCodigo = value;
                OnPropertyChanged(VallaraTextos.TextoDepartamentoCodigo);
            }
        }

        public string UsuarioNombre
        {
            get { return _usuarioNombre; }
            set
            {
                if (value == _usuarioNombre)
                    return;

                _usuarioNombre = value;
                OnPropertyChanged(VallaraTextos.TextoUsuarioNombre);
            }
        }

        public bool Impreso
        {
            get { return _impreso; }
            set
            {
                // For a bool the guard means only a flip notifies: setting true twice in a row
                // notifies once.
                if (value == _impreso)
                    return;

                _impreso = value;
                OnPropertyChanged(VallaraTextos.TextoImpresionRegistroFlagImpreso);
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a Utc value
                // with the same ticks as a stored Local value counts as no change, and the old
                // Kind is kept.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged(VallaraTextos.TextoCampoFecha);
            }
        }
    }
}
