/*
 * Bindable set of six rule values: ReglaId, ReglaCodigo, Nombre, a CampoTipoEn Tipo, Longitud and
 * Valor as text. Unlike the guarded setters in the other value objects, these notify on every
 * assignment, equal value or not. Both constructors go through the setters, so construction raises
 * one notification per property.
 */
using System;

namespace Beltatra.Commons.VO
{
    public class ReglaCambioVO: BaseVO 
    {
        private long _reglaId;
        private string _reglaCodigo;
        private string _nombre;
        private CampoTipoEn _tipo;
        private int _longitud;
        private string _valor;

        /// <summary>
        /// Defaults Tipo to CampoTipoEn.String, Longitud to 0 and the texts to empty.
        /// </summary>
        public ReglaCambioVO() 
        {
            this.ReglaId = 0;
            this.ReglaCodigo = string.Empty;
            this.Nombre = string.Empty;
            this.Tipo = CampoTipoEn.String;
            this.Longitud = 0;
            this.Valor = string.Empty;   
        }

        /// <summary>
        /// Each parameter passes through its setter unchanged, null included.
        /// </summary>
        public ReglaCambioVO(long _ReglaId,
								string _ReglaCodigo,
								string _Nombre,
								CampoTipoEn _Tipo,
								int _Longitud,
								string _Valor) 
        { 			
			this.ReglaId = _ReglaId;
		 			
			this.ReglaCodigo = _ReglaCodigo;
		 			
			this.Nombre = _Nombre;
		 			
			this.Tipo = _Tipo;
		 			
			this.Longitud = _Longitud;
		 			
			this.Valor = _Valor;
		 			   
        }

        #region Propiedades
        public long ReglaId
        {
            get { return _reglaId; }
            set { 
                // No equality guard: assigning the same value still notifies.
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

        public string Valor
        {
            get { return _valor; }
            set { 
                _valor = value;
                OnPropertyChanged("Valor");
			}
        }
		#endregion
	}
}
