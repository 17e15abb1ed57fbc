// Stands in for Email.Net (SMTP client library, not served): the message types and the SMTP client
// the program uses, sending for real through System.Net.Mail. System.Net.Mail speaks SSL only as
// STARTTLS, so both SSL modes send that way.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Email.Net.Common;
using Email.Net.Common.Collections;
using Email.Net.Common.Configurations;
using Email.Net.Common.MessageParts;

namespace Email.Net.Common.Configurations
{
    public enum EInteractionType : byte { Plain, SSLPort, StartTLS }
}

namespace Email.Net.Common
{
    public enum ETextContentType { Html, PlainText }

    public class ContentType
    {
        public ContentType(string type, string subType) { Type = type; SubType = subType; }
        public string Type { get; }
        public string SubType { get; }
        public override string ToString() => Type + "/" + SubType;
    }

    public class EmailAddress
    {
        public EmailAddress(string address, string displayName) { Address = address; DisplayName = displayName; }
        public string Address { get; }
        public string DisplayName { get; }

        public static bool IsValid(string address) =>
            !string.IsNullOrWhiteSpace(address) && Regex.IsMatch(address.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }

    public class MailMessage
    {
        public EmailAddress From { get; set; }
        public EmailAddressCollection To { get; } = new EmailAddressCollection();
        public string Subject { get; set; }
        public string Text { get; set; }
        public string PlainText { get; set; }
        public List<Attachment> Attachments { get; } = new List<Attachment>();
    }
}

namespace Email.Net.Common.Collections
{
    public class EmailAddressCollection : List<EmailAddress> { }
}

namespace Email.Net.Common.MessageParts
{
    public class Attachment
    {
        public Attachment(string path, ContentType contentType) { Path = path; ContentType = contentType; }
        public string Path { get; }
        public ContentType ContentType { get; }
    }
}

namespace Email.Net.Smtp
{
    public class SmtpMessage : MailMessage
    {
        public SmtpMessage(EmailAddress from, EmailAddressCollection to, string subject, string text)
        {
            From = from;
            To.AddRange(to);
            Subject = subject;
            Text = text;
        }

        public ETextContentType TextContentType { get; set; } = ETextContentType.Html;
    }

    public class SmtpResponse
    {
        public SmtpResponse(string generalMessage) { GeneralMessage = generalMessage; }
        public string GeneralMessage { get; }
    }

    public class SendResult
    {
        public SendResult(bool isSuccessful, string message)
        {
            IsSuccessful = isSuccessful;
            LastResponse = new SmtpResponse(message);
        }

        public bool IsSuccessful { get; }
        public SmtpResponse LastResponse { get; }
    }

    public class SmtpClient
    {
        public string Host { get; set; }
        public int Port { get; set; } = 25;
        public string Username { get; set; }
        public string Password { get; set; }
        public EInteractionType SSLInteractionType { get; set; }

        public SendResult SendOne(SmtpMessage message)
        {
            using (var mail = new System.Net.Mail.MailMessage())
            using (var client = new System.Net.Mail.SmtpClient(Host, Port))
            {
                mail.From = new System.Net.Mail.MailAddress(message.From.Address, message.From.DisplayName);
                foreach (var to in message.To)
                    mail.To.Add(new System.Net.Mail.MailAddress(to.Address, to.DisplayName));
                mail.Subject = message.Subject;
                mail.IsBodyHtml = message.TextContentType == ETextContentType.Html;
                mail.Body = mail.IsBodyHtml ? message.Text : message.PlainText ?? message.Text;
                foreach (var attachment in message.Attachments)
                    mail.Attachments.Add(new System.Net.Mail.Attachment(attachment.Path, attachment.ContentType.ToString()));

                client.EnableSsl = SSLInteractionType != EInteractionType.Plain;
                if (!string.IsNullOrEmpty(Username))
                    client.Credentials = new NetworkCredential(Username, Password);
                try
                {
                    client.Send(mail);
                    return new SendResult(true, "OK");
                }
                catch (System.Net.Mail.SmtpException ex)
                {
                    return new SendResult(false, ex.Message);
                }
            }
        }
    }
}
