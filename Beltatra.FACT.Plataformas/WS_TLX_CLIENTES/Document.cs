using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/CTTCommonInterfaceModel", Name = "Document")]
    public class Document : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private byte[] FileContentField;

        [OptionalField()]
        private string FileNameField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember()]
        public byte[] FileContent
        {
            get
            {
                return FileContentField;
            }
            set
            {
                if ((FileContentField != value))
                {
                    FileContentField = value;
                    RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192492));
                }
            }
        }

        [DataMember()]
        public string FileName
        {
            get
            {
                return FileNameField;
            }
            set
            {
                if ((ReferenceEquals(FileNameField, value) != true))
                {
                    FileNameField = value;
                    RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(192515));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
