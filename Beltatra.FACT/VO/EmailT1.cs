/*
 * Sends one email built from an EmailT1VO through one of two SMTP stacks and reports the outcome
 * in a Telmedor.ResultadoVo instead of throwing. Enviar validates the message, then picks a path
 * by the configured port. Ports 25 (or 0) and 587 go through System.Net.Mail, and every other port
 * goes through the Email.Net library. Each path first converts the VO into that library's message
 * type. When both the start and end years are after 1999, it also adds an iCalendar meeting
 * request built from the dates, the Cliente text and the first recipient. A constructor sets the
 * server, user, password, port and interaction type once, and all send paths share them.
 */
using System;
using System.Net;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using System.Text;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Instances hold connection settings and optional meeting dates; Enviar may be called
    /// repeatedly, but the first call rewrites a Puerto of 0 to 25 for good.
    /// </summary>
    public class EmailT1
    {
        /// <summary>
        /// Full form: explicit port and interaction type plus meeting dates, so sends through this
        /// instance carry a calendar invite when the start and end years exceed 1999.
        /// </summary>
        public EmailT1(string _SMTPServer, string _Usuario, string _Remitente, string _Clave, ushort _Puerto, Email.Net.Common.Configurations.EInteractionType _Tipo, DateTime _DateTimeStart, DateTime _DateTimeStamp, DateTime _DateTimeEnd, string _Cliente)
        {
            SMTPServer = _SMTPServer;
            Usuario = _Usuario;
            Remitente = _Remitente;
            Clave = _Clave;
            Puerto = _Puerto;
            Tipo = _Tipo;
            this.DateTimeStart = _DateTimeStart;
            this.DateTimeStamp = _DateTimeStamp;
            this.DateTimeEnd = _DateTimeEnd;
            this.Cliente = _Cliente;
        }

        /// <summary>
        /// Like the full form but fixed to port 25 and interaction type 0, which Enviar routes to
        /// the plain System.Net.Mail path.
        /// </summary>
        public EmailT1(string _SMTPServer, string _Usuario, string _Remitente, string _Clave, DateTime _DateTimeStart, DateTime _DateTimeStamp, DateTime _DateTimeEnd, string _Cliente)
        {
            SMTPServer = _SMTPServer;
            Usuario = _Usuario;
            Remitente = _Remitente;
            Clave = _Clave;
            Puerto = 0x19;
            //0 o 25 normal
            //587 seguridad
            //465 seguridad
            Tipo = 0;
            this.DateTimeStart = _DateTimeStart;
            this.DateTimeStamp = _DateTimeStamp;
            this.DateTimeEnd = _DateTimeEnd;
            this.Cliente = _Cliente;
        }

        /// <summary>
        /// No dates are set here, so the DateTime fields keep their default year 1 and the year
        /// checks in AlternateViews and AlternateViews2 add no invite.
        /// </summary>
        public EmailT1(string _SMTPServer, string _Usuario, string _Remitente, string _Clave, ushort _Puerto, Email.Net.Common.Configurations.EInteractionType _Tipo)
        {
            SMTPServer = _SMTPServer;
            Usuario = _Usuario;
            Remitente = _Remitente;
            Clave = _Clave;
            Puerto = _Puerto;
            Tipo = _Tipo;
        }
        /// <summary>
        /// Minimal form: port 25, interaction type 0 and no meeting dates, so Enviar sends a plain
        /// message with no invite through EnviarConCredenciales.
        /// </summary>
        public EmailT1(string _SMTPServer, string _Usuario, string _Remitente, string _Clave)
        {
            SMTPServer = _SMTPServer;
            Usuario = _Usuario;
            Remitente = _Remitente;
            Clave = _Clave;
            Puerto = 0x19;
            //0 o 25 normal
            //587 seguridad
            //465 seguridad
            Tipo = 0;
        
        }
        private string SMTPServer { get; set; }
        private string Usuario { get; set; }
        private string Remitente { get; set; }
        private string Clave { get; set; }
        /// <summary>
        /// Selects the send path in Enviar, where 0 is treated as 25.
        /// </summary>
        private ushort Puerto { get; set; }
        /// <summary>
        /// Passed only to the Email.Net client as SSLInteractionType; the System.Net.Mail paths
        /// never read it.
        /// </summary>
        private Email.Net.Common.Configurations.EInteractionType Tipo { get; set; }
        /// <summary>
        /// Meeting start; together with DateTimeEnd it decides by year whether an invite is added.
        /// </summary>
        private DateTime DateTimeStart;
        /// <summary>
        /// Printed only as DTSTAMP; it plays no part in deciding whether an invite is added.
        /// </summary>
        private DateTime DateTimeStamp;
        private DateTime DateTimeEnd;
        /// <summary>
        /// Written unescaped into the LOCATION line of the invite.
        /// </summary>
        private string Cliente;

        /// <summary>
        /// Validates and sends _a and always returns a result object; any exception raised while
        /// converting or sending is caught at the end and turned into Ok=false with the exception
        /// text.
        /// </summary>
        public Telmedor.ResultadoVo Enviar(EmailT1VO _a)
        {
            // The result starts as Ok=false, so every early return below reports failure with only
            // its own message.
            var r = new Telmedor.ResultadoVo(false, "");
            r.Ok = false;
            try
            {
                if (_a == null)
                {
                    r.Mensaje = "objeto nulo";

                    return r;
                }
                // The configured sender is handed to the VO before the Remitente checks, so those
                // checks see whatever RemitenteAgregar leaves in place.
                _a.RemitenteAgregar(Remitente);
                if (_a.Remitente == null)
                {
                    r.Mensaje = "No se definio el Remitente";

                    return r;
                }
                if (!Telmedor.Tools.Tools.EmailValido(_a.Remitente.Address))
                {
                    r.Mensaje = "Remitente No Valido " + _a.Remitente.Address;

                    return r;
                }
                // Guaranteeing at least one recipient here is what lets iCal read To[0] later
                // without its own bounds check.
                if (_a.Destinatarios == null || !(_a.Destinatarios.Count > 0))
                {
                    r.Mensaje = "No se definieron Destinatarios";
                    return r;
                }
                // Only the first recipient is checked; later recipients and the copies pass into
                // the message unvalidated.
                if (!Telmedor.Tools.Tools.EmailValido(_a.Destinatarios[0].Address))
                {
                    r.Mensaje = "Destinatario No Valido " + _a.Destinatarios[0].Address;

                    return r;
                }
                // The change is written to the field, so later calls and RespuestaOk see 25.
                if (Puerto == 0)
                    Puerto = 0x19; //0 o 25 normal
                                   //587 seguridad
                                   //465 seguridad
                if (Puerto == 0x19)
                {
                    // Conversion happens before sending, so a bad address or attachment surfaces
                    // as an exception caught by the handler below.
                    MailMessage m = EmailVo_A_MS_MailMessage(_a);
                    m.Headers.Add("From", Remitente);
                    m.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess | DeliveryNotificationOptions.OnFailure | DeliveryNotificationOptions.Delay;
                    // Port 25 requests no TLS; the diagnostic block is appended to the message
                    // whether or not the send succeeded.
                    r = EnviarConCredenciales(m);
                    r.Mensaje = r.Mensaje + RespuestaOk("Beltatra.FACT.VO.Email.EnviaUnEmail");
                }
                else if (Puerto == 587)
                {
                    MailMessage m = EmailVo_A_MS_MailMessage(_a);
                    m.Headers.Add("From", Remitente);
                    m.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess | DeliveryNotificationOptions.OnFailure | DeliveryNotificationOptions.Delay;
                    // Only port 587 reaches the TLS-enabled System.Net.Mail sender; 465 and any
                    // other value fall through to the branch below.
                    r = EnviarConCredenciales465y587(m);
                    r.Mensaje = r.Mensaje + RespuestaOk("Beltatra.FACT.VO.Email.EnviaUnEmail");
                    
                }
                else
                {
                    // Every port other than 25 and 587, including 465, uses Email.Net, where the
                    // Tipo field decides the TLS mode.
                    Email.Net.Common.MailMessage m = EmailVo_A_EmCo_MailMessage(_a);
                    r = EnviarEmailSSL(m);
                    r.Mensaje = r.Mensaje + RespuestaOk("FACT, Beltatra.FACT.VO.Email.EnviarEmailSSL");

                }




            }
            catch (Exception ex)
            {
                // On an exception the message holds only the exception text, without the
                // diagnostic block the send branches append.
                r.Mensaje = ex.Message;
                r.Ok = false;
                return r;
            }
            return r;
        }
       
        /// <summary>
        /// Builds a diagnostic block naming the calling method, server, user, sender and port; the
        /// password is not included. For example, with port 587 the last line reads Puerto:587.
        /// </summary>
        private string RespuestaOk(string _Metodo)
        {
            return string.Format("\r\n---para saber el error mas receiente que trasiona Telmedor.Tools---\r\nTelmedor.Tools.TxtApp.RutaFuente(2, \"ErrorMasReciente.txt\"));  \r\n---------\r\nclase:Beltatra.FACT.VO.Email\r\ncampo:Mensaje\r\nmetodo:{0}\r\nSMTPServer:{1}\r\nUsuario:{2}\r\nRemitente:{3}\r\nPuerto:{4}", new object[] {
         _Metodo,
         SMTPServer,
         Usuario,
         Remitente,
         Puerto
     });
        }
        /// <summary>
        /// Recipients are added before AlternateViews runs, because the invite reads To[0] for its
        /// ATTENDEE line.
        /// </summary>
        private MailMessage EmailVo_A_MS_MailMessage(EmailT1VO _E)
        {
            MailAddress mRemite = _E.Remitente;
            MailMessage mCorreo = new MailMessage();
            mCorreo.From = mRemite;
            mCorreo.Subject = _E.Asunto;
            mCorreo.Body = _E.Cuerpo;
            // destinatarios
            for (short i = 0; i < _E.Destinatarios.Count; i++)
            {
                mCorreo.To.Add(_E.Destinatarios[i]);
            }
            // con copias
            for (short i = 0; i < _E.ConCopias.Count; i++)
            {
                mCorreo.CC.Add(_E.ConCopias[i]);
            }
            // adjuntos
            for (short i = 0; i < _E.Adjuntos.Count; i++)
            {
                // Each entry of Adjuntos becomes one attachment, passed straight to the Attachment
                // constructor.
                mCorreo.Attachments.Add(new Attachment(_E.Adjuntos[i]));
            }
            AlternateViews(mCorreo);
            return mCorreo;
        }
        /// <summary>
        /// Sender for port 25. It rejects a null message or a blank server, user or password with
        /// Ok=false and a message that echoes the received value. Otherwise it marks the body as
        /// HTML, sends, and waits for completion.
        /// </summary>
        private Telmedor.ResultadoVo EnviarConCredenciales(MailMessage _Mm)
        {
            var Re = new Telmedor.ResultadoVo(false, "");
            Re.Ok = false;
            if (_Mm == null)
            {
                Re.Ok = false;
                Re.Mensaje = "MailMessage está vacio";
                return Re;
            }
            if (string.IsNullOrWhiteSpace(SMTPServer))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar un servidor SMTP valido, Se recibió:" + SMTPServer;
                return Re;
            }
            if (string.IsNullOrWhiteSpace(Usuario))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar un usuario, Se recibió:" + Usuario;
                return Re;
            }
            if (string.IsNullOrWhiteSpace(Clave))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar su contraseña del correo, Se recibió:" + Clave;
                return Re;
            }
            var MailMensa = _Mm;
            try
            {
                string userState = "Correo electrónico";
                SmtpClient Serv = new SmtpClient(SMTPServer);
                NetworkCredential Credenciales = new NetworkCredential(Usuario, Clave);
                Serv.Port = this.Puerto;
                Serv.Credentials = Credenciales;
                MailMensa.IsBodyHtml = true;
                ManualResetEvent m = new ManualResetEvent(false);
                // The handler writes into the same Re object the method returns; a cancellation
                // sets only the text and leaves Ok false.
                Serv.SendCompleted += (sender, e) => {
                    var token = (string)e.UserState;

                    if (e.Cancelled)
                    {
                        Re.Mensaje = "" + token + " ha Cancelado Envio";
                    }

                    else if (e.Error != null)
                    {
                        Re.Ok = false;
                        Re.Mensaje = "" + token + " Ok OJO svr extremadamente lento Validar la comunicación de internet  por favor:" + e.Error.Message;
                    }
                    else
                    {
						Re.Ok = true;
                        Re.Mensaje = "" + token + " Ok";

                    }
                    // The event is signalled in every branch, so WaitOne below is released once
                    // the send has completed.
                    m.Set();

                };
                // SendAsync only starts the send and returns. GetResult waits for the queued task
                // and rethrows anything SendAsync throws synchronously, so such a failure leaves
                // before WaitOne could wait on an event that never comes.
                Task.Factory.StartNew(() => Serv.SendAsync(MailMensa, userState)).GetAwaiter().GetResult();
                // Blocks the caller until SendCompleted fires, which turns the asynchronous send
                // into a synchronous call.
                m.WaitOne();
            }
            catch (SmtpException ex)
            {
                Re.Ok = false;
                Re.Mensaje = "Excepcion: " + ex.Message;
                Re.Id = -1;
            }
            return Re;
        }
        /// <summary>
        /// Maps the VO to Email.Net types. The body fills both Text and PlainText, and copies are
        /// appended to To after the recipients, since this path builds no CC list.
        /// </summary>
        private Email.Net.Common.MailMessage EmailVo_A_EmCo_MailMessage(EmailT1VO _E)
        {
            Email.Net.Common.EmailAddress mRemite = new Email.Net.Common.EmailAddress(_E.Remitente.Address, _E.Remitente.DisplayName);
            Email.Net.Common.MailMessage mCorreo = new Email.Net.Common.MailMessage();
            mCorreo.From = mRemite;
            mCorreo.Subject = _E.Asunto;
            mCorreo.Text = _E.Cuerpo;
            mCorreo.PlainText = _E.Cuerpo;
            // destinatarios
            for (short i = 0; i < _E.Destinatarios.Count; i++)
            {
                mCorreo.To.Add(new Email.Net.Common.EmailAddress(_E.Destinatarios[i].Address, _E.Destinatarios[i].DisplayName));
            }
            // con copias
            for (short i = 0; i < _E.ConCopias.Count; i++)
            {
                Email.Net.Common.EmailAddress emailAddress = new Email.Net.Common.EmailAddress(_E.ConCopias[i].Address, _E.ConCopias[i].DisplayName);
                // Copies that fail EmailAddress.IsValid are dropped without failing the send.
                if (Email.Net.Common.EmailAddress.IsValid(emailAddress.Address))
                {
                    mCorreo.To.Add(emailAddress);
                }
            }
            // adjuntos
            for (short i = 0; i < _E.Adjuntos.Count; i++)
            {
                // Every attachment is typed application/octet-stream regardless of its content.
                mCorreo.Attachments.Add(new Email.Net.Common.MessageParts.Attachment(_E.Adjuntos[i], new Email.Net.Common.ContentType("application", "octet-stream")));
            }
            // Called last so the invite file is built from a message that already has its
            // recipients.
            AlternateViews2(mCorreo);
            return mCorreo;
        }

        /// <summary>
        /// Sends through the Email.Net SmtpClient with a synchronous SendOne and reads success from
        /// the SendResult; every exception is caught into Ok=false.
        /// </summary>
        private Telmedor.ResultadoVo EnviarEmailSSL(Email.Net.Common.MailMessage _Mm)
        {
            Telmedor.ResultadoVo Re = new Telmedor.ResultadoVo(false, "");
            try
            {
                Email.Net.Smtp.SmtpClient smtpClient = new Email.Net.Smtp.SmtpClient();
                smtpClient.Host = this.SMTPServer;
                smtpClient.Port = this.Puerto;
                smtpClient.Username = this.Usuario;
                smtpClient.Password = this.Clave;
                smtpClient.SSLInteractionType = this.Tipo;



                // Recipients are copied into a fresh EmailAddressCollection for the SmtpMessage
                // constructor.
                int mCoun = _Mm.To.Count;
                Email.Net.Common.Collections.EmailAddressCollection tolist = new Email.Net.Common.Collections.EmailAddressCollection();
                for (int i = 0; i < mCoun; i++)
                {
                    Email.Net.Common.EmailAddress emailDestino = new Email.Net.Common.EmailAddress(_Mm.To[i].Address, _Mm.To[i].DisplayName);
                    tolist.Add(emailDestino);
                }

                Email.Net.Smtp.SmtpMessage message = new Email.Net.Smtp.SmtpMessage(new Email.Net.Common.EmailAddress(_Mm.From.Address, _Mm.From.DisplayName), tolist, _Mm.Subject, _Mm.Text);
                // Content goes out as plain text, whereas both System.Net.Mail paths mark the body
                // as HTML.
                message.TextContentType = Email.Net.Common.ETextContentType.PlainText;
                message.PlainText = _Mm.PlainText;
                message.Text = _Mm.Text;
                int iAdjuntos = _Mm.Attachments.Count;
                for (int i = 0; i < iAdjuntos; i++)
                {
                    // This copy includes the meeting.ics attachment that AlternateViews2 adds when
                    // dates were set.
                    message.Attachments.Add(_Mm.Attachments[i]);
                }

                Email.Net.Smtp.SendResult Re1 = smtpClient.SendOne(message);

                if (Re1.IsSuccessful)
                {
                    Re.Ok = true;
                    Re.Mensaje = "Correo se envió satisfactoriamente";
                }
                else
                {
                    Re.Ok = false;
                    // On failure the server's last response text is reported.
                    Re.Mensaje = "No pudimos mandar el email:" + Re1.LastResponse.GeneralMessage;
                }

            }
            catch (Exception ex)
            {
                Re.Ok = false;
                Re.Mensaje = "No pudimos mandar el email ExC:" + ex.Message;
            }


            return Re;
        }
        /// <summary>
        /// The invite is added only when both the start and end years exceed 1999, so unset
        /// DateTime values (year 1) mean no invite. A set start with an unset end still adds
        /// nothing.
        /// </summary>
        private void AlternateViews(MailMessage Mm)
        {

            if (this.DateTimeStart.Year > 1999 && this.DateTimeEnd.Year > 1999)
            {
                Mm.AlternateViews.Add(Tarea(Mm));
            }


        }
        /// <summary>
        /// Marks the message as a calendar message and returns a text/calendar view with method
        /// REQUEST, so clients that understand it show the mail as a meeting request.
        /// </summary>
        private AlternateView Tarea(MailMessage _Msg)
        {
            _Msg.Headers.Add("Content-class", "urn:content-classes:calendarmessage");
            ContentType ct = new ContentType("text/calendar");
            ct.Parameters.Add("method", "REQUEST");
            ct.Parameters.Add("name", "meeting.ics");
            return AlternateView.CreateAlternateViewFromString(iCal(_Msg), ct);
        }

        /// <summary>
        /// On the Email.Net path, the invite is written to meeting.ics under the temp path, and
        /// that file is attached as text/x-vcalendar.
        /// </summary>
        private void AlternateViews2(Email.Net.Common.MailMessage Mm)
        {
            if (this.DateTimeStart.Year > 1999 && this.DateTimeEnd.Year > 1999)
            {
                string PathArchivo = Path.Combine(Telmedor.Util.GetTempPath(), "meeting.ics");
                // Disposing the writer flushes and closes the file before it is attached; the
                // fixed name means each call overwrites the previous file.
                using (StreamWriter outputFile = new StreamWriter(PathArchivo))
                {
                    outputFile.Write(iCal(Mm).ToString());
                }
                Mm.Attachments.Add(new Email.Net.Common.MessageParts.Attachment(PathArchivo, new Email.Net.Common.ContentType("text", "x-vcalendar")));
            }
        }

        /// <summary>
        /// Builds one VEVENT with a fresh UID on each call, so every send is a new event rather
        /// than an update. Body and subject are escaped; LOCATION and the addresses are not.
        /// </summary>
        private string iCal(MailMessage _Msg)
        {
            StringBuilder objsb = new StringBuilder();
            objsb.AppendLine("BEGIN:VCALENDAR");
            objsb.AppendLine("PRODID:-//Microsoft Corporation//Outlook 12.0 MIMEDIR//EN");
            objsb.AppendLine("VERSION:2.0");
            objsb.AppendLine("METHOD:REQUEST");
            objsb.AppendLine("BEGIN:VEVENT");
            // The time is converted to UTC before printing, and T and Z are literal
            // text. A UTC value at 14:30:05 ends in T143005Z.
            objsb.AppendLine(string.Format("DTSTART:{0:yyyyMMddTHHmmssZ}", this.DateTimeStart.ToUniversalTime()));
            objsb.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", this.DateTimeStamp.ToUniversalTime()));
            objsb.AppendLine(string.Format("DTEND:{0:yyyyMMddTHHmmssZ}", this.DateTimeEnd.ToUniversalTime()));
            objsb.AppendLine("LOCATION: " + this.Cliente);
            objsb.AppendLine(string.Format("UID:{0}", Guid.NewGuid()));
            objsb.AppendLine(string.Format("DESCRIPTION:{0}", EscaparTexto(_Msg.Body)));
            objsb.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", EscaparTexto(_Msg.Body)));
            objsb.AppendLine(string.Format("SUMMARY:{0}", EscaparTexto(_Msg.Subject)));
            objsb.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", _Msg.From.Address));
            // Only the first recipient becomes an attendee; the others get the mail but are not
            // listed in the invite.
            objsb.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", _Msg.To[0].DisplayName, _Msg.To[0].Address));
            objsb.AppendLine("BEGIN:VALARM");
            // The alarm fires 15 minutes before DTSTART.
            objsb.AppendLine("TRIGGER:-PT15M");
            objsb.AppendLine("ACTION:DISPLAY");
            objsb.AppendLine("DESCRIPTION:Reminder");
            objsb.AppendLine("END:VALARM");
            objsb.AppendLine("END:VEVENT");
            objsb.AppendLine("END:VCALENDAR");
            return objsb.ToString();
        }
        /// <summary>
        /// Produces the same calendar text as the overload above but reads the body from Text,
        /// which EmailVo_A_EmCo_MailMessage fills with the VO body.
        /// </summary>
        private string iCal(Email.Net.Common.MailMessage _Msg)
        {
            StringBuilder objsb = new StringBuilder();
            objsb.AppendLine("BEGIN:VCALENDAR");
            objsb.AppendLine("PRODID:-//Microsoft Corporation//Outlook 12.0 MIMEDIR//EN");
            objsb.AppendLine("VERSION:2.0");
            objsb.AppendLine("METHOD:REQUEST");
            objsb.AppendLine("BEGIN:VEVENT");
            objsb.AppendLine(string.Format("DTSTART:{0:yyyyMMddTHHmmssZ}", this.DateTimeStart.ToUniversalTime()));
            objsb.AppendLine(string.Format("DTSTAMP:{0:yyyyMMddTHHmmssZ}", this.DateTimeStamp.ToUniversalTime()));
            objsb.AppendLine(string.Format("DTEND:{0:yyyyMMddTHHmmssZ}", this.DateTimeEnd.ToUniversalTime()));
            objsb.AppendLine("LOCATION: " + this.Cliente);
            objsb.AppendLine(string.Format("UID:{0}", Guid.NewGuid()));
            objsb.AppendLine(string.Format("DESCRIPTION:{0}", EscaparTexto(_Msg.Text)));
            objsb.AppendLine(string.Format("X-ALT-DESC;FMTTYPE=text/html:{0}", EscaparTexto(_Msg.Text)));
            objsb.AppendLine(string.Format("SUMMARY:{0}", EscaparTexto(_Msg.Subject)));
            objsb.AppendLine(string.Format("ORGANIZER:MAILTO:{0}", _Msg.From.Address));
            objsb.AppendLine(string.Format("ATTENDEE;CN=\"{0}\";RSVP=TRUE:mailto:{1}", _Msg.To[0].DisplayName, _Msg.To[0].Address));
            objsb.AppendLine("BEGIN:VALARM");
            objsb.AppendLine("TRIGGER:-PT15M");
            objsb.AppendLine("ACTION:DISPLAY");
            objsb.AppendLine("DESCRIPTION:Reminder");
            objsb.AppendLine("END:VALARM");
            objsb.AppendLine("END:VEVENT");
            objsb.AppendLine("END:VCALENDAR");
            return objsb.ToString();
        }

        /// <summary>
        /// Escapes text for iCalendar property values; null becomes an empty string.
        /// </summary>
        private static string EscaparTexto(string _Texto)
        {
            if (_Texto == null)
                return "";
            // Backslashes are escaped first so the escapes added afterwards are not doubled. CRLF
            // is replaced before a lone CR or LF, so a pair yields one \n. For example, a;b
            // followed by CRLF and c becomes a\;b\nc.
            return _Texto.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\r", "\\n").Replace("\n", "\\n");
        }

        /// <summary>
        /// Works like EnviarConCredenciales but with EnableSsl and network delivery; Enviar calls
        /// it only for port 587.
        /// </summary>
        private Telmedor.ResultadoVo EnviarConCredenciales465y587(MailMessage _Mm)
        {
            var Re = new Telmedor.ResultadoVo(false, "");
            Re.Ok = false;
            if (_Mm == null)
            {
                Re.Ok = false;
                Re.Mensaje = "MailMessage está vacio";
                return Re;
            }
            if (string.IsNullOrWhiteSpace(SMTPServer))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar un servidor SMTP valido, Se recibió:" + SMTPServer;
                return Re;
            }
            if (string.IsNullOrWhiteSpace(Usuario))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar un usuario, Se recibió:" + Usuario;
                return Re;
            }
            if (string.IsNullOrWhiteSpace(Clave))
            {
                Re.Ok = false;
                Re.Mensaje = "Debe capturar su contraseña del correo, Se recibió:" + Clave;
                return Re;
            }

            var MailMensa = _Mm;
            try
            {
                string userState = "Correo electrónico";
                SmtpClient Serv = new SmtpClient(SMTPServer);
                NetworkCredential Credenciales = new NetworkCredential(Usuario, Clave);
                Serv.Port = this.Puerto;
                // System.Net.Mail negotiates TLS with STARTTLS after connecting, which matches the
                // submission port that reaches this method.
                Serv.EnableSsl = true;
                Serv.DeliveryMethod = SmtpDeliveryMethod.Network;
                Serv.Credentials = Credenciales;
                MailMensa.IsBodyHtml = true;
                ManualResetEvent m = new ManualResetEvent(false);
                Serv.SendCompleted += (sender, e) => {
                    var token = (string)e.UserState;

                    if (e.Cancelled)
                    {
                        Re.Mensaje = "" + token + " ha Cancelado Envio";
                    }

                    else if (e.Error != null)
                    {
                        Re.Ok = false;
                        Re.Mensaje = "" + token + " Ok OJO svr extremadamente lento Validar la comunicación de internet  por favor:" + e.Error.Message;
                    }
                    else
                    {
                        Re.Ok = true;
                        Re.Mensaje = "" + token + " Ok";

                    }
                    m.Set();

                };
                // Uses the same synchronous wait as EnviarConCredenciales: the task only starts
                // the send, and WaitOne holds until the handler signals.
                Task.Factory.StartNew(() => Serv.SendAsync(MailMensa, userState)).GetAwaiter().GetResult();
                m.WaitOne();
            }
            catch (SmtpException ex)
            {
                Re.Ok = false;
                Re.Mensaje = "Excepcion: " + ex.Message;
                Re.Id = -1;
            }
            return Re;
        }



    }
}
