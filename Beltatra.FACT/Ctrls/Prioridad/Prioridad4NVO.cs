/*
 * Holds a priority number and an option text for data binding, raising PropertyChanged with the
 * property's name only when a setter stores a different value.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraLayout;
using Beltatra.Commons.VO;
 

namespace Beltatra.FACT.Ctrls.Prioridad
{
    class Prioridad4NVO:INotifyPropertyChanged 
    {
        /// <summary>
        /// Fields are set directly, so building the object raises no event and Opcion starts empty
        /// rather than null.
        /// </summary>
        public Prioridad4NVO()
        {
            _prioridad = 0;
            _opcion = string.Empty;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Reads the event into a local first, so a handler removed after the null check cannot
            // cause a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        private int _prioridad;
       
        public int Prioridad
        {
            get
            {
                return _prioridad;
            }

            set
            {
                // Setting 3 when Prioridad is already 3 returns here and notifies nobody.
                if (value == _prioridad)
                    return;
                _prioridad = value;
                OnPropertyChanged("Prioridad");
            }
        }

        private string _opcion;

        public string Opcion
        {
            get
            {
                return _opcion;
            }

            set
            {
                // Strings compare by content, so assigning equal text raises no event.
                if (value == _opcion)
                    return;
                _opcion = value;
                OnPropertyChanged("Opcion");
            }
        }
    }
}
