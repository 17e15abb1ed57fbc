/*
 * Carries, for one Albaran, its Lineas count, its Factura number and the Anulado, PortesDebidos
 * and Valorado flags as a bindable value object. Each setter returns early on an unchanged value,
 * so the inherited OnPropertyChanged runs only on a real change. Both constructors write the
 * fields directly, so building an instance raises no notification.
 */
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    public class AlbLinsAnuVO : BaseVO
    {
        /// <summary>
        /// Gives the neutral state: 0 for both numbers and the count, and false for all three
        /// flags.
        /// </summary>
        public AlbLinsAnuVO()
        {
            _albaran = 0;
            _lineas = 0;
            _anulado = false;
            _factura = 0;
            _portesDebidos = false;
            _Valorado = false;
        }

        /// <summary>
        /// Parameter names differ from the fields only in the case of their first letter. Valorado
        /// is not among them, so it stays at the default false, the same value the parameterless
        /// constructor gives it.
        /// </summary>
        public AlbLinsAnuVO(long _Albaran, int _Lineas, bool _Anulado, long _Factura, bool _PortesDebidos)
        {
            _albaran = _Albaran;
            _lineas = _Lineas;
            _anulado = _Anulado;
            _factura = _Factura;
            _portesDebidos = _PortesDebidos;
        }

        private long _albaran;

        public long Albaran
        {
            get { return _albaran; }
            set
            {
                // The comparison comes first so that assigning the same number twice, for example
                // 5 and then 5 again, raises only one change notification.
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }

        private int _lineas;

        public int Lineas
        {
            get { return _lineas; }
            set
            {
                if (value == _lineas)
                    return;

                _lineas = value;
                OnPropertyChanged("Lineas");
            }
        }

        private bool _anulado;

        public bool Anulado
        {
            get { return _anulado; }
            set
            {
                if (value == _anulado)
                    return;

                _anulado = value;
                OnPropertyChanged("Anulado");
            }
        }

        private long _factura;

        public long Factura
        {
            get { return _factura; }
            set
            {
                if (value == _factura)
                    return;

                _factura = value;
                OnPropertyChanged("Factura");
            }
        }

        private bool _portesDebidos;


        public bool PortesDebidos
        {
            get { return _portesDebidos; }
            set
            {
                if (value == _portesDebidos)
                    return;

                _portesDebidos = value;
                OnPropertyChanged("PortesDebidos");
            }
        }

        private bool _Valorado;
        public bool Valorado
        {
            get { return _Valorado; }
            set
            {
                if (value == _Valorado)
                    return;

                _Valorado = value;
                OnPropertyChanged("Valorado");
            }
        }
    }
    }
