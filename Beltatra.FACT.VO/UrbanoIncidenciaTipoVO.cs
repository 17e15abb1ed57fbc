/*
 * Holds an incident type as a Codigo and a Nombre with change notification, plus Descripcion,
 * which reads and writes Nombre itself.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations; // RequiredAttribute
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class UrbanoIncidenciaTipoVO : BaseVO, ICloneable
    {
        private string _codigo;
        public string Codigo
        {
            get { return this._codigo; }
            set
            {
                if (value == _codigo) { return; }
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        private string _nombre;
        public string Nombre
        {
            get { return this._nombre; }
            set
            {
                if (value == _nombre) { return; }
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }

        /// <summary>
        /// The Nombre under the name of its column (Descripcion) in URBANOINCIDENCIATIPOS.
        /// </summary>
        public string Descripcion
        {
            get { return Nombre; }
            // Because the write goes through Nombre's setter, a Descripcion write raises only a
            // Nombre notification, never one named Descripcion, and only when the value changes.
            set { Nombre = value; }
        }
    }
}
