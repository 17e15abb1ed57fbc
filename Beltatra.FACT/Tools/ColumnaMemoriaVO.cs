/*
 * Holds one column's index, real name and field name, calling BaseVO's OnPropertyChanged from each
 * setter. Both constructors assign through the properties, so notifications fire during
 * construction as well.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Tools
{
    internal class ColumnaMemoriaVO : BaseVO
    {

        private int _columnaIndice;
        private string _columnaNombreReal;
        private string _columnaNombreCampo;

        /// <summary>
        /// The default is index 0 with empty names, never null strings.
        /// </summary>
        internal ColumnaMemoriaVO()
        {

            ColumnaIndice = 0;
            ColumnaNombreReal = string.Empty;
            ColumnaNombreCampo = string.Empty;
        }

        internal ColumnaMemoriaVO(int _ColumnaIndice, string _ColumnaNombreReal, string _ColumnaNombreCampo)
        {
            ColumnaIndice = _ColumnaIndice;
            ColumnaNombreReal = _ColumnaNombreReal;
            ColumnaNombreCampo = _ColumnaNombreCampo;
        }


        /// <summary>
        /// Each setter notifies with its property name as a literal string, so renaming a property
        /// requires changing that string too. The notification is raised even when the new value
        /// equals the old one.
        /// </summary>
        public int ColumnaIndice 
        {
            get
            {
                return _columnaIndice;
            }
            set
            {
                _columnaIndice = value;
               
                OnPropertyChanged("ColumnaIndice");
            }
        }

        public string ColumnaNombreReal
        {
            get
            {
                return _columnaNombreReal;
            }
            set
            {
                _columnaNombreReal = value;
                OnPropertyChanged("ColumnaNombreReal");
            }
        }

        public string ColumnaNombreCampo
        {
            get
            {
                return _columnaNombreCampo;
            }
            set
            {
                _columnaNombreCampo = value;

                OnPropertyChanged("ColumnaNombreCampo");
            }
        }



    }
}
