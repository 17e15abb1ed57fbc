namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS
{
    using System.Diagnostics;
    using System;
    using System.ServiceModel;

    [DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutExpedicionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PutExpedicionResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyDestinCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AlbCTT;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AltShippingCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientDocCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string DescAgencyDestinCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ErrorCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ErrorMessage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public bool HasError;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string InternationShippingCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime ResponseTimestamp;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ReturnShippingCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ShipmentCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public ShipmentItem[] ShipmentItems;

        public PutExpedicionResponse()
        {
        }

        public PutExpedicionResponse(string AgencyDestinCode, string AlbCTT, string AltShippingCode, string ClientDocCode, string DescAgencyDestinCode, string ErrorCode, string ErrorMessage, bool HasError, string InternationShippingCode, System.DateTime ResponseTimestamp, string ReturnShippingCode, string ShipmentCode, ShipmentItem[] ShipmentItems)
        {
            this.AgencyDestinCode = AgencyDestinCode;
            this.AlbCTT = AlbCTT;
            this.AltShippingCode = AltShippingCode;
            this.ClientDocCode = ClientDocCode;
            this.DescAgencyDestinCode = DescAgencyDestinCode;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.InternationShippingCode = InternationShippingCode;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ReturnShippingCode = ReturnShippingCode;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentItems = ShipmentItems;
        }
    }
}
