// Stands in for FirmaXadesNet (XAdES signing library, not served): an enveloped XAdES-EPES signature
// made for real with System.Security.Cryptography.Xml and the signer's certificate. The signed
// properties carry the signing time, the signing certificate, the policy, the role and the data format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using FirmaXadesNet.Crypto;
using FirmaXadesNet.Signature;
using FirmaXadesNet.Signature.Parameters;

namespace FirmaXadesNet.Crypto
{
    public class DigestMethod
    {
        private DigestMethod(string uri) { Uri = uri; }
        public string Uri { get; }

        public static readonly DigestMethod SHA1 = new DigestMethod(SignedXml.XmlDsigSHA1Url);
        public static readonly DigestMethod SHA256 = new DigestMethod(SignedXml.XmlDsigSHA256Url);
    }

    public class Signer : IDisposable
    {
        public Signer(X509Certificate2 certificate)
        {
            Certificate = certificate;
            SigningKey = certificate.GetRSAPrivateKey() ?? throw new ArgumentException("The certificate has no RSA private key.", nameof(certificate));
        }

        public X509Certificate2 Certificate { get; }
        public RSA SigningKey { get; private set; }

        public void Dispose()
        {
            SigningKey?.Dispose();
            SigningKey = null;
        }
    }
}

namespace FirmaXadesNet.Signature.Parameters
{
    public enum SignaturePackaging { ENVELOPED }

    public class SignaturePolicyInfo
    {
        public string PolicyIdentifier { get; set; }
        public string PolicyHash { get; set; }
        public DigestMethod PolicyDigestAlgorithm { get; set; } = DigestMethod.SHA1;
        public string PolicyUri { get; set; }
    }

    public class DataFormat
    {
        public string MimeType { get; set; }
    }

    public class SignerRole
    {
        public List<string> ClaimedRoles { get; } = new List<string>();
    }

    public class SignatureParameters
    {
        public SignaturePolicyInfo SignaturePolicyInfo { get; set; }
        public SignaturePackaging SignaturePackaging { get; set; }
        public DataFormat DataFormat { get; set; }
        public SignerRole SignerRole { get; set; }
        public Signer Signer { get; set; }
        public DateTime? SigningDate { get; set; }
    }
}

namespace FirmaXadesNet.Signature
{
    public class SignatureDocument
    {
        public SignatureDocument(XmlDocument document) { Document = document; }
        public XmlDocument Document { get; }
    }
}

namespace FirmaXadesNet
{
    public class XadesService
    {
        private const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";

        public SignatureDocument Sign(Stream input, SignatureParameters parameters)
        {
            if (parameters.Signer == null)
                throw new ArgumentNullException(nameof(parameters.Signer));
            if (parameters.SignaturePackaging != SignaturePackaging.ENVELOPED)
                throw new NotSupportedException("Only enveloped signatures are supported.");

            var document = new XmlDocument { PreserveWhitespace = true };
            document.Load(input);

            string id = Guid.NewGuid().ToString("N");
            string signatureId = "Signature-" + id;
            string signedPropertiesId = "SignedProperties-" + id;
            string referenceId = "Reference-" + id;
            X509Certificate2 certificate = parameters.Signer.Certificate;

            var qualifyingProperties = QualifyingProperties(document, parameters, certificate, signatureId, signedPropertiesId, referenceId);
            var signedXml = new XadesSignedXml(document, (XmlElement)qualifyingProperties.FirstChild) { SigningKey = parameters.Signer.SigningKey };
            signedXml.Signature.Id = signatureId;
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;

            var documentReference = new Reference("") { Id = referenceId, DigestMethod = SignedXml.XmlDsigSHA256Url };
            documentReference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(documentReference);

            var propertiesReference = new Reference("#" + signedPropertiesId)
            {
                Type = "http://uri.etsi.org/01903#SignedProperties",
                DigestMethod = SignedXml.XmlDsigSHA256Url
            };
            propertiesReference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(propertiesReference);

            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;

            signedXml.AddObject(new DataObject { Data = qualifyingProperties.SelectNodes(".") });

            signedXml.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return new SignatureDocument(document);
        }

        /// <summary>Finds the signed properties, which stand in the signature's object until the signature is placed.</summary>
        private class XadesSignedXml : SignedXml
        {
            private readonly XmlElement signedProperties;

            public XadesSignedXml(XmlDocument document, XmlElement signedProperties) : base(document) { this.signedProperties = signedProperties; }

            public override XmlElement GetIdElement(XmlDocument document, string idValue) =>
                idValue == signedProperties.GetAttribute("Id") ? signedProperties : base.GetIdElement(document, idValue);
        }

        private static XmlElement QualifyingProperties(XmlDocument document, SignatureParameters parameters, X509Certificate2 certificate,
            string signatureId, string signedPropertiesId, string referenceId)
        {
            XmlElement Element(XmlElement parent, string name, string text = null)
            {
                var element = document.CreateElement("xades", name, XadesNamespace);
                if (text != null)
                    element.InnerText = text;
                parent?.AppendChild(element);
                return element;
            }
            XmlElement DsElement(XmlElement parent, string name, string algorithm = null, string text = null)
            {
                var element = document.CreateElement("ds", name, SignedXml.XmlDsigNamespaceUrl);
                if (algorithm != null)
                    element.SetAttribute("Algorithm", algorithm);
                if (text != null)
                    element.InnerText = text;
                parent.AppendChild(element);
                return element;
            }

            var root = Element(null, "QualifyingProperties");
            root.SetAttribute("Target", "#" + signatureId);
            var signedProperties = Element(root, "SignedProperties");
            signedProperties.SetAttribute("Id", signedPropertiesId);

            var signatureProperties = Element(signedProperties, "SignedSignatureProperties");
            Element(signatureProperties, "SigningTime", XmlConvert.ToString(parameters.SigningDate ?? DateTime.Now, XmlDateTimeSerializationMode.Local));

            var certDigest = Element(Element(Element(signatureProperties, "SigningCertificate"), "Cert"), "CertDigest");
            DsElement(certDigest, "DigestMethod", SignedXml.XmlDsigSHA256Url);
            using (var sha256 = new SHA256Managed())
                DsElement(certDigest, "DigestValue", text: Convert.ToBase64String(sha256.ComputeHash(certificate.RawData)));
            var issuerSerial = Element((XmlElement)certDigest.ParentNode, "IssuerSerial");
            DsElement(issuerSerial, "X509IssuerName", text: certificate.Issuer);
            DsElement(issuerSerial, "X509SerialNumber", text: System.Numerics.BigInteger.Parse("0" + certificate.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString());

            var policy = parameters.SignaturePolicyInfo;
            if (policy != null)
            {
                var policyId = Element(Element(Element(signatureProperties, "SignaturePolicyIdentifier"), "SignaturePolicyId"), "SigPolicyId");
                Element(policyId, "Identifier", policy.PolicyIdentifier);
                var hash = Element((XmlElement)policyId.ParentNode, "SigPolicyHash");
                DsElement(hash, "DigestMethod", policy.PolicyDigestAlgorithm.Uri);
                DsElement(hash, "DigestValue", text: policy.PolicyHash);
                if (!string.IsNullOrEmpty(policy.PolicyUri))
                    Element(Element(Element((XmlElement)policyId.ParentNode, "SigPolicyQualifiers"), "SigPolicyQualifier"), "SPURI", policy.PolicyUri);
            }

            if (parameters.SignerRole != null && parameters.SignerRole.ClaimedRoles.Count > 0)
            {
                var claimedRoles = Element(Element(signatureProperties, "SignerRole"), "ClaimedRoles");
                foreach (string role in parameters.SignerRole.ClaimedRoles)
                    Element(claimedRoles, "ClaimedRole", role);
            }

            if (parameters.DataFormat != null)
            {
                var dataObjectFormat = Element(Element(signedProperties, "SignedDataObjectProperties"), "DataObjectFormat");
                dataObjectFormat.SetAttribute("ObjectReference", "#" + referenceId);
                Element(dataObjectFormat, "MimeType", parameters.DataFormat.MimeType);
            }
            return root;
        }
    }
}
