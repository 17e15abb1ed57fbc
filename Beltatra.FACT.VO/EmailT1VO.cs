/*
 * Collects the parts of an outgoing mail (sender, recipients, carbon copies, subject, body and
 * attachment paths) and checks each address or file as it is added. Every add method validates
 * through the static EmailValido. A passing item goes into its list. A failing one is left out,
 * its message is appended to Errores, and OnError is raised with that whole list. The plural add
 * methods split a delimited string and send each piece through the same check. EmailValido in turn
 * relies on DomainMapper and the shared EmailInvalido flag to reject domains that cannot be
 * converted to ASCII.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Beltatra.FACT.VO
{
    public class EmailT1VO
    {
        #region Variables

        /// <summary>
        /// File paths, each confirmed to exist at the moment AdjuntosAgregar stores it.
        /// </summary>
        private List<string> _adjuntos;
        /// <summary>
        /// Every rejection message this instance has produced; the class never clears it, so it
        /// grows across calls.
        /// </summary>
        private List<string> _errores;
        /// <summary>
        /// Null until a valid address is given; a later valid call replaces it, and an invalid one
        /// leaves the previous sender in place.
        /// </summary>
        private MailAddress _remitente;
        private List<MailAddress> _destinatarios;
        private List<MailAddress> _conCopias;
        /// <summary>
        /// Shared by all instances and calls, since both EmailValido and DomainMapper are static;
        /// DomainMapper sets it and EmailValido reads it right after its Regex.Replace.
        /// </summary>
        private static bool EmailInvalido;

        #endregion Variables

        /// <summary>
        /// Starts every list empty so the add methods can append without null checks; Remitente
        /// stays null.
        /// </summary>
        public EmailT1VO()
        {
            Asunto = string.Empty;
            Destinatarios = new List<MailAddress>();
            ConCopias = new List<MailAddress>();
            Cuerpo = string.Empty;
            Errores = new List<string>();
            Adjuntos = new List<string>();
        }

        public event Action<List<string>> OnError;

        /// <summary>
        /// Passes the full accumulated Errores list, not just the newest message: after two
        /// rejected addresses the second raise carries both messages. With no subscriber the
        /// messages are only kept in Errores.
        /// </summary>
        protected virtual void HayErrores(List<string> e)
        {
            if (OnError != null)
            {
                OnError(e);
            }
        }

        #region Propiedades

        public string Asunto { get; set; }

        public string Cuerpo { get; set; }

        /// <summary>
        /// The lists are handed out by reference; the private setter stops replacement, not
        /// changes, so items added directly to a list skip validation.
        /// </summary>
        public List<string> Adjuntos
        {
            get { return _adjuntos; }
            private set { _adjuntos = value; }
        }

        public List<string> Errores
        {
            get { return _errores; }
            private set { _errores = value; }
        }

        public MailAddress Remitente
        {
            get { return _remitente; }
            private set { _remitente = value; }
        }

        public List<MailAddress> Destinatarios
        {
            get { return _destinatarios; }
            private set { _destinatarios = value; }
        }

        public List<MailAddress> ConCopias
        {
            get { return _conCopias; }
            private set { _conCopias = value; }
        }

        #endregion Propiedades

        #region Métodos

        /// <summary>
        /// Añadimos el remitente
        /// </summary>
        public void RemitenteAgregar(MailAddress _Direccion)
        {
            // A null MailAddress fails here with NullReferenceException on Address, before any
            // validation runs.
            if (EmailValido(_Direccion.Address))
                Remitente = _Direccion;
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMala + _Direccion.Address);
                HayErrores(Errores);
            }
        }

        /// <summary>
        /// A failing string leaves Remitente as it was; only a valid one is turned into a new
        /// MailAddress.
        /// </summary>
        public void RemitenteAgregar(string _Direccion)
        {
            if (EmailValido(_Direccion))
                Remitente = new MailAddress(_Direccion);
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMala + _Direccion);
                HayErrores(Errores);
            }
        }

        public void DestinatarioAgregar(MailAddress _Direccion)
        {
            if (EmailValido(_Direccion.Address))
                Destinatarios.Add(_Direccion);
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaDestinatario + _Direccion.Address);
                HayErrores(Errores);
            }
        }

        public void ConCopiaAgregar(MailAddress _Direccion)
        {
            if (EmailValido(_Direccion.Address))
                ConCopias.Add(_Direccion);
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaCopia + _Direccion.Address);
                HayErrores(Errores);
            }
        }

        public void DestinatarioAgregar(string _Direccion)
        {
            if (EmailValido(_Direccion))
                Destinatarios.Add(new MailAddress(_Direccion));
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaDestinatario + _Direccion);
                HayErrores(Errores);
            }
        }

        public void ConCopiaAgregar(string _Direccion)
        {
            if (EmailValido(_Direccion))
                ConCopias.Add(new MailAddress(_Direccion));
            else
            {
                Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaCopia + _Direccion);
                HayErrores(Errores);
            }
        }

        public void DestinatariosAgregar(string _Direcciones)
        {
            if (!string.IsNullOrWhiteSpace(_Direcciones))
            {
                VDes(_Direcciones.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        public void ConCopiasAgregar(string _Direcciones)
        {
            if (!string.IsNullOrWhiteSpace(_Direcciones))
            {
                VCop(_Direcciones.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// Each piece is judged on its own: valid ones are appended in input order, and each
        /// invalid one adds its own message and raises OnError once, so three bad pieces raise it
        /// three times.
        /// </summary>
        private void VDes(string[] _emls)
        {
            for (int a = 0; a < _emls.Length; a++)
            {
                if (EmailValido(_emls[a]))
                {
                    Destinatarios.Add(new MailAddress(_emls[a]));
                }
                else
                {
                    Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaDestinatario + _emls[a]);
                    HayErrores(Errores);
                }
            }
        }

        /// <summary>
        /// Same loop as VDes, but into ConCopias and with the copy-specific message.
        /// </summary>
        private void VCop(string[] _emls)
        {
            for (int a = 0; a < _emls.Length; a++)
            {
                if (EmailValido(_emls[a]))
                {
                    ConCopias.Add(new MailAddress(_emls[a]));
                }
                else
                {
                    Errores.Add(R_Telmedor.Others.Mensaje.EmailMalaCopia + _emls[a]);
                    HayErrores(Errores);
                }
            }
        }

        /// <summary>
        /// Null or whitespace paths are skipped silently; an existing path is stored exactly as
        /// given, and existence is checked only at this moment.
        /// </summary>
        public void AdjuntosAgregar(string _Archivo)
        {
            if (!string.IsNullOrWhiteSpace(_Archivo))
            {
                if (System.IO.File.Exists(_Archivo))
                    Adjuntos.Add(_Archivo);
                else
                {
                    Errores.Add(R_Telmedor.Others.Mensaje.EmailArchivoNoAdjunto + _Archivo);
                    HayErrores(Errores);
                }
            }
        }

        public static bool EmailValido(string strIn)
        {
            if (string.IsNullOrEmpty(strIn))
                return false;

            if (!(strIn.IndexOf('@') != -1))
                return false;

            if (!(strIn.IndexOf('.') != -1))
                return false;

            // Reset before the replace so a failure left by an earlier call is not read as this
            // one's.
            EmailInvalido = false;

            // Use IdnMapping class to convert Unicode domain names.
            strIn = Regex.Replace(strIn, @"(@)(.+)$", DomainMapper);

            if (EmailInvalido)
                return false;

            // Return true if strIn is in valid e-mail format.
            return Regex.IsMatch(strIn,
                   @"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                   @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$",
                   RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Regex.Replace callback: group 1 is the '@' and group 2 everything after it. On
        /// ArgumentException the domain is returned unchanged, and only the static flag records the
        /// failure for EmailValido.
        /// </summary>
        private static string DomainMapper(Match match)
        {
            // Use IdnMapping class to convert Unicode domain names.
            IdnMapping idn = new IdnMapping();

            string domainName = match.Groups[2].Value;
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                EmailInvalido = true;
            }

            return match.Groups[1].Value + domainName;
        }

        #endregion Métodos
    }
}
