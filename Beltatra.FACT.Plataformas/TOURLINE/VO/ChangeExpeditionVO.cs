using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    /// <summary>
    /// Clase de Valor ChangeExpeditionVO
    /// </summary>
    public class ChangeExpeditionVO : ObjectObservable
    {
        #region Atributos
        /// <summary>
        /// String que almacena cliente codigo
        /// </summary>
        private string _clienteCodigo;
        /// <summary>
        /// Decimal que almacena valor de la recogida del cliente
        /// </summary>
        private decimal _clientCollectionValue;
        /// <summary>
        /// Decimal que almacena valor declarado por el cliente
        /// </summary>
        private decimal _ClientDeclaredValue;
        /// <summary>
        /// String que almacena referencia del cliente
        /// </summary>
        private string _clientReference;
        /// <summary>
        /// String que almacena nombre del contacto
        /// </summary>
        private string _ContactName;
        /// <summary>
        /// Decimal que almacena altura declarada
        /// </summary>
        private decimal _DeclaredHeight;
        /// <summary>
        /// Decimal que almacena longitud declarada
        /// </summary>
        private decimal _DeclaredLength;
        /// <summary>
        /// Decimal que almacena la anchura declarada
        /// </summary>
        private decimal _DeclaredWidth;

        /// <summary>
        /// Boolean requerido destinnatario
        /// </summary>
        private bool _DestinManageRequired;
        /// <summary>
        /// Entero que almacena contador de documentos
        /// </summary>
        private int _DocumentCount;
        /// <summary>
        /// Booleanvgestion final
        /// </summary>
        private bool _FinalManagement;
        /// <summary>
        /// Boolean tiene control
        /// </summary>
        private bool _HasControl;
        /// <summary>
        /// Boolean tien return
        /// </summary>
        private bool  _HasReturn;
        /// <summary>
        /// Boolean requerido identificar destinatario
        /// </summary>
        private bool _IdentifyDestinRequired;

        /// <summary>
        /// Entero que almacena contador de paquetes
        /// </summary>
        private int _PackageCount;
        /// <summary>
        /// Boolean odcscan requerido
        /// </summary>
        private bool _PodScanRequired;

        /// <summary>
        /// String que almacena direccion del recipiente 
        /// </summary>
        private string _RecipientAddress;
        /// <summary>
        /// String que almacena email del recipiente
        /// </summary>
        private string _RecipientEmail;
        /// <summary>
        /// Boolean notificar email al recipiente
        /// </summary>
        private bool _RecipientEmailNotify;
        /// <summary>
        /// String que almacena direccion del correo electronico que se envio la notificacion
        /// </summary>
        private string _RecipientEmailNotifyAddress;
        /// <summary>
        /// String que almacena telefono movil del recipiente
        /// </summary>
        private string _RecipientMobile;
        /// <summary>
        /// String que almaacena nbombre del recipiente
        /// </summary>
        private string _RecipientName;
        /// <summary>
        /// String que almacena telefono del recipiente
        /// </summary>
        private string _RecipientPhone;
        /// <summary>
        /// String que almacena telefono 2 del recipiente
        /// </summary>
        private string _RecipientPhone2;
        /// <summary>
        /// Boolean notificar sms al recipiente
        /// </summary>
        private bool _RecipientSMSNotify;
        /// <summary>
        /// String que almacena nombre de la referencia
        /// </summary>
        private string _ReferralName;
        /// <summary>
        /// Decimal que alamcena valor de reembolso
        /// </summary>
        private decimal _RefundValue ;

        /// <summary>
        /// String que almacena direccion del remitente
        /// </summary>
        private string _SenderAddress;
        /// <summary>
        /// String que almacena email del remitente
        /// </summary>
        private string _SenderEmail;
        /// <summary>
        /// Boolean notificar correo electronico del remitente
        /// </summary>
        private bool _SenderEmailNotify;
        /// <summary>
        /// String que almacena direccion del correo electronico del remitente que se envio la notificacion
        /// </summary>
        private string _SenderEmailNotifyAddress;
        /// <summary>
        /// String que almacena movil del sender 
        /// </summary>
        private string _SenderMobile;
        /// <summary>
        /// String que almacena nombre del remitente
        /// </summary>
        private string _SenderName ;
        /// <summary>
        /// String que almacena telefono del remitente
        /// </summary>
        private string _SenderPhone;
        /// <summary>
        /// Boolean notificar mensaje al remitente
        /// </summary>
        private bool _SenderSMSNotify;

        /// <summary>
        /// String que almacena codigo de envio
        /// </summary>
        private string _ShipmentCode;
        /// <summary>
        /// String que almacena comentarios de envio
        /// </summary>
        private string _ShippingComments;
        /// <summary>
        /// Decimal que almacnena valor a pagar del envio
        /// </summary>
        private decimal _ShippingCostsDueValue;
        /// <summary>
        /// String que almacena codigo del tipo de envio
        /// </summary>
        private string _ShippingTypeCode;
        /// <summary>
        /// Decimal que almacena pesode envio declarado
        /// </summary>
        private decimal _ShippingWeightDeclared;

        #endregion
        #region Constructores
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ChangeExpeditionVO()
        {
            // A new instance gives empty strings, false flags and zero counts, so most readers
            // need no null check. ClientReference and ContactName are not assigned here and read
            // as null until set. ClientCollectionValue, ClientDeclaredValue, DeclaredHeight and
            // DeclaredLength start at zero only through the decimal default.
            this._clienteCodigo = string.Empty;
            // new decimal(0) is the same value as 0m, with no decimal places, so DeclaredWidth
            // reads 0 rather than 0.00.
            this._DeclaredWidth = new decimal(0);
            this._DestinManageRequired = false;
            this._DocumentCount = 0;
            this._FinalManagement = false;
            this._HasControl = false;
            this._HasReturn = false;
            this._IdentifyDestinRequired = false;
            this._PackageCount = 0;
            this._PodScanRequired = false;
            this._RecipientAddress = string.Empty;
            this._RecipientEmail = string.Empty;
            this._RecipientEmailNotify = false;
            this._RecipientEmailNotifyAddress = string.Empty;
            this._RecipientMobile = string.Empty;
            this._RecipientName = string.Empty;
            this._RecipientPhone = string.Empty;
            this._RecipientPhone2 = string.Empty;
            this._RecipientSMSNotify = false;
            this._ReferralName = string.Empty;
            this._RefundValue = new decimal(0);
            this._SenderAddress = string.Empty;
            this._SenderEmail = string.Empty;
            this._SenderEmailNotify = false;
            this._SenderEmailNotifyAddress = string.Empty;
            this._SenderMobile = string.Empty;
            this._SenderName = string.Empty;
            this._SenderPhone = string.Empty;
            this._SenderSMSNotify = false;
            this._ShipmentCode = string.Empty;
            // Unlike every other line here, this one goes through the ShippingComments setter
            // instead of the field. So OnPropertyChanged runs for ShippingComments while the
            // constructor is still executing; all other fields are assigned without any
            // notification.
            this.ShippingComments = string.Empty;
            this._ShippingCostsDueValue = new decimal(0);
            this._ShippingTypeCode = string.Empty;
            this._ShippingWeightDeclared = new decimal(0);
            //valora los datos por defecto
        }
        #endregion

        #region Métodos Accesores

        /// <summary>
        /// Get o Set ClienteCodigo
        /// </summary>
        public string ClienteCodigo
        {
            get
            {
                return _clienteCodigo;
            }
            set
            {
                // The field is written before OnPropertyChanged is called, so a listener that
                // reads ClienteCodigo back sees the new value. Every setter in this class keeps
                // that order; swapping the two lines would hand listeners the old value.
                _clienteCodigo = value;
                // Notification fires on every assignment, even when the value is unchanged, and
                // null is stored as given with no check.
                OnPropertyChanged("ClienteCodigo");
            }
        }        
        /// <summary>
        /// Get o Set ClientCollectionValue
        /// </summary>
        public decimal ClientCollectionValue
        {
            get
            {
                return _clientCollectionValue;
            }
            set
            {
                _clientCollectionValue = value;
                // The string passed to OnPropertyChanged must match the property name exactly. It
                // is a literal, so renaming the property would leave listeners that match on the
                // name waiting for a name that is no longer raised.
                OnPropertyChanged("ClientCollectionValue");
            }
        }
        /// <summary>
        /// Get o Set ClientDeclaredValue
        /// </summary>
        public decimal ClientDeclaredValue
        {
            get
            {
                return _ClientDeclaredValue;
            }
            set
            {
                _ClientDeclaredValue = value;
                OnPropertyChanged("ClientDeclaredValue");
            }
        }
        /// <summary>
        /// Get o Set ClientReference
        /// </summary>
        public string ClientReference
        {
            get
            {
                return _clientReference;
            }
            set
            {
                // A new instance returns null here rather than an empty string, because the
                // constructor does not assign this field. Code that reads it has to allow for
                // null.
                _clientReference = value;
                OnPropertyChanged("ClientReference");
            }
        }
        /// <summary>
        /// Get o Set ContactName
        /// </summary>
        public string ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                // ContactName also starts as null, for the same reason as ClientReference.
                _ContactName = value;
                OnPropertyChanged("ContactName");
            }
        }
        /// <summary>
        /// Get o Set DeclaredHeight
        /// </summary>
        public decimal DeclaredHeight
        {
            get
            {
                return _DeclaredHeight;
            }
            set
            {
                // Height, length and width are independent decimals with no unit or range check.
                // Setting all three raises three separate notifications, in whatever order the
                // caller assigns them. A listener may therefore see one size updated while the
                // others still hold old values.
                _DeclaredHeight = value;
                OnPropertyChanged("DeclaredHeight");
            }
        }

        /// <summary>
        /// Get o Set DeclaredLength
        /// </summary>
        public decimal DeclaredLength
        {
            get
            {
                return _DeclaredLength;
            }
            set
            {
                _DeclaredLength = value;
                OnPropertyChanged("DeclaredLength");
            }
        }
        /// <summary>
        /// Get o Set DeclaredWidth
        /// </summary>
        public decimal DeclaredWidth
        {
            get
            {
                return _DeclaredWidth;
            }
            set
            {
                _DeclaredWidth = value;
                OnPropertyChanged("DeclaredWidth");
            }
        }
        /// <summary>
        /// Get o Set DestinManageRequired
        /// </summary>
        public bool DestinManageRequired
        {
            get
            {
                return _DestinManageRequired;
            }
            set
            {
                // The flag is stored as given; nothing here makes IdentifyDestinRequired or
                // FinalManagement follow it.
                _DestinManageRequired = value;
                OnPropertyChanged("DestinManageRequired");
            }
        }
        /// <summary>
        /// Get o Set DocumentCount
        /// </summary>
        public int DocumentCount
        {
            get
            {
                return _DocumentCount;
            }
            set
            {
                // Any int is accepted, including zero and negative values; nothing here ties
                // DocumentCount to PackageCount.
                _DocumentCount = value;
                OnPropertyChanged("DocumentCount");
            }
        }
        /// <summary>
        /// Get o Set FinalManagement
        /// </summary>
        public bool FinalManagement
        {
            get
            {
                return _FinalManagement;
            }
            set
            {
                _FinalManagement = value;
                OnPropertyChanged("FinalManagement");
            }
        }
        /// <summary>
        /// Get o Set HasControl
        /// </summary>
        public bool HasControl
        {
            get
            {
                return _HasControl;
            }
            set
            {
                // HasControl and HasReturn are separate flags that never change each other; both
                // are false on a new instance.
                _HasControl = value;
                OnPropertyChanged("HasControl");
            }
        }
        /// <summary>
        /// Get o Set HasReturn
        /// </summary>
        public bool HasReturn
        {
            get
            {
                return _HasReturn;
            }
            set
            {
                _HasReturn = value;
                OnPropertyChanged("HasReturn");
            }
        }
        /// <summary>
        /// Get o Set IdentifyDestinRequired
        /// </summary>
        public bool IdentifyDestinRequired
        {
            get
            {
                return _IdentifyDestinRequired;
            }
            set
            {
                _IdentifyDestinRequired = value;
                OnPropertyChanged("IdentifyDestinRequired");
            }
        }

        /// <summary>
        /// Get o Set PackageCount
        /// </summary>
        public int PackageCount
        {
            get
            {
                return _PackageCount;
            }
            set
            {
                // PackageCount, like DocumentCount, has no lower bound; a freshly built instance
                // reports zero packages.
                _PackageCount = value;
                OnPropertyChanged("PackageCount");
            }
        }
        /// <summary>
        /// Get o Set PodScanRequired
        /// </summary>
        public bool PodScanRequired
        {
            get
            {
                return _PodScanRequired;
            }
            set
            {
                _PodScanRequired = value;
                OnPropertyChanged("PodScanRequired");
            }
        }
        /// <summary>
        /// Get o Set RecipientAddress
        /// </summary>
        public string RecipientAddress
        {
            get
            {
                return _RecipientAddress;
            }
            set
            {
                _RecipientAddress = value;
                OnPropertyChanged("RecipientAddress");
            }
        }
        /// <summary>
        /// Get o Set RecipientEmail
        /// </summary>
        public string RecipientEmail
        {
            get
            {
                return _RecipientEmail;
            }
            set
            {
                _RecipientEmail = value;
                OnPropertyChanged("RecipientEmail");
            }
        }
        /// <summary>
        /// Get o Set RecipientEmailNotify
        /// </summary>
        public bool RecipientEmailNotify
        {
            get
            {
                return _RecipientEmailNotify;
            }
            set
            {
                // This flag and RecipientEmailNotifyAddress are stored independently. Turning the
                // flag on neither requires nor fills the address, which stays empty unless set
                // separately. RecipientEmail is a third, separate value.
                _RecipientEmailNotify = value;
                OnPropertyChanged("RecipientEmailNotify");
            }
        }
        /// <summary>
        /// Get o Set RecipientEmailNotifyAddress
        /// </summary>
        public string RecipientEmailNotifyAddress
        {
            get
            {
                return _RecipientEmailNotifyAddress;
            }
            set
            {
                // Setting this address leaves RecipientEmailNotify unchanged.
                _RecipientEmailNotifyAddress = value;
                OnPropertyChanged("RecipientEmailNotifyAddress");
            }
        }
        /// <summary>
        /// Get o Set RecipientMobile
        /// </summary>
        public string RecipientMobile
        {
            get
            {
                return _RecipientMobile;
            }
            set
            {
                _RecipientMobile = value;
                OnPropertyChanged("RecipientMobile");
            }
        }
        /// <summary>
        /// Get o Set RecipientName
        /// </summary>
        public string RecipientName
        {
            get
            {
                return _RecipientName;
            }
            set
            {
                _RecipientName = value;
                OnPropertyChanged("RecipientName");
            }
        }
        /// <summary>
        /// Get o Set RecipientPhone
        /// </summary>
        public string RecipientPhone
        {
            get
            {
                return _RecipientPhone;
            }
            set
            {
                _RecipientPhone = value;
                OnPropertyChanged("RecipientPhone");
            }
        }
        /// <summary>
        /// Get o Set RecipientPhone2
        /// </summary>
        public string RecipientPhone2
        {
            get
            {
                return _RecipientPhone2;
            }
            set
            {
                // RecipientPhone2 is a separate slot with no fallback to RecipientPhone; reading
                // it on a new instance gives an empty string.
                _RecipientPhone2 = value;
                OnPropertyChanged("RecipientPhone2");
            }
        }
        /// <summary>
        /// Get o Set RecipientSMSNotify
        /// </summary>
        public bool RecipientSMSNotify
        {
            get
            {
                return _RecipientSMSNotify;
            }
            set
            {
                // The SMS flag is not linked to RecipientMobile, so it can be true while the
                // mobile number is still empty.
                _RecipientSMSNotify = value;
                OnPropertyChanged("RecipientSMSNotify");
            }
        }
        /// <summary>
        /// Get o Set ReferralName
        /// </summary>
        public string ReferralName
        {
            get
            {
                return _ReferralName;
            }
            set
            {
                _ReferralName = value;
                OnPropertyChanged("ReferralName");
            }
        }
        /// <summary>
        /// Get o Set RefundValue
        /// </summary>
        public decimal RefundValue
        {
            get
            {
                return _RefundValue;
            }
            set
            {
                // RefundValue, like the other amounts, accepts negative values and any scale; it
                // is stored exactly as passed.
                _RefundValue = value;
                OnPropertyChanged("RefundValue");
            }
        }

        /// <summary>
        /// Get o Set SenderAddress
        /// </summary>
        public string SenderAddress
        {
            get
            {
                return _SenderAddress;
            }
            set
            {
                _SenderAddress = value;
                OnPropertyChanged("SenderAddress");
            }
        }
        /// <summary>
        /// Get o Set SenderEmail
        /// </summary>
        public string SenderEmail
        {
            get
            {
                return _SenderEmail;
            }
            set
            {
                _SenderEmail = value;
                OnPropertyChanged("SenderEmail");
            }
        }
        /// <summary>
        /// Get o Set SenderEmailNotify
        /// </summary>
        public bool SenderEmailNotify
        {
            get
            {
                return _SenderEmailNotify;
            }
            set
            {
                // The sender side mirrors the recipient side. SenderEmailNotify,
                // SenderEmailNotifyAddress and SenderSMSNotify are each stored on their own, with
                // no link to SenderEmail or SenderMobile.
                _SenderEmailNotify = value;
                OnPropertyChanged("SenderEmailNotify");
            }
        }
        /// <summary>
        /// Get o Set SenderEmailNotifyAddress
        /// </summary>
        public string SenderEmailNotifyAddress
        {
            get
            {
                return _SenderEmailNotifyAddress;
            }
            set
            {
                _SenderEmailNotifyAddress = value;
                OnPropertyChanged("SenderEmailNotifyAddress");
            }
        }
        /// <summary>
        /// Get o Set SenderMobile
        /// </summary>
        public string SenderMobile
        {
            get
            {
                return _SenderMobile;
            }
            set
            {
                _SenderMobile = value;
                OnPropertyChanged("SenderMobile");
            }
        }
        /// <summary>
        /// Get o Set SenderName
        /// </summary>
        public string SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                _SenderName = value;
                OnPropertyChanged("SenderName");
            }
        }
        /// <summary>
        /// Get o Set SenderPhone
        /// </summary>
        public string SenderPhone
        {
            get
            {
                return _SenderPhone;
            }
            set
            {
                _SenderPhone = value;
                OnPropertyChanged("SenderPhone");
            }
        }
        /// <summary>
        /// Get o Set SenderSMSNotify
        /// </summary>
        public bool SenderSMSNotify
        {
            get
            {
                return _SenderSMSNotify;
            }
            set
            {
                _SenderSMSNotify = value;
                OnPropertyChanged("SenderSMSNotify");
            }
        }

        /// <summary>
        /// Get o Set ShipmentCode
        /// </summary>
        public string ShipmentCode
        {
            get
            {
                return _ShipmentCode;
            }
            set
            {
                // ShipmentCode starts empty and is not checked; an empty or null code is accepted
                // and notified like any other value.
                _ShipmentCode = value;
                OnPropertyChanged("ShipmentCode");
            }
        }
        /// <summary>
        /// Get o Set ShippingComments
        /// </summary>
        public string ShippingComments
        {
            get
            {
                return _ShippingComments;
            }
            set
            {
                _ShippingComments = value;
                OnPropertyChanged("ShippingComments");
            }
        }
        /// <summary>
        /// Get o Set ShippingCostsDueValue
        /// </summary>
        public decimal ShippingCostsDueValue
        {
            get
            {
                return _ShippingCostsDueValue;
            }
            set
            {
                // Decimal keeps the scale it was given, so an amount set as 12.30 reads back as
                // 12.30, not 12.3. Sums of such amounts carry no binary rounding error.
                _ShippingCostsDueValue = value;
                OnPropertyChanged("ShippingCostsDueValue");
            }
        }
        /// <summary>
        /// Get o SetShippingTypeCode
        /// </summary>
        public string ShippingTypeCode
        {
            get
            {
                return _ShippingTypeCode;
            }
            set
            {
                // ShippingTypeCode is free text here; no list of allowed codes is checked before
                // it is stored.
                _ShippingTypeCode = value;
                OnPropertyChanged("ShippingTypeCode");
            }
        }
        /// <summary>
        /// Get o Set ShippingWeightDeclared
        /// </summary>
        public decimal ShippingWeightDeclared
        {
            get
            {
                return _ShippingWeightDeclared;
            }
            set
            {
                // The declared weight is stored as given, with no unit conversion and no check
                // that it is positive; zero is also the default.
                _ShippingWeightDeclared = value;
                OnPropertyChanged("ShippingWeightDeclared");
            }
        }
        #endregion
    }
}
