/*
 * Describes the shape of a Facturae 3.2 document as plain classes that XmlSerializer turns into
 * XML. The root holds a file header with batch totals, the seller and buyer parties, and an array
 * of invoices. Each invoice has a header, issue data, tax summaries, totals and lines. The program
 * fills this object graph from the top down and serializes the root. Every element name comes from
 * the property name unless an attribute overrides it, and enum members are written by name or by
 * their XmlEnum value when one is given.
 */
using System;
using System.Xml.Serialization;

namespace Beltatra.FACT.VO.FacturaE32
{
    /// <summary>
    /// Classes of the Facturae 3.2 electronic invoice schema, for XmlSerializer, with only the
    /// elements the program writes. Members are declared in the schema's order, because
    /// XmlSerializer writes them in declaration order and the schema's sequences fix it. The root
    /// element is in the Facturae namespace; its descendants are unqualified, as the schema wants.
    /// </summary>
    [XmlRoot("Facturae", Namespace = "http://www.facturae.es/Facturae/2009/v3.2/Facturae")]
    public class Facturae
    {
        /// <summary>
        /// XmlSerializer leaves out the element for a null reference-type property, so an unset
        /// FileHeader or Parties is missing from the output.
        /// </summary>
        public FileHeaderType FileHeader { get; set; }
        public PartiesType Parties { get; set; }
        /// <summary>
        /// Serialized as an Invoices wrapper element holding one Invoice element per array item. A
        /// null array omits the wrapper.
        /// </summary>
        [XmlArrayItem("Invoice")]
        public InvoiceType[] Invoices { get; set; }
    }

    #region Cabecera

    public class FileHeaderType
    {
        public SchemaVersionType SchemaVersion { get; set; }
        public ModalityType Modality { get; set; }
        public InvoiceIssuerTypeType InvoiceIssuerType { get; set; }
        public BatchType Batch { get; set; }
    }

    public class BatchType
    {
        public string BatchIdentifier { get; set; }
        /// <summary>
        /// A long is always written, so an unset count appears as 0 rather than being left out.
        /// </summary>
        public long InvoicesCount { get; set; }
        public AmountType TotalInvoicesAmount { get; set; }
        public AmountType TotalOutstandingAmount { get; set; }
        public AmountType TotalExecutableAmount { get; set; }
        public CurrencyCodeType InvoiceCurrencyCode { get; set; }
    }

    public class AmountType
    {
        public DoubleTwoDecimalType TotalAmount { get; set; }
    }

    /// <summary>
    /// XmlEnum lets the member be written as "3.2", a text that cannot be a C# identifier.
    /// </summary>
    public enum SchemaVersionType { [XmlEnum("3.2")] Item32 }
    /// <summary>
    /// Without XmlEnum, these enums are written by member name; for example, ModalityType.I is
    /// written as "I". Renaming a member therefore changes the XML.
    /// </summary>
    public enum ModalityType { I, L }
    public enum InvoiceIssuerTypeType { EM, RE, TE }
    public enum CurrencyCodeType { EUR }

    #endregion

    #region Partes

    public class PartiesType
    {
        public BusinessType SellerParty { get; set; }
        public BusinessType BuyerParty { get; set; }
    }

    public class BusinessType
    {
        public TaxIdentificationType TaxIdentification { get; set; }
        /// <summary>
        /// Written as an AdministrativeCentres wrapper with one AdministrativeCentre child per
        /// item.
        /// </summary>
        [XmlArrayItem("AdministrativeCentre")]
        public AdministrativeCentreType[] AdministrativeCentres { get; set; }
        /// <summary>
        /// The party as a legal entity (the only kind the program writes).
        /// </summary>
        [XmlElement("LegalEntity", typeof(LegalEntityType))]
        public object Item { get; set; }
    }

    public class TaxIdentificationType
    {
        public PersonTypeCodeType PersonTypeCode { get; set; }
        public ResidenceTypeCodeType ResidenceTypeCode { get; set; }
        public string TaxIdentificationNumber { get; set; }
    }

    public class LegalEntityType
    {
        public string CorporateName { get; set; }
        public string TradeName { get; set; }
        /// <summary>
        /// Item is written as an AddressInSpain element only when it holds an AddressType, and null
        /// omits it. Any other type makes serialization fail with InvalidOperationException.
        /// </summary>
        [XmlElement("AddressInSpain", typeof(AddressType))]
        public object Item { get; set; }
        public ContactDetailsType ContactDetails { get; set; }
    }

    public class AdministrativeCentreType
    {
        public string CentreCode { get; set; }
        public RoleTypeCodeType RoleTypeCode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Same mapping as LegalEntityType.Item: only an AddressType is accepted.
        /// </summary>
        [XmlElement("AddressInSpain", typeof(AddressType))]
        public object Item { get; set; }
    }

    public class AddressType
    {
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string Town { get; set; }
        public string Province { get; set; }
        public CountryType CountryCode { get; set; }
    }

    public class ContactDetailsType
    {
        public string Telephone { get; set; }
        public string WebAddress { get; set; }
        public string ElectronicMail { get; set; }
        public string ContactPersons { get; set; }
    }

    public enum PersonTypeCodeType { F, J }
    public enum ResidenceTypeCodeType { E, R, U }
    public enum CountryType { ESP }
    /// <summary>
    /// Role codes are written as "01", "02" and "03" through XmlEnum.
    /// </summary>
    public enum RoleTypeCodeType { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03 }

    #endregion

    #region Factura

    public class InvoiceType
    {
        public InvoiceHeaderType InvoiceHeader { get; set; }
        public InvoiceIssueDataType InvoiceIssueData { get; set; }
        [XmlArrayItem("Tax")]
        public TaxOutputType[] TaxesOutputs { get; set; }
        public InvoiceTotalsType InvoiceTotals { get; set; }
        /// <summary>
        /// XmlArray names the wrapper Items, and XmlArrayItem names each child InvoiceLine.
        /// </summary>
        [XmlArray("Items")]
        [XmlArrayItem("InvoiceLine")]
        public InvoiceLineType[] Items { get; set; }
    }

    public class InvoiceHeaderType
    {
        public string InvoiceNumber { get; set; }
        public string InvoiceSeriesCode { get; set; }
        public InvoiceDocumentTypeType InvoiceDocumentType { get; set; }
        public InvoiceClassType InvoiceClass { get; set; }
    }

    public class InvoiceIssueDataType
    {
        /// <summary>
        /// DataType "date" writes only the date part in yyyy-MM-dd form, dropping the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime IssueDate { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime OperationDate { get; set; }
        public CurrencyCodeType InvoiceCurrencyCode { get; set; }
        public CurrencyCodeType TaxCurrencyCode { get; set; }
        public LanguageCodeType LanguageName { get; set; }
    }

    public class TaxOutputType
    {
        public TaxTypeCodeType TaxTypeCode { get; set; }
        public DoubleTwoDecimalType TaxRate { get; set; }
        public AmountType TaxableBase { get; set; }
        public AmountType TaxAmount { get; set; }
    }

    public class InvoiceTotalsType
    {
        public DoubleTwoDecimalType TotalGrossAmount { get; set; }
        public DoubleTwoDecimalType TotalGeneralDiscounts { get; set; }
        /// <summary>
        /// XmlSerializer writes TotalGeneralDiscounts only while this is true.
        /// </summary>
        [XmlIgnore]
        public bool TotalGeneralDiscountsSpecified { get; set; }
        /// <summary>
        /// Like TotalGeneralDiscounts, this is written only while its Specified flag is true. The
        /// flag defaults to false, so surcharges are left out unless the caller sets it.
        /// </summary>
        public DoubleTwoDecimalType TotalGeneralSurcharges { get; set; }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer reads it only to decide
        /// whether to write the amount.
        /// </summary>
        [XmlIgnore]
        public bool TotalGeneralSurchargesSpecified { get; set; }
        public DoubleTwoDecimalType TotalGrossAmountBeforeTaxes { get; set; }
        public DoubleTwoDecimalType TotalTaxOutputs { get; set; }
        public DoubleTwoDecimalType InvoiceTotal { get; set; }
        public DoubleTwoDecimalType TotalOutstandingAmount { get; set; }
        public DoubleTwoDecimalType TotalExecutableAmount { get; set; }
    }

    public class InvoiceLineType
    {
        public string ItemDescription { get; set; }
        /// <summary>
        /// A plain double, which XmlSerializer writes in invariant form with a dot as decimal
        /// separator, whatever the machine's locale.
        /// </summary>
        public double Quantity { get; set; }
        public UnitOfMeasureType UnitOfMeasure { get; set; }
        public DoubleSixDecimalType UnitPriceWithoutTax { get; set; }
        public DoubleSixDecimalType TotalCost { get; set; }
        public DoubleSixDecimalType GrossAmount { get; set; }
        /// <summary>
        /// Uses InvoiceLineTypeTax, a separate class with the same members as TaxOutputType. A
        /// per-line tax cannot be stored as an invoice-level one without copying its members.
        /// </summary>
        [XmlArrayItem("Tax")]
        public InvoiceLineTypeTax[] TaxesOutputs { get; set; }
        public string ArticleCode { get; set; }
    }

    public class InvoiceLineTypeTax
    {
        public TaxTypeCodeType TaxTypeCode { get; set; }
        public DoubleTwoDecimalType TaxRate { get; set; }
        public AmountType TaxableBase { get; set; }
        public AmountType TaxAmount { get; set; }
    }

    public enum InvoiceDocumentTypeType { FC, FA, AF }
    public enum InvoiceClassType { OO, OR, OC, CO, CR, CC }
    /// <summary>
    /// The member is lowercase so that it is written exactly as "es".
    /// </summary>
    public enum LanguageCodeType { es }
    /// <summary>
    /// 01 is IVA, 03 IGIC, 05 other.
    /// </summary>
    public enum TaxTypeCodeType { [XmlEnum("01")] Item01, [XmlEnum("03")] Item03, [XmlEnum("05")] Item05 }
    /// <summary>
    /// 01 is units.
    /// </summary>
    public enum UnitOfMeasureType { [XmlEnum("01")] Item01 }

    #endregion
}
