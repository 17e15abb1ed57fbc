namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS
{
    using System.Diagnostics;
    using System;
    using System.ServiceModel;

    [DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutExpeditionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PutExpeditionRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public AdditionalService[] AdditionalServices;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public decimal AdvancePayment;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyClientCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string AgencyOriginCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ClientCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public decimal ClientCollectionValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ClientDepartment;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ClientDocBarCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ClientReference;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string ContactName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public bool DestinManageRequired;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public System.Nullable<int> DocumentsNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public decimal DuaValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public FinalActionOperation FinalActionOperation;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public System.Nullable<bool> FinalManagement;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public string FreightTypeCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public bool HasControl;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public decimal Height;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public bool IdentifyDestinRequired;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public bool IgnoreError;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public System.Nullable<bool> IsShippingStatusPendent;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public int ItemsNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public decimal Lenght;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public bool OriginManageRequired;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public System.Nullable<int> PackagesNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public bool PodScanRequired;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public string RecipientAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=27)]
        public string RecipientCountry;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=28)]
        public string RecipientEmail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=29)]
        public bool RecipientEmailNotify;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=30)]
        public string RecipientIdentification;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=31)]
        public System.Nullable<bool> RecipientIdentityVerification;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=32)]
        public string RecipientMobile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=33)]
        public string RecipientName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=34)]
        public string RecipientPhone;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=35)]
        public string RecipientPhone2;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=36)]
        public string RecipientPostalCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=37)]
        public bool RecipientSMSNotify;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=38)]
        public string RecipientTown;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=39)]
        public string ReferralName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=40)]
        public decimal RefundValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=41)]
        public bool ReturnRequired;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=42)]
        public bool Saturday;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=43)]
        public string SenderAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=44)]
        public string SenderCountry;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=45)]
        public string SenderEmail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=46)]
        public bool SenderEmailNotify;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=47)]
        public string SenderMobile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=48)]
        public string SenderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=49)]
        public string SenderPhone;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=50)]
        public string SenderPostalCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=51)]
        public bool SenderSMSNotify;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=52)]
        public string SenderTown;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=53)]
        public string ShippingComments;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=54)]
        public decimal ShippingCostsDueValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=55)]
        public System.DateTime ShippingDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=56)]
        public string ShippingType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=57)]
        public decimal ShippingValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=58)]
        public decimal Weight;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=59)]
        public decimal Width;

        public PutExpeditionRequest()
        {
        }

        public PutExpeditionRequest(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string AgencyOriginCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, System.Nullable<bool> IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, System.DateTime ShippingDate, string ShippingType, decimal ShippingValue, decimal Weight, decimal Width)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AdvancePayment = AdvancePayment;
            this.AgencyClientCode = AgencyClientCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDepartment = ClientDepartment;
            this.ClientDocBarCode = ClientDocBarCode;
            this.ClientReference = ClientReference;
            this.ContactName = ContactName;
            this.DestinManageRequired = DestinManageRequired;
            this.DocumentsNum = DocumentsNum;
            this.DuaValue = DuaValue;
            this.FinalActionOperation = FinalActionOperation;
            this.FinalManagement = FinalManagement;
            this.FreightTypeCode = FreightTypeCode;
            this.HasControl = HasControl;
            this.Height = Height;
            this.IdentifyDestinRequired = IdentifyDestinRequired;
            this.IgnoreError = IgnoreError;
            this.IsShippingStatusPendent = IsShippingStatusPendent;
            this.ItemsNum = ItemsNum;
            this.Lenght = Lenght;
            this.OriginManageRequired = OriginManageRequired;
            this.PackagesNum = PackagesNum;
            this.PodScanRequired = PodScanRequired;
            this.RecipientAddress = RecipientAddress;
            this.RecipientCountry = RecipientCountry;
            this.RecipientEmail = RecipientEmail;
            this.RecipientEmailNotify = RecipientEmailNotify;
            this.RecipientIdentification = RecipientIdentification;
            this.RecipientIdentityVerification = RecipientIdentityVerification;
            this.RecipientMobile = RecipientMobile;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientPostalCode = RecipientPostalCode;
            this.RecipientSMSNotify = RecipientSMSNotify;
            this.RecipientTown = RecipientTown;
            this.ReferralName = ReferralName;
            this.RefundValue = RefundValue;
            this.ReturnRequired = ReturnRequired;
            this.Saturday = Saturday;
            this.SenderAddress = SenderAddress;
            this.SenderCountry = SenderCountry;
            this.SenderEmail = SenderEmail;
            this.SenderEmailNotify = SenderEmailNotify;
            this.SenderMobile = SenderMobile;
            this.SenderName = SenderName;
            this.SenderPhone = SenderPhone;
            this.SenderPostalCode = SenderPostalCode;
            this.SenderSMSNotify = SenderSMSNotify;
            this.SenderTown = SenderTown;
            this.ShippingComments = ShippingComments;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
            this.ShippingDate = ShippingDate;
            this.ShippingType = ShippingType;
            this.ShippingValue = ShippingValue;
            this.Weight = Weight;
            this.Width = Width;
        }
    }
}
