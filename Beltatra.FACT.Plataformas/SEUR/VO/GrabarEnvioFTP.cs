/*
 * Holds one shipment as string fields and turns it into fixed-width text lines, one per package. A
 * caller fills the properties, calls formateo, and then calls getlineaTxt. The constructor starts
 * every string except fecha as empty and both package lists as empty. formateo passes each value
 * through Util helpers or formateoDecimal with its field width. getlineaTxt only concatenates the
 * fields in a fixed order and formats nothing, so formateo must run before it. Package numbers and
 * references are the only per-line values: they are lists, read by index and substituted into one
 * shared template.
 */
using System.Collections.Generic;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.SEUR.VO
{
    /// <summary>
    /// Every property has a public setter, so callers may assign in any order. Only formateo and
    /// getlineaTxt read them together, and both walk bultoRef and bultoNumero by index.
    /// </summary>
    public class GrabarEnvioFTP
    {

        #region Campos inmutables

        /// <summary>
        /// Written through ToString, so every line starts with the text "1". These three readonly
        /// fields are not touched by formateo and open every line in this order.
        /// </summary>
        public readonly int tipoRegistro = 1;
        /// <summary>
        /// Taken from Constantes and never reformatted, so it adds exactly the characters that
        /// constant holds.
        /// </summary>
        public readonly string version = Constantes.Version7;
        public readonly string codigoDivisa = Constantes.Moneda.EUR;

        #endregion

        /// <summary>
        /// Leaves fecha null and sets everything else to non-null values. formateo and
        /// formateoDecimal therefore get non-null input unless a caller assigns null. A new
        /// instance with no package numbers added yields an empty list from getlineaTxt.
        /// </summary>
        public GrabarEnvioFTP()
        {

            // The Obligatorio marks are comments only; neither the constructor nor formateo checks
            // that these values were filled before the line is built.
            codigoIntegracion = string.Empty;  //Obligatorio
            destino = string.Empty;  //Obligatorio
            producto = string.Empty;  //Obligatorio
            servicio = string.Empty;  //Obligatorio
            plataforma = string.Empty;
            lineaDeTransporte = string.Empty;
            nifReminte = string.Empty; //Obligatorio
            remitenteNombre = string.Empty;  //Obligatorio
            remitenteDirreccion = string.Empty; //Obligatorio
            remitentePiso = string.Empty;
            remitentePoblacion = string.Empty;  //Obligatorio
            remitenteCodigoPostal = string.Empty; //Obligatorio
            remitenteTelefono = string.Empty;
            destinatarioNombre = string.Empty; //Obligatorio
            destinatarioDirreccion = string.Empty; //Obligatorio
            destinatarioPiso = string.Empty;
            destinatarioPoblacion = string.Empty; //Obligatorio
            destinatarioCodigoPostal = string.Empty; //Obligatorio
            destinatarioTelefono = string.Empty;
            codigoCliente = string.Empty; //Obligatorio
            referenciaExpedicion = string.Empty;  //Obligatorio
            referenciaExpedicionCliente = string.Empty;
            bultos = string.Empty; //Obligatorio
            pesoTotal = string.Empty;  //Obligatorio
            clavePortes = string.Empty;
            claveCDE = string.Empty;
            claveReembolso = string.Empty;
            valorReembolso = string.Empty;
            claveSeguro = string.Empty;
            valorSeguro = string.Empty;
            libroControl = string.Empty;
            testCambio = string.Empty;
            testSabados = string.Empty;
            testGranSuperficie = string.Empty;
            testDestinatario = string.Empty;
            recogeran = string.Empty;
            observaciones = string.Empty;
            // The bulto lists are the only per-package values. bultoPeso, bultoLargo and the other
            // bulto strings are single values, so every line carries the same weight and
            // dimensions.
            bultoRef = new List<string>();
            bultoRefCliente = string.Empty;
            bultoNumero = new List<string>();
            bultoPeso = string.Empty;
            bultoLargo = string.Empty;
            bultoAlto = string.Empty;
            bultoAncho = string.Empty;
            pesoSeur = string.Empty;
            fechaVerificacion = string.Empty;
            horaVerificacion = string.Empty;
            tipoEtiqueta = string.Empty;
            tipoEmbalaje = string.Empty;
            claveTipoEmbalaje = string.Empty;
            almacenarHastaFecha = string.Empty;
            claveAlmacenarFecha = string.Empty;
            tipoMercancia = string.Empty;
            claveAduanaOrigen = string.Empty;
            claveAduanaDestino = string.Empty;
            valorDeclaradoMercancia = string.Empty;
            telefonoConsignatario = string.Empty;
            personaContacto = string.Empty;
            valorDeclaradoInternacional = string.Empty;
            codigoDivisaInternacional = string.Empty;
            codigoPaisOrigen = string.Empty;
            codigoPaisDestino = string.Empty;
            idMercanciaCourier = string.Empty;
            codigoFamilia = string.Empty;
            codigoProductoMercancia = string.Empty;
            codigoPostalOrigen = string.Empty;
            codigoPostalDestino = string.Empty;
            codigoConsignatario = string.Empty;
            datosConsignatario = string.Empty;
            fechaPropuestaGS = string.Empty;
            rangoHorarioDesde = string.Empty;
            rangoHorarioHasta = string.Empty;
            codigoGranSuperficie = string.Empty;
            codigoCentroGS = string.Empty;
            codigoDepartamentoGS = string.Empty;
            numeroPedido = string.Empty;
            consolidarPedido = string.Empty;
            tipoMaterial = string.Empty;
            fechaPropEntrega = string.Empty;
            turnoReparto = string.Empty;
            datosCampanna = string.Empty;
            testPreaviso = string.Empty;
            testReparto = string.Empty;
            testCanalComunicacion = string.Empty;
            telefonoFijo = string.Empty;
            fillerPrimero = string.Empty;
            telefonoMovil = string.Empty;
            fillerSegundo = string.Empty;
            mailDestinatario = string.Empty;
            entregaTitular = string.Empty;
            dniDestinatario = string.Empty;
            fillerTercero = string.Empty;
        }

        public string codigoIntegracion { get; set; }   
        /// <summary>
        /// Unlike the other string properties, this one is not set by the constructor, so it is
        /// null until a caller assigns it.
        /// </summary>
        public string fecha { get; set; }   
        public string destino { get; set; }  
        public string producto { get; set; }  
        public string servicio { get; set; }  
        public string plataforma { get; set; }  
        public string lineaDeTransporte { get; set; }   
        public string nifReminte { get; set; }  
        public string remitenteNombre { get; set; }  
        public string remitenteDirreccion { get; set; }  
        public string remitentePiso { get; set; }	
        public string remitentePoblacion { get; set; }   
        public string remitenteCodigoPostal { get; set; }   
        public string remitenteTelefono { get; set; }	
        public string destinatarioNombre { get; set; }  
        public string destinatarioDirreccion { get; set; }  
        public string destinatarioPiso { get; set; }	
        public string destinatarioPoblacion { get; set; }  
        public string destinatarioCodigoPostal { get; set; }   
        public string destinatarioTelefono { get; set; }	
        public string codigoCliente { get; set; }   
        public string referenciaExpedicion { get; set; }   
        public string referenciaExpedicionCliente { get; set; } 
        public string bultos { get; set; }  
        public string pesoTotal { get; set; }  
        public string clavePortes { get; set; }	
        public string claveCDE { get; set; }	
        public string claveReembolso { get; set; }	
        public string valorReembolso { get; set; }	
        public string claveSeguro { get; set; }	
        public string valorSeguro { get; set; }	
        public string libroControl { get; set; }	
        public string testCambio { get; set; }	
        public string testSabados { get; set; }	
        public string testGranSuperficie { get; set; }	
        public string testDestinatario { get; set; }	
        public string recogeran { get; set; }	
        public string observaciones { get; set; }
        /// <summary>
        /// Read in parallel with bultoNumero: getlineaTxt takes bultoRef[i] for each index of
        /// bultoNumero. It therefore needs at least as many entries, or the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public List<string> bultoRef { get; set; }
        public string bultoRefCliente { get; set; } 
        /// <summary>
        /// Its Count sets how many lines getlineaTxt returns; each entry fills the BULTONUM slot of
        /// one line.
        /// </summary>
        public List<string> bultoNumero { get; set; }
        public string bultoPeso { get; set; }	
        public string bultoLargo { get; set; }	
        public string bultoAlto { get; set; }	
        public string bultoAncho { get; set; }	
        public string pesoSeur { get; set; }	
        public string fechaVerificacion { get; set; }   
        public string horaVerificacion { get; set; }	
        public string tipoEtiqueta { get; set; }	
        public string tipoEmbalaje { get; set; }	
        public string claveTipoEmbalaje { get; set; }	
        public string almacenarHastaFecha { get; set; } 
        public string claveAlmacenarFecha { get; set; }	
        public string tipoMercancia { get; set; }	
        public string claveAduanaOrigen { get; set; }	
        public string claveAduanaDestino { get; set; }	
        public string valorDeclaradoMercancia { get; set; } 
        public string telefonoConsignatario { get; set; }   
        public string personaContacto { get; set; } 
        public string valorDeclaradoInternacional { get; set; } 
        public string codigoDivisaInternacional { get; set; }   
        public string codigoPaisOrigen { get; set; }	
        public string codigoPaisDestino { get; set; }	
        public string idMercanciaCourier { get; set; }  
        public string codigoFamilia { get; set; }   
        public string codigoProductoMercancia { get; set; } 
        public string codigoPostalOrigen { get; set; }  
        public string codigoPostalDestino { get; set; } 
        public string codigoConsignatario { get; set; } 
        public string datosConsignatario { get; set; }  
        public string fechaPropuestaGS { get; set; }	
        public string rangoHorarioDesde { get; set; }   
        public string rangoHorarioHasta { get; set; }   
        public string codigoGranSuperficie { get; set; }	
        public string codigoCentroGS { get; set; }  
        public string codigoDepartamentoGS { get; set; }	
        public string numeroPedido { get; set; }	
        public string consolidarPedido { get; set; }	
        public string tipoMaterial { get; set; }	
        public string fechaPropEntrega { get; set; }	
        public string turnoReparto { get; set; }	
        public string datosCampanna { get; set; }   
        public string testPreaviso { get; set; }	
        public string testReparto { get; set; }	
        public string testCanalComunicacion { get; set; }   
        public string telefonoFijo { get; set; }	
        /// <summary>
        /// The constructor leaves the filler properties empty and nothing here assigns them, so
        /// they only occupy positions in the line. formateo gives them widths 1, 15 and 16.
        /// </summary>
        public string fillerPrimero { get; set; }	
        public string telefonoMovil { get; set; }   
        public string fillerSegundo { get; set; }   
        public string mailDestinatario { get; set; }	
        public string entregaTitular { get; set; }	
        public string dniDestinatario { get; set; }	
        public string fillerTercero { get; set; }

        /// <summary>
        /// Rewrites each property in place. Each value goes through Util.AgregarCeros or
        /// Util.AgregarEspaciosD with its field width as the second argument, and money, weight and
        /// declared values go through formateoDecimal. Because it overwrites the stored values,
        /// getlineaTxt afterwards concatenates the formatted versions; calling it twice sends
        /// already formatted values through the helpers again.
        /// </summary>
        public void formateo()
        {

            // The widths here fix each field's position in the line built by getlineaTxt: 13 for
            // codigoIntegracion, 3 each for destino, producto and servicio.
            codigoIntegracion = Util.AgregarCeros(codigoIntegracion, 13);    //Obligatorio
            // Assigned to itself, so fecha reaches the line exactly as the caller set it, with no
            // width applied here.
            fecha = fecha;  //Obligatorio
            destino = Util.AgregarCeros(destino, 3);   //Obligatorio
            producto = Util.AgregarCeros(producto, 3);   //Obligatorio
            servicio = Util.AgregarCeros(servicio, 3);   //Obligatorio
            plataforma = Util.AgregarEspaciosD(plataforma, 1); 
            lineaDeTransporte = Util.AgregarEspaciosD(lineaDeTransporte, 1);
            nifReminte = Util.AgregarEspaciosD(nifReminte, 17);  //Obligatorio
            remitenteNombre = Util.AgregarEspaciosD(remitenteNombre, 40);   //Obligatorio
            remitenteDirreccion = Util.AgregarEspaciosD(remitenteDirreccion, 70);   //Obligatorio
            remitentePiso = Util.AgregarEspaciosD(remitentePiso, 18);	
            remitentePoblacion = Util.AgregarEspaciosD(remitentePoblacion, 70);   //Obligatorio
            // Sender and recipient postal codes use AgregarCeros at width 10. codigoPostalOrigen
            // and codigoPostalDestino further down use AgregarEspaciosD at the same width.
            remitenteCodigoPostal = Util.AgregarCeros(remitenteCodigoPostal, 10);	 //Obligatorio
            remitenteTelefono = Util.AgregarCeros(remitenteTelefono, 12);	
            destinatarioNombre = Util.AgregarEspaciosD(destinatarioNombre, 40);   //Obligatorio
            destinatarioDirreccion = Util.AgregarEspaciosD(destinatarioDirreccion, 70);   //Obligatorio
            destinatarioPiso = Util.AgregarEspaciosD(destinatarioPiso, 18);	
            destinatarioPoblacion = Util.AgregarEspaciosD(destinatarioPoblacion, 70);   //Obligatorio
            destinatarioCodigoPostal = Util.AgregarCeros(destinatarioCodigoPostal, 10);	   //Obligatorio
            destinatarioTelefono = Util.AgregarCeros(destinatarioTelefono, 12);	
            codigoCliente = Util.AgregarCeros(codigoCliente, 7);         //Obligatorio
            referenciaExpedicion = Util.AgregarEspaciosD(referenciaExpedicion, 50);        //Obligatorio
            referenciaExpedicionCliente = Util.AgregarEspaciosD(referenciaExpedicionCliente, 50); 
            bultos = Util.AgregarCeros(bultos, 3);       //Obligatorio
            pesoTotal = Util.AgregarCeros(pesoTotal, 6);        //Obligatorio
            clavePortes = Util.AgregarEspaciosD(clavePortes, 1);	
            claveCDE = Util.AgregarEspaciosD(claveCDE, 1);	
            claveReembolso = Util.AgregarEspaciosD(claveReembolso, 1);
            // total 10 with 2 decimals gives the integer part width 10 - 2 = 8, followed directly
            // by two decimal digits with no separator; valorSeguro below uses the same sizes.
            valorReembolso = formateoDecimal(valorReembolso, 10, 2);
            claveSeguro = Util.AgregarEspaciosD(claveSeguro, 1);
            valorSeguro = formateoDecimal(valorSeguro, 10, 2);
            libroControl = Util.AgregarEspaciosD(libroControl, 1);
            testCambio = Util.AgregarEspaciosD(testCambio, 1);
            testSabados = Util.AgregarEspaciosD(testSabados, 1);
            testGranSuperficie = Util.AgregarEspaciosD(testGranSuperficie, 3);
            testDestinatario = Util.AgregarEspaciosD(testDestinatario, 1);
            recogeran = Util.AgregarCeros(recogeran, 3);
            observaciones = Util.AgregarEspaciosD(observaciones, 150);

            // Each package reference is formatted separately at width 50; an empty list skips the
            // loop.
            for(int i = 0; i < bultoRef.Count; i++)
            {
                bultoRef[i] = Util.AgregarEspaciosD(bultoRef[i], 50);
            }

            bultoRefCliente = Util.AgregarEspaciosD(bultoRefCliente, 50); 

            // Each package number is formatted at width 14; these are the values that later
            // replace BULTONUM, one per line.
            for (int i = 0; i < bultoNumero.Count; i++)
            {
                bultoNumero[i] = Util.AgregarCeros(bultoNumero[i], 14);
            }                
            // Weight keeps 3 decimals: total 9 leaves width 6 for the integer part. For example,
            // "2,5" becomes AgregarCeros("2", 6) followed by "500".
            bultoPeso = formateoDecimal(bultoPeso, 9, 3);
            bultoLargo = Util.AgregarCeros(bultoLargo, 5);	
            bultoAlto = Util.AgregarCeros(bultoAlto, 3);	
            bultoAncho = Util.AgregarCeros(bultoAncho, 3);	
            pesoSeur = Util.AgregarEspaciosD(pesoSeur, 7);	
            fechaVerificacion = Util.AgregarCeros(fechaVerificacion, 7);
            horaVerificacion = Util.AgregarCeros(horaVerificacion, 6);	
            tipoEtiqueta = Util.AgregarEspaciosD(tipoEtiqueta, 1);	
            tipoEmbalaje = Util.AgregarEspaciosD(tipoEmbalaje, 1);	
            claveTipoEmbalaje = Util.AgregarEspaciosD(claveTipoEmbalaje, 1);	
            almacenarHastaFecha = Util.AgregarCeros(almacenarHastaFecha, 7);
            claveAlmacenarFecha = Util.AgregarEspaciosD(claveAlmacenarFecha, 1);	
            tipoMercancia = Util.AgregarEspaciosD(tipoMercancia, 1);	
            claveAduanaOrigen = Util.AgregarEspaciosD(claveAduanaOrigen, 1);	
            claveAduanaDestino = Util.AgregarEspaciosD(claveAduanaDestino, 1);	
            // total 9 with 2 decimals gives integer width 7. valorDeclaradoInternacional below
            // uses total 11, so its integer width is 9.
            valorDeclaradoMercancia = formateoDecimal(valorDeclaradoMercancia, 9, 2);
            telefonoConsignatario = Util.AgregarCeros(telefonoConsignatario, 12);
            personaContacto = Util.AgregarEspaciosD(personaContacto, 25);
            valorDeclaradoInternacional = formateoDecimal(valorDeclaradoInternacional, 11, 2);
            codigoDivisaInternacional = Util.AgregarEspaciosD(codigoDivisaInternacional, 3);
            codigoPaisOrigen = Util.AgregarEspaciosD(codigoPaisOrigen, 2);	
            codigoPaisDestino = Util.AgregarEspaciosD(codigoPaisDestino, 2);	
            idMercanciaCourier = Util.AgregarCeros(idMercanciaCourier, 3);	
            codigoFamilia = Util.AgregarEspaciosD(codigoFamilia, 20);	
            codigoProductoMercancia = Util.AgregarEspaciosD(codigoProductoMercancia, 20);
            codigoPostalOrigen = Util.AgregarEspaciosD(codigoPostalOrigen, 10);
            codigoPostalDestino = Util.AgregarEspaciosD(codigoPostalDestino, 10);
            codigoConsignatario = Util.AgregarEspaciosD(codigoConsignatario, 15);
            datosConsignatario = Util.AgregarEspaciosD(datosConsignatario, 100);
            fechaPropuestaGS = Util.AgregarCeros(fechaPropuestaGS, 6);
            rangoHorarioDesde = Util.AgregarCeros(rangoHorarioDesde, 6);
            rangoHorarioHasta = Util.AgregarCeros(rangoHorarioHasta, 6);
            codigoGranSuperficie = Util.AgregarCeros(codigoGranSuperficie, 5);
            codigoCentroGS = Util.AgregarCeros(codigoCentroGS, 5);	
            codigoDepartamentoGS = Util.AgregarCeros(codigoDepartamentoGS, 3);	
            numeroPedido = Util.AgregarEspaciosD(numeroPedido, 40);	
            consolidarPedido = Util.AgregarEspaciosD(consolidarPedido, 1);	
            tipoMaterial = Util.AgregarEspaciosD(tipoMaterial, 1);	
            fechaPropEntrega = Util.AgregarCeros(fechaPropEntrega, 6);
            turnoReparto = Util.AgregarEspaciosD(turnoReparto, 1);	
            datosCampanna = Util.AgregarEspaciosD(datosCampanna, 40);
            testPreaviso = Util.AgregarEspaciosD(testPreaviso, 1);	
            testReparto = Util.AgregarEspaciosD(testReparto, 1);	
            // Unlike the other one-character test flags, which use AgregarEspaciosD, this one goes
            // through AgregarCeros.
            testCanalComunicacion = Util.AgregarCeros(testCanalComunicacion, 1);
            telefonoFijo = Util.AgregarCeros(telefonoFijo, 12);
            fillerPrimero = Util.AgregarEspaciosD(fillerPrimero, 1);
            telefonoMovil = Util.AgregarCeros(telefonoMovil, 12);
            fillerSegundo = Util.AgregarEspaciosD(fillerSegundo, 15);
            mailDestinatario = Util.AgregarEspaciosD(mailDestinatario, 100);
            entregaTitular = Util.AgregarEspaciosD(entregaTitular, 1);	
            dniDestinatario = Util.AgregarEspaciosD(dniDestinatario, 17);	
            fillerTercero = Util.AgregarEspaciosD(fillerTercero, 16);	
        }

        /// <param name="_cantidadTotal">total de carateres en el formato</param>
        /// <param name="_cantidadDecimal">total de caracteres decimal en el formato</param>
        private string formateoDecimal(string _numero, int _cantidadTotal, int _cantidadDecimal)
        {

            // Commas become dots first, so "12,5" and "12.5" take the same path. The result
            // carries no separator: its last _cantidadDecimal characters are the decimals. _numero
            // must not be null because Replace is called on it. The constructor's empty strings
            // take the else branch below.
            _numero = _numero.Replace(",", ".");
            
            if (_numero.Contains("."))
            {
                // The split is at the first dot. For "1.234.5" the integer part is "1" and the
                // decimal part is "234.5", which is later cut to its first _cantidadDecimal
                // characters.
                var numeroParteEntera = _numero.Substring(0, _numero.IndexOf('.'));
                var numeroParteDecimal = _numero.Substring(_numero.IndexOf('.') + 1);

                // The integer part's width is total minus decimals, e.g. 10 - 2 = 8 for
                // valorReembolso.
                var parteEntero = Util.AgregarCeros(numeroParteEntera, _cantidadTotal - _cantidadDecimal);
                // Short decimal parts get trailing zeros: "5" with 2 decimals becomes "50", so
                // "12,5" with (10, 2) ends as AgregarCeros("12", 8) + "50".
                if (numeroParteDecimal.Length < _cantidadDecimal)
                {
                    numeroParteDecimal += new string('0', _cantidadDecimal - numeroParteDecimal.Length);
                }
                else if (numeroParteDecimal.Length > _cantidadDecimal)
                {
                    // Extra digits are cut, not rounded: "1.239" with 2 decimals keeps "23".
                    numeroParteDecimal = numeroParteDecimal.Substring(0, _cantidadDecimal);
                }

                _numero = parteEntero + numeroParteDecimal;
            }
            else
            {
                // Without a dot, the whole value is the integer part and every decimal position is
                // '0'. "7" with (10, 2) gives AgregarCeros("7", 8) + "00", and an empty string
                // gives AgregarCeros("", 8) + "00".
                _numero = Util.AgregarCeros(_numero, _cantidadTotal - _cantidadDecimal) + new string('0', _cantidadDecimal);
            }

            return _numero;
        }

        /// <summary>
        /// Builds one template from the already formatted fields; their order here defines each
        /// field's position in the record. It then emits one copy per entry of bultoNumero, with
        /// that package's number and reference filled in. An empty bultoNumero returns an empty
        /// list.
        /// </summary>
        public List<string> getlineaTxt()
        { 
            List<string> txtGenerados = new List<string>();

            string linea = string.Empty;
            // Record type, version and currency code open every line before any caller-set value.
            linea += tipoRegistro.ToString();
            linea += version;
            linea += codigoDivisa;
            linea += codigoIntegracion;	
            linea += fecha;	
            linea += destino;	
            linea += producto;	
            linea += servicio;	
            linea += plataforma;	
            linea += lineaDeTransporte;	
            linea += nifReminte;	
            linea += remitenteNombre;	
            linea += remitenteDirreccion;	
            linea += remitentePiso;	
            linea += remitentePoblacion;	
            linea += remitenteCodigoPostal;	
            linea += remitenteTelefono;	
            linea += destinatarioNombre;	
            linea += destinatarioDirreccion;	
            linea += destinatarioPiso;	
            linea += destinatarioPoblacion;	
            linea += destinatarioCodigoPostal;	
            linea += destinatarioTelefono;	
            linea += codigoCliente;	
            linea += referenciaExpedicion;	
            linea += referenciaExpedicionCliente;	
            linea += bultos;	
            linea += pesoTotal;	
            linea += clavePortes;	
            linea += claveCDE;	
            linea += claveReembolso;	
            linea += valorReembolso;	
            linea += claveSeguro;	
            linea += valorSeguro;	
            linea += libroControl;	
            linea += testCambio;	
            linea += testSabados;	
            linea += testGranSuperficie;	
            linea += testDestinatario;	
            linea += recogeran;	
            linea += observaciones;
            // NUMBREF and BULTONUM are placeholders that the loop below replaces per package.
            // Every other field is written once, so it is identical in all lines.
            linea += "NUMBREF";
            linea += bultoRefCliente;
            linea += "BULTONUM";
            linea += bultoPeso;
            linea += bultoLargo;
            linea += bultoAlto;
            linea += bultoAncho;
            linea += pesoSeur;
            linea += fechaVerificacion;
            linea += horaVerificacion;
            linea += tipoEtiqueta;
            linea += tipoEmbalaje;
            linea += claveTipoEmbalaje;
            linea += almacenarHastaFecha;
            linea += claveAlmacenarFecha;
            linea += tipoMercancia;
            linea += claveAduanaOrigen;
            linea += claveAduanaDestino;
            linea += valorDeclaradoMercancia;
            linea += telefonoConsignatario;
            linea += personaContacto;
            linea += valorDeclaradoInternacional;
            linea += codigoDivisaInternacional;
            linea += codigoPaisOrigen;
            linea += codigoPaisDestino;
            linea += idMercanciaCourier;
            linea += codigoFamilia;
            linea += codigoProductoMercancia;
            linea += codigoPostalOrigen;
            linea += codigoPostalDestino;
            linea += codigoConsignatario;
            linea += datosConsignatario;
            linea += fechaPropuestaGS;
            linea += rangoHorarioDesde;
            linea += rangoHorarioHasta;
            linea += codigoGranSuperficie;
            linea += codigoCentroGS;
            linea += codigoDepartamentoGS;
            linea += numeroPedido;
            linea += consolidarPedido;
            linea += tipoMaterial;
            linea += fechaPropEntrega;
            linea += turnoReparto;
            linea += datosCampanna;
            linea += testPreaviso;
            linea += testReparto;
            linea += testCanalComunicacion;
            linea += telefonoFijo;
            linea += fillerPrimero;
            linea += telefonoMovil;
            linea += fillerSegundo;
            linea += mailDestinatario;
            linea += entregaTitular;
            linea += dniDestinatario;
            linea += fillerTercero;

            // linea2 keeps the untouched template. Each iteration replaces from it because after
            // one substitution the placeholders would no longer be in linea.
            string linea2 = linea;

            for (int i = 0; i < bultoNumero.Count; i++)
            {
                // With bultoNumero [A, B] and bultoRef [R1, R2], the result is two lines: the
                // first carries A and R1, the second B and R2.
                linea = linea2.Replace("BULTONUM", bultoNumero[i]);
                linea = linea.Replace("NUMBREF", bultoRef[i]);
                txtGenerados.Add(linea);
            }

            return txtGenerados;
        
        }
    }
}
