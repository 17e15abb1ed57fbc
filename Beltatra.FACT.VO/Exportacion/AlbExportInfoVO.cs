/*
 * Gathers what an export produced and turns it into file text. The exporter fills Lineas with the
 * text lines, sets Formato and Informacion, and adds entries to Errores. LineasValor then joins
 * the lines, and Clone makes a copy that shares the collections.
 */
using System;
using Beltatra.Commons.VO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace Beltatra.FACT.VO.Exportacion
{
    /// <summary>
    /// Resultado de una exportación: líneas del archivo, formato, información y errores.
    /// </summary>
    [Serializable()]
    public class AlbExportInfoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// A BindingList raises its own ListChanged events. The Errores setter notifies only when
        /// the whole list object is replaced, not when items are added.
        /// </summary>
        private BindingList<ProgresoLinVO> _errores;
        private string _informacion;
        private List<string> _lineas;
        /// <summary>
        /// The constructor does not set this field, so it starts at the enum's zero value.
        /// </summary>
        private ExportacionFormatosEn _formato;
        #endregion

        #region Constructores
        public AlbExportInfoVO()
        {
            _errores = new BindingList<ProgresoLinVO>();
            _informacion = string.Empty;
            _lineas = new List<string>();
        }
        #endregion

        #region Propiedades
        public BindingList<ProgresoLinVO> Errores
        {
            get { return _errores; }
            set
            {
                if (value == _errores)
                    return;

                _errores = value;
                OnPropertyChanged("Errores");
            }
        }
        public string Informacion
        {
            get { return _informacion; }
            set
            {
                if (value == _informacion)
                    return;

                _informacion = value;
                OnPropertyChanged("Informacion");
            }
        }
        public List<string> Lineas
        {
            get { return _lineas; }
            set
            {
                // Lists compare by reference. Assigning a different list with the same lines still
                // notifies, and assigning null is accepted.
                if (value == _lineas)
                    return;

                _lineas = value;
                OnPropertyChanged("Lineas");
            }
        }
        public ExportacionFormatosEn Formato
        {
            get { return _formato; }
            set
            {
                if (value == _formato)
                    return;

                _formato = value;
                OnPropertyChanged("Formato");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Las líneas unidas en un solo texto, cada una terminada en retorno de carro y salto de
        /// línea, como se graban en el archivo de exportación.
        /// </summary>
        public string LineasValor()
        {
            StringBuilder sb = new StringBuilder();
            // A null Lineas gives an empty string instead of throwing. Example: the lines "A" and
            // "B" give "A\r\nB\r\n", and an empty list gives "".
            if (_lineas != null)
            {
                foreach (string l in _lineas)
                    sb.Append(l).Append("\r\n");
            }
            return sb.ToString();
        }
        public object Clone()
        {
            // The copy shares the same Errores and Lineas instances, so a line or error added
            // through one shows in the other.
            return (AlbExportInfoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
