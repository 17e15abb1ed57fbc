/*
 * Models an ISO 20022 pain.008.001.02 customer direct debit initiation message as a tree of nested
 * classes that XmlSerializer maps to XML and back. Document is the root and holds one
 * CstmrDrctDbtInitn. That object holds one group header and one payment-information block, and the
 * block holds a list of individual debit transactions. Each constructor creates its child objects
 * and sets element strings to empty, so a new Document is a full tree with no null branches that
 * callers fill by walking the properties. Nothing here validates values or keeps totals in step
 * with the transactions.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltatra.Commons.Sepa
{
    /// <summary>
    /// Has no members of its own and serves only as an enclosing scope. The serializable root is
    /// the nested type, referenced as Sepa2VO.Document.
    /// </summary>
    public class Sepa2VO
    {
        /// <summary>
        /// Puts the root Document element into the pain.008.001.02 namespace. AnonymousType on the
        /// type attribute means the class gets no named schema type of its own.
        /// </summary>
        [XmlRoot(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02", IsNullable = false)]
        [XmlTypeAttribute(Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02", AnonymousType = true)]
        public class Document
        {
            public Document()
            {
                // Creating the initiation object here means a new Document already serializes to
                // the whole element tree, with empty elements where nothing has been assigned.
                this.CstmrDrctDbtInitn = new Document_CstmrDrctDbtInitn();
            }

            public Document_CstmrDrctDbtInitn CstmrDrctDbtInitn { get; set; }
            /// <summary>
            /// Written on the root as an xmlns:xsi declaration with whatever string a caller
            /// assigns. The constructor leaves it null, and XmlSerializer omits an attribute whose
            /// string is null.
            /// </summary>
            [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
            public string XsiAttribute { get; set; }

            /// <summary>
            /// Also placed in the xmlns namespace. Since the constructor never sets it, it is
            /// likewise left out of the output while null.
            /// </summary>
            [XmlAttribute(AttributeName = "xmlns", Namespace = "http://www.w3.org/2000/xmlns/")]
            public string NamespaceDeclaration { get; set; }

            /// <summary>
            /// Payment is a single object rather than a list, so a message built from this model
            /// carries one PmtInf block. Every transaction goes into that block's Transactions
            /// list.
            /// </summary>
            public class Document_CstmrDrctDbtInitn
            {
                public Document_CstmrDrctDbtInitn()
                {
                    // Both children exist from the start, so callers can write Header.MsgId or
                    // Payment.Transactions.Add without a null check.
                    Header = new Document_CstmrDrctDbtInitn_GrpHdr();
                    Payment = new Document_CstmrDrctDbtInitn_PmtInf();
                }

                /// <summary>
                /// XmlSerializer writes members in the order the properties are declared, so GrpHdr
                /// comes before PmtInf here. The same holds in every class below: moving a property
                /// moves its element in the XML.
                /// </summary>
                [XmlElement("GrpHdr")]
                public Document_CstmrDrctDbtInitn_GrpHdr Header { get; set; }
                [XmlElement("PmtInf")]
                public Document_CstmrDrctDbtInitn_PmtInf Payment { get; set; }

                public class Document_CstmrDrctDbtInitn_GrpHdr
                {
                    /// <summary>
                    /// The empty strings make MsgId and CreDtTm appear as empty elements instead of
                    /// disappearing. NbOfTxs and CtrlSum start at 0 and are written as 0 until a
                    /// caller sets them.
                    /// </summary>
                    public Document_CstmrDrctDbtInitn_GrpHdr()
                    {
                        MsgId = string.Empty;
                        CreationDateTime = string.Empty;
                        NumberOfTransactions = 0;
                        CtrlSum = 0M;
                        InitgPty = new GrpHdr_InitgPty();
                    }
                    /// <summary>
                    /// With no XmlElement attribute, the property name itself becomes the element
                    /// name.
                    /// </summary>
                    public string MsgId { get; set; }
                    /// <summary>
                    /// The date-time is held as text and written exactly as assigned. The caller
                    /// produces the formatted value, because no parsing or checking happens here.
                    /// </summary>
                    [XmlElement("CreDtTm")]
                    public string CreationDateTime { get; set; }
                    /// <summary>
                    /// Not derived from Payment.Transactions. A caller that adds two transactions
                    /// of 10.50 and 4.50 must itself set this to 2 and CtrlSum to 15.00 for the
                    /// header to agree with the body.
                    /// </summary>
                    [XmlElement("NbOfTxs")]
                    public int NumberOfTransactions { get; set; }
                    /// <summary>
                    /// The decimal is formatted with the invariant culture, so 15.5M is written as
                    /// 15.5 with a dot whatever the thread culture. No rounding to cents is
                    /// applied.
                    /// </summary>
                    public decimal CtrlSum { get; set; }
                    public GrpHdr_InitgPty InitgPty { get; set; }

                    /// <summary>
                    /// Initiating party: a name plus an identification nested as Id/PrvtId/Othr/Id.
                    /// Each level is created by the constructor above it, so the chain never holds
                    /// a null.
                    /// </summary>
                    public class GrpHdr_InitgPty
                    {
                        public GrpHdr_InitgPty()
                        {
                            Name = string.Empty;
                            Identification = new GrpHdr_InitgPty_Id();
                        }
                        [XmlElement("Nm")]
                        public string Name { get; set; }
                        [XmlElement("Id")]
                        public GrpHdr_InitgPty_Id Identification { get; set; }

                        /// <summary>
                        /// Exists only to produce the Id level under InitgPty and carries nothing
                        /// besides its PrvtId child.
                        /// </summary>
                        public class GrpHdr_InitgPty_Id
                        {
                            public GrpHdr_InitgPty_Id()
                            {
                                PrivateId = new GrpHdr_InitgPty_Id_PrvtId();
                            }
                            [XmlElement("PrvtId")]
                            public GrpHdr_InitgPty_Id_PrvtId PrivateId { get; set; }

                            public class GrpHdr_InitgPty_Id_PrvtId
                            {
                                public GrpHdr_InitgPty_Id_PrvtId()
                                {
                                    Othr = new GrpHdr_InitgPty_Id_PrvtId_Othr();
                                }
                                /// <summary>
                                /// Named Othr with no attribute, so the element name is taken from
                                /// the property as written.
                                /// </summary>
                                public GrpHdr_InitgPty_Id_PrvtId_Othr Othr { get; set; }

                                public class GrpHdr_InitgPty_Id_PrvtId_Othr
                                {
                                    public GrpHdr_InitgPty_Id_PrvtId_Othr()
                                    {
                                        Identifier = string.Empty;
                                    }
                                    /// <summary>
                                    /// The attribute fixes the element name as Id. This property
                                    /// can be renamed without changing the XML, unlike the
                                    /// properties that have no attribute.
                                    /// </summary>
                                    [XmlElement("Id")]
                                    public string Identifier { get; set; }
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// One payment-information block: method, batch flag, type, collection date,
                /// creditor, creditor account and bank, ultimate creditor and scheme id. All of
                /// this sits once at block level, followed by the repeated transactions.
                /// </summary>
                public class Document_CstmrDrctDbtInitn_PmtInf
                {
                    /// <summary>
                    /// Every child object and an empty transaction list are created here. Callers
                    /// can therefore append to Transactions directly without first assigning a
                    /// list.
                    /// </summary>
                    public Document_CstmrDrctDbtInitn_PmtInf()
                    {
                        PaymentInformationId = string.Empty;
                        PaymentMethod = string.Empty;
                        // XmlSerializer writes booleans as the lower-case words true and false, so
                        // a new block emits BtchBookg with the text false.
                        BtchBookg = false;
                        PaymentType = new Document_PmtInf_PmtTpInf();
                        // The collection date is kept as a string and written exactly as assigned,
                        // with no date check.
                        ReqdColltnDt = string.Empty;
                        Payee = new Document_PmtInf_Cdtr();
                        CdtrAcct = new Document_PmtInf_CdtrAcct();
                        PayeeAgent = new Document_PmtInf_CdtrAgt();
                        UltimatePayee = new Document_PmtInf_UltmtCdtr();
                        CdtrSchmeId = new Document_PmtInf_CdtrSchmeId();
                        Transactions = new List<Document_PmtInf_DrctDbtTxInf>();
                    }
                    [XmlElement("PmtInfId")]
                    public string PaymentInformationId { get; set; }
                    [XmlElement("PmtMtd")]
                    public string PaymentMethod { get; set; }
                    /// <summary>
                    /// No attribute, so renaming BtchBookg, ReqdColltnDt, CdtrAcct or CdtrSchmeId
                    /// would rename the element itself. Only members with an XmlElement attribute
                    /// can be renamed without changing the XML.
                    /// </summary>
                    public bool BtchBookg { get; set; }
                    [XmlElement("PmtTpInf")]
                    public Document_PmtInf_PmtTpInf PaymentType { get; set; }
                    public string ReqdColltnDt { get; set; }
                    [XmlElement("Cdtr")]
                    public Document_PmtInf_Cdtr Payee { get; set; }
                    public Document_PmtInf_CdtrAcct CdtrAcct { get; set; }
                    [XmlElement("CdtrAgt")]
                    public Document_PmtInf_CdtrAgt PayeeAgent { get; set; }
                    [XmlElement("UltmtCdtr")]
                    public Document_PmtInf_UltmtCdtr UltimatePayee { get; set; }
                    public Document_PmtInf_CdtrSchmeId CdtrSchmeId { get; set; }
                    /// <summary>
                    /// Naming the element on the list makes each entry a DrctDbtTxInf element
                    /// placed directly inside PmtInf, with no wrapper element. An empty list writes
                    /// no DrctDbtTxInf at all, and three entries write three sibling elements in
                    /// list order.
                    /// </summary>
                    [XmlElement("DrctDbtTxInf", typeof(Document_PmtInf_DrctDbtTxInf))]
                    public List<Document_PmtInf_DrctDbtTxInf> Transactions { get; set; }

                    /// <summary>
                    /// Payment type information. Service level, local instrument and category
                    /// purpose are each a wrapper around one Cd element, while SeqTp is a plain
                    /// string element.
                    /// </summary>
                    public class Document_PmtInf_PmtTpInf
                    {
                        public Document_PmtInf_PmtTpInf()
                        {
                            Service = new Document_PmtInf_PmtTpInf_SvcLvl();
                            LclInstrm = new Document_PmtInf_PmtTpInf_LclInstrm();
                            SeqTp = string.Empty;
                            CtgyPurp = new Document_PmtInf_PmtTpInf_CtgyPurp();
                        }
                        [XmlElement("SvcLvl")]
                        public Document_PmtInf_PmtTpInf_SvcLvl Service { get; set; }
                        public Document_PmtInf_PmtTpInf_LclInstrm LclInstrm { get; set; }
                        /// <summary>
                        /// Empty by default, so an unset sequence type produces an empty SeqTp
                        /// element rather than none.
                        /// </summary>
                        public string SeqTp { get; set; }
                        public Document_PmtInf_PmtTpInf_CtgyPurp CtgyPurp { get; set; }

                        /// <summary>
                        /// A single Cd child, written under the SvcLvl element name given on the
                        /// Service property.
                        /// </summary>
                        public class Document_PmtInf_PmtTpInf_SvcLvl
                        {
                            public Document_PmtInf_PmtTpInf_SvcLvl()
                            {
                                Code = string.Empty;
                            }
                            [XmlElement("Cd")]
                            public string Code { get; set; }
                        }

                        /// <summary>
                        /// Same shape as the other Cd wrappers but a separate type. Its element
                        /// name LclInstrm comes from the property name.
                        /// </summary>
                        public class Document_PmtInf_PmtTpInf_LclInstrm
                        {
                            public Document_PmtInf_PmtTpInf_LclInstrm()
                            {
                                Code = string.Empty;
                            }
                            [XmlElement("Cd")]
                            public string Code { get; set; }
                        }

                        /// <summary>
                        /// Another one-field Cd wrapper. The CtgyPurp element is written empty
                        /// until Code is set, because the constructor always creates it.
                        /// </summary>
                        public class Document_PmtInf_PmtTpInf_CtgyPurp
                        {
                            public Document_PmtInf_PmtTpInf_CtgyPurp()
                            {
                                Code = string.Empty;
                            }
                            [XmlElement("Cd")]
                            public string Code { get; set; }
                        }
                    }

                    /// <summary>
                    /// Creditor name and postal address. The address has one country string and one
                    /// address-line string, so at most one AdrLine element is produced.
                    /// </summary>
                    public class Document_PmtInf_Cdtr
                    {
                        public Document_PmtInf_Cdtr()
                        {
                            Name = string.Empty;
                            PostalAddress = new Document_PmtInf_Cdtr_PstlAdr();
                        }
                        [XmlElement("Nm")]
                        public string Name { get; set; }
                        [XmlElement("PstlAdr")]
                        public Document_PmtInf_Cdtr_PstlAdr PostalAddress { get; set; }

                        public class Document_PmtInf_Cdtr_PstlAdr
                        {
                            public Document_PmtInf_Cdtr_PstlAdr()
                            {
                                Ctry = string.Empty;
                                AdrLine = string.Empty;
                            }
                            /// <summary>
                            /// Both names come straight from the properties, giving Ctry and
                            /// AdrLine elements inside PstlAdr.
                            /// </summary>
                            public string Ctry { get; set; }
                            public string AdrLine { get; set; }
                        }
                    }

                    /// <summary>
                    /// Produces CdtrAcct/Id/IBAN. The Id level exists only to hold IBAN.
                    /// </summary>
                    public class Document_PmtInf_CdtrAcct
                    {
                        public Document_PmtInf_CdtrAcct()
                        {
                            Identification = new Document_PmtInf_CdtrAcct_Id();
                        }
                        [XmlElement("Id")]
                        public Document_PmtInf_CdtrAcct_Id Identification { get; set; }

                        public class Document_PmtInf_CdtrAcct_Id
                        {
                            public Document_PmtInf_CdtrAcct_Id()
                            {
                                IBAN = string.Empty;
                            }
                            /// <summary>
                            /// The account number text is written as assigned, without any format
                            /// or checksum check.
                            /// </summary>
                            public string IBAN { get; set; }
                        }
                    }

                    /// <summary>
                    /// Produces CdtrAgt/FinInstnId/BIC, with BIC empty until a caller sets it.
                    /// </summary>
                    public class Document_PmtInf_CdtrAgt
                    {
                        public Document_PmtInf_CdtrAgt()
                        {
                            FinInstnId = new CdtrAgt_FinInstnId();
                        }
                        public CdtrAgt_FinInstnId FinInstnId { get; set; }

                        public class CdtrAgt_FinInstnId
                        {
                            public CdtrAgt_FinInstnId()
                            {
                                BIC = string.Empty;
                            }
                            public string BIC { get; set; }
                        }
                    }

                    /// <summary>
                    /// The ultimate creditor is identified through an organisation path,
                    /// Id/OrgId/Othr/Id. The initiating party uses a private path instead.
                    /// </summary>
                    public class Document_PmtInf_UltmtCdtr
                    {
                        public Document_PmtInf_UltmtCdtr()
                        {
                            Name = string.Empty;
                            Identification = new UltimateCreditorId();
                        }
                        [XmlElement("Nm")]
                        public string Name { get; set; }
                        [XmlElement("Id")]
                        public UltimateCreditorId Identification { get; set; }

                        /// <summary>
                        /// Only the OrgId level, so no PrvtId element is ever written under the
                        /// ultimate creditor.
                        /// </summary>
                        public class UltimateCreditorId
                        {
                            public UltimateCreditorId()
                            {
                                OrgId = new UltmtCdtr_Id_OrgId();
                            }
                            public UltmtCdtr_Id_OrgId OrgId { get; set; }

                            public class UltmtCdtr_Id_OrgId
                            {
                                public UltmtCdtr_Id_OrgId()
                                {
                                    Othr = new UltmtCdtr_Id_OrgId_Othr();
                                }
                                public UltmtCdtr_Id_OrgId_Othr Othr { get; set; }

                                public class UltmtCdtr_Id_OrgId_Othr
                                {
                                    public UltmtCdtr_Id_OrgId_Othr()
                                    {
                                        Identifier = string.Empty;
                                    }
                                    [XmlElement("Id")]
                                    public string Identifier { get; set; }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Produces CdtrSchmeId/Id/PrvtId/Othr, where Othr holds an Id and a
                    /// SchmeNm/Prtry pair.
                    /// </summary>
                    public class Document_PmtInf_CdtrSchmeId
                    {
                        public Document_PmtInf_CdtrSchmeId()
                        {
                            Identification = new CdtrSchmeId_Id();
                        }
                        [XmlElement("Id")]
                        public CdtrSchmeId_Id Identification { get; set; }

                        public class CdtrSchmeId_Id
                        {
                            public CdtrSchmeId_Id()
                            {
                                PrivateId = new CdtrSchmeId_Id_PrvtId();
                            }
                            [XmlElement("PrvtId")]
                            public CdtrSchmeId_Id_PrvtId PrivateId { get; set; }

                            public class CdtrSchmeId_Id_PrvtId
                            {
                                public CdtrSchmeId_Id_PrvtId()
                                {
                                    Othr = new CdtrSchmeId_Id_PrvtId_Othr();
                                }
                                public CdtrSchmeId_Id_PrvtId_Othr Othr { get; set; }

                                public class CdtrSchmeId_Id_PrvtId_Othr
                                {
                                    public CdtrSchmeId_Id_PrvtId_Othr()
                                    {
                                        Identifier = string.Empty;
                                        SchmeNm = new CdtrSchmeId_Id_PrvtId_Othr_SchmeNm();
                                    }
                                    [XmlElement("Id")]
                                    public string Identifier { get; set; }
                                    public CdtrSchmeId_Id_PrvtId_Othr_SchmeNm SchmeNm { get; set; }

                                    public class CdtrSchmeId_Id_PrvtId_Othr_SchmeNm
                                    {
                                        /// <summary>
                                        /// Prtry is the only element string in this model that its
                                        /// constructor leaves null. XmlSerializer therefore leaves
                                        /// Prtry out until a caller assigns it, while SchmeNm
                                        /// itself is still written as an empty element.
                                        /// </summary>
                                        public CdtrSchmeId_Id_PrvtId_Othr_SchmeNm()
                                        {
                                        }
                                        public string Prtry { get; set; }
                                    }
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// One debit entry: end-to-end id, amount, mandate data, debtor bank, debtor,
                    /// debtor account, ultimate debtor, purpose and remittance text, written in
                    /// that order.
                    /// </summary>
                    public class Document_PmtInf_DrctDbtTxInf
                    {
                        /// <summary>
                        /// All nine parts are created up front. A transaction that has only been
                        /// added to the list therefore still serializes as a full DrctDbtTxInf,
                        /// with empty elements and an amount of 0.
                        /// </summary>
                        public Document_PmtInf_DrctDbtTxInf()
                        {
                            PmtId = new PaymentIdentification();
                            InstdAmt = new DrctDbtTxInf_InstdAmt();
                            DrctDbtTx = new DirectDebitTransaction();
                            DbtrAgt = new DebtorAgent();
                            Dbtr = new Debtor();
                            DbtrAcct = new DrctDbtTxInf_DbtrAcct();
                            UltmtDbtr = new UltimateDebtor();
                            Purp = new DrctDbtTxInf_Purp();
                            RmtInf = new RemittanceInformation();
                        }
                        public PaymentIdentification PmtId { get; set; }
                        public DrctDbtTxInf_InstdAmt InstdAmt { get; set; }
                        public DirectDebitTransaction DrctDbtTx { get; set; }
                        public DebtorAgent DbtrAgt { get; set; }
                        public Debtor Dbtr { get; set; }
                        public DrctDbtTxInf_DbtrAcct DbtrAcct { get; set; }
                        public UltimateDebtor UltmtDbtr { get; set; }
                        public DrctDbtTxInf_Purp Purp { get; set; }
                        public RemittanceInformation RmtInf { get; set; }

                        /// <summary>
                        /// Wraps the single end-to-end id string under PmtId.
                        /// </summary>
                        public class PaymentIdentification
                        {
                            public PaymentIdentification()
                            {
                                EndToEndId = string.Empty;
                            }
                            public string EndToEndId { get; set; }
                        }

                        /// <summary>
                        /// Currency becomes an attribute and the value becomes the element text.
                        /// For example, Currency "EUR" with Value 12.5M gives &lt;InstdAmt
                        /// Ccy="EUR"&gt;12.5&lt;/InstdAmt&gt;.
                        /// </summary>
                        public class DrctDbtTxInf_InstdAmt
                        {
                            public DrctDbtTxInf_InstdAmt()
                            {
                                Currency = string.Empty;
                                Value = 0M;
                            }
                            /// <summary>
                            /// An empty Currency still writes Ccy with an empty value, because the
                            /// attribute is dropped only when the string is null.
                            /// </summary>
                            [XmlAttribute("Ccy")]
                            public string Currency { get; set; }
                            /// <summary>
                            /// XmlText makes the decimal the element's content. It is formatted
                            /// with the invariant culture and is never rounded here.
                            /// </summary>
                            [XmlText]
                            public decimal Value { get; set; }
                        }

                        public class DirectDebitTransaction
                        {
                            public DirectDebitTransaction()
                            {
                                MandateInformation = new MandateRelatedInformation();
                            }
                            [XmlElement("MndtRltdInf")]
                            public MandateRelatedInformation MandateInformation { get; set; }

                            /// <summary>
                            /// Both mandate fields are strings, so the signature date is written
                            /// exactly as assigned with no date check.
                            /// </summary>
                            public class MandateRelatedInformation
                            {
                                public MandateRelatedInformation()
                                {
                                    MandateId = string.Empty;
                                    SignatureDate = string.Empty;
                                }
                                [XmlElement("MndtId")]
                                public string MandateId { get; set; }
                                [XmlElement("DtOfSgntr")]
                                public string SignatureDate { get; set; }
                            }
                        }

                        /// <summary>
                        /// Same BIC path as the creditor agent, FinInstnId/BIC, but held in its own
                        /// type.
                        /// </summary>
                        public class DebtorAgent
                        {
                            public DebtorAgent()
                            {
                                FinInstnId = new DrctDbtTxInf_DbtrAgt_FinInstnId();
                            }
                            public DrctDbtTxInf_DbtrAgt_FinInstnId FinInstnId { get; set; }

                            public class DrctDbtTxInf_DbtrAgt_FinInstnId
                            {
                                public DrctDbtTxInf_DbtrAgt_FinInstnId()
                                {
                                    BIC = string.Empty;
                                }
                                public string BIC { get; set; }
                            }
                        }

                        /// <summary>
                        /// Debtor name, a one-line postal address, and an organisation id under
                        /// Id/OrgId/Othr/Id.
                        /// </summary>
                        public class Debtor
                        {
                            public Debtor()
                            {
                                Name = string.Empty;
                                PostalAddress = new DebtorPostalAddress();
                                Identification = new DebtorId();
                            }
                            [XmlElement("Nm")]
                            public string Name { get; set; }
                            [XmlElement("PstlAdr")]
                            public DebtorPostalAddress PostalAddress { get; set; }
                            [XmlElement("Id")]
                            public DebtorId Identification { get; set; }

                            /// <summary>
                            /// Mirrors the creditor address: one Ctry and one AdrLine element, both
                            /// empty by default.
                            /// </summary>
                            public class DebtorPostalAddress
                            {
                                public DebtorPostalAddress()
                                {
                                    Ctry = string.Empty;
                                    AdrLine = string.Empty;
                                }
                                public string Ctry { get; set; }
                                public string AdrLine { get; set; }
                            }

                            /// <summary>
                            /// Only an OrgId branch exists, so no private-person id element is
                            /// written for the debtor.
                            /// </summary>
                            public class DebtorId
                            {
                                public DebtorId()
                                {
                                    OrgId = new Dbtr_Id_OrgId();
                                }
                                public Dbtr_Id_OrgId OrgId { get; set; }

                                public class Dbtr_Id_OrgId
                                {
                                    public Dbtr_Id_OrgId()
                                    {
                                        Othr = new Dbtr_Id_OrgId_Othr();
                                    }
                                    public Dbtr_Id_OrgId_Othr Othr { get; set; }

                                    /// <summary>
                                    /// The innermost Id element gets its name from the attribute on
                                    /// Identifier.
                                    /// </summary>
                                    public class Dbtr_Id_OrgId_Othr
                                    {
                                        public Dbtr_Id_OrgId_Othr()
                                        {
                                            Identifier = string.Empty;
                                        }
                                        [XmlElement("Id")]
                                        public string Identifier { get; set; }
                                    }
                                }
                            }
                        }

                        /// <summary>
                        /// Produces DbtrAcct/Id/IBAN, with the IBAN text written unchecked.
                        /// </summary>
                        public class DrctDbtTxInf_DbtrAcct
                        {
                            public DrctDbtTxInf_DbtrAcct()
                            {
                                Identification = new DrctDbtTxInf_DbtrAcct_Id();
                            }
                            [XmlElement("Id")]
                            public DrctDbtTxInf_DbtrAcct_Id Identification { get; set; }

                            public class DrctDbtTxInf_DbtrAcct_Id
                            {
                                public DrctDbtTxInf_DbtrAcct_Id()
                                {
                                    IBAN = string.Empty;
                                }
                                public string IBAN { get; set; }
                            }
                        }

                        /// <summary>
                        /// Ultimate debtor: a name plus an Id/OrgId/Othr/Id chain, all created by
                        /// the constructors.
                        /// </summary>
                        public class UltimateDebtor
                        {
                            public UltimateDebtor()
                            {
                                Name = string.Empty;
                                Identification = new UltimateDebtorId();
                            }
                            [XmlElement("Nm")]
                            public string Name { get; set; }
                            [XmlElement("Id")]
                            public UltimateDebtorId Identification { get; set; }

                            public class UltimateDebtorId
                            {
                                public UltimateDebtorId()
                                {
                                    OrgId = new DrctDbtTxInf_UltmtDbtr_Id_OrgId();
                                }
                                public DrctDbtTxInf_UltmtDbtr_Id_OrgId OrgId { get; set; }

                                public class DrctDbtTxInf_UltmtDbtr_Id_OrgId
                                {
                                    public DrctDbtTxInf_UltmtDbtr_Id_OrgId()
                                    {
                                        Othr = new DrctDbtTxInf_UltmtDbtr_Id_OrgId_Othr();
                                    }
                                    public DrctDbtTxInf_UltmtDbtr_Id_OrgId_Othr Othr { get; set; }
                                    public class DrctDbtTxInf_UltmtDbtr_Id_OrgId_Othr
                                    {
                                        public DrctDbtTxInf_UltmtDbtr_Id_OrgId_Othr()
                                        {
                                            Id = string.Empty;
                                        }
                                        /// <summary>
                                        /// Named Id directly, so it writes an Id element without an
                                        /// attribute. Elsewhere, the Identifier properties get the
                                        /// same name from XmlElement.
                                        /// </summary>
                                        public string Id { get; set; }
                                    }
                                }
                            }
                        }

                        /// <summary>
                        /// Purpose of the debit, written as Purp/Cd and empty until set.
                        /// </summary>
                        public class DrctDbtTxInf_Purp
                        {
                            public DrctDbtTxInf_Purp()
                            {
                                Code = string.Empty;
                            }
                            [XmlElement("Cd")]
                            public string Code { get; set; }
                        }

                        /// <summary>
                        /// Unstructured remittance information, written as a single Ustrd element.
                        /// </summary>
                        public class RemittanceInformation
                        {
                            public RemittanceInformation()
                            {
                                Ustrd = string.Empty;
                            }
                            /// <summary>
                            /// Free text written as assigned. No length limit or character
                            /// filtering is applied here.
                            /// </summary>
                            public string Ustrd { get; set; }
                        }

                    }
                }
            }
        }
    }
}
