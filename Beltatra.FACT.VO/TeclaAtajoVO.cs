/*
 * Pairs a PersonaCodigo with a TeclasEn value and a TeclasMetodosEn value as a BaseVO whose
 * setters raise OnPropertyChanged on every assignment.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations; // RequiredAttribute
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class TeclaAtajoVO : BaseVO
    {
        private String _personaCodigo;
        private TeclasEn _tecla;
        private TeclasMetodosEn _metodo;

        /// <summary>
        /// Both constructors assign through the properties, so each assignment here already raises
        /// a notification. Tecla and Metodo start at their enum's zero value.
        /// </summary>
        public TeclaAtajoVO()
        {
            PersonaCodigo = String.Empty;
            Tecla = 0;
            Metodo = 0;
        }

        public TeclaAtajoVO(String _PersonaCodigo, TeclasEn _Tecla, TeclasMetodosEn _Metodo)
        {
            PersonaCodigo = _PersonaCodigo;
            Tecla = _Tecla;
            Metodo = _Metodo;
        }

        public String PersonaCodigo
        {
            get { return this._personaCodigo; }
            // There is no equality check, so reassigning the same value still notifies.
            set { this._personaCodigo = value; OnPropertyChanged("PersonaCodigo"); }
        }

        public TeclasEn Tecla
        {
            get { return this._tecla; }
            set { this._tecla = value; OnPropertyChanged("Tecla"); }
        }

        public TeclasMetodosEn Metodo
        {
            get { return this._metodo; }
            set { this._metodo = value; OnPropertyChanged("Metodo"); }
        }
    }
}
