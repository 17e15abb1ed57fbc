/*
 * Holds one control-summary row: a client code and name, integer counts of bultos and servicios,
 * and a mensajero code. Bound listeners hear of changes through OnPropertyChanged, which is
 * inherited from BaseVO. Each setter stores the value and raises the event only when the new value
 * differs from the stored one. Both constructors write the backing fields directly, so building an
 * instance raises no change events.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class LLamadasAlbsControlVO : BaseVO
    {

        public LLamadasAlbsControlVO()
        {
            // The parameterless constructor starts every string at empty rather than null, so a
            // new row can be read and compared without null checks.
            _clienteCodigo = string.Empty;
            _clienteNombre = string.Empty;
            _bultos = 0;
            _servicios = 0;
            _mensajeroCodigo = string.Empty;
        }
        public LLamadasAlbsControlVO(
        string _ClienteCodigo, string _ClienteNombre, int _Bultos, int _Servicios, string _MensajeroCodigo
        )
        {
            // Values are stored exactly as passed, with no validation; a null argument stays null
            // until a setter replaces it.
            _clienteCodigo = _ClienteCodigo;
            _clienteNombre = _ClienteNombre;
            _bultos = _Bultos;
            _servicios = _Servicios;
            _mensajeroCodigo = _MensajeroCodigo;
        }

        private string _clienteCodigo;
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance counts as no change and raises no event.
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
            }
        }


        private string _clienteNombre;
        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                if (value != _clienteNombre)
                {
                    _clienteNombre = value;
                    OnPropertyChanged("ClienteNombre");
                }
            }
        }


        private int _bultos;
        public int Bultos
        {
            get { return _bultos; }
            set
            {
                if (value != _bultos)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }


        private int _servicios;
        public int Servicios
        {
            get { return _servicios; }
            set
            {
                if (value != _servicios)
                {
                    _servicios = value;
                    OnPropertyChanged("Servicios");
                }
            }
        }


        private string _mensajeroCodigo;
        public string MensajeroCodigo
        {
            get { return _mensajeroCodigo; }
            set
            {
                if (value != _mensajeroCodigo)
                {
                    _mensajeroCodigo = value;
                    OnPropertyChanged("MensajeroCodigo");
                }
            }
        }

    }
}
