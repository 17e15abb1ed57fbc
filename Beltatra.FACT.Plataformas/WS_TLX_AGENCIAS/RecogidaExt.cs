namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels", Name="RecogidaExt")]
    public class RecogidaExt : Recogida {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PickupCourierCommentsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientIdentificationField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PickupCourierComments {
            get {
                return this.PickupCourierCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.PickupCourierCommentsField, value) != true)) {
                    this.PickupCourierCommentsField = value;
                    this.RaisePropertyChanged("PickupCourierComments");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientIdentification {
            get {
                return this.RecipientIdentificationField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientIdentificationField, value) != true)) {
                    this.RecipientIdentificationField = value;
                    this.RaisePropertyChanged("RecipientIdentification");
                }
            }
        }
    }
}
