using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Xml;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    [GeneratedCode("System.Xml", "4.7.3415.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType= true, Namespace="http://cttexpress.com/ExternalServices")]
    public class ShippingItemStatusVO : INotifyPropertyChanged
    {
        private string StatusField;

        private DateTime StatusDateTimeField;

        public string Status
        {
            get
            {
                return StatusField;
            }
            set
            {
                if ((object)StatusField != (object)value)
                {
                    StatusField = value;
                    RaisePropertyChanged("Status");
                }
            }
        }

        public DateTime StatusDateTime
        {
            get
            {
                return StatusDateTimeField;
            }
            set
            {
                if (!StatusDateTimeField.Equals(value))
                {
                    StatusDateTimeField = value;
                    RaisePropertyChanged("StatusDateTime");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [GeneratedCode("System.Xml", "4.7.3415.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://cttexpress.com/ExternalServices")]
    public class ShippingItemVO : INotifyPropertyChanged
    {
        private string CttPrimeShippingCodeField;

        private List<ShippingItemStatusVO> EstadosField;

        private bool HasDestinReadingField;

        private bool HasOriginReadingField;

        private decimal HeightField;

        private string ItemCodeField;

        private decimal LengthField;

        private string StatusField;

        private decimal VolumeWeightField;

        private decimal WeightField;

        private decimal WidthField;

        public string CttPrimeShippingCode
        {
            get
            {
                return CttPrimeShippingCodeField;
            }
            set
            {
                if ((object)CttPrimeShippingCodeField != (object)value)
                {
                    CttPrimeShippingCodeField = value;
                    RaisePropertyChanged("CttPrimeShippingCode");
                }
            }
        }

        public List<ShippingItemStatusVO> Estados
        {
            get
            {
                return EstadosField;
            }
            set
            {
                if ((object)EstadosField != (object)value)
                {
                    EstadosField = value;
                    RaisePropertyChanged("Estados");
                }
            }
        }

        public bool HasDestinReading
        {
            get
            {
                return HasDestinReadingField;
            }
            set
            {
                if (!HasDestinReadingField.Equals(value))
                {
                    HasDestinReadingField = value;
                    RaisePropertyChanged("HasDestinReading");
                }
            }
        }

        public bool HasOriginReading
        {
            get
            {
                return HasOriginReadingField;
            }
            set
            {
                if (!HasOriginReadingField.Equals(value))
                {
                    HasOriginReadingField = value;
                    RaisePropertyChanged("HasOriginReading");
                }
            }
        }

        public decimal Height
        {
            get
            {
                return HeightField;
            }
            set
            {
                if (!HeightField.Equals(value))
                {
                    HeightField = value;
                    RaisePropertyChanged("Height");
                }
            }
        }

        public string ItemCode
        {
            get
            {
                return ItemCodeField;
            }
            set
            {
                if ((object)ItemCodeField != (object)value)
                {
                    ItemCodeField = value;
                    RaisePropertyChanged("ItemCode");
                }
            }
        }

        public decimal Length
        {
            get
            {
                return LengthField;
            }
            set
            {
                if (!LengthField.Equals(value))
                {
                    LengthField = value;
                    RaisePropertyChanged("Length");
                }
            }
        }

        public string Status
        {
            get
            {
                return StatusField;
            }
            set
            {
                if ((object)StatusField != (object)value)
                {
                    StatusField = value;
                    RaisePropertyChanged("Status");
                }
            }
        }

        public decimal VolumeWeight
        {
            get
            {
                return VolumeWeightField;
            }
            set
            {
                if (!VolumeWeightField.Equals(value))
                {
                    VolumeWeightField = value;
                    RaisePropertyChanged("VolumeWeight");
                }
            }
        }

        public decimal Weight
        {
            get
            {
                return WeightField;
            }
            set
            {
                if (!WeightField.Equals(value))
                {
                    WeightField = value;
                    RaisePropertyChanged("Weight");
                }
            }
        }

        public decimal Width
        {
            get
            {
                return WidthField;
            }
            set
            {
                if (!WidthField.Equals(value))
                {
                    WidthField = value;
                    RaisePropertyChanged("Width");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
