/*
 * Bindable set of seven rule values: ReglaId, ReglaCodigo, Nombre, a CampoTipoEn Tipo, Longitud,
 * Valor as text and a CampoOperadorEn Operador. Every setter stores and notifies on each
 * assignment, even when the value is unchanged. Both constructors assign through these setters, so
 * construction raises one notification per property.
 */
using System;

namespace Beltatra.Commons.VO
{
    public class ReglaCampoVO: BaseVO 
    {
        private long _reglaId;
        private string _reglaCodigo;
        private string _nombre;
        private CampoTipoEn _tipo;
        private int _longitud;
        private string _valor;
        private CampoOperadorEn _operador;
        
        /// <summary>
        /// Defaults to Tipo String, Longitud 0, empty texts and Operador CampoOperadorEn.Igual.
        /// </summary>
        public ReglaCampoVO() 
        {
            this.ReglaId = 0;
            this.ReglaCodigo = string.Empty;
            this.Nombre = string.Empty;
            this.Tipo = CampoTipoEn.String;
            this.Longitud = 0;
            this.Valor = string.Empty;
            this.Operador = CampoOperadorEn.Igual;
        }

        /// <summary>
        /// Seven values in property order, each passed through its setter unchanged, null included.
        /// </summary>
        public ReglaCampoVO(long _ReglaId,
								string _ReglaCodigo,
								string _Nombre,
								CampoTipoEn _Tipo,
								int _Longitud,
								string _Valor,
								CampoOperadorEn _Operador) 
        { 			
			this.ReglaId = _ReglaId;
		 			
			this.ReglaCodigo = _ReglaCodigo;
		 			
			this.Nombre = _Nombre;
		 			
			this.Tipo = _Tipo;
		 			
			this.Longitud = _Longitud;
		 			
			this.Valor = _Valor;
		 			
			this.Operador = _Operador;
		 			   
        }

        #region Propiedades
        public long ReglaId
        {
            get { return _reglaId; }
            set { 
                _reglaId = value;
                OnPropertyChanged("ReglaId");
			}
        }

        public string ReglaCodigo
        {
            get { return _reglaCodigo; }
            set { 
                _reglaCodigo = value;
                OnPropertyChanged("ReglaCodigo");
			}
        }

        public string Nombre
        {
            get { return _nombre; }
            set { 
                _nombre = value;
                OnPropertyChanged("Nombre");
			}
        }

        public CampoTipoEn Tipo
        {
            get { return _tipo; }
            set { 
                _tipo = value;
                OnPropertyChanged("Tipo");
			}
        }

        public int Longitud
        {
            get { return _longitud; }
            set { 
                // No range check; 0 or negative lengths are stored as given.
                _longitud = value;
                OnPropertyChanged("Longitud");
			}
        }

        /// <summary>
        /// Valor stays text whatever Tipo says; this class does no conversion and no comparison
        /// with Operador.
        /// </summary>
        public string Valor
        {
            get { return _valor; }
            set { 
                _valor = value;
                OnPropertyChanged("Valor");
			}
        }
        public CampoOperadorEn Operador
        {
            get { return _operador; }
            set
            {
                // Same unguarded pattern as the other setters: every assignment notifies.
                _operador = value;
                OnPropertyChanged("Operador");
            }
        }

        #endregion
    }
}
