/*
 * Serializable base class: subclasses call OnPropertyChanged to notify bound listeners, and
 * setting DesactivarBinding to true suppresses every notification.
 */
using System;
using System.ComponentModel;
namespace Beltatra.Commons.VO
{
    [Serializable]
    public class ObjectObservable : INotifyPropertyChanged
    {
        public ObjectObservable()
        {
        }

        public bool DesactivarBinding { get; set; }

        /// <summary>
        /// The handler list is left out of serialization, so a deserialized object starts with no
        /// subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            if (DesactivarBinding) { return; }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
