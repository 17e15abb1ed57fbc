/*
 * Builds export lines for a carrier. For a single pickup it resolves the client article to a route
 * article through two lookups, then writes one semicolon-separated row. For a list of delivery
 * notes it builds one fixed-width text line each and flags any line whose length is wrong.
 * Failures come back inside ResultVO rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.BLL
{
	public partial class ExportacionesBLL
	{


		/// <summary>
		/// Any failed lookup returns its ResultVO unchanged. A lookup that finds nothing (Id 0)
		/// returns a failure with count 0. Only a fully resolved pickup yields a row.
		/// </summary>
		public ResultVO<string> ExportacionRec2DynamicExpress_csv_Linea(
			RecogidaVO r, RutaVO value)
		{


			// First lookup maps the client's article code on this route to the route's own article
			// code.
			ArticuloRutaEquivalenciasBLL bllarre = new ArticuloRutaEquivalenciasBLL();
			ResultVO<ArticuloRutaEquivalenciaVO> resultarre = bllarre.BuscarPorRutaCodigoyArticuloLocalCodigo(r.RutaCodigo, r.ArticuloCodigo);

			if (!resultarre.Ok)
			{
				return new ResultVO<string>(resultarre);
			}

			if (resultarre.Value.Id == 0)
			{
				return new ResultVO<string>(false, $"ArticuloRutaEquivalencia no configurada para el artículo cliente {r.ArticuloCodigo} y la ruta {r.RutaCodigo}", 0);
			}

			string articuloRuta = resultarre.Value.ArticuloRutaCodigo;

			ArticuloRutasBLL bllarru = new ArticuloRutasBLL();
			// Second lookup checks that the mapped article code is actually configured on the
			// route.
			ResultVO<ArticuloRutaVO> resultarru = bllarru.BuscarPorArticuloCodigoYRutaCodigo(articuloRuta, r.RutaCodigo, null);

			if (!resultarru.Ok)
			{
				return new ResultVO<string>(resultarru);
			}

			if (resultarru.Value.Id == 0)
			{
				return new ResultVO<string>(false, $"ArticuloRuta {articuloRuta} no configurada para la ruta {r.RutaCodigo}", 0);
			}

			// The resolved code is stored on r before being written as the ninth column.
			r.ArticuloRuta = resultarru.Value.ArticuloCodigo;

			// A delivery date earlier than the pickup becomes pickup plus one day, so pickup day
			// 10 with delivery day 9 exports delivery day 11. Equal dates are kept.
			if (r.FechaEntrega.Ticks < r.FechaRecogida.Ticks)
				r.FechaEntrega = r.FechaRecogida.AddDays(1);

			var sb = new System.Text.StringBuilder();
			sb.Append(r.AlbaranPreasignadoRuta);
			sb.Append(";");
			// Zero-padded to at least 10 characters, so 1234 becomes 0000001234. Longer values are
			// not cut.
			sb.Append(r.Recogida.ToString().PadLeft(10, '0'));
			sb.Append(";");
			sb.Append(r.FechaRecogida.ToString("dd/MM/yyyy"));
			sb.Append(";");
			sb.Append(r.FechaEntrega.ToString("dd/MM/yyyy"));
			sb.Append(";");
			sb.Append(r.HoraMinima.ToString(@"hh\:mm"));
			sb.Append(";");
			sb.Append(r.HoraMaxima.ToString(@"hh\:mm"));
			sb.Append(";");
			sb.Append(r.HoraMinima2.ToString(@"hh\:mm"));
			sb.Append(";");
			sb.Append(r.HoraMaxima2.ToString(@"hh\:mm"));
			sb.Append(";");
			sb.Append(r.ArticuloRuta);
			sb.Append(";");
			sb.Append(r.ClienteReferencia);
			sb.Append(";");
			sb.Append(r.GestionDestino);
			sb.Append(";");
			sb.Append(r.GestionOrigen);
			sb.Append(";");
			// "F2" writes two decimals using the current culture's decimal separator.
			sb.Append(r.DuaValor.ToString("F2"));
			sb.Append(";");
			sb.Append(r.ReembolsoComisionCargoDestino.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Alto.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Ancho.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Largo.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Peso.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Anticipo.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Reembolso.ToString("F2"));
			sb.Append(";");
			sb.Append(r.Bultos.ToString());
			sb.Append(";");
			sb.Append(r.ValorMercancia.ToString("F2"));
			sb.Append(";");
			sb.Append(r.RetornoCon);
			sb.Append(";");
			sb.Append(r.Sabado);
			sb.Append(";");
			sb.Append(r.VehiculoNombre);
			sb.Append(";");
			sb.Append(r.VehiculoCodigo);
			sb.Append(";");
			sb.Append(r.Referencia);
			sb.Append(";");
			// Only free-text fields go through QuitarSeparadorCsv. Codes, phones and emails are
			// appended as they are.
			sb.Append(QuitarSeparadorCsv(r.Origen.Contacto));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Origen.Nombre));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Origen.Direccion));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Origen.Poblacion));
			sb.Append(";");
			sb.Append(r.Origen.CodigoPostal);
			sb.Append(";");
			sb.Append(r.Origen.Telefono);
			sb.Append(";");
			sb.Append(r.Origen.Movil);
			sb.Append(";");
			sb.Append(r.Origen.Pais);
			sb.Append(";");
			sb.Append(r.Origen.Email);
			sb.Append(";");
			sb.Append(r.Origen.EmailNotificar);
			sb.Append(";");
			sb.Append(r.Origen.SMSNotificar);
			sb.Append(";");
			// Control characters are removed first, then separators, so observations cannot break
			// the row.
			sb.Append(QuitarSeparadorCsv(Util.LimpiarCaracteresDeControl(r.Origen.Observaciones)));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Destino.Contacto));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Destino.Nombre));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Destino.Direccion));
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(r.Destino.Poblacion));
			sb.Append(";");
			sb.Append(r.Destino.CodigoPostal);
			sb.Append(";");
			sb.Append(r.Destino.Telefono);
			sb.Append(";");
			sb.Append(r.Destino.Movil);
			sb.Append(";");
			sb.Append(r.Destino.Pais);
			sb.Append(";");
			sb.Append(r.Destino.Email);
			sb.Append(";");
			sb.Append(r.Destino.EmailNotificar);
			sb.Append(";");
			sb.Append(r.Destino.Identificacion);
			sb.Append(";");
			sb.Append(r.Destino.SMSNotificar);
			sb.Append(";");
			sb.Append(r.Destino.IdentificacionRequerida);
			sb.Append(";");
			sb.Append(QuitarSeparadorCsv(Util.LimpiarCaracteresDeControl(r.Destino.Observaciones)));
			sb.Append(";");
			sb.Append(r.AgeOrigen.AgenciaCodigo);
			sb.Append(";");
			sb.Append(r.AgeDestino.AgenciaCodigo);
			sb.Append(";");
			sb.Append(r.ClienteCodigo);
			sb.Append(";");
			sb.Append(r.DptoCodigo);
			// Every field, the last included, is followed by ";", so the row ends with a
			// separator.
			sb.Append(";");


			return new ResultVO<string>(sb.ToString(), true, "Linea creada", 1);
		}

		/// <summary>
		/// Replaces the field separator inside free text so the row keeps its column count.
		/// </summary>
		private static string QuitarSeparadorCsv(string s)
		{
			// Null stays null, and StringBuilder appends nothing for it, leaving an empty column.
			// For example, "Calle 5; bajo" becomes "Calle 5, bajo".
			return s?.Replace(";", ",");
		}


		/// <summary>
		/// Builds one text line per delivery note and checks each line against a fixed expected
		/// width.
		/// </summary>
		private ResultVO<AlbExportInfoVO> Tourline_FTP_IN_01_Txt(BindingList<AlbaranVO> _List)
		{

			var result = new ResultVO<AlbExportInfoVO>() {Value = new AlbExportInfoVO()};
			result.Ok = true;
			Errores = new BindingList<ProgresoLinVO>();
			result.Value.Informacion = string.Empty;
			result.Value.Lineas = new List<string>();
			result.Value.Errores = new BindingList<ProgresoLinVO>();

			result.Value.Informacion = "Exportación formato Tourline_FTP_IN_01_Txt";

			// A null or empty list returns Ok with no lines and only the format name as
			// information.
			if (_List == null || _List.Count < 1)
			{
				return result;

			}
			else
			{
				result.Value.Informacion += " / Exportación de " + _List.Count;

				// Each line must be exactly 2941 characters. A line of another length is still
				// added, but it is recorded as an error, Ok becomes false, and the loop goes on
				// with the remaining notes.
				int largoLinEsp = 2941;
				for (int i = 0; i < _List.Count; i++)
				{
					string l = Tourline_FTP_IN_01_Txt_Linea(_List[i]);
					result.Value.Lineas.Add(l);

					if (l.Length != largoLinEsp)
					{
						// The note number is joined straight onto the message text, with no
						// separator between them.
						result.Value.Errores.Add(new ProgresoLinVO(ProgresoTipoEn.Error, _List[i].Albaran.ToString() +
							$"La línea de exportación debe medir {largoLinEsp} y va a tener de longitud {l.Length}", "", "", DateTime.Now));
						result.Ok = false;
					}

					
				}

			}

			return result;

		}

	}
}
