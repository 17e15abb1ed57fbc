/*
 * Prepares a DevExpress report for one AlbaranVO and binds that object as the report's data. Ini
 * looks up the client, department, article, route, agency, company, company logo and configuration
 * in that order. It fills the VO's name fields, sets the report parameters and hides the tracking
 * labels when there is nothing to show. Two lookups depend on earlier ones: the client supplies
 * SociedadCodigo for the company lookup, and the route supplies AgenciaCodigo for the agency
 * lookup. Call Ini after the constructor and before the report is rendered, because it assigns
 * objectDataSource1 only as its last step.
 */
namespace Beltatra.FACT.Reportes {

	using Commons.VO;
	using System;
	using System.ComponentModel;
	using System.Drawing;

	using DevExpress.XtraReports.Parameters;
	using SkiaSharp.Views.Desktop;

	/// <summary>
	/// Summary description for AlbaranOpenReport.
	/// </summary>
	public partial class AlbaranOpenReport : DevExpress.XtraReports.UI.XtraReport {

		/// <summary>
		/// Keeps the _recargarDatos flag from the most recent Ini call.
		/// </summary>
		private bool RecargarDatos;
		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLabel21;
		private DevExpress.XtraReports.UI.XRLabel xrLabel36;
		private DevExpress.XtraReports.UI.XRLabel xrLabel37;
		private DevExpress.XtraReports.UI.XRLabel xrLabel38;
		private DevExpress.XtraReports.UI.XRLabel xrLabel42;
		private DevExpress.XtraReports.UI.XRLabel xrLabel45;
		private DevExpress.XtraReports.UI.XRLabel xrLabel47;
		private DevExpress.XtraReports.UI.XRLabel xrLabel52;
		private DevExpress.XtraReports.UI.XRLabel xrLabel53;
		private DevExpress.XtraReports.UI.XRLabel xrLabel54;
		private DevExpress.XtraReports.UI.XRLabel xrLabel55;
		private DevExpress.XtraReports.UI.XRLabel xrLabel57;
		private DevExpress.XtraReports.UI.XRLabel xrLabel63;
		private DevExpress.XtraReports.UI.XRLabel xrLabel70;
		private DevExpress.XtraReports.UI.XRLabel xrLabel75;
		private DevExpress.XtraReports.UI.XRLabel xrLabel76;
		private DevExpress.XtraReports.UI.XRLabel xrLabel78;
		private DevExpress.XtraReports.UI.XRLabel xrLabel81;
		private DevExpress.XtraReports.UI.XRLabel xrLabel84;
		private DevExpress.XtraReports.UI.XRLabel xrLabel87;
		private DevExpress.XtraReports.UI.XRLabel xrLabel89;
		private DevExpress.XtraReports.UI.XRLabel xrLabel97;
		private DevExpress.XtraReports.UI.XRLabel xrLabel98;
		private DevExpress.XtraReports.UI.XRLabel xrLabel108;
		private DevExpress.XtraReports.UI.XRLabel xrLabel117;
		private DevExpress.XtraReports.UI.XRLabel xrLabel132;
		private DevExpress.XtraReports.UI.XRLabel xrLabel134;
		private DevExpress.XtraReports.UI.XRLabel xrLabel138;
		private DevExpress.XtraReports.UI.XRLabel xrLabel141;
		private DevExpress.XtraReports.UI.XRLabel xrLabel143;
		private DevExpress.XtraReports.UI.XRLabel xrLabel147;
		private DevExpress.XtraReports.UI.XRLabel xrLabel148;
		private DevExpress.XtraReports.UI.XRLabel xrLabel149;
		private DevExpress.XtraReports.UI.XRLabel xrLabel150;
		private DevExpress.XtraReports.UI.XRLabel xrLabel151;
		private DevExpress.XtraReports.UI.XRLabel xrLabel155;
		private DevExpress.XtraReports.UI.XRLabel xrLabel160;
		private DevExpress.XtraReports.UI.XRLabel xrLabel164;
		private DevExpress.XtraReports.UI.XRLabel xrLabel167;
		private DevExpress.XtraReports.UI.XRLabel xrLabel170;
		private DevExpress.XtraReports.UI.XRLabel xrLabel172;
		private DevExpress.XtraReports.UI.XRLabel xrLabel175;
		private DevExpress.XtraReports.UI.XRLabel xrLabel177;
		private DevExpress.XtraReports.UI.XRLabel xrLabel181;
		private DevExpress.XtraReports.UI.XRLabel xrLabel184;
		private DevExpress.XtraReports.UI.XRLabel xrLabel185;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		/// <summary>
		/// Receives the filled-in AlbaranVO at the end of a successful Ini, so every data binding
		/// reads the names resolved there.
		/// </summary>
		private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel188;
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		private DevExpress.XtraReports.UI.XRControlStyle FieldCaption;
		private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
		private DevExpress.XtraReports.UI.XRControlStyle DataField;
		private DevExpress.XtraReports.UI.XRLabel xrLabel22;
		private DevExpress.XtraReports.UI.XRLabel xrLabel20;
		private DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel24;
		private DevExpress.XtraReports.UI.XRLabel xrLabel23;
		private DevExpress.XtraReports.UI.XRLine xrLine4;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		private DevExpress.XtraReports.UI.XRRichText xrRichText2;
		private DevExpress.XtraReports.UI.XRRichText xrRichText1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel82;
		private DevExpress.XtraReports.UI.XRLabel xrLabel85;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel26;
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel xrLabel29;
		private DevExpress.XtraReports.UI.XRLabel xrLabel28;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel xrLabel25;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		/// <summary>
		/// Set from the company's InformacionLOPD value during Ini.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter LOPD;
		private DevExpress.XtraReports.UI.XRLine xrLine6;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		/// <summary>
		/// This and the other _Age parameters are filled from the agency-route record found through
		/// the route's AgenciaCodigo.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter _AgeRazonsocial;
		private DevExpress.XtraReports.Parameters.Parameter _AgeDireccion;
		private DevExpress.XtraReports.Parameters.Parameter _AgeCIF;
		private DevExpress.XtraReports.Parameters.Parameter _AgePoblacion;
		private DevExpress.XtraReports.Parameters.Parameter _AgeCP;
		private DevExpress.XtraReports.Parameters.Parameter _AgeTelefono;
		private DevExpress.XtraReports.Parameters.Parameter _AgeEmail;
		private DevExpress.XtraReports.Parameters.Parameter _AgeWeb;
		/// <summary>
		/// Set from the VO's CodigoSeguimiento; together with _URLSeguimiento it decides whether
		/// the xrLabelSeg labels stay visible.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter _CodigoSeguimiento;
		private DevExpress.XtraReports.Parameters.Parameter _InfoRegistroMercantil;
		private DevExpress.XtraReports.UI.XRLabel xrLabel33;
		private DevExpress.XtraReports.UI.XRLabel xrLabel32;
		private DevExpress.XtraReports.UI.XRLabel xrLabel31;
		private DevExpress.XtraReports.Parameters.Parameter _AgeNombre;
		private DevExpress.XtraReports.UI.XRLabel xrLabelSeg1;
		private DevExpress.XtraReports.Parameters.Parameter _URLSeguimiento;
		private DevExpress.XtraReports.UI.XRLabel xrLabelSeg2;
		private DevExpress.XtraReports.UI.XRLabel xrLabelSeg4;
		private DevExpress.XtraReports.UI.XRLabel xrLabelSeg3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel30;

		/// <summary>
		/// Builds the bands, controls and parameters; the report shows no Ini data until Ini runs.
		/// </summary>
		public AlbaranOpenReport() {
			InitializeComponent();
		}

		/// <summary>
		/// Fills _o in place and returns a ResultVO instead of throwing. Each failed lookup returns
		/// at once with Ok false and that lookup's Message, and any exception, including a null _o,
		/// is caught and reported with the prefix "Ini Ex:". When _recargarDatos is false, the
		/// Contenido and Lineas already on _o are printed as the caller supplied them.
		/// </summary>
		public ResultVO Ini( VO.AlbaranVO _o, bool _recargarDatos ) {

			var ret = new ResultVO();

			RecargarDatos = _recargarDatos;

			try {

				// The client record decides how ClienteNombre is chosen and gives the
				// SociedadCodigo used later for the company lookup.
				var resc = new BLL.ClientesBLL().BuscarPorClienteCodigo(_o.ClienteCodigo);
				if ( !resc.Ok ) {
					ret.Ok = false;
					ret.Message = resc.Message;
					return ret;
				} else {
					// ClienteF and ClienteG both take the client's RazonSocial. The Departamento
					// mode leaves the name unchanged here, so the department step can replace it.
					if ( resc.Value.DatosUtilizar == VO.DatosUtilizarEn.ClienteF ) {
						_o.ClienteNombre = resc.Value.RazonSocial;
					} else if ( resc.Value.DatosUtilizar == VO.DatosUtilizarEn.ClienteG ) {
						_o.ClienteNombre = resc.Value.RazonSocial;
					} else if ( resc.Value.DatosUtilizar == VO.DatosUtilizarEn.Departamento ) {
						//solo se aplicará si el departamento no lo tiene
					}
					// This overwrites any SociedadCodigo the caller set, so the company printed
					// always follows the client record.
					_o.SociedadCodigo = resc.Value.SociedadCodigo;
				}

				// A blank department code skips the department lookup. A client in Departamento
				// mode then keeps whatever ClienteNombre came in on _o.
				if ( !string.IsNullOrWhiteSpace( _o.DepartamentoCodigo ) ) {
					//Leer el departamento
					var resd = new BLL.DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo( _o.ClienteCodigo, _o.DepartamentoCodigo );
					if ( !resd.Ok ) {
						ret.Ok = false;
						ret.Message = resd.Message;
						return ret;
					} else {
						// DepartamentoNombre comes from the department's address name; in
						// Departamento mode the same name also becomes ClienteNombre.
						_o.DepartamentoNombre = resd.Value.Direccion.Nombre;
						//Si el campo del cliente es el del departamento, lo cambiamos.
						if ( resc.Value.DatosUtilizar == VO.DatosUtilizarEn.Departamento ) {
							_o.ClienteNombre = resd.Value.Direccion.Nombre;
						}
					}
				}

				#region "Leer Articulo"
				// An article that cannot be found stops the whole report setup, not just the
				// article name.
				var resa = new BLL.ArticulosBLL().BuscarPorCodigo2( _o.ArticuloCodigo );
				if ( !resa.Ok ) {
					ret.Ok = false;
					ret.Message = resa.Message;
					return ret;
				} else {
					_o.ArticuloNombre = resa.Value.Descripcion;
				}
				#endregion

				#region "Leer Ruta"
				// The route must be read before the agency, because resp.Value.AgenciaCodigo is
				// the second key of the agency lookup.
				var resp = new BLL.RutasBLL().BuscarPorCodigo( _o.RutaCodigo );
				if ( !resp.Ok ) {
					ret.Ok = false;
					ret.Message = resp.Message;
					return ret;
				} else {
					_o.PlataformaNombre = resp.Value.Nombre;
				}
				#endregion

				#region "Leer Agencia"
				// The agency is looked up by route code plus agency code, so one agency can hold
				// different data for each route.
				var resag = new BLL.AgenciaRutasBLL().BuscarPorRutaCodigoyCodigo( _o.RutaCodigo, resp.Value.AgenciaCodigo );

				if ( !resag.Ok ) {
					ret.Ok = false;
					ret.Message = resag.Message;
					return ret;
				} else {
					// These parameter values are plain copies of the agency fields; a null field
					// reaches the report as a null parameter value.
					this._AgeCIF.Value = resag.Value.CIF;
					this._AgeCP.Value = resag.Value.CodigoPostal;
					this._AgeDireccion.Value = resag.Value.Direccion;
					this._AgeEmail.Value = resag.Value.Email;
					this._AgeNombre.Value = resag.Value.Nombre;
					this._AgePoblacion.Value = resag.Value.Poblacion;
					this._AgeRazonsocial.Value = resag.Value.RazonSocial;
					this._AgeTelefono.Value = resag.Value.Telefono;
					this._AgeWeb.Value = resag.Value.Web;

				}
				#endregion

				#region "Leer Sociedad"

				// One BLL instance serves both the company lookup and the logo lookup.
				var bllsoc = new BLL.SociedadesBLL();
				var ress = bllsoc.BuscarPorCodigo( _o.SociedadCodigo );
				if ( !ress.Ok ) {
					ret.Ok = false;
					ret.Message = ress.Message;
					return ret;
				} else {
					_o.SociedadNombre = ress.Value.RazonSocial;
					LOPD.Value = ress.Value.InformacionLOPD;
					_InfoRegistroMercantil.Value = ress.Value.RegistroMercantil;
				}

				// A failed logo lookup is not treated as an error; the company record keeps
				// whatever SociedadLogo it already had.
				var resl = bllsoc.BuscarLogoPorSociedadCodigo( _o.SociedadCodigo );
				if ( resl.Ok ) {
					// The logo is stored on the company VO and converted to an image only near the
					// end of Ini.
					ress.Value.SociedadLogo = resl.Value;
				}
				#endregion

				// Contents and lines are reloaded from storage only on request; otherwise the
				// lists already on _o are bound.
				if ( _recargarDatos ) {
					#region "Leer Contenido"
					//Leer Contenido
					var bllAlbCn = new BLL.AlbaranContenidoLineasBLL();
					var resacn = bllAlbCn.ListadoPorAlbaran( _o.Albaran );
					if ( !resacn.Ok ) {
						ret.Ok = false;
						ret.Message = resacn.Message;
						return ret;
					} else {
						_o.Contenido = resacn.Value;
					}
					#endregion

					#region "Leer Líneas"
					//Leer líneas
					var bll = new BLL.AlbaranLineasBLL();
					// Only lines of type Albaran for this Albaran are listed; the third filter
					// argument is passed as null.
					var resa1 = bll.ListadoPorAlbaranYTipo( VO.LineaAlbaranTipo.Albaran, _o.Albaran, null );
					if ( !resa1.Ok ) {
						ret.Ok = false;
						ret.Message = resa1.Message;
						return ret;
					} else {
						_o.Lineas = resa1.Value;
					}
					#endregion

				}

				#region "Leer configuración"
				// The configuration supplies the tracking URL. A failure here aborts Ini even
				// though the earlier lookups succeeded.
				var resConf = new BLL.ConfiguracionesBLL().Buscar();
				if ( !resConf.Ok ) {
					ret.Ok = false;
					ret.Message = resConf.Message;
					return ret;
				} else {
					_CodigoSeguimiento.Value = _o.CodigoSeguimiento;
					_URLSeguimiento.Value = resConf.Value.URLSeguimientoFACT;

					//Si no rellenó el código hay que ocultar los textos.
					if ( string.IsNullOrEmpty( resConf.Value.URLSeguimientoFACT ) || string.IsNullOrEmpty( _o.CodigoSeguimiento ) ) {
						// Both the URL and the code must be non-empty for the labels to stay
						// visible. For example, a configured URL with an empty CodigoSeguimiento
						// hides all four. Ini never sets them visible again, so calling it a
						// second time on the same instance with both values present leaves them
						// hidden.
						xrLabelSeg1.Visible = false;
						xrLabelSeg2.Visible = false;
						xrLabelSeg3.Visible = false;
						xrLabelSeg4.Visible = false;
					}
				}
				#endregion

				//Asignar logo
				if ( ress.Value.SociedadLogo != null ) {
					// SkiaSharp's desktop ToBitmap extension converts the logo into a
					// System.Drawing image that the picture box can show; with no logo, the
					// designer image, if any, stays.
					this.xrPictureBox1.Image = ress.Value.SociedadLogo.ToBitmap();
				}

				// The data source is assigned last, so the report binds to an object whose names
				// and lists are already complete.
				this.objectDataSource1.DataSource = _o;
				ret.Ok = true;
			} catch ( Exception exc ) {
				// Exceptions are turned into a failed result, so callers must check Ok instead of
				// expecting an exception.
				ret.Ok = false;
				ret.Message = "Ini Ex:" + exc.Message;
			}
			return ret;

		}

		/// <summary>
		/// Standard designer disposal: the component container is released only on explicit
		/// disposal, and then base cleanup always runs.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
