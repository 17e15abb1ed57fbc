/*
 * Edits SMTP outgoing-mail settings and sends a test message with them. Valor() copies the editors
 * into a SmtpEmailVO, and Valor(SmtpEmailVO) copies one back into them. Both the Load handler and
 * the setter Valor call Ini, which fills the security combo with the EInteractionType values only
 * once. The test button builds an EmailT1 from the current fields, collects errors raised through
 * OnError, and reports the outcome in a message box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Email.Net.Common.Configurations;
using Telmedor;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
	public partial class SmtpEmailCtrl : XtraUserControl
	{
		public SmtpEmailCtrl()
		{
			InitializeComponent();
			// Going through the setter applies the '*' mask, so the password starts hidden.
			ClaveMostrar = false;
		}

		private bool _claveMostrar;
		/// <summary>
		/// Mostrar o no la clave de correo.
		/// </summary>
		public bool ClaveMostrar
		{
			get { return _claveMostrar; }
			set
			{
				_claveMostrar = value;
				ClaveVer();
			}
		}

		private void SmtpEmailCtrl_Load(object sender, EventArgs e)
		{
			if (Site != null && Site.DesignMode) return;
			Ini();
		}

		/// <summary>
		/// Inicializar los componentes. 
		/// </summary>
		private void Ini()
		{
			// Without this guard, a Load that runs after Valor(p) would add the items again and
			// reset the selection to index 0, losing the assigned security type.
			if(comboBoxTipoSeguridad.Properties.Items.Count >0) return;

			comboBoxTipoSeguridad.Properties.Items.AddRange(typeof(EInteractionType).GetEnumValues());
			comboBoxTipoSeguridad.SelectedIndex = 0;
		}

		/// <summary>
		/// Devolver Valor
		/// </summary>
		public SmtpEmailVO Valor()
		{
			SmtpEmailVO o = new SmtpEmailVO();
			o.SMTP = textEditSMTP.Text;
			o.Usuario = textEditUsuario.Text;
			o.Clave = textEditClave.Text;
			o.Remitente = textEditRemitente.Text;
			o.Puerto = (int)spinEditPuerto.Value;
			// EditValue holds an EInteractionType item, so it is unboxed to the enum before
			// narrowing to byte.
			o.TipoSeguridad = (byte)(EInteractionType)comboBoxTipoSeguridad.EditValue;
			o.PausaCorreos = (int)spinEditPausa.Value;
			return o;
		}

		/// <summary>
		/// Asignar un valor.
		/// </summary>
		public void Valor(SmtpEmailVO p)
		{
			// The combo must already hold the enum items before its EditValue is set below.
			Ini();
			textEditSMTP.Text = p.SMTP;
			textEditUsuario.Text = p.Usuario;
			textEditClave.Text = p.Clave;
			textEditRemitente.Text = p.Remitente;
			spinEditPuerto.EditValue = p.Puerto;
			comboBoxTipoSeguridad.EditValue = ((EInteractionType)p.TipoSeguridad);
			// Stored pauses below the editor's minimum of 2 are raised to it; for example, 0
			// becomes 2.
			spinEditPausa.EditValue = (p.PausaCorreos < 2 ? 2 : p.PausaCorreos);
		}

		private string _nombre;
		/// <summary>
		/// Nombre de Servidor SMTP
		/// </summary>
		public string Nombre
		{
			get
			{
				// The getter reads the group caption each time, so it always returns the text
				// currently shown.
				_nombre = groupControlSmtp.Text;
				return _nombre;
			}
			set
			{
				_nombre = value;
				groupControlSmtp.Text = _nombre;
			}
		}

		private void simpleButtonPrueba_Click(object sender, EventArgs e)
		{
			EmailsPrueba();
		}

		/// <summary>
		/// Prueba email.
		/// </summary>
		private void EmailsPrueba()
		{
			// The error text is cleared so messages from an earlier test don't carry over.
			OpcionesErrores = string.Empty;
			EmailT1 email = new EmailT1(textEditSMTP.Text, textEditUsuario.Text, textEditRemitente.Text, textEditClave.Text, (ushort)spinEditPuerto.Value, (EInteractionType)comboBoxTipoSeguridad.SelectedItem);
			EmailT1VO emailVo = new EmailT1VO();
			// The handler is attached before the recipient is added, so errors reported through
			// OnError end up in OpcionesErrores.
			emailVo.OnError += E_OnError;
			emailVo.Asunto = "Prueba de envio " + System.DateTime.Now.ToString("F");
			emailVo.Cuerpo = emailVo.Asunto;
			emailVo.DestinatarioAgregar(textEditEmailEstadosPruebaEmail.Text);
			ResultadoVo resultado;
			if (emailVo.Errores.Count > 0) //Si hay errores.
			{
				XtraMessageBox.Show("Verifique los datos del remitente e inténtelo nuevamente. Descripciones...\r\n" + OpcionesErrores, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			resultado = email.Enviar(emailVo);
			if (!resultado.Ok)
			{
				XtraMessageBox.Show(resultado.Mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			XtraMessageBox.Show("Correo enviado con exito, revice su bandeja de entrada!", "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private string OpcionesErrores = string.Empty;
		private void E_OnError(System.Collections.Generic.List<string> obj)
		{
			for (int i = 0; i < obj.Count; i++)
			{
				// Each message ends with ", \r\n"; for example, "a" and "b" give "a, \r\nb, \r\n".
				OpcionesErrores += obj[i] + ", \r\n";
			}
		}

		private void ClaveVer()
		{
			// '\0' shows the password as plain text, and '*' masks it.
			if (_claveMostrar) textEditClave.Properties.PasswordChar = '\0';
			else textEditClave.Properties.PasswordChar = '*';
		}
	}
}
