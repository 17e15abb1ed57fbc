/*
 * An edit form for one messenger tariff record. Ini(long) stores the Id, creates the business
 * object and error provider, and Datos either starts a blank record (Id 0) or loads one through
 * Bl, copies it into the editors with Poner, and keeps a Clone as the unchanged baseline. Leer
 * copies the editors back into the same record object. Grabar checks Ct's error list and the
 * code's uniqueness, saves, and re-clones. On closing, the record is compared with the baseline
 * and the user may save; the close is cancelled if validation fails or the save leaves them
 * different.
 */
#region

using DevExpress.XtraEditors;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;

#endregion

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
	public partial class TarifaMensajeroForm : BaseForm
	{
		#region DECLARACIONES

		private TarifaMensajerosBLL Bl;
		private ErrorProvider       EP;

		/// <summary>
		/// The record being edited: Poner and Leer copy between it and the editors, and a
		/// successful Grabar replaces it with the value Bl returns.
		/// </summary>
		private TarifaMensajeroVO p;
		/// <summary>
		/// Baseline snapshot taken by Clonar after loading and after each successful save;
		/// OnClosing compares p against it to detect unsaved edits.
		/// </summary>
		private TarifaMensajeroVO Clon;
		/// <summary>
		/// Zero means a new record; it must be set through Ini(long) before Datos runs, since the
		/// parameterless Ini reads it.
		/// </summary>
		private long        IdActual = 0;

		// Texts of the window, not in the sources: each is a placeholder made from its own name.
		private const string MSG_AVISO = "MSG_AVISO";
		private const string TIPO_DIRECCION = "TIPO_DIRECCION";

		private static class Comunes
		{
			public const string CAMPO_CODIGO = "CAMPO_CODIGO";
		}

		#endregion

		#region CONSTRUCTOR

		public TarifaMensajeroForm() : base(DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
			
		}

		/// <summary>
		/// Until this runs, Bl, EP and p stay null; OnClosing returns early when p is null.
		/// </summary>
		public void Ini( long _Id )
		{
			IdActual = _Id;
			Ini();
		}

		#endregion

		#region EVENTOS

		private void DptoForm_Load( object sender, EventArgs e )
		{

		}


		#endregion

		#region Ini

		private void Ini()
		{
			Bl = new TarifaMensajerosBLL();
			EP = new ErrorProvider();
			
			Datos();
			
			textEditTarifaCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
			
		}

		#endregion

		#region Datos

		private void Datos()
		{
			if (IdActual == 0)
			{
				p = new TarifaMensajeroVO();

				barCheckItemActivo.Checked = true;

				Clonar(p);
				Poner();

				// A new record's code is editable; an existing one is made read-only on the other
				// branch, so a saved code cannot be changed here.
				textEditTarifaCodigo.ReadOnly = false;
			}
			else
			{
				ResultVO<TarifaMensajeroVO> rb = Bl.BuscarPorId(IdActual);

				if (rb.Ok)
				{
					p = rb.Value;

					Clonar(p);
					Poner();

					textEditTarifaCodigo.ReadOnly = true;
				}
				else
				{
					// On a failed load p stays unassigned, so OnClosing later returns without
					// comparing.
					rb.MsgE("Buscar tarifa");
				}
			}
		}

		#endregion

		#region Grabar

		public override void Grabar()
		{
			Leer();

			// Any entry in Ct.ErroresListado after Leer stops the save before the uniqueness
			// check, and Ct.CMsg is shown instead.
			if (Ct.ErroresListado.Count > 0)
			{
				XtraMessageBox.Show(this, Ct.CMsg, MSG_AVISO, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				if (!Validar()) return;

				ResultVO<TarifaMensajeroVO> rb = Bl.Grabar(p);

				if (rb.Ok)
				{
					p = rb.Value;

					// Re-cloning makes p and Clon equal again, which is how the second comparison
					// in OnClosing knows the save worked.
					Clonar(p);

					DialogResult = DialogResult.OK;
				}
				else
				{
					rb.MsgE("Grabar tarifa");
				}
			}
		}

		#endregion

		#region Poner

		private void Poner()
		{
			// The code is also locked whenever the record already has an Id.
			if (p.Id > 0) textEditTarifaCodigo.ReadOnly = true;

			textEditTarifaCodigo.Text = p.TarifaMensajeroCodigo;
			textEditNombre.Text       = p.TarifaMensajeroNombre;

			codigosCtrlDireccion.Valor        = p.DireccionCodigo;
			codigosCtrlKilometros.Valor       = p.KilometrosCodigo;
			codigosCtrlTiempoEspera.Valor     = p.TiempoEsperaCodigo;
			codigosCtrlExtraRadio.Valor       = p.ExtraRadioCodigo;
			codigosCtrlLLuvia.Valor           = p.LLuviaCodigo;
			codigosCtrlExcesoPeso.Valor       = p.ExcesoPesoCodigo;
			codigosCtrlExcesoVolumen.Valor    = p.ExcesoVolumenCodigo;
			codigosCtrlMozo.Valor             = p.MozoCodigo;
			codigosCtrlSabado.Valor           = p.SabadoCodigo;
			checkEditDirClienteNoCobrar.Checked = p.DireccionClienteNoCobrar;

			barStaticItemId.Caption         = p.Id.ToString();
			// Both dates use day, abbreviated month, four-digit year and 24-hour time with
			// seconds.
			barStaticItemCreado.Caption     = p.Creado.ToString("dd MMM yyyy HH:mm:ss");
			barStaticItemModificado.Caption = p.Modificado.ToString("dd MMM yyyy HH:mm:ss");
			barCheckItemActivo.Checked      = p.Activo;
		}

		#endregion

		#region Leer

		/// <summary>
		/// Writes into p in place and returns that same object; the callers here ignore the return
		/// value.
		/// </summary>
		private TarifaMensajeroVO Leer()
		{
			p.TarifaMensajeroCodigo = textEditTarifaCodigo.Text;
			p.TarifaMensajeroNombre = textEditNombre.Text;
			
			p.DireccionCodigo         = codigosCtrlDireccion.Valor;
			p.KilometrosCodigo        = codigosCtrlKilometros.Valor;
			p.TiempoEsperaCodigo      = codigosCtrlTiempoEspera.Valor;
			p.ExtraRadioCodigo        = codigosCtrlExtraRadio.Valor;
			p.LLuviaCodigo            = codigosCtrlLLuvia.Valor;
			p.ExcesoPesoCodigo        = codigosCtrlExcesoPeso.Valor;
			p.ExcesoVolumenCodigo     = codigosCtrlExcesoVolumen.Valor;
			p.MozoCodigo              = codigosCtrlMozo.Valor;
			p.SabadoCodigo            = codigosCtrlSabado.Valor;
	
			p.DireccionClienteNoCobrar = checkEditDirClienteNoCobrar.Checked;

			p.Activo = barCheckItemActivo.Checked;
			
			return p;
		}

		#endregion

		#region Validar

		/// <summary>
		/// Reads the editors again, then asks Bl.Existe with the code and the current Id; a
		/// returned record whose Id is not 0 counts as a duplicate code.
		/// </summary>
		private bool Validar()
		{
			bool ok = true;

			Leer();

			// comprobar si existe el dato
			if (ok)
			{
				ResultVO<TarifaMensajeroVO> r = Bl.Existe(p.TarifaMensajeroCodigo, p.Id);

				if (!r.Ok)
				{
					// A failed lookup returns false at once and leaves any previous error marker
					// on the code editor as it was.
					XtraMessageBox.Show( this, r.Message, MSG_AVISO, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return false;
				}

				if (r.Value.Id != 0)
				{
					string m = "Ya existe el código de tarifa '" + p.TarifaMensajeroCodigo + "'";

					EP.SetError(textEditTarifaCodigo, m );

					ok = false;
				}
				else
				{
					// An empty message clears a marker left by an earlier duplicate check.
					EP.SetError(textEditTarifaCodigo, "" );
				}
			}

			return ok;
		}

		#endregion

		#region barButtonItemGrabar_ItemClick

		private void barButtonItemGrabar_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
		{
			Grabar();
		}

		#endregion

		#region Cntrls

		public override void Cntrls()
		{
			base.Cntrls();
			
			Ct.Mayuscula = u.s.MayusculasTodo;
			Ct.Limpiar = true;

			
			// Indices 0 to 11 follow the editors from top to bottom on screen; the code selectors
			// are registered through their TextBoxCodigo inner editors.
			Ct.Add( textEditTarifaCodigo      , 0 , Comunes.CAMPO_CODIGO, true, "Código único de la tarifa", 1u, TipoEn.Texto, true);
			Ct.Add( textEditNombre            , 1 , "Nombre de la tarifa", true, "Nombre descriptivo", 1u, TipoEn.Texto, true);
			Ct.Add( codigosCtrlDireccion.TextBoxCodigo     , 2  , TIPO_DIRECCION          , true);
			Ct.Add( codigosCtrlKilometros.TextBoxCodigo    , 3  , "Kilómetros"            , true);
			Ct.Add( codigosCtrlTiempoEspera.TextBoxCodigo  , 4  , "Tiempo de espera"      , true);
			Ct.Add( codigosCtrlExtraRadio.TextBoxCodigo    , 5  , "Extra de Radio"        , true);
			Ct.Add( codigosCtrlLLuvia.TextBoxCodigo        , 6  , "Espera por lluvia"     , true);
			Ct.Add( codigosCtrlExcesoPeso.TextBoxCodigo    , 7  , "Incremento por kilo"   , true);
			Ct.Add( codigosCtrlExcesoVolumen.TextBoxCodigo , 8  , "Incremento por volumen", true);
			Ct.Add( codigosCtrlMozo.TextBoxCodigo          , 9  , "Mozo adicional"        , true);
			Ct.Add( codigosCtrlSabado.TextBoxCodigo        , 10 , "Artículo por sábado"   , true);
			Ct.Add( checkEditDirClienteNoCobrar            , 11 , "Dirección cliente no cobrar", true);

			Ct.AlDescribirCampo += new Action<string>( _d => 
			{
			});
			
			// After the last registered field, focus moves to the first link of the top bar, which
			// is the Grabar button.
			Ct.AlSerUltimo += new Action<DevExpress.XtraEditors.BaseControl>( _c =>
			{
				barManager1.Bars[0].ItemLinks[0].Focus();	// barButtonItemGrabar
			});
			

			Ct.Foco();	// siempre al final
			
		}


		#endregion

		#region barButtonItemNotas_ItemClick

		private void barButtonItemNotas_ItemClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
		{
			NotaForm f = new NotaForm();
			// The notes dialog is keyed by the record's GUID and shown modally, centred over this
			// form.
			f.Ini( p.GUID );
			f.Owner = this;
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowDialog();
		}

		#endregion

		#region Cerrando el formulario

		protected override void OnClosing( System.ComponentModel.CancelEventArgs e )
		{
			if (p == null) return;

			Leer();

			ResultVO r = Util.ComparacionBaseVO(p, Clon);


			if (!r.Ok)
			{
				// On Yes, a duplicate code cancels the close; if Grabar fails, p still differs
				// from Clon and the close is cancelled too. On No the form closes and the edits
				// are lost.
				if ( XtraMessageBox.Show( "Hay datos modificación. ¿Guardar?", "Cerrando", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					if (!Validar())
					{
						e.Cancel = true;
						return;
					}

					Grabar();

					if (!Util.ComparacionBaseVO(p, Clon).Ok)
					{
						e.Cancel = true;
					}
				}
			}
		}

		#endregion



		/// <summary>
		/// Clon holds whatever _p.Clone returns; the change check in OnClosing depends on Leer's
		/// later writes to p not reaching it.
		/// </summary>
		private void Clonar(TarifaMensajeroVO _p)
		{
			Clon = (TarifaMensajeroVO)_p.Clone();
		}


	}
}
