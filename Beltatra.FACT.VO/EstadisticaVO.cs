/*
 * Holds one statistics point: a label, a year-month key, year, month, month text and a count, plus
 * a Torta flag that starts true. It is built on ObjectObservable, and every property except Torta
 * calls OnPropertyChanged only when its value actually changes.
 */
using System.Runtime.CompilerServices;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class EstadisticaVO : ObjectObservable
    {
        #region Variables

        private string _argumento;
        private string _anoMes;
        private int _ano;
        private int _mes;
        private string _mesTexto;
        private int _total;
        private bool _torta;

        #endregion Variables

        public EstadisticaVO()
        {
            _argumento = string.Empty;
            _anoMes = string.Empty;
            _ano = 0;
            _mes = 0;
            _mesTexto = string.Empty;
            _total = 0;
            _torta = true;
        }

        /// <summary>
        /// Argument order differs from field order: the first argument is the year-month key and
        /// the second the label, so swapping them mixes AnoMes and Argumento without error. Torta
        /// is set true here, as in the parameterless constructor.
        /// </summary>
        public EstadisticaVO(string _AnoMes, string _Argumento, int _Ano, int _Mes, string _MesTexto, int _Total)
        {
            this._argumento = _Argumento;
            this._anoMes = _AnoMes;
            this._ano = _Ano;
            this._mes = _Mes;
            this._mesTexto = _MesTexto;
            this._total = _Total;
            this._torta = true;
        }

        #region Propiedades

        public string Argumento
        {
            get { return _argumento; }
            set
            {
                if (value == _argumento) return;
                _argumento = value;
                OnPropertyChanged("Argumento");
            }
        }

        public string AnoMes
        {
            get { return _anoMes; }
            set
            {
                if (value == _anoMes) return;
                _anoMes = value;
                OnPropertyChanged("AnoMes");
            }
        }

        /// <summary>
        /// Ano and Mes are not checked against each other or against AnoMes and MesTexto, and no
        /// range is enforced, so a Mes of 13 is accepted.
        /// </summary>
        public int Ano
        {
            get { return _ano; }
            set
            {
                if (value == _ano) return;
                _ano = value;
                OnPropertyChanged("Ano");
            }
        }

        public int Mes
        {
            get { return _mes; }
            set
            {
                if (value == _mes) return;
                _mes = value;
                OnPropertyChanged("Mes");
            }
        }

        public string MesTexto
        {
            get { return _mesTexto; }
            set
            {
                if (value == _mesTexto) return;
                _mesTexto = value;
                OnPropertyChanged("MesTexto");
            }
        }

        public int Total
        {
            get { return _total; }
            set
            {
                if (value == _total) return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter raises no change notification, so observers are
        /// not told when Torta changes.
        /// </summary>
        public bool Torta
        {
            get { return _torta; }
            set { _torta = value; }
        }

        #endregion Propiedades
    }
}
