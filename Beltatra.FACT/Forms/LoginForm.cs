/*
 * Runs the sign-in dialog: on load it fills the fields from stored values, and on Aceptar it
 * validates the input, connects to the chosen server and then checks the credentials. There are
 * two paths, OldLogin with server and SSL fields and NewLogin with an agency field; newLogin picks
 * one, and Shown sets it when File.Exists(l) is true. Both paths report failures through
 * Informacion, which counts them in Contador. On success they load privileges, save the remembered
 * choices with Recordar and raise Ok(true); Cancelar raises Ok(false).
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SB2.Commons.Tools.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms
{
	public class LoginForm : BaseForm
	{
		/// <summary>
		/// Created in LoginForm_Load only if still null, so a value set before the form loads is
		/// kept.
		/// </summary>
		private PersonalBLL U;

		private PersonaPrivilegiosBLL Pp;

		/// <summary>
		/// Set only in Shown when a server list file exists, and reset to null when that window
		/// closes, so FormClosing never closes it twice.
		/// </summary>
		private ServidoresForm ServidoresFrm;

		/// <summary>
		/// Created in LoginForm_Load and used by Validar, so Validar must not run before the form
		/// has loaded.
		/// </summary>
		private DXErrorProvider EP;

		private LayoutControl layoutControl1;

		private CheckEdit checkEditRecordarClave;

		private CheckEdit checkEditRecordarUsuario;

		private SimpleButton simpleButtonAceptar;

		private SimpleButton simpleButtonCancelar;

		private PictureEdit pictureEditLogo;

		private TextEdit textEditUsuario;

		private TextEdit textEditClave;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItemImagen;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem layoutControlItemUsuario;

		private LayoutControlItem layoutControlItemClave;

		private LayoutControlItem layoutControlItemAceptar;

		private LayoutControlItem layoutControlItemCancelar;

		private LayoutControlItem layoutControlItemRecordarUsuario;

		private LayoutControlItem layoutControlItemRecordarClave;

		private MemoEdit memoEditInfo;

		private LayoutControlItem layoutControlItemInformacion;

		private TextEdit textEditTelmedorServidor;

		private LayoutControlItem layoutControlItem1;

		private SimpleButton simpleButtonDefault;

		private LayoutControlItem layoutControlItem2;

		private CheckEdit checkEditSSL;

		private LayoutControlItem layoutControlItem3;

		private TextEdit textEditAgencia;

		private LayoutControlItem layoutControlAgencia;

		private string nl = Environment.NewLine;

		/// <summary>
		/// Starts as a relative folder; LoginForm_Load prefixes it with the executable's directory,
		/// and Shown tests the result to decide newLogin.
		/// </summary>
		private string l = "\\Telmedor\\Beltatra.FACT\\";

		/// <summary>
		/// Failure count shared by both login paths; Informacion raises Ok(false) once it passes 3,
		/// and OldLogin lowers it once so its automatic retry costs no extra attempt.
		/// </summary>
		private int Contador = 0;

		/// <summary>
		/// False selects OldLogin and hides the agency field; Shown switches it to true and swaps
		/// the visible fields to match.
		/// </summary>
		private bool newLogin = false;

		private IContainer components = null;

		/// <summary>
		/// Raised with true after a successful login, and with false on Cancelar or whenever
		/// Informacion counts more than three failures, so handlers can receive false more than
		/// once.
		/// </summary>
		internal event Action<bool> Ok;

		public LoginForm()
			: base(DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
		}

		private void LoginForm_Load(object sender, EventArgs e)
		{
			l = Path.GetDirectoryName(Application.ExecutablePath) + "\\Telmedor\\Beltatra.FACT\\" + l;
			if (U == null)
			{
				U = new PersonalBLL();
			}
			if (Pp == null)
			{
				Pp = new PersonaPrivilegiosBLL();
			}
			if (EP == null)
			{
				EP = new DXErrorProvider();
			}
			// The custom logo is used only if the file exists and is not empty; an existing empty
			// file leaves the picture blank, because the else branch runs only when the file is
			// missing.
			if (File.Exists(u.c.LogotipoPrincipal))
			{
				FileInfo fileInfo = new FileInfo(u.c.LogotipoPrincipal);
				if (fileInfo.Length > 0)
				{
					using (FileStream stream = new FileStream(u.c.LogotipoPrincipal, FileMode.Open, FileAccess.Read))
					{
						pictureEditLogo.Image = Image.FromStream(stream);
					}
					pictureEditLogo.Properties.SizeMode = PictureSizeMode.Zoom;
					u.r.InfoAdd("LOGO: " + u.c.LogotipoPrincipal);
				}
			}
			else
			{
				Image bitmap = Resources.LOGO_BELNODOR_GREEN_1_4_CUT;
				// The fallback logo is scaled to 244 by 180 on a white background before it is
				// shown.
				bitmap = UtilWF.BitMapResize(bitmap, 244, 180, Color.White);
				pictureEditLogo.Image = bitmap;
			}
			if (u.s.UsuarioRecordar)
			{
				textEditAgencia.Text = u.s.AgenciaRecordada;
				textEditUsuario.Text = u.s.UsuarioRecordado;
				checkEditRecordarUsuario.Checked = true;
				checkEditRecordarClave.Enabled = true;
				// A stored password is restored only inside the remembered-user branch, in step
				// with the rule that the password checkbox is enabled only when the user checkbox
				// is checked.
				if (u.s.ClaveRecordar)
				{
					textEditClave.Text = u.s.ClaveRecordada;
					checkEditRecordarClave.Checked = true;
				}
			}
			// The SSL flag is restored only together with a non-blank stored server, so the two
			// stay paired.
			if (!string.IsNullOrWhiteSpace(u.s.TelmedorServidor))
			{
				textEditTelmedorServidor.Text = u.s.TelmedorServidor;
				checkEditSSL.Checked = u.s.ConexionSSL;
			}
			textEditTelmedorServidor.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			textEditTelmedorServidor.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			// Suggestions for the server field come from the history that Recordar adds to through
			// ServidorMemorizar.
			textEditTelmedorServidor.MaskBox.AutoCompleteCustomSource = Chapuzas.ServidoresHistorico();
		}

		private void simpleButtonAceptar_Click(object sender, EventArgs e)
		{
			if (newLogin)
			{
				NewLogin();
			}
			else
			{
				OldLogin();
			}
		}

		private void OldLogin()
		{
			// Validar sets every field's error mark before returning, so all missing fields are
			// flagged at once.
			if (!Validar())
			{
				return;
			}
			Beltatra.Commons.Log.TelmedorLog.Info("Intentando loguear en base de datos s...");

			if (string.IsNullOrWhiteSpace(textEditTelmedorServidor.Text))
			{
				u.r.AlertaAdd(Informacion("Debe indicar un servidor."));
				return;
			}
			// flag allows exactly one retry: the loop runs again only if the first pass did not
			// connect and flag is still true.
			bool flag = true;
			string text = "";
			while (true)
			{
				// A new connection is attempted when none is open or when the typed server differs
				// from the stored one; otherwise the stored server, SSL and SSLDNS are reused.
				if (!Servidor.Conectado || u.s.TelmedorServidor != textEditTelmedorServidor.Text)
				{
					Servidor.Conectado = false;
					using (new WaitCursor(this))
					{
						// The connection is set up first and SistemaBLL.Init runs only after it
						// succeeds; text keeps the last failure message for the ASP.NET check
						// below.
						ResultVO val = Chapuzas.Init(textEditTelmedorServidor.Text, checkEditSSL.Checked, u.s.SSLDNS, textEditUsuario.Text);
						if (!val.Ok)
						{
							u.r.AlertaAdd(Informacion(val.Message));
							text = val.Message;
							Servidor.Conectado = false;
						}
						else
						{
							val = SistemaBLL.Init();
							if (!val.Ok)
							{
								u.r.AlertaAdd(Informacion(val.Message));
								text = val.Message;
								Servidor.Conectado = false;
							}
							else
							{
								Servidor.ServidorActivo = textEditTelmedorServidor.Text;
								Servidor.ConexionSSL = checkEditSSL.Checked;
							}
						}
					}
				}
				else
				{
					Servidor.ServidorActivo = u.s.TelmedorServidor;
					Servidor.ConexionSSL = u.s.ConexionSSL;
					Servidor.SSLDNS = u.s.SSLDNS;
				}
				if (Servidor.Conectado || !flag)
				{
					break;
				}
				// Cancels the count from the first failure, so a retry that also fails raises
				// Contador by one, not two. Example: Contador 0, failure gives 1, decrement gives
				// 0, second failure gives 1.
				Contador--;
				flag = false;
			}
			if (!Servidor.Conectado)
			{
				string text2 = memoEditInfo.Text;
				memoEditInfo.Text = "";
				// If the failure text contains "ASP.NET", an explanation is placed before the
				// message that Informacion already wrote, so the earlier text is kept below it.
				if (text.Contains("ASP.NET"))
				{
					memoEditInfo.Text = "El fallo del servicio web BelnoDor no son datos de acceso incorrectos." + nl + nl;
				}
				memoEditInfo.Text += text2;
				return;
			}
			// Captured before the username is replaced below, so messages and logs show exactly
			// what was typed.
			string text3 = string.Format("{0}", textEditUsuario.Text);
			// The comparison ignores case; the matching phrase is replaced in the text box itself,
			// so it stays replaced if the user tries again.
			if (textEditUsuario.Text.ToUpper() == "QUIEN SOY")
			{
				textEditUsuario.Text = "QSOY@351Z";
			}
			ResultVO<PersonaVO> val2 = U.Login(textEditUsuario.Text, textEditClave.Text);
			if (val2.Ok)
			{
				// Only a result with exactly one processed record counts as a match; any other
				// count is reported as a probable wrong password.
				if (val2.Procesados == 1)
				{
					if (val2.Value.Activo)
					{
						// Usuario must be set before Privilegios, which reads u.c.Usuario.Id, and
						// Recordar runs before Ok(true) so the choices are saved before the
						// handler reacts.
						u.c.Usuario = val2.Value;
						Privilegios();
						u.r.InfoAdd(text3);
						memoEditInfo.Text = text3;
						Recordar();
						this.Ok?.Invoke(true);
						Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3);

					}
					else
					{
						// Informacion receives only the name, so the info box shows the name and
						// count, while the alert adds the deactivated-account text after it.
						u.r.AlertaAdd(Informacion(text3 + " ") + "La cuenta está desactivada.");
						Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " ");
					}
				}
				else
				{
					u.r.AlertaAdd(Informacion(text3 + " Seguramente la contraseña es incorrecta."));
					Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " Seguramente la contraseña es incorrecta.");
				}
			}
			else
			{
				u.r.ErrorAdd(Informacion(text3 + " " + val2.Message));
				Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " " + val2.Message);
			}
		}

		private void Privilegios()
		{
			// On failure the error is reported and PersonaPrivilegios keeps its previous value.
			ResultVO<BindingList<PersonaPrivilegioVO>> val = Pp.ListadoPorUsuarioId(u.c.Usuario.Id);
			if (!val.Ok)
			{
				u.r.ErrorAdd(val.Message);
			}
			else
			{
				u.c.PersonaPrivilegios = val.Value;
			}
		}

		private void simpleButtonCancelar_Click(object sender, EventArgs e)
		{
			u.r.AlertaAdd("El usuario ha cancelado la app.");
			Beltatra.Commons.Log.TelmedorLog.Info("El usuario ha cancelado la app.");
			this.Ok?.Invoke(false);
		}

		private string Informacion(string _msg)
		{
			// Each call counts one failure and shows the message followed by the count, e.g. "Debe
			// indicar un servidor. 2"; at 4 it raises Ok(false) but still returns the message.
			Contador++;
			if (Contador > 3)
			{
				this.Ok?.Invoke(false);
			}
			memoEditInfo.Text = _msg + " " + Contador;
			return _msg;
		}

		private void Recordar()
		{
			// Unchecking the remembered user also clears the stored password, whatever the
			// password checkbox shows.
			if (checkEditRecordarUsuario.Checked)
			{
				u.s.UsuarioRecordar = true;
				u.s.UsuarioRecordado = textEditUsuario.Text;
				if (checkEditRecordarClave.Checked)
				{
					u.s.ClaveRecordar = true;
					u.s.ClaveRecordada = textEditClave.Text;
				}
				else
				{
					u.s.ClaveRecordar = false;
					u.s.ClaveRecordada = string.Empty;
				}
			}
			else
			{
				u.s.UsuarioRecordar = false;
				u.s.UsuarioRecordado = string.Empty;
				u.s.ClaveRecordar = false;
				u.s.ClaveRecordada = string.Empty;
			}
			// Agency, server and SSL settings are saved whatever the checkboxes show; the server
			// joins the history before SettingsGrabar stores everything.
			u.s.AgenciaRecordada = textEditAgencia.Text;
			u.s.TelmedorServidor = textEditTelmedorServidor.Text;
			u.s.ConexionSSL = checkEditSSL.Checked;
			u.s.SSLDNS = Servidor.SSLDNS;
			Chapuzas.ServidorMemorizar(u.s.TelmedorServidor);
			Commons.Aplicacion.BeltatraApp.SettingsGrabar();
		}

		private void checkEditRecordarUsuario_CheckedChanged(object sender, EventArgs e)
		{
			// Only enables or disables the password checkbox; its checked state stays as it was,
			// and Recordar ignores it while the user box is unchecked.
			if (checkEditRecordarUsuario.Checked)
			{
				checkEditRecordarClave.Enabled = true;
			}
			else
			{
				checkEditRecordarClave.Enabled = false;
			}
		}

		private void simpleButtonDefault_Click(object sender, EventArgs e)
		{
			textEditTelmedorServidor.Text = "servidor.example";
		}

		public override void Cntrls()
		{
			// indice++ gives agency, user, password and Aceptar the positions 0 to 3 in that
			// order.
			int indice = 0;
			base.Cntrls();
			Ct.MarcadorColor = u.s.ColorControlFoco;
			Ct.Add(textEditAgencia, indice++, "Texto", true, "Requerido", 2u, TipoEn.Texto, true);
			Ct.Add(textEditUsuario, indice++, "Texto", true, "Requerido", 2u, TipoEn.Texto, true);
			Ct.Add(textEditClave, indice++, "Texto", true, "Requerido", 2u, TipoEn.Texto, true);
			Ct.Add(simpleButtonAceptar, indice++, "Texto", true);
			Ct.AlDescribirCampo += delegate (string _d)
			{
			};
			Ct.Foco();
		}

		private void LogInForm_Shown(object sender, EventArgs e)
		{
			// Focus calls are ordered so the last one wins: an empty user field beats an empty
			// password, which beats Aceptar.
			simpleButtonAceptar.Focus();
			if (string.IsNullOrWhiteSpace(textEditClave.Text))
			{
				textEditClave.Focus();
			}
			if (string.IsNullOrWhiteSpace(textEditUsuario.Text))
			{
				textEditUsuario.Focus();
			}
			// Both paths are relative to the working directory; the server list falls back to
			// ConfigCarpeta, the marker file has no fallback.
			string text = "Ficheros\\servidores.txt";
			string text2 = "Media\\NoApagues.telmedor";
			if (!File.Exists(text))
			{
				text = Beltatra.Commons.Aplicacion.BeltatraApp.ConfigCarpeta + "servidores.txt";
			}
			if (File.Exists(text))
			{
				ServidoresFrm = new ServidoresForm();
				ServidoresFrm.Owner = this;
				ServidoresFrm.Ini(base.Location.X, base.Location.Y, text);
				// Picking an entry in the server window copies its user, password and server into
				// this form's fields.
				ServidoresFrm.AlEntrar += delegate (SvdVO _o)
				{
					textEditUsuario.Text = _o.Usuario;
					textEditClave.Text = _o.Clave;
					textEditTelmedorServidor.Text = _o.Servidor;
				};
				ServidoresFrm.Show();
				ServidoresFrm.FormClosed += delegate
				{
					ServidoresFrm = null;
				};
			}
			else
			{
				// With no server list the flag is false, but the marker file check below can still
				// set it to true.
				u.c.TelmedorOficinaEstamos = false;
			}
			if (File.Exists(text2))
			{
				u.c.TelmedorOficinaEstamos = true;
			}
			// In the agency mode the server, default and SSL items are hidden and the agency item
			// is shown, matching the extra check in Validar.
			if (File.Exists(l))
			{
				layoutControlAgencia.Visibility = LayoutVisibility.Always;
				layoutControlItem1.Visibility = LayoutVisibility.Never;
				layoutControlItem2.Visibility = LayoutVisibility.Never;
				layoutControlItem3.Visibility = LayoutVisibility.Never;
				newLogin = true;
			}
		}

		private void LogInForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (ServidoresFrm != null)
			{
				ServidoresFrm.Close();
			}
			// Detaching Load here keeps LoginForm_Load, which prefixes l again on every run, from
			// running a second time on this instance.
			base.Load -= LoginForm_Load;
		}

		private bool Validar()
		{
			bool result = true;
			if (string.IsNullOrWhiteSpace(textEditUsuario.Text))
			{
				EP.SetError(textEditUsuario, "El nombre de usuario es incorrecto.");
				result = false;
			}
			else
			{
				EP.SetError(textEditUsuario, "");
			}

			if (string.IsNullOrWhiteSpace(textEditClave.Text))
			{
				EP.SetError(textEditClave, "Debe poner la contraseña.");
				result = false;
			}
			else
			{
				EP.SetError(textEditClave, "");
			}
			// The agency is required only in the newLogin mode; otherwise any earlier agency error
			// mark is cleared.
			if (newLogin && string.IsNullOrWhiteSpace(textEditAgencia.Text))
			{
				EP.SetError(textEditAgencia, "La agencia no está puesta.");
				result = false;
			}
			else
			{
				EP.SetError(textEditAgencia, "");
			}
			return result;
		}

		private void NewLogin()
		{
			if (!Validar())
			{
				return;
			}
			Beltatra.Commons.Log.TelmedorLog.Info("Intentando loguear 4 base de datos r...");

			string text = "";
			// Unlike OldLogin there is no retry loop: one failure ends the attempt.
			if (!Servidor.Conectado || u.s.TelmedorServidor != textEditTelmedorServidor.Text)
			{
				Servidor.Conectado = false;
				ResultVO val;
				using (new WaitCursor(this))
				{
					// The replacement name is used only for LoginBLL.Login; the text box and the
					// later U.Login call keep the typed name.
					string _Usuario = textEditUsuario.Text;
					if (textEditUsuario.Text.ToUpper() == "QUIEN SOY")
					{
						_Usuario = "QSOY@351Z";
					}
					val = Beltatra.FACT.BLL.LoginBLL.Login(textEditAgencia.Text, _Usuario, textEditClave.Text);
					if (!val.Ok)
					{
						u.r.AlertaAdd(Informacion(val.Message));
						text = val.Message;
						Servidor.Conectado = false;
					}
					else
					{
						Servidor.Conectado = true;
					}
				}
				// Three steps in order, each only if the one before succeeded: LoginBLL.Login,
				// IniciarNegocio between SCWF and SCWC with a new progress object, then
				// SistemaBLL.Init. Any failure sets Servidor.Conectado back to false.
				if (val.Ok)
				{
					ResultVO val2 = new ResultVO();
					ProgresoVO val3 = u.c.ProIni();
					SCWF(val3, null);
					val2 = Herramientas.IniciarNegocio(val3, textEditUsuario.Text);
					SCWC(null);
					if (!val2.Ok)
					{
						u.r.AlertaAdd(Informacion(val2.Message));
						text = val2.Message;
						Servidor.Conectado = false;
					}
					else
					{
						using (new WaitCursor(this))
						{
							val2 = SistemaBLL.Init();
						}
						if (!val2.Ok)
						{
							u.r.AlertaAdd(Informacion(val2.Message));
							text = val2.Message;
							Servidor.Conectado = false;
						}
						else
						{
							Servidor.ServidorActivo = textEditTelmedorServidor.Text;
							Servidor.ConexionSSL = checkEditSSL.Checked;
						}
					}
				}
			}
			else
			{
				Servidor.ServidorActivo = u.s.TelmedorServidor;
				Servidor.ConexionSSL = u.s.ConexionSSL;
				Servidor.SSLDNS = u.s.SSLDNS;
			}
			// Same failure display as OldLogin: the ASP.NET explanation goes above whatever
			// Informacion last wrote.
			if (!Servidor.Conectado)
			{
				string text2 = memoEditInfo.Text;
				memoEditInfo.Text = "";
				if (text.Contains("ASP.NET"))
				{
					memoEditInfo.Text = "El fallo del servicio web BelnoDor no son datos de acceso incorrectos." + nl + nl;
				}
				memoEditInfo.Text += text2;
				return;
			}
			string text3 = string.Format("{0}", textEditUsuario.Text);
			// From here the credential check, privileges, Recordar and Ok(true) follow the same
			// order as in OldLogin.
			ResultVO<PersonaVO> val4 = U.Login(textEditUsuario.Text, textEditClave.Text);
			if (val4.Ok)
			{
				if (val4.Procesados == 1)
				{
					if (val4.Value.Activo)
					{
						u.c.Usuario = val4.Value;
						Privilegios();
						u.r.InfoAdd(text3);
						memoEditInfo.Text = text3;
						Recordar();
						this.Ok?.Invoke(true);
						Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3);

					}
					else
					{
						u.r.AlertaAdd(Informacion(text3 + " ") + "La cuenta está desactivada.");

						Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " ");
					}
				}
				else
				{
					u.r.AlertaAdd(Informacion(text3 + " Seguramente la contraseña es incorrecta."));
					Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " Seguramente la contraseña es incorrecta.");
				}
			}
			else
			{
				u.r.ErrorAdd(Informacion(text3 + " " + val4.Message));
				Beltatra.Commons.Log.TelmedorLog.Info("Login: " + text3 + " " + val4.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout; the agency item starts hidden, the password checkbox starts disabled
		/// and the password field masks its input, and Load, Shown and FormClosing are wired to
		/// this form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
			layoutControl1 = new LayoutControl();
			checkEditSSL = new CheckEdit();
			simpleButtonDefault = new SimpleButton();
			textEditTelmedorServidor = new TextEdit();
			memoEditInfo = new MemoEdit();
			checkEditRecordarClave = new CheckEdit();
			checkEditRecordarUsuario = new CheckEdit();
			simpleButtonAceptar = new SimpleButton();
			simpleButtonCancelar = new SimpleButton();
			pictureEditLogo = new PictureEdit();
			textEditUsuario = new TextEdit();
			textEditClave = new TextEdit();
			textEditAgencia = new TextEdit();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItemImagen = new LayoutControlItem();
			layoutControlGroup2 = new LayoutControlGroup();
			layoutControlItemUsuario = new LayoutControlItem();
			layoutControlItemClave = new LayoutControlItem();
			layoutControlItemAceptar = new LayoutControlItem();
			layoutControlItemCancelar = new LayoutControlItem();
			layoutControlItemRecordarUsuario = new LayoutControlItem();
			layoutControlItemRecordarClave = new LayoutControlItem();
			layoutControlItemInformacion = new LayoutControlItem();
			layoutControlAgencia = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)checkEditSSL.Properties).BeginInit();
			((ISupportInitialize)textEditTelmedorServidor.Properties).BeginInit();
			((ISupportInitialize)memoEditInfo.Properties).BeginInit();
			((ISupportInitialize)checkEditRecordarClave.Properties).BeginInit();
			((ISupportInitialize)checkEditRecordarUsuario.Properties).BeginInit();
			((ISupportInitialize)pictureEditLogo.Properties).BeginInit();
			((ISupportInitialize)textEditUsuario.Properties).BeginInit();
			((ISupportInitialize)textEditClave.Properties).BeginInit();
			((ISupportInitialize)textEditAgencia.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItemImagen).BeginInit();
			((ISupportInitialize)layoutControlGroup2).BeginInit();
			((ISupportInitialize)layoutControlItemUsuario).BeginInit();
			((ISupportInitialize)layoutControlItemClave).BeginInit();
			((ISupportInitialize)layoutControlItemAceptar).BeginInit();
			((ISupportInitialize)layoutControlItemCancelar).BeginInit();
			((ISupportInitialize)layoutControlItemRecordarUsuario).BeginInit();
			((ISupportInitialize)layoutControlItemRecordarClave).BeginInit();
			((ISupportInitialize)layoutControlItemInformacion).BeginInit();
			((ISupportInitialize)layoutControlAgencia).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(checkEditSSL);
			layoutControl1.Controls.Add(simpleButtonDefault);
			layoutControl1.Controls.Add(textEditTelmedorServidor);
			layoutControl1.Controls.Add(memoEditInfo);
			layoutControl1.Controls.Add(checkEditRecordarClave);
			layoutControl1.Controls.Add(checkEditRecordarUsuario);
			layoutControl1.Controls.Add(simpleButtonAceptar);
			layoutControl1.Controls.Add(simpleButtonCancelar);
			layoutControl1.Controls.Add(pictureEditLogo);
			layoutControl1.Controls.Add(textEditUsuario);
			layoutControl1.Controls.Add(textEditClave);
			layoutControl1.Controls.Add(textEditAgencia);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(630, 0, 650, 400);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(554, 278);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// checkEditSSL
			// 
			checkEditSSL.Location = new Point(503, 244);
			checkEditSSL.Name = "checkEditSSL";
			checkEditSSL.Properties.Caption = "SSL";
			checkEditSSL.Size = new Size(39, 19);
			checkEditSSL.StyleController = layoutControl1;
			checkEditSSL.TabIndex = 16;
			// 
			// simpleButtonDefault
			// 
			simpleButtonDefault.Location = new Point(416, 244);
			simpleButtonDefault.Name = "simpleButtonDefault";
			simpleButtonDefault.Size = new Size(83, 22);
			simpleButtonDefault.StyleController = layoutControl1;
			simpleButtonDefault.TabIndex = 15;
			simpleButtonDefault.Text = "Por defecto";
			simpleButtonDefault.Click += simpleButtonDefault_Click;
			// 
			// textEditTelmedorServidor
			// 
			textEditTelmedorServidor.Location = new Point(57, 244);
			textEditTelmedorServidor.Name = "textEditTelmedorServidor";
			textEditTelmedorServidor.Size = new Size(355, 20);
			textEditTelmedorServidor.StyleController = layoutControl1;
			textEditTelmedorServidor.TabIndex = 14;
			// 
			// memoEditInfo
			// 
			memoEditInfo.Location = new Point(274, 157);
			memoEditInfo.Name = "memoEditInfo";
			memoEditInfo.Size = new Size(256, 48);
			memoEditInfo.StyleController = layoutControl1;
			memoEditInfo.TabIndex = 13;
			memoEditInfo.TabStop = false;
			// 
			// checkEditRecordarClave
			// 
			checkEditRecordarClave.Enabled = false;
			checkEditRecordarClave.Location = new Point(405, 209);
			checkEditRecordarClave.Name = "checkEditRecordarClave";
			checkEditRecordarClave.Properties.Caption = "Recordar contraseña";
			checkEditRecordarClave.Size = new Size(125, 19);
			checkEditRecordarClave.StyleController = layoutControl1;
			checkEditRecordarClave.TabIndex = 11;
			// 
			// checkEditRecordarUsuario
			// 
			checkEditRecordarUsuario.Location = new Point(274, 209);
			checkEditRecordarUsuario.Name = "checkEditRecordarUsuario";
			checkEditRecordarUsuario.Properties.Caption = "Recordar usuario";
			checkEditRecordarUsuario.Size = new Size(127, 19);
			checkEditRecordarUsuario.StyleController = layoutControl1;
			checkEditRecordarUsuario.TabIndex = 10;
			checkEditRecordarUsuario.CheckedChanged += checkEditRecordarUsuario_CheckedChanged;
			// 
			// simpleButtonAceptar
			// 
			simpleButtonAceptar.ImageOptions.Image = Resources.Aceptar16;
			simpleButtonAceptar.ImageOptions.Location = ImageLocation.TopCenter;
			simpleButtonAceptar.Location = new Point(274, 115);
			simpleButtonAceptar.Name = "simpleButtonAceptar";
			simpleButtonAceptar.Size = new Size(132, 22);
			simpleButtonAceptar.StyleController = layoutControl1;
			simpleButtonAceptar.TabIndex = 2;
			simpleButtonAceptar.Text = "Aceptar";
			simpleButtonAceptar.Click += simpleButtonAceptar_Click;
			// 
			// simpleButtonCancelar
			// 
			simpleButtonCancelar.ImageOptions.Image = Resources.Cancelar16;
			simpleButtonCancelar.Location = new Point(410, 115);
			simpleButtonCancelar.Name = "simpleButtonCancelar";
			simpleButtonCancelar.Size = new Size(120, 22);
			simpleButtonCancelar.StyleController = layoutControl1;
			simpleButtonCancelar.TabIndex = 3;
			simpleButtonCancelar.Text = "Cancelar";
			simpleButtonCancelar.Click += simpleButtonCancelar_Click;
			// 
			// pictureEditLogo
			// 
			pictureEditLogo.Cursor = Cursors.Default;
			pictureEditLogo.Location = new Point(20, 20);
			pictureEditLogo.Name = "pictureEditLogo";
			pictureEditLogo.Size = new Size(230, 212);
			pictureEditLogo.StyleController = layoutControl1;
			pictureEditLogo.TabIndex = 6;
			// 
			// textEditUsuario
			// 
			textEditUsuario.Location = new Point(369, 67);
			textEditUsuario.Name = "textEditUsuario";
			textEditUsuario.Size = new Size(161, 20);
			textEditUsuario.StyleController = layoutControl1;
			textEditUsuario.TabIndex = 0;
			// 
			// textEditClave
			// 
			textEditClave.Location = new Point(369, 91);
			textEditClave.Name = "textEditClave";
			textEditClave.Properties.UseSystemPasswordChar = true;
			textEditClave.Size = new Size(161, 20);
			textEditClave.StyleController = layoutControl1;
			textEditClave.TabIndex = 1;
			// 
			// textEditAgencia
			// 
			textEditAgencia.Location = new Point(369, 43);
			textEditAgencia.Name = "textEditAgencia";
			textEditAgencia.Size = new Size(161, 20);
			textEditAgencia.StyleController = layoutControl1;
			textEditAgencia.TabIndex = 17;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItemImagen, layoutControlGroup2, layoutControlItem1, layoutControlItem2, layoutControlItem3 });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Size = new Size(554, 278);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItemImagen
			// 
			layoutControlItemImagen.Control = pictureEditLogo;
			layoutControlItemImagen.Location = new Point(0, 0);
			layoutControlItemImagen.MinSize = new Size(1, 1);
			layoutControlItemImagen.Name = "layoutControlItemImagen";
			layoutControlItemImagen.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			layoutControlItemImagen.Size = new Size(250, 232);
			layoutControlItemImagen.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItemImagen.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItemImagen.TextSize = new Size(0, 0);
			layoutControlItemImagen.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "Acceso";
			layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItemUsuario, layoutControlItemClave, layoutControlItemAceptar, layoutControlItemCancelar, layoutControlItemRecordarUsuario, layoutControlItemRecordarClave, layoutControlItemInformacion, layoutControlAgencia });
			layoutControlGroup2.Location = new Point(250, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Size = new Size(284, 232);
			layoutControlGroup2.Text = "Acceso";
			// 
			// layoutControlItemUsuario
			// 
			layoutControlItemUsuario.Control = textEditUsuario;
			layoutControlItemUsuario.Location = new Point(0, 24);
			layoutControlItemUsuario.Name = "layoutControlItemUsuario";
			layoutControlItemUsuario.Size = new Size(260, 24);
			layoutControlItemUsuario.Text = "Usuario";
			layoutControlItemUsuario.TextSize = new Size(91, 13);
			// 
			// layoutControlItemClave
			// 
			layoutControlItemClave.Control = textEditClave;
			layoutControlItemClave.Location = new Point(0, 48);
			layoutControlItemClave.Name = "layoutControlItemClave";
			layoutControlItemClave.Size = new Size(260, 24);
			layoutControlItemClave.Text = "Contraseña";
			layoutControlItemClave.TextSize = new Size(91, 13);
			// 
			// layoutControlItemAceptar
			// 
			layoutControlItemAceptar.Control = simpleButtonAceptar;
			layoutControlItemAceptar.Location = new Point(0, 72);
			layoutControlItemAceptar.Name = "layoutControlItemAceptar";
			layoutControlItemAceptar.Size = new Size(136, 26);
			layoutControlItemAceptar.TextSize = new Size(0, 0);
			layoutControlItemAceptar.TextVisible = false;
			// 
			// layoutControlItemCancelar
			// 
			layoutControlItemCancelar.Control = simpleButtonCancelar;
			layoutControlItemCancelar.Location = new Point(136, 72);
			layoutControlItemCancelar.Name = "layoutControlItemCancelar";
			layoutControlItemCancelar.Size = new Size(124, 26);
			layoutControlItemCancelar.TextSize = new Size(0, 0);
			layoutControlItemCancelar.TextVisible = false;
			// 
			// layoutControlItemRecordarUsuario
			// 
			layoutControlItemRecordarUsuario.Control = checkEditRecordarUsuario;
			layoutControlItemRecordarUsuario.Location = new Point(0, 166);
			layoutControlItemRecordarUsuario.Name = "layoutControlItemRecordarUsuario";
			layoutControlItemRecordarUsuario.Size = new Size(131, 23);
			layoutControlItemRecordarUsuario.TextSize = new Size(0, 0);
			layoutControlItemRecordarUsuario.TextVisible = false;
			// 
			// layoutControlItemRecordarClave
			// 
			layoutControlItemRecordarClave.Control = checkEditRecordarClave;
			layoutControlItemRecordarClave.Location = new Point(131, 166);
			layoutControlItemRecordarClave.Name = "layoutControlItemRecordarClave";
			layoutControlItemRecordarClave.Size = new Size(129, 23);
			layoutControlItemRecordarClave.TextSize = new Size(0, 0);
			layoutControlItemRecordarClave.TextVisible = false;
			// 
			// layoutControlItemInformacion
			// 
			layoutControlItemInformacion.Control = memoEditInfo;
			layoutControlItemInformacion.Location = new Point(0, 98);
			layoutControlItemInformacion.Name = "layoutControlItemInformacion";
			layoutControlItemInformacion.Size = new Size(260, 68);
			layoutControlItemInformacion.Text = "Información";
			layoutControlItemInformacion.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItemInformacion.TextSize = new Size(91, 13);
			// 
			// layoutControlAgencia
			// 
			layoutControlAgencia.Control = textEditAgencia;
			layoutControlAgencia.Location = new Point(0, 0);
			layoutControlAgencia.Name = "layoutControlAgencia";
			layoutControlAgencia.Size = new Size(260, 24);
			layoutControlAgencia.Text = "Agencia";
			layoutControlAgencia.TextSize = new Size(91, 13);
			layoutControlAgencia.Visibility = LayoutVisibility.Never;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = textEditTelmedorServidor;
			layoutControlItem1.Location = new Point(0, 232);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(404, 26);
			layoutControlItem1.Text = "Servidor";
			layoutControlItem1.TextAlignMode = TextAlignModeItem.CustomSize;
			layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
			layoutControlItem1.TextSize = new Size(40, 13);
			layoutControlItem1.TextToControlDistance = 5;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = simpleButtonDefault;
			layoutControlItem2.Location = new Point(404, 232);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(87, 26);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = checkEditSSL;
			layoutControlItem3.Location = new Point(491, 232);
			layoutControlItem3.MinSize = new Size(43, 23);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(43, 26);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// LoginForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(554, 278);
			ControlBox = false;
			Controls.Add(layoutControl1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			IconOptions.Icon = (Icon)resources.GetObject("$this.IconOptions.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "LoginForm";
			Text = "Login";
			FormClosing += LogInForm_FormClosing;
			Load += LoginForm_Load;
			Shown += LogInForm_Shown;
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)checkEditSSL.Properties).EndInit();
			((ISupportInitialize)textEditTelmedorServidor.Properties).EndInit();
			((ISupportInitialize)memoEditInfo.Properties).EndInit();
			((ISupportInitialize)checkEditRecordarClave.Properties).EndInit();
			((ISupportInitialize)checkEditRecordarUsuario.Properties).EndInit();
			((ISupportInitialize)pictureEditLogo.Properties).EndInit();
			((ISupportInitialize)textEditUsuario.Properties).EndInit();
			((ISupportInitialize)textEditClave.Properties).EndInit();
			((ISupportInitialize)textEditAgencia.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItemImagen).EndInit();
			((ISupportInitialize)layoutControlGroup2).EndInit();
			((ISupportInitialize)layoutControlItemUsuario).EndInit();
			((ISupportInitialize)layoutControlItemClave).EndInit();
			((ISupportInitialize)layoutControlItemAceptar).EndInit();
			((ISupportInitialize)layoutControlItemCancelar).EndInit();
			((ISupportInitialize)layoutControlItemRecordarUsuario).EndInit();
			((ISupportInitialize)layoutControlItemRecordarClave).EndInit();
			((ISupportInitialize)layoutControlItemInformacion).EndInit();
			((ISupportInitialize)layoutControlAgencia).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			ResumeLayout(false);
		}
	}
}
