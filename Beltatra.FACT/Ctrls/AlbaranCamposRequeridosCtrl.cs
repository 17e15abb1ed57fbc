/*
 * A settings panel for which delivery-note fields are mandatory, backed by a single configuration
 * record. On Load, Datos asks the business layer for record 1 and Poner copies its flags into the
 * checkboxes. On failure, a default object is shown instead. Leer writes the checkbox states back
 * into that same object and forces a few fixed values. Grabar saves the object through the same
 * business object. The Valor property lets a host push or pull the object without going through
 * the business layer.
 */
using System;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{	
	/// <summary>
	/// Settings panel for which delivery-note fields are mandatory. Load reads the stored
	/// configuration into the checkboxes, and Grabar saves them back.
	/// </summary>
	public class AlbaranCamposRequeridosCtrl : DevExpress.XtraEditors.XtraUserControl
	{		
		/// <summary>
		/// Created only in Datos, so a non-null value also tells Grabar that Load has run.
		/// </summary>
		Beltatra.FACT.BLL.AlbaranCamposRequeridosesBLL bll;
		/// <summary>
		/// The object currently shown. Poner replaces it, and Leer and the Valor getter write into
		/// it in place.
		/// </summary>
		Beltatra.FACT.VO.AlbaranCamposRequeridosVO p;
		DevExpress.XtraEditors.GroupControl groupBox5;
		DevExpress.XtraEditors.CheckEdit checkBoxCobrarCuentaCliente;
		DevExpress.XtraEditors.CheckEdit checkBoxReembolso;
		DevExpress.XtraEditors.CheckEdit checkBoxValor;
		DevExpress.XtraEditors.CheckEdit checkBoxAnticipo;
		DevExpress.XtraEditors.GroupControl groupBox4;
		DevExpress.XtraEditors.CheckEdit checkBoxIdentificacionDestinatario;
		DevExpress.XtraEditors.CheckEdit checkBoxTransito;
		DevExpress.XtraEditors.CheckEdit checkBoxAlbaran;
		DevExpress.XtraEditors.CheckEdit checkBoxCliente;
		DevExpress.XtraEditors.CheckEdit checkBoxDepartamento;
		DevExpress.XtraEditors.CheckEdit checkBoxFecha;
		DevExpress.XtraEditors.CheckEdit checkBoxReferencia1;
		DevExpress.XtraEditors.CheckEdit checkBoxReferencia2;
		DevExpress.XtraEditors.CheckEdit checkBoxArticulo;
		DevExpress.XtraEditors.CheckEdit checkBoxObservaciones;
		DevExpress.XtraEditors.CheckEdit checkBoxPeso;
		DevExpress.XtraEditors.CheckEdit checkBoxBultos;
		DevExpress.XtraEditors.GroupControl groupBox1;
		DevExpress.XtraEditors.CheckEdit checkBoxRNombre;
		DevExpress.XtraEditors.CheckEdit checkBoxRDireccion;
		DevExpress.XtraEditors.CheckEdit checkBoxRNumero;
		DevExpress.XtraEditors.CheckEdit checkBoxRPiso;
		DevExpress.XtraEditors.CheckEdit checkBoxRTelefono;
		DevExpress.XtraEditors.CheckEdit checkBoxREmail;
		DevExpress.XtraEditors.CheckEdit checkBoxRProvincia;
		DevExpress.XtraEditors.CheckEdit checkBoxRVia;
		DevExpress.XtraEditors.CheckEdit checkBoxRPoblacion;
		DevExpress.XtraEditors.CheckEdit checkBoxRCodigoPostal;
		DevExpress.XtraEditors.GroupControl groupBox3;
		DevExpress.XtraEditors.CheckEdit checkBoxAlto;
		DevExpress.XtraEditors.CheckEdit checkBoxAncho;
		DevExpress.XtraEditors.CheckEdit checkBoxLargo;
		DevExpress.XtraEditors.CheckEdit checkBoxPesoVolumetrico;
		DevExpress.XtraEditors.GroupControl groupBox2;
		DevExpress.XtraEditors.CheckEdit checkBoxDNombre;
		DevExpress.XtraEditors.CheckEdit checkBoxDDireccion;
		DevExpress.XtraEditors.CheckEdit checkBoxDNumero;
		DevExpress.XtraEditors.CheckEdit checkBoxDPiso;
		DevExpress.XtraEditors.CheckEdit checkBoxDTelefono;
		DevExpress.XtraEditors.CheckEdit checkBoxDProvincia;
		DevExpress.XtraEditors.CheckEdit checkBoxDPoblacion;
		DevExpress.XtraEditors.CheckEdit checkBoxDCodigoPostal;
		DevExpress.XtraEditors.CheckEdit checkBoxDVia;
		DevExpress.XtraEditors.CheckEdit checkBoxDEmail;
		DevExpress.XtraEditors.GroupControl groupBox6;
		DevExpress.XtraEditors.CheckEdit checkBoxGestionDestino;
		DevExpress.XtraEditors.CheckEdit checkBoxSabado;
		DevExpress.XtraEditors.CheckEdit checkBoxRetorno;
		DevExpress.XtraEditors.CheckEdit checkBoxGestionOrigen;
		DevExpress.XtraEditors.CheckEdit checkBoxLluvia;
		DevExpress.XtraEditors.CheckEdit checkBoxPortesDebido;
		DevExpress.XtraEditors.CheckEdit checkBoxAcuse;
		DevExpress.XtraEditors.LabelControl label1;
		DevExpress.XtraEditors.CheckEdit checkBoxRPais;
		DevExpress.XtraEditors.CheckEdit checkBoxDPais;
		private System.ComponentModel.IContainer components = null;
		public AlbaranCamposRequeridosCtrl()
		{
			// Builds every checkbox and wires the Load handler, so the Valor setter can call Poner
			// right after construction, before the control is shown.
			InitializeComponent();
			if (this.DesignMode) return;
		}
		
		/// <summary>
		/// Cancel del mouse hover que no sirve
		/// </summary>
		protected override void OnMouseHover(EventArgs e)
		{
			// Base is not called, so the MouseHover event is never raised for this control. The
			// cursor set here stays after the hover.
			this.Cursor  = System.Windows.Forms.Cursors.No;
		}
		/// <summary>
		/// Runs once, when the control is first shown, because InitializeComponent subscribes it to
		/// Load.
		/// </summary>
		private void AlbaranCamposRequeridosCtrl_Load(object sender, EventArgs e)
		{
			// In the designer there is no data layer to call, so loading is skipped.
			if (DesignMode) return;
			Datos();
		}
		/// <summary>
		/// Loads record 1 into the checkboxes, falling back to _valor when the lookup fails.
		/// </summary>
		private void Datos()
		{
			bll = new Beltatra.FACT.BLL.AlbaranCamposRequeridosesBLL();
			// The result carries Ok, Message and Value. Value is used only when Ok is true.
			var r = bll.BuscarPorId(1);
			// The error is shown but not rethrown, so the panel still opens with fallback values.
			if (!r.Ok) { DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "", MessageBoxButtons.OK,MessageBoxIcon.Error); }
			// On failure, the boxes show _valor: a fresh default object, or whatever a host
			// assigned through Valor before Load. That object then becomes p and is what Grabar
			// would save.
			Poner(r.Ok ? r.Value : _valor);
		}
		/// <summary>
		/// Fallback object for a failed load. It also holds the last object assigned through Valor.
		/// </summary>
		Beltatra.FACT.VO.AlbaranCamposRequeridosVO _valor = new Beltatra.FACT.VO.AlbaranCamposRequeridosVO();
		/// <summary>
		/// Getter and setter both go through p, so reading Valor after setting it returns the same
		/// instance, now updated from the screen.
		/// </summary>
		public Beltatra.FACT.VO.AlbaranCamposRequeridosVO Valor
		{
			get 
			{
				// Leer updates p and returns it, so the object returned here shows the checkbox states.
				return Leer(); 
			}
			set 
			{ 
				// Stored so that a later failed load in Datos falls back to this object instead of
				// an empty one.
				_valor = value;
				Poner(_valor);
			}
		}		
		private void Poner(Beltatra.FACT.VO.AlbaranCamposRequeridosVO _p)
		{
			// Keep this reference. Leer writes into this object instead of creating a new one, so
			// the caller's instance changes when the settings are saved.
			p = _p;
			// Each flag maps to one checkbox. Some names differ, such as ClienteCodigo to
			// checkBoxCliente and LluviaCon to checkBoxLluvia. A new flag needs a matching line
			// here and in Leer, or it will not round-trip.
			checkBoxAlbaran.Checked=p.Albaran;
			checkBoxCliente.Checked=p.ClienteCodigo;
			checkBoxDepartamento.Checked=p.DepartamentoCodigo;
			checkBoxArticulo.Checked=p.ArticuloCodigo;
			checkBoxTransito.Checked=p.Transito;
			checkBoxFecha.Checked=p.Fecha;
			checkBoxReferencia1.Checked=p.Referencia1;
			checkBoxReferencia2.Checked=p.Referencia2;
			checkBoxRNombre.Checked=p.RNombre;
			checkBoxRProvincia.Checked=p.RProvincia;
			checkBoxRPoblacion.Checked=p.RPoblacion;
			checkBoxRCodigoPostal.Checked=p.RCodigoPostal;
			checkBoxRVia.Checked=p.RVia;
			checkBoxRDireccion.Checked=p.RDireccion;
			checkBoxRNumero.Checked=p.RNumero;
			checkBoxRPiso.Checked=p.RPiso;
			checkBoxRTelefono.Checked=p.RTelefono;
			checkBoxREmail.Checked=p.REmail;
			checkBoxRPais.Checked=p.RPais;
			checkBoxDNombre.Checked=p.DNombre;
			checkBoxDProvincia.Checked=p.DProvincia;
			checkBoxDPoblacion.Checked=p.DPoblacion;
			checkBoxDCodigoPostal.Checked=p.DCodigoPostal;
			checkBoxDVia.Checked=p.DVia;
			checkBoxDDireccion.Checked=p.DDireccion;
			checkBoxDNumero.Checked=p.DNumero;
			checkBoxDPiso.Checked=p.DPiso;
			checkBoxDTelefono.Checked=p.DTelefono;
			checkBoxDEmail.Checked=p.DEmail;
			checkBoxDPais.Checked=p.DPais;
			checkBoxObservaciones.Checked=p.Observaciones;
			checkBoxBultos.Checked=p.Bultos;
			checkBoxPeso.Checked=p.Peso;
			checkBoxAlto.Checked=p.Alto;
			checkBoxAncho.Checked=p.Ancho;
			checkBoxLargo.Checked=p.Largo;
			checkBoxPesoVolumetrico.Checked=p.PesoVolumetrico;
			checkBoxLluvia.Checked=p.LluviaCon;
			checkBoxAcuse.Checked=p.AcuseCon;
			checkBoxPortesDebido.Checked=p.PortesDebido;
			checkBoxSabado.Checked=p.SabadoEntrega;
			checkBoxRetorno.Checked=p.RetornoCon;
			checkBoxAnticipo.Checked=p.Anticipo;
			checkBoxReembolso.Checked=p.Reembolso;
			checkBoxValor.Checked=p.Valor;
			checkBoxCobrarCuentaCliente.Checked=p.CobrarCuentaCliente;
			checkBoxGestionOrigen.Checked=p.GestionOrigen;
			checkBoxGestionDestino.Checked=p.GestionDestino;
			checkBoxIdentificacionDestinatario.Checked = p.IdentificacionDestinatario;
		}		
		/// <summary>
		/// Writes the checkbox states into p, the object last passed to Poner, and returns that
		/// same instance. Poner must run first, on Load or through the Valor setter; until then p
		/// is null.
		/// </summary>
		private Beltatra.FACT.VO.AlbaranCamposRequeridosVO Leer()
		{
			// In the designer, nothing is read from the boxes and p may still be null.
			if (DesignMode) return p;
			// There is a single configuration record. It is read and saved under Id 1, matching
			// BuscarPorId(1) in Datos.
			p.Id=1;
			// Fixed values: Albaran is never required, while customer code, article, date and
			// package count are always required, whatever their checkboxes show. The designer
			// makes these boxes disabled or read-only, so the screen matches what is saved.
			p.Albaran=false;
			// Because this and the other forced values ignore their boxes, a stored false is shown
			// on load but saved back as true.
			p.ClienteCodigo=true;
			p.DepartamentoCodigo=checkBoxDepartamento.Checked;
			p.ArticuloCodigo=true;
			p.Transito=checkBoxTransito.Checked;
			p.Fecha=true;
			p.Referencia1=checkBoxReferencia1.Checked;
			p.Referencia2=checkBoxReferencia2.Checked;
			p.RNombre=checkBoxRNombre.Checked;
			p.RProvincia=checkBoxRProvincia.Checked;
			p.RPoblacion=checkBoxRPoblacion.Checked;
			p.RCodigoPostal=checkBoxRCodigoPostal.Checked;
			p.RVia=checkBoxRVia.Checked;
			p.RDireccion=checkBoxRDireccion.Checked;
			p.RNumero=checkBoxRNumero.Checked;
			p.RPiso=checkBoxRPiso.Checked;
			p.RTelefono=checkBoxRTelefono.Checked;
			p.REmail=checkBoxREmail.Checked;
			p.RPais= checkBoxRPais.Checked;
			p.DNombre=checkBoxDNombre.Checked;
			p.DProvincia=checkBoxDProvincia.Checked;
			p.DPoblacion=checkBoxDPoblacion.Checked;
			p.DCodigoPostal=checkBoxDCodigoPostal.Checked;
			p.DVia=checkBoxDVia.Checked;
			p.DDireccion=checkBoxDDireccion.Checked;
			p.DNumero=checkBoxDNumero.Checked;
			p.DPiso=checkBoxDPiso.Checked;
			p.DTelefono=checkBoxDTelefono.Checked;
			p.DEmail=checkBoxDEmail.Checked;
			p.DPais = checkBoxDPais.Checked;
			p.Observaciones=checkBoxObservaciones.Checked;
			// Bultos is forced like ClienteCodigo, ArticuloCodigo and Fecha above. DNombre,
			// DDireccion and DPoblacion are instead read from boxes that the designer makes
			// read-only, so they keep whatever Poner loaded.
			p.Bultos=true;
			p.Peso=checkBoxPeso.Checked;
			p.Alto=checkBoxAlto.Checked;
			p.Ancho=checkBoxAncho.Checked;
			p.Largo=checkBoxLargo.Checked;
			p.PesoVolumetrico=checkBoxPesoVolumetrico.Checked;
			p.LluviaCon=checkBoxLluvia.Checked;
			p.AcuseCon=checkBoxAcuse.Checked;
			p.PortesDebido=checkBoxPortesDebido.Checked;
			p.SabadoEntrega=checkBoxSabado.Checked;
			p.RetornoCon=checkBoxRetorno.Checked;
			p.Anticipo=checkBoxAnticipo.Checked;
			p.Reembolso=checkBoxReembolso.Checked;
			p.Valor=checkBoxValor.Checked;
			p.CobrarCuentaCliente=checkBoxCobrarCuentaCliente.Checked;			
			p.GestionOrigen = checkBoxGestionOrigen.Checked;
			p.GestionDestino =checkBoxGestionDestino.Checked;
			p.IdentificacionDestinatario = checkBoxIdentificacionDestinatario.Checked;
			// Saved records are always marked active.
			p.Activo=true;
			return p;
		}
		/// <summary>
		/// Graba los campos requeridos del Albaran
		/// </summary>
		/// <returns>Devuelve el resultado da operacion ok o con error</returns>
		public Beltatra.Commons.VO.ResultVO Grabar()
		{
			// bll is created only in Datos, on Load. If the control was never loaded, nothing is
			// saved and an OK result is returned.
			if (bll==null) return new Beltatra.Commons.VO.ResultVO(true,"");
			// Leer runs just before saving, so the object sent has Id 1, the forced values, Activo
			// true, and the current box states. It is the same instance Poner received.
			var r = bll.Grabar(Leer());
			// The business layer's result is returned unchanged, so the caller must check Ok and
			// show any message itself.
			return r;
		}
		/// <summary>
		/// Standard designer disposal: the components container is released first, then the base
		/// control and its child editors.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: six group panels plus a label, each group holding its checkboxes.
		/// BeginInit and SuspendLayout at the top are paired with EndInit and ResumeLayout at the
		/// end, so properties are applied as a batch. EditValue set to true here is only the
		/// initial state, because Poner overwrites every box on load. The read-only boxes shown in
		/// dark red, and the disabled Albaran box, cannot be toggled by the user.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxCobrarCuentaCliente = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxReembolso = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxValor = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxAnticipo = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxIdentificacionDestinatario = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxTransito = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxAlbaran = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxCliente = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDepartamento = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxFecha = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxReferencia1 = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxReferencia2 = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxArticulo = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxObservaciones = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxPeso = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxBultos = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxRNombre = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRDireccion = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRNumero = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRPiso = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRTelefono = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxREmail = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRProvincia = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRVia = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRPoblacion = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRCodigoPostal = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxAlto = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxAncho = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxLargo = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxPesoVolumetrico = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxDNombre = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDDireccion = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDNumero = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDPiso = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDTelefono = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDProvincia = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDPoblacion = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDCodigoPostal = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDVia = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDEmail = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
			this.checkBoxGestionDestino = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxSabado = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxRetorno = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxGestionOrigen = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxLluvia = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxPortesDebido = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxAcuse = new DevExpress.XtraEditors.CheckEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxRPais = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDPais = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarCuentaCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReembolso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxValor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAnticipo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxIdentificacionDestinatario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxTransito.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAlbaran.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDepartamento.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxFecha.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferencia1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferencia2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxArticulo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxObservaciones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPeso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBultos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRDireccion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRNumero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPiso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxREmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRVia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRCodigoPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAlto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAncho.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxLargo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPesoVolumetrico.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDDireccion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDNumero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPiso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDCodigoPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDVia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxGestionDestino.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSabado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRetorno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxGestionOrigen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxLluvia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPortesDebido.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAcuse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPais.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPais.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.checkBoxCobrarCuentaCliente);
			this.groupBox5.Controls.Add(this.checkBoxReembolso);
			this.groupBox5.Controls.Add(this.checkBoxValor);
			this.groupBox5.Controls.Add(this.checkBoxAnticipo);
			this.groupBox5.Location = new System.Drawing.Point(317, 302);
			this.groupBox5.Name = "";
			this.groupBox5.Size = new System.Drawing.Size(150, 120);
			this.groupBox5.TabIndex = 56;
			this.groupBox5.Text = "";
			// 
			// checkBoxCobrarCuentaCliente
			// 
			this.checkBoxCobrarCuentaCliente.Location = new System.Drawing.Point(15, 70);
			this.checkBoxCobrarCuentaCliente.Name = "";
			this.checkBoxCobrarCuentaCliente.Properties.Caption = "";
			this.checkBoxCobrarCuentaCliente.Size = new System.Drawing.Size(129, 19);
			this.checkBoxCobrarCuentaCliente.TabIndex = 43;
			// 
			// checkBoxReembolso
			// 
			this.checkBoxReembolso.Location = new System.Drawing.Point(15, 24);
			this.checkBoxReembolso.Name = "";
			this.checkBoxReembolso.Properties.Caption = "";
			this.checkBoxReembolso.Size = new System.Drawing.Size(79, 19);
			this.checkBoxReembolso.TabIndex = 10;
			// 
			// checkBoxValor
			// 
			this.checkBoxValor.Location = new System.Drawing.Point(15, 47);
			this.checkBoxValor.Name = "";
			this.checkBoxValor.Properties.Caption = "";
			this.checkBoxValor.Size = new System.Drawing.Size(50, 19);
			this.checkBoxValor.TabIndex = 42;
			// 
			// checkBoxAnticipo
			// 
			this.checkBoxAnticipo.Location = new System.Drawing.Point(15, 93);
			this.checkBoxAnticipo.Name = "";
			this.checkBoxAnticipo.Properties.Caption = "";
			this.checkBoxAnticipo.Size = new System.Drawing.Size(64, 19);
			this.checkBoxAnticipo.TabIndex = 44;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.checkBoxIdentificacionDestinatario);
			this.groupBox4.Controls.Add(this.checkBoxTransito);
			this.groupBox4.Controls.Add(this.checkBoxAlbaran);
			this.groupBox4.Controls.Add(this.checkBoxCliente);
			this.groupBox4.Controls.Add(this.checkBoxDepartamento);
			this.groupBox4.Controls.Add(this.checkBoxFecha);
			this.groupBox4.Controls.Add(this.checkBoxReferencia1);
			this.groupBox4.Controls.Add(this.checkBoxReferencia2);
			this.groupBox4.Controls.Add(this.checkBoxArticulo);
			this.groupBox4.Controls.Add(this.checkBoxObservaciones);
			this.groupBox4.Controls.Add(this.checkBoxPeso);
			this.groupBox4.Controls.Add(this.checkBoxBultos);
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "";
			this.groupBox4.Size = new System.Drawing.Size(150, 419);
			this.groupBox4.TabIndex = 55;
			this.groupBox4.Text = "";
			// 
			// checkBoxIdentificacionDestinatario
			// 
			this.checkBoxIdentificacionDestinatario.Location = new System.Drawing.Point(16, 277);
			this.checkBoxIdentificacionDestinatario.Name = "";
			this.checkBoxIdentificacionDestinatario.Properties.Caption = "";
			this.checkBoxIdentificacionDestinatario.Size = new System.Drawing.Size(128, 19);
			this.checkBoxIdentificacionDestinatario.TabIndex = 43;
			// 
			// checkBoxTransito
			// 
			this.checkBoxTransito.Location = new System.Drawing.Point(16, 254);
			this.checkBoxTransito.Name = "";
			this.checkBoxTransito.Properties.Caption = "";
			this.checkBoxTransito.Size = new System.Drawing.Size(64, 19);
			this.checkBoxTransito.TabIndex = 42;
			// 
			// checkBoxAlbaran
			// 
			this.checkBoxAlbaran.Enabled = false;
			this.checkBoxAlbaran.Location = new System.Drawing.Point(16, 24);
			this.checkBoxAlbaran.Name = "";
			this.checkBoxAlbaran.Properties.Caption = "";
			this.checkBoxAlbaran.Size = new System.Drawing.Size(62, 19);
			this.checkBoxAlbaran.TabIndex = 41;
			// 
			// checkBoxCliente
			// 
			this.checkBoxCliente.EditValue = true;
			this.checkBoxCliente.Location = new System.Drawing.Point(17, 47);
			this.checkBoxCliente.Name = "";
			this.checkBoxCliente.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxCliente.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxCliente.Properties.Caption = "";
			this.checkBoxCliente.Properties.ReadOnly = true;
			this.checkBoxCliente.Size = new System.Drawing.Size(62, 19);
			this.checkBoxCliente.TabIndex = 0;
			// 
			// checkBoxDepartamento
			// 
			this.checkBoxDepartamento.Location = new System.Drawing.Point(17, 70);
			this.checkBoxDepartamento.Name = "";
			this.checkBoxDepartamento.Properties.Caption = "";
			this.checkBoxDepartamento.Size = new System.Drawing.Size(93, 19);
			this.checkBoxDepartamento.TabIndex = 1;
			// 
			// checkBoxFecha
			// 
			this.checkBoxFecha.EditValue = true;
			this.checkBoxFecha.Location = new System.Drawing.Point(17, 93);
			this.checkBoxFecha.Name = "";
			this.checkBoxFecha.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxFecha.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxFecha.Properties.Caption = "";
			this.checkBoxFecha.Properties.ReadOnly = true;
			this.checkBoxFecha.Size = new System.Drawing.Size(60, 19);
			this.checkBoxFecha.TabIndex = 2;
			// 
			// checkBoxReferencia1
			// 
			this.checkBoxReferencia1.Location = new System.Drawing.Point(17, 116);
			this.checkBoxReferencia1.Name = "";
			this.checkBoxReferencia1.Properties.Caption = "";
			this.checkBoxReferencia1.Size = new System.Drawing.Size(84, 19);
			this.checkBoxReferencia1.TabIndex = 3;
			// 
			// checkBoxReferencia2
			// 
			this.checkBoxReferencia2.Location = new System.Drawing.Point(17, 139);
			this.checkBoxReferencia2.Name = "";
			this.checkBoxReferencia2.Properties.Caption = "";
			this.checkBoxReferencia2.Size = new System.Drawing.Size(84, 19);
			this.checkBoxReferencia2.TabIndex = 4;
			// 
			// checkBoxArticulo
			// 
			this.checkBoxArticulo.EditValue = true;
			this.checkBoxArticulo.Location = new System.Drawing.Point(17, 162);
			this.checkBoxArticulo.Name = "";
			this.checkBoxArticulo.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxArticulo.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxArticulo.Properties.Caption = "";
			this.checkBoxArticulo.Properties.ReadOnly = true;
			this.checkBoxArticulo.Size = new System.Drawing.Size(65, 19);
			this.checkBoxArticulo.TabIndex = 5;
			// 
			// checkBoxObservaciones
			// 
			this.checkBoxObservaciones.Location = new System.Drawing.Point(17, 208);
			this.checkBoxObservaciones.Name = "";
			this.checkBoxObservaciones.Properties.Caption = "";
			this.checkBoxObservaciones.Size = new System.Drawing.Size(97, 19);
			this.checkBoxObservaciones.TabIndex = 33;
			// 
			// checkBoxPeso
			// 
			this.checkBoxPeso.Location = new System.Drawing.Point(17, 231);
			this.checkBoxPeso.Name = "";
			this.checkBoxPeso.Properties.Caption = "";
			this.checkBoxPeso.Size = new System.Drawing.Size(50, 19);
			this.checkBoxPeso.TabIndex = 35;
			// 
			// checkBoxBultos
			// 
			this.checkBoxBultos.EditValue = true;
			this.checkBoxBultos.Location = new System.Drawing.Point(17, 185);
			this.checkBoxBultos.Name = "";
			this.checkBoxBultos.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxBultos.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxBultos.Properties.Caption = "";
			this.checkBoxBultos.Properties.ReadOnly = true;
			this.checkBoxBultos.Size = new System.Drawing.Size(55, 19);
			this.checkBoxBultos.TabIndex = 34;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxRPais);
			this.groupBox1.Controls.Add(this.checkBoxRNombre);
			this.groupBox1.Controls.Add(this.checkBoxRDireccion);
			this.groupBox1.Controls.Add(this.checkBoxRNumero);
			this.groupBox1.Controls.Add(this.checkBoxRPiso);
			this.groupBox1.Controls.Add(this.checkBoxRTelefono);
			this.groupBox1.Controls.Add(this.checkBoxREmail);
			this.groupBox1.Controls.Add(this.checkBoxRProvincia);
			this.groupBox1.Controls.Add(this.checkBoxRVia);
			this.groupBox1.Controls.Add(this.checkBoxRPoblacion);
			this.groupBox1.Controls.Add(this.checkBoxRCodigoPostal);
			this.groupBox1.Location = new System.Drawing.Point(161, 4);
			this.groupBox1.Name = "";
			this.groupBox1.Size = new System.Drawing.Size(150, 286);
			this.groupBox1.TabIndex = 52;
			this.groupBox1.Text = "";
			// 
			// checkBoxRNombre
			// 
			this.checkBoxRNombre.EditValue = true;
			this.checkBoxRNombre.Location = new System.Drawing.Point(15, 23);
			this.checkBoxRNombre.Name = "";
			this.checkBoxRNombre.Properties.Caption = "";
			this.checkBoxRNombre.Size = new System.Drawing.Size(63, 19);
			this.checkBoxRNombre.TabIndex = 22;
			// 
			// checkBoxRDireccion
			// 
			this.checkBoxRDireccion.EditValue = true;
			this.checkBoxRDireccion.Location = new System.Drawing.Point(15, 68);
			this.checkBoxRDireccion.Name = "";
			this.checkBoxRDireccion.Properties.Caption = "";
			this.checkBoxRDireccion.Size = new System.Drawing.Size(71, 19);
			this.checkBoxRDireccion.TabIndex = 23;
			// 
			// checkBoxRNumero
			// 
			this.checkBoxRNumero.Location = new System.Drawing.Point(15, 91);
			this.checkBoxRNumero.Name = "";
			this.checkBoxRNumero.Properties.Caption = "";
			this.checkBoxRNumero.Size = new System.Drawing.Size(63, 19);
			this.checkBoxRNumero.TabIndex = 24;
			// 
			// checkBoxRPiso
			// 
			this.checkBoxRPiso.Location = new System.Drawing.Point(15, 114);
			this.checkBoxRPiso.Name = "";
			this.checkBoxRPiso.Properties.Caption = "";
			this.checkBoxRPiso.Size = new System.Drawing.Size(46, 19);
			this.checkBoxRPiso.TabIndex = 25;
			// 
			// checkBoxRTelefono
			// 
			this.checkBoxRTelefono.Location = new System.Drawing.Point(15, 137);
			this.checkBoxRTelefono.Name = "";
			this.checkBoxRTelefono.Properties.Caption = "";
			this.checkBoxRTelefono.Size = new System.Drawing.Size(68, 19);
			this.checkBoxRTelefono.TabIndex = 26;
			// 
			// checkBoxREmail
			// 
			this.checkBoxREmail.Location = new System.Drawing.Point(15, 233);
			this.checkBoxREmail.Name = "";
			this.checkBoxREmail.Properties.Caption = "";
			this.checkBoxREmail.Size = new System.Drawing.Size(51, 19);
			this.checkBoxREmail.TabIndex = 31;
			// 
			// checkBoxRProvincia
			// 
			this.checkBoxRProvincia.Location = new System.Drawing.Point(15, 163);
			this.checkBoxRProvincia.Name = "";
			this.checkBoxRProvincia.Properties.Caption = "";
			this.checkBoxRProvincia.Size = new System.Drawing.Size(70, 19);
			this.checkBoxRProvincia.TabIndex = 27;
			// 
			// checkBoxRVia
			// 
			this.checkBoxRVia.Location = new System.Drawing.Point(15, 45);
			this.checkBoxRVia.Name = "";
			this.checkBoxRVia.Properties.Caption = "";
			this.checkBoxRVia.Size = new System.Drawing.Size(41, 19);
			this.checkBoxRVia.TabIndex = 30;
			// 
			// checkBoxRPoblacion
			// 
			this.checkBoxRPoblacion.EditValue = true;
			this.checkBoxRPoblacion.Location = new System.Drawing.Point(15, 186);
			this.checkBoxRPoblacion.Name = "";
			this.checkBoxRPoblacion.Properties.Caption = "";
			this.checkBoxRPoblacion.Size = new System.Drawing.Size(73, 19);
			this.checkBoxRPoblacion.TabIndex = 28;
			// 
			// checkBoxRCodigoPostal
			// 
			this.checkBoxRCodigoPostal.EditValue = true;
			this.checkBoxRCodigoPostal.Location = new System.Drawing.Point(15, 209);
			this.checkBoxRCodigoPostal.Name = "";
			this.checkBoxRCodigoPostal.Properties.Caption = "";
			this.checkBoxRCodigoPostal.Size = new System.Drawing.Size(91, 19);
			this.checkBoxRCodigoPostal.TabIndex = 29;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBoxAlto);
			this.groupBox3.Controls.Add(this.checkBoxAncho);
			this.groupBox3.Controls.Add(this.checkBoxLargo);
			this.groupBox3.Controls.Add(this.checkBoxPesoVolumetrico);
			this.groupBox3.Location = new System.Drawing.Point(161, 302);
			this.groupBox3.Name = "";
			this.groupBox3.Size = new System.Drawing.Size(150, 120);
			this.groupBox3.TabIndex = 53;
			this.groupBox3.Text = "";
			// 
			// checkBoxAlto
			// 
			this.checkBoxAlto.Location = new System.Drawing.Point(16, 24);
			this.checkBoxAlto.Name = "";
			this.checkBoxAlto.Properties.Caption = "";
			this.checkBoxAlto.Size = new System.Drawing.Size(44, 19);
			this.checkBoxAlto.TabIndex = 37;
			// 
			// checkBoxAncho
			// 
			this.checkBoxAncho.Location = new System.Drawing.Point(16, 47);
			this.checkBoxAncho.Name = "";
			this.checkBoxAncho.Properties.Caption = "";
			this.checkBoxAncho.Size = new System.Drawing.Size(57, 19);
			this.checkBoxAncho.TabIndex = 38;
			// 
			// checkBoxLargo
			// 
			this.checkBoxLargo.Location = new System.Drawing.Point(16, 70);
			this.checkBoxLargo.Name = "";
			this.checkBoxLargo.Properties.Caption = "";
			this.checkBoxLargo.Size = new System.Drawing.Size(53, 19);
			this.checkBoxLargo.TabIndex = 39;
			// 
			// checkBoxPesoVolumetrico
			// 
			this.checkBoxPesoVolumetrico.Location = new System.Drawing.Point(16, 93);
			this.checkBoxPesoVolumetrico.Name = "";
			this.checkBoxPesoVolumetrico.Properties.Caption = "";
			this.checkBoxPesoVolumetrico.Size = new System.Drawing.Size(108, 19);
			this.checkBoxPesoVolumetrico.TabIndex = 40;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxDPais);
			this.groupBox2.Controls.Add(this.checkBoxDNombre);
			this.groupBox2.Controls.Add(this.checkBoxDDireccion);
			this.groupBox2.Controls.Add(this.checkBoxDNumero);
			this.groupBox2.Controls.Add(this.checkBoxDPiso);
			this.groupBox2.Controls.Add(this.checkBoxDTelefono);
			this.groupBox2.Controls.Add(this.checkBoxDProvincia);
			this.groupBox2.Controls.Add(this.checkBoxDPoblacion);
			this.groupBox2.Controls.Add(this.checkBoxDCodigoPostal);
			this.groupBox2.Controls.Add(this.checkBoxDVia);
			this.groupBox2.Controls.Add(this.checkBoxDEmail);
			this.groupBox2.Location = new System.Drawing.Point(317, 3);
			this.groupBox2.Name = "";
			this.groupBox2.Size = new System.Drawing.Size(150, 287);
			this.groupBox2.TabIndex = 54;
			this.groupBox2.Text = "";
			// 
			// checkBoxDNombre
			// 
			this.checkBoxDNombre.EditValue = true;
			this.checkBoxDNombre.Location = new System.Drawing.Point(16, 24);
			this.checkBoxDNombre.Name = "";
			this.checkBoxDNombre.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxDNombre.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxDNombre.Properties.Caption = "";
			this.checkBoxDNombre.Properties.ReadOnly = true;
			this.checkBoxDNombre.Size = new System.Drawing.Size(67, 19);
			this.checkBoxDNombre.TabIndex = 11;
			// 
			// checkBoxDDireccion
			// 
			this.checkBoxDDireccion.EditValue = true;
			this.checkBoxDDireccion.Location = new System.Drawing.Point(16, 69);
			this.checkBoxDDireccion.Name = "";
			this.checkBoxDDireccion.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxDDireccion.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxDDireccion.Properties.Caption = "";
			this.checkBoxDDireccion.Properties.ReadOnly = true;
			this.checkBoxDDireccion.Size = new System.Drawing.Size(75, 19);
			this.checkBoxDDireccion.TabIndex = 12;
			// 
			// checkBoxDNumero
			// 
			this.checkBoxDNumero.Location = new System.Drawing.Point(16, 92);
			this.checkBoxDNumero.Name = "";
			this.checkBoxDNumero.Properties.Caption = "";
			this.checkBoxDNumero.Size = new System.Drawing.Size(63, 19);
			this.checkBoxDNumero.TabIndex = 13;
			// 
			// checkBoxDPiso
			// 
			this.checkBoxDPiso.Location = new System.Drawing.Point(16, 115);
			this.checkBoxDPiso.Name = "";
			this.checkBoxDPiso.Properties.Caption = "";
			this.checkBoxDPiso.Size = new System.Drawing.Size(46, 19);
			this.checkBoxDPiso.TabIndex = 14;
			// 
			// checkBoxDTelefono
			// 
			this.checkBoxDTelefono.Location = new System.Drawing.Point(16, 138);
			this.checkBoxDTelefono.Name = "";
			this.checkBoxDTelefono.Properties.Caption = "";
			this.checkBoxDTelefono.Size = new System.Drawing.Size(68, 19);
			this.checkBoxDTelefono.TabIndex = 15;
			// 
			// checkBoxDProvincia
			// 
			this.checkBoxDProvincia.Location = new System.Drawing.Point(16, 164);
			this.checkBoxDProvincia.Name = "";
			this.checkBoxDProvincia.Properties.Caption = "";
			this.checkBoxDProvincia.Size = new System.Drawing.Size(70, 19);
			this.checkBoxDProvincia.TabIndex = 16;
			// 
			// checkBoxDPoblacion
			// 
			this.checkBoxDPoblacion.EditValue = true;
			this.checkBoxDPoblacion.Location = new System.Drawing.Point(16, 187);
			this.checkBoxDPoblacion.Name = "";
			this.checkBoxDPoblacion.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxDPoblacion.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxDPoblacion.Properties.Caption = "";
			this.checkBoxDPoblacion.Properties.ReadOnly = true;
			this.checkBoxDPoblacion.Size = new System.Drawing.Size(77, 19);
			this.checkBoxDPoblacion.TabIndex = 17;
			// 
			// checkBoxDCodigoPostal
			// 
			this.checkBoxDCodigoPostal.EditValue = true;
			this.checkBoxDCodigoPostal.Location = new System.Drawing.Point(16, 210);
			this.checkBoxDCodigoPostal.Name = "";
			this.checkBoxDCodigoPostal.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.checkBoxDCodigoPostal.Properties.Appearance.Options.UseForeColor = true;
			this.checkBoxDCodigoPostal.Properties.Caption = "";
			this.checkBoxDCodigoPostal.Size = new System.Drawing.Size(91, 19);
			this.checkBoxDCodigoPostal.TabIndex = 18;
			// 
			// checkBoxDVia
			// 
			this.checkBoxDVia.Location = new System.Drawing.Point(16, 46);
			this.checkBoxDVia.Name = "";
			this.checkBoxDVia.Properties.Caption = "";
			this.checkBoxDVia.Size = new System.Drawing.Size(41, 19);
			this.checkBoxDVia.TabIndex = 19;
			// 
			// checkBoxDEmail
			// 
			this.checkBoxDEmail.Location = new System.Drawing.Point(16, 234);
			this.checkBoxDEmail.Name = "";
			this.checkBoxDEmail.Properties.Caption = "";
			this.checkBoxDEmail.Size = new System.Drawing.Size(51, 19);
			this.checkBoxDEmail.TabIndex = 20;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBoxGestionDestino);
			this.groupBox6.Controls.Add(this.checkBoxSabado);
			this.groupBox6.Controls.Add(this.checkBoxRetorno);
			this.groupBox6.Controls.Add(this.checkBoxGestionOrigen);
			this.groupBox6.Controls.Add(this.checkBoxLluvia);
			this.groupBox6.Controls.Add(this.checkBoxPortesDebido);
			this.groupBox6.Controls.Add(this.checkBoxAcuse);
			this.groupBox6.Location = new System.Drawing.Point(474, 4);
			this.groupBox6.Name = "";
			this.groupBox6.Size = new System.Drawing.Size(150, 286);
			this.groupBox6.TabIndex = 57;
			this.groupBox6.Text = "";
			// 
			// checkBoxGestionDestino
			// 
			this.checkBoxGestionDestino.Location = new System.Drawing.Point(14, 164);
			this.checkBoxGestionDestino.Name = "";
			this.checkBoxGestionDestino.Properties.Caption = "";
			this.checkBoxGestionDestino.Size = new System.Drawing.Size(101, 19);
			this.checkBoxGestionDestino.TabIndex = 46;
			// 
			// checkBoxSabado
			// 
			this.checkBoxSabado.Location = new System.Drawing.Point(14, 47);
			this.checkBoxSabado.Name = "";
			this.checkBoxSabado.Properties.Caption = "";
			this.checkBoxSabado.Size = new System.Drawing.Size(63, 19);
			this.checkBoxSabado.TabIndex = 6;
			// 
			// checkBoxRetorno
			// 
			this.checkBoxRetorno.Location = new System.Drawing.Point(14, 70);
			this.checkBoxRetorno.Name = "";
			this.checkBoxRetorno.Properties.Caption = "";
			this.checkBoxRetorno.Size = new System.Drawing.Size(64, 19);
			this.checkBoxRetorno.TabIndex = 7;
			// 
			// checkBoxGestionOrigen
			// 
			this.checkBoxGestionOrigen.Location = new System.Drawing.Point(14, 139);
			this.checkBoxGestionOrigen.Name = "";
			this.checkBoxGestionOrigen.Properties.Caption = "";
			this.checkBoxGestionOrigen.Size = new System.Drawing.Size(96, 19);
			this.checkBoxGestionOrigen.TabIndex = 45;
			// 
			// checkBoxLluvia
			// 
			this.checkBoxLluvia.Location = new System.Drawing.Point(14, 93);
			this.checkBoxLluvia.Name = "";
			this.checkBoxLluvia.Properties.Caption = "";
			this.checkBoxLluvia.Size = new System.Drawing.Size(54, 19);
			this.checkBoxLluvia.TabIndex = 8;
			// 
			// checkBoxPortesDebido
			// 
			this.checkBoxPortesDebido.Location = new System.Drawing.Point(14, 24);
			this.checkBoxPortesDebido.Name = "";
			this.checkBoxPortesDebido.Properties.Caption = "";
			this.checkBoxPortesDebido.Size = new System.Drawing.Size(93, 19);
			this.checkBoxPortesDebido.TabIndex = 36;
			// 
			// checkBoxAcuse
			// 
			this.checkBoxAcuse.Location = new System.Drawing.Point(14, 116);
			this.checkBoxAcuse.Name = "";
			this.checkBoxAcuse.Properties.Caption = "";
			this.checkBoxAcuse.Size = new System.Drawing.Size(56, 19);
			this.checkBoxAcuse.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this.label1.Location = new System.Drawing.Point(485, 313);
			this.label1.Name = "";
			this.label1.Size = new System.Drawing.Size(111, 15);
			this.label1.TabIndex = 58;
			this.label1.Text = "";
			// 
			// checkBoxRPais
			// 
			this.checkBoxRPais.Location = new System.Drawing.Point(15, 258);
			this.checkBoxRPais.Name = "";
			this.checkBoxRPais.Properties.Caption = "";
			this.checkBoxRPais.Size = new System.Drawing.Size(51, 19);
			this.checkBoxRPais.TabIndex = 32;
			// 
			// checkBoxDPais
			// 
			this.checkBoxDPais.Location = new System.Drawing.Point(16, 259);
			this.checkBoxDPais.Name = "";
			this.checkBoxDPais.Properties.Caption = "";
			this.checkBoxDPais.Size = new System.Drawing.Size(51, 19);
			this.checkBoxDPais.TabIndex = 33;
			// 
			// AlbaranCamposRequeridosCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox6);
			this.Name = "";
			this.Size = new System.Drawing.Size(628, 426);
			this.Load += new System.EventHandler(this.AlbaranCamposRequeridosCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarCuentaCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReembolso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxValor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAnticipo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxIdentificacionDestinatario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxTransito.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAlbaran.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDepartamento.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxFecha.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferencia1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferencia2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxArticulo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxObservaciones.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPeso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBultos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRDireccion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRNumero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPiso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxREmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRVia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRCodigoPostal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAlto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAncho.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxLargo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPesoVolumetrico.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDDireccion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDNumero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPiso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDCodigoPostal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDVia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxGestionDestino.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSabado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRetorno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxGestionOrigen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxLluvia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxPortesDebido.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxAcuse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRPais.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDPais.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
