/*
 * Extends the client object Cli2VO with a date, a starting number and a bindable list of AlbaranVO
 * items, each setter notifying only on a real change. Both constructors start from today's local
 * date at midnight, number 0 and an empty list. The second constructor also copies client fields.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class FAC1VO : Cli2VO
    {
        #region Variables

        private DateTime _Fecha;
        private long _NumeroInicial;
        private BindingList<AlbaranVO> _albaranesListado;

        #endregion Variables

        public FAC1VO()
        {
            _NumeroInicial = 0;
            _albaranesListado = new BindingList<AlbaranVO>();
            // DateTime.Now.Date uses the local clock cut to 00:00, so two objects built on the
            // same day get equal Fecha values.
            _Fecha = DateTime.Now.Date;
        }

        /// <summary>
        /// Only Codigo, SociedadCodigo, RazonSocial, NombreFenlarexl and DatosUtilizar are copied
        /// from the client. A null client throws.
        /// </summary>
        public FAC1VO(Cli2VO _Cli)
        {
            _NumeroInicial = 0;
            _albaranesListado = new BindingList<AlbaranVO>();
            _Fecha = DateTime.Now.Date;
            Codigo = _Cli.Codigo;
            SociedadCodigo = _Cli.SociedadCodigo;
            RazonSocial = _Cli.RazonSocial;
            NombreFenlarexl = _Cli.NombreFenlarexl;
            DatosUtilizar = _Cli.DatosUtilizar;
        }

        #region Propiedades

        public DateTime Fecha
        {
            get { return _Fecha; }
            set
            {
                if (value == _Fecha) return;
                _Fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        public long NumeroInicial
        {
            get { return _NumeroInicial; }
            set
            {
                if (value == _NumeroInicial) return;
                _NumeroInicial = value;
                OnPropertyChanged("NumeroInicial");
            }
        }

        /// <summary>
        /// The setter compares references, so assigning the same list raises nothing, and null is
        /// accepted. Changes inside the list are reported by the BindingList's own ListChanged
        /// event, not by OnPropertyChanged.
        /// </summary>
        public BindingList<AlbaranVO> AlbaranesListado
        {
            get { return _albaranesListado; }
            set
            {
                if (value == _albaranesListado) return;
                _albaranesListado = value;
                OnPropertyChanged("AlbaranesListado");
            }
        }

        #endregion Propiedades
    }
}
