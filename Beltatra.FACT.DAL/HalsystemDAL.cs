/*
 * Reads agencies, towns and street-directory rows from a password-protected SQL Server Compact
 * file and turns them into lists of route value objects wrapped in a ResultVO. Each listing method
 * opens its own connection and first lists the user tables from sysobjects, so a file without the
 * expected table is rejected before it is queried. It then reads every row of that table,
 * converting fields with a new UbConvert for each row. The first row with conversion errors stops
 * the read, keeps the earlier rows in Value and reports the failing row's one-based position. Init
 * only sets the path and agency code, so it must run before any listing when the default path does
 * not apply.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Linq;
using System.Security.Cryptography;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL {
	/// <summary>
	/// Clase de acceso a datos con la BD de HalSystem
	/// </summary>
	public class HalsystemDAL {
		/// <summary>
		/// Default location of the database file; Init or a direct assignment replaces it, and each
		/// listing builds its connection string from the value current at call time.
		/// </summary>
		public string HalSystemRutaDB = @"C:\Program Files (x86)\HLC\HalSystem.sdf";
		/// <summary>
		/// Password sent in every connection string built by the listing methods.
		/// </summary>
		public readonly string HalSystemClaveBD = "AgenciaCodigo";		
		private string CodAge = string.Empty;
		#region Constructores
		public HalsystemDAL() { }
		#endregion
		
		/// <summary>
		/// Stores the agency code and the path and always returns success without checking the
		/// file, so a wrong path only shows up when a listing opens the connection.
		/// </summary>
		public ResultVO Init(string _codAgencia = "", string _halSystemRutaDB = @"C:\Program Files (x86)\HLC\HalSystem.sdf") {
			CodAge = _codAgencia;
			HalSystemRutaDB = _halSystemRutaDB;
			return new ResultVO(true);
		}

		/// <summary>
		/// Returns every agency row, or stops at the first row that fails conversion.
		/// </summary>
		public ResultVO<List<AgenciaRutaVO>> HalSystemAgenciasListado() {
			var Result = new ResultVO<List<AgenciaRutaVO>> {
				Value = new List<AgenciaRutaVO>()
			};

			try {
				// Opening throws if the file or password is wrong, and the catch below turns that
				// into a failed result.
				var myConnection = new SqlCeConnection("Data Source=" + HalSystemRutaDB + ";Password=" + HalSystemClaveBD + ";Persist Security Info=True");
				myConnection.Open();
				// Only user tables (type 'U') are listed, so system tables cannot satisfy the
				// check below.
				var myCommand = new SqlCeCommand("SELECT name FROM sysobjects WHERE type = 'U' ORDER BY name", myConnection);
				List<string> lista = new List<string>();

				using (var myReader = myCommand.ExecuteReader()) {
					// Recorremos y guardamos las tablas disponibles en la BD
					while (myReader.Read()) {
						lista.Add(myReader["name"].ToString());
					}

					myCommand.Dispose();
				}

				// Comprobamos si la BD está correcta
				string selectLocAge = "TLocalizadorDeAgencia";
				// List.Contains needs an exact, case-sensitive match on the table name.
				if (!lista.Contains(selectLocAge)) {
					myConnection.Close();
					return new ResultVO<List<AgenciaRutaVO>>(false, "No es el fichero correcto, ya que no existe la tabla: " + selectLocAge + ": hemos buscado en la tabla de tablas.", 0);
				}

				// Leemos la tabla de agencias
				bool errorConversion = false;
				var selectLocAgeCommand = new SqlCeCommand("SELECT * FROM " + selectLocAge, myConnection);
				using (var myReader = selectLocAgeCommand.ExecuteReader()) {
					while (myReader.Read()) {
						// Convertidores
						var C = new UbConvert();

						// Datos de la Agencia HAL
						var AgenciaHal = new AgenciaRutaVO();
						AgenciaHal.Codigo = myReader["Campo0"].ToString();
						AgenciaHal.Activo = C.ABool(myReader["Campo1"].ToString(), "Campo1");
						AgenciaHal.Nombre = myReader["Nombre"].ToString();
						AgenciaHal.Telefono = myReader["Telefono"].ToString();

						// PLAN DE NUMERADORES
						AgenciaHal.RecReembolsos = C.ABool(myReader["Campo26"].ToString(), "Campo26");
						AgenciaHal.RecAnticipos = C.ABool(myReader["Campo27"].ToString(), "Campo27");
						AgenciaHal.RecPortesDebidos = C.ABool(myReader["Campo28"].ToString(), "Campo28");
						AgenciaHal.EmiReembosos = C.ABool(myReader["Campo29"].ToString(), "Campo29");
						AgenciaHal.SolAnticipos = C.ABool(myReader["Campo30"].ToString(), "Campo30");
						AgenciaHal.EmiPortesDebidos = C.ABool(myReader["Campo31"].ToString(), "Campo31");

						// RESTO DE CAMPOS PROPIOS
						AgenciaHal.Encaminamiento = myReader["Campo36"].ToString();
						AgenciaHal.RazonSocial = myReader["Campo37"].ToString();
						AgenciaHal.Direccion = myReader["Campo38"].ToString();
						AgenciaHal.CIF = myReader["Campo39"].ToString();
						AgenciaHal.Poblacion = myReader["Campo40"].ToString();
						AgenciaHal.CodigoPostal = myReader["Campo41"].ToString();
						// Only five-digit codes not starting with "0" give a province: "28001"
						// gives "28", while "08001" or "2800" leave ProvinciaCodigo unset.
						if (AgenciaHal.CodigoPostal.Length == 5 && !AgenciaHal.CodigoPostal.StartsWith("0")) {
							AgenciaHal.ProvinciaCodigo = AgenciaHal.CodigoPostal.Substring(0, 2);
						}
						AgenciaHal.Manual = false;

						// Si existen errores paramos la veloz
						if (C.ErroresListado.Count > 0) {
							Result.Ok = false;
							// With three rows already added, a failure on the fourth row gives
							// "ERROR CONVIRTIENDO REGISTRO: 4" followed by the converter's error
							// text.
							Result.Message = "ERROR CONVIRTIENDO REGISTRO: " + (Result.Value.Count + 1) + C.ErroresTodos();
							errorConversion = true;
							break;
						} else {
							Result.Value.Add(AgenciaHal);
							Result.Procesados++;
						}

					}

					// Also runs after the break, so the connection is closed on a conversion error
					// too.
					selectLocAgeCommand.Dispose();
					myConnection.Close();
				}
				// True when the loop ends without a conversion error, including an empty table
				// that yields an empty list.
				Result.Ok = !errorConversion;
			} catch (Exception E) {
				Result.Ok = false;
				Result.Message = "ERROR CONECTANDO CON LA BD ORIGEN: " + E.Message;
			}

			return Result;
		}

		/// <summary>
		/// Returns every town row, with the same table check and first-error stop as the agency
		/// listing.
		/// </summary>
		public ResultVO<List<PoblacionRutaVO>> HalSystemPoblacionesListado() {
			var Result = new ResultVO<List<PoblacionRutaVO>> {
				Value = new List<PoblacionRutaVO>()
			};

			try {
				var myConnection = new SqlCeConnection("Data Source=" + HalSystemRutaDB + ";Password=" + HalSystemClaveBD + ";Persist Security Info=True");
				myConnection.Open();
				var myCommand = new SqlCeCommand("SELECT name FROM sysobjects WHERE type = 'U' ORDER BY name", myConnection);
				List<string> lista = new List<string>();

				using (var myReader = myCommand.ExecuteReader()) {
					// Recorremos y guardamos las tablas disponibles en la BD
					while (myReader.Read()) {
						lista.Add(myReader["name"].ToString());
					}

					myCommand.Dispose();
				}

				// Comprobamos si la BD está correcta
				string selectLocAge = "TPoblacion";
				if (!lista.Contains(selectLocAge)) {
					myConnection.Close();
					return new ResultVO<List<PoblacionRutaVO>>(false, "No es el fichero correcto, ya que no existe la tabla: " + selectLocAge + ": hemos buscado en la tabla de tablas.", 0);
				}

				// Leemos la tabla de poblaciones
				bool errorConversion = false;
				var selectLocAgeCommand = new SqlCeCommand("SELECT * FROM " + selectLocAge, myConnection);
				using (var myReader = selectLocAgeCommand.ExecuteReader()) {
					while (myReader.Read()) {
						// Convertidores
						var C = new UbConvert();

						// Datos de la Poblacion Hal
						var PoblacionHal = new PoblacionRutaVO ();
						PoblacionHal.PoblacionNombre = myReader["Campo40"].ToString();
						PoblacionHal.CodigoPostal = myReader["Campo41"].ToString();
						// Replaced below when the postal code gives a province.
						PoblacionHal.ProvinciaCodigo = myReader["Campo42"].ToString();
						PoblacionHal.AgenciaCodigo = myReader["Campo44"].ToString();
						PoblacionHal.Kilometros = C.ADecimal(myReader["Campo45"].ToString(), "Campo45");
						PoblacionHal.KM0 = C.ABool(myReader["Campo46"].ToString(), "Campo46");
						PoblacionHal.CallejeroCodigo = C.AEntero(myReader["Campo49"].ToString(), "Campo49");
						// No source column; every imported town is marked active.
						PoblacionHal.Activo = true;

						// Country is worked out from the length of the postal code: "46001" gives
						// province "46" and country "34", "1000" gives "351", and "08001" keeps
						// Campo42 and an empty country.
						PoblacionHal.PaisCodigo = "";
						if (PoblacionHal.CodigoPostal.Length == 5 && !PoblacionHal.CodigoPostal.StartsWith("0")) {
							PoblacionHal.ProvinciaCodigo = PoblacionHal.CodigoPostal.Substring(0, 2);
							PoblacionHal.PaisCodigo = "34";
						}

						if (PoblacionHal.CodigoPostal.Length == 4) {
							PoblacionHal.PaisCodigo = "351";
						}

						PoblacionHal.Manual = false;

						// Si existen errores paramos la veloz
						if (C.ErroresListado.Count > 0) {
							Result.Ok = false;
							// The row number counts only the rows already accepted, plus one.
							Result.Message = "ERROR CONVIRTIENDO REGISTRO: " + (Result.Value.Count + 1) + C.ErroresTodos();
							errorConversion = true;
							break;
						} else {
							Result.Value.Add(PoblacionHal);
							Result.Procesados++;
						}
					}

					selectLocAgeCommand.Dispose();
					myConnection.Close();
				}

				Result.Ok = !errorConversion;
			} catch (Exception E) {
				Result.Ok = false;
				Result.Message = "ERROR CONECTANDO CON LA BD ORIGEN: " + E.Message;
			}

			return Result;
		}

		/// <summary>
		/// Returns every street-directory row, with the same table check and first-error stop as
		/// the other listings.
		/// </summary>
		public ResultVO<List<CallejeroRutaVO>> HalSystemCallejeroListado() {
			var Result = new ResultVO<List<CallejeroRutaVO>> {
				Value = new List<CallejeroRutaVO>()
			};

			try {
				var myConnection = new SqlCeConnection("Data Source=" + HalSystemRutaDB + ";Password=" + HalSystemClaveBD + ";Persist Security Info=True");
				myConnection.Open();
				var myCommand = new SqlCeCommand("SELECT name FROM sysobjects WHERE type = 'U' ORDER BY name", myConnection);
				List<string> lista = new List<string>();

				using (var myReader = myCommand.ExecuteReader()) {
					// Recorremos y guardamos las tablas disponibles en la BD
					while (myReader.Read()) {
						lista.Add(myReader["name"].ToString());
					}

					myCommand.Dispose();
				}

				// Comprobamos si la BD está correcta

				string selectLocAge = "TCallejero";
				if (!lista.Contains(selectLocAge)) {
					myConnection.Close();
					return new ResultVO<List<CallejeroRutaVO>>(false, "No es el fichero correcto, ya que no existe la tabla: " + selectLocAge + ": hemos buscado en la tabla de tablas.", 0);
				}

				// Leemos la tabla del callejero
				bool errorConversion = false;
				var selectLocAgeCommand = new SqlCeCommand("SELECT * FROM " + selectLocAge, myConnection);
				using (var myReader = selectLocAgeCommand.ExecuteReader()) {
					while (myReader.Read()) {
						// Convertidores
						var C = new UbConvert();

						// Datos del Callejero Hal
						var CallejeroHal = new CallejeroRutaVO();
						// Read from Campo49, the same column that feeds the town rows'
						// CallejeroCodigo.
						CallejeroHal.CallejeroCodigo = C.AEntero(myReader["Campo49"].ToString(), "Campo49");
						CallejeroHal.Via = myReader["Campo44"].ToString();
						CallejeroHal.Domicilio = myReader["Campo45"].ToString();	
						// Columns map as follows: Campo55 lower odd, Campo56 upper odd, Campo57
						// upper even, Campo58 lower even. The even bounds come in the reverse
						// order of the odd ones.
						CallejeroHal.ImparesInferior = C.AEntero(myReader["Campo55"].ToString(), "Campo55");	
						CallejeroHal.ImparesSuperior = C.AEntero(myReader["Campo56"].ToString(), "Campo56");	
						CallejeroHal.ParesSuperior = C.AEntero(myReader["Campo57"].ToString(), "Campo57");	
						CallejeroHal.ParesInferior = C.AEntero(myReader["Campo58"].ToString(), "Campo58");
						CallejeroHal.CodigoPostal = myReader["Campo41"].ToString();
						// Here the agency code comes from Campo59, while towns take theirs from
						// Campo44.
						CallejeroHal.AgenciaCodigo = myReader["Campo59"].ToString();
						CallejeroHal.Manual = false;

						// Si existen errores paramos la veloz
						if (C.ErroresListado.Count > 0) {
							Result.Ok = false;
							Result.Message = "ERROR CONVIRTIENDO REGISTRO: " + (Result.Value.Count + 1) + C.ErroresTodos();
							errorConversion = true;
							break;
						} else {
							Result.Value.Add(CallejeroHal);
							Result.Procesados++;
						}
					}

					selectLocAgeCommand.Dispose();
					myConnection.Close();
				}

				// A conversion error already set Ok to false in the loop, and this line keeps that
				// result.
				Result.Ok = !errorConversion;
			} catch (Exception E) {
				Result.Ok = false;
				Result.Message = "ERROR CONECTANDO CON LA BD ORIGEN: " + E.Message;
			}

			return Result;
		}

	}

}
