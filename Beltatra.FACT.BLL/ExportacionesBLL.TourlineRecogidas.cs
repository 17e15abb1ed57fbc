using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        /// <summary>
        /// Builds one pickup line from the delivery note, or returns a failed ResultVO at the first
        /// check that does not pass. Checks run in order (route, article, client, route record,
        /// platform, agency, equivalence, route article), so only the first problem is reported.
        /// </summary>
        private ResultVO<string> Tourline_FTP_IN_14_Recogidas_Txt_Linea(AlbaranVO _a)
        {
            /* ENUNCIO:
                 * 
                 * 
* El siguiente formato, se hará por linea separado por retorno de carro o salto de página, ITCH_Modelo de Recogidas.txt:
ITCH_Modelo de Recogidas.txt:
 
1 anexo:
Tourline establece las siguientes claves de campo:
 
Posición	Descripción	Caracteres	Descripción
1	Alfabético obligatorio de 3 caracteres	3	Código de ruta
2	Alfabético obligatorio de 100 caracteres	100	Nombre Remitente
3	Alfabético obligatorio de 100 caracteres	100	Población Remitente
4	Alfabético obligatorio de 100 caracteres	100	Dirección Remitente
5	Alfabético obligatorio de 6 caracteres	6	Código de Agencia de Origen
6	Alfabético vacío	2	No aplica
7	Alfabético opcional de 10 caracteres	10	Número de la Instalación
8	Alfabético opcional de 5 caracteres	5	Piso de la instalación
9	Alfabético opcional de 100 caracteres	100	Nombre del consignatario destinatario
10	Alfabético opcional de 100 caracteres	100	Población del consignatario destinatario
11	Alfabético opcional de 100 caracteres	100	Dirección del consignatario destinatario
12	Alfabético opcional de 6 caracteres	6	Código de Agencia de Destino
13	Alfabético opcional de 10 caracteres	10	Número para la dirección del destinatario
14	Alfabético opcional de 5 caracteres	5	Piso para la dirección del destinatario
15	Fecha opcional de 8 caracteres	8	Fecha operación – entrega destino
16	Fecha opcional de 8 caracteres	8	Horario asignado primero al lunes – segundo al sábado
17	Fecha opcional de 8 caracteres	8	Horario asignado segundo al lunes o al sábado
18	Alfabético opcional de 10 caracteres	10	Código Postal Remitente
19	Alfabético opcional de 10 caracteres	10	Código Postal Destinatario
20	Alfabético opcional de 15 caracteres	15	Teléfono contacto Remitente
21	Alfabético opcional de 15 caracteres	15	Teléfono contacto Destinatario
22	Decimal opcional de 20.2 caracteres	14	Importe anticipo de gastos
23	Decimal opcional de 20.2 caracteres	14	Importe a cobrar al destinatario
24	Decimal opcional de 20.4 caracteres	14	Peso del envío
25	Numérico opcional de 3 caracteres	3	Número de bultos del envío
26	Decimal opcional de 20.2 caracteres	14	Valor mercancía a efectos de seguro
27	Alfabético opcional de 50	50	Nombre del punto de entrega alternativo
28	Alfabético vacío	2	No aplica
29	Alfabético opcional de 50 caracteres	50	Nombre del comprador mercancía
30	Alfabético opcional de 150 caracteres	150	Comentario del envío
31	Alfabético opcional de 30 caracteres	30	Referencia1 del comprador mercancía
32	Alfabético opcional de 5 caracteres	5	Código del cliente al que pertenece el envío
33	Numérico obligatorio de 9.2 caracteres	7	Importe a recibir del cliente
34	Decimal opcional de 20.2 caracteres	7	Importe a cobrar en la cuenta corriente del Cliente
35	Alfabético opcional de 1 carácter	1	Envío Sábado – S (si) – N (no)
~
36	Alfabético opcional de 1 carácter	1	Envío con confirmación – S (si) – N (no)
37	Alfabético opcional de 1 carácter	1	Envío con retorno – S (si) – N (no)
38	Alfabético opcional de 1 carácter	1	Envío gestionado por la Agencia Destino – S (si) – N (no)
39	Alfabético opcional de 1 carácter	1	Envío gestionado por la Agencia Origen – S (si) – N (no)
40	Alfabético opcional de 1 carácter	1	Envío con escaneo – S (si) – N (no)
41	Alfabético vacío	1	No aplica
42	Alfabético obligatorio de 12 caracteres	20	Teléfono de contacto Destinatario
43	Alfabético vacío	1	No aplica
44	Alfabético opcional de 100 caracteres	100	Dirección mail Destinatario
45	Alfabético vacío	1	No aplica
46	Alfabético opcional de 20 caracteres	20	Teléfono móvil Destinatario
47	Alfabético vacío	1	No aplica
48	Alfabético opcional de 100 caracteres	100	Dirección mail Remitente 
49	Alfabético opcional de 6 caracteres, debe coincidir con Código de Origen.	6	Código de Agencia Responsable
50	Alfabético vacío	2	No aplica
51 	Fecha opcional de 8 caracteres	8	Horario asignado al lunes en la oficina de Destino
52	Fecha opcional de 8 caracteres	8	Horario asignado al sábado en la oficina de Destino
53	Alfabético opcional de 30 caracteres	30	Nombre del punto de entrega alternativo
54	Alfabético vacío	30	No aplica
55	Alfabético vacío	1	No aplica
56	Alfabético vacío	30	No aplica
57	Alfabético vacío	128	No aplica
58	Alfabético vacío	30	No aplica
59	Alfabético vacío	128	No aplica
60	Alfabético vacío	128	No aplica
61	Alfabético vacío	128	No aplica
62	Alfabético vacío	128	No aplica
63	Alfabético vacío	30	No aplica
64	Alfabético vacío	30	No aplica
65	Alfabético opcional usar 'S'. Estableciendo este campo a 'S' se exige la introducción del apartado actual identificación del cliente.	1	Exigir en esta recogida obligatoria la identificación del consignatario
66	Alfabético opcional usar 'S'	1	Exigencia de identificación tarjeta o pasaporte para efectuar la entrega por parte de la agencia
 
Estructura Txt de ITCH_Modelo de Recogidas.txt:
Ruta~Nombre Remitente~Población Remitente~Dirección Remitente~Código Agencia Origen~~Número Instalación~Piso Instalación~Nombre del  Destinatario~Población Destino~Dirección Destino~Agencia Destino~Número Instalación Destino~Piso Instalación Destino~Fecha Operación~Horario mañana Lunes~Horario mañana Sábado~Código Postal Remitente~Código Postal Destino~Teléfono Remitente~Teléfono Destinatario~Precio anticipo ~Precio reembolso~Precio Peso~Precio Bultos~Precio Valor Seguro~Nombre Punto de Entrega~~Nombre del comprador~Comentario Envío~Referencia Destinatario~Código Cliente~Portes a Debido~Cobrar Suplidos~Envío S/N~Envío C/C S/N~Envío C/R S/N~Envío D/E S/N~Envío O/C S/N~Envíos C/R S/N~  ~Teléfono de Contacto Destinatario~  ~E-Mail Destinatario~  ~Teléfono Móvil Destinatario~  ~E-Mail Remitente – Origen~Código Agencia Responsable 6	 	~Horario mañana Destino lunes 8	Horario mañana Sábado 8	Nombre Punto de Entrega Destinatario (30)~  ~  ~  ~  ~  ~  ~  ~  ~ (Vacío x 2 decimales)~(Vacío x 2 decimales)~(Blanco x 2 decimales)~
 
*/
            if (_a.RutaCodigo == 0)
            {
                // Zero means the note has no route; this is checked before any lookup is made.
                return new ResultVO<string>(false, "RutaCodigo es obligatoria para generar el txt de recogidas (ITCH_Modelo de Recogidas.txt)");
            }

            // A null or empty article code is refused here, before the client lookup.
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<string>(false, "ArticuloCodigo es obligatorio para generar el txt de recogidas (ITCH_Modelo de Recogidas.txt)");
            }

            ClientesBLL clientesBLL = new ClientesBLL();
            // The client record supplies both the call hours and the contact phone and email
            // written further down.
            ResultVO<ClienteVO> resultVOaux = clientesBLL.BuscarPorCodigo(_a.ClienteCodigo);
            
            if (!resultVOaux.Ok)
            {
                return new ResultVO<string>(resultVOaux);
            }

            // A lookup that succeeds but finds nothing returns Id 0, so Ok alone does not prove
            // the record exists.
            if (resultVOaux.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No exsiste el cliente para generar el txt de recogidas (ITCH_Modelo de Recogidas.txt)");
            }

            RutasBLL rutasBLL = new RutasBLL();
            ResultVO<RutaVO> rutaReferenciaVO = rutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            if(rutaReferenciaVO.Value.Id == 0)
            {
                return new ResultVO<string>(false, "Ruta inexistente en el sistema: " + _a.RutaCodigo.ToString() + ", no es posible generar el txt de recogidas (ITCH_Modelo de Recogidas.txt)");
            }

            // Only routes on the Tourline platform can produce this line.
            if(rutaReferenciaVO.Value.PlataformaCodigo != PlataformaEn.Tourline)
            {
                return new ResultVO<string>(false, "La ruta no es una ruta propia de Beltatra para Tourline, no es posible generar el txt de recogidas (ITCH_Modelo de Recogidas.txt)");
            }

            AgenciaRutasBLL agenciaRutasBLL = new AgenciaRutasBLL();
            // The destination agency must belong to this route; the pair is looked up together.
            ResultVO<AgenciaRutaVO> resultVOaux2 = agenciaRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resultVOaux2.Ok)
            {
                return new ResultVO<string>(resultVOaux2);
            }
            if (resultVOaux2.Value.Id == 0)
            {
                return new ResultVO<string>(false, "Agencia inexistente en el sistema: " + _a.AgenciaDestinoCodigo + " para la ruta " + _a.RutaCodigo.ToString());
            }

            // The local article code is mapped to the route's own article code. That mapped code,
            // not the local one, is written as the first three-character column.
            ArticuloRutaEquivalenciasBLL articuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            ResultVO<ArticuloRutaEquivalenciaVO> resultVOaux3 = articuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resultVOaux3.Ok)
            {
                return new ResultVO<string>(resultVOaux3);
            }

            if(resultVOaux3.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No hay equivalencia de articulo para el articulo local " + _a.ArticuloCodigo + " en la referenia de ruta " + _a.RutaCodigo.ToString());
            }

            string articuloCodigoAux = resultVOaux3.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL articuloRutasBLL = new ArticuloRutasBLL();
            // The mapped code must also exist as an article on the same route, or the line is
            // refused.
            ResultVO<ArticuloRutaVO> resulVOAux4 = articuloRutasBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloCodigoAux, _a.RutaCodigo);
            if (!resulVOAux4.Ok)
            {
                return new ResultVO<string>(resulVOAux4);
            }

            if(resulVOAux4.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No hay el articulo " + articuloCodigoAux + " en la referenia de ruta " + _a.RutaCodigo.ToString());
            }

            // This writes into the caller's note, and only after every lookup has passed, so a
            // failed call leaves the note's description as it was.
            _a.AgenciaDestinoDescripcion = resultVOaux2.Value.Nombre;

            // Call hours start empty, and a column stays empty when neither the client nor the
            // department sets that time.
            string llamadaInicioMañana = string.Empty;
            string llamadaFinMañana = string.Empty;
            string llamadaInicioTarde = string.Empty;
            string llamadaFinTarde = string.Empty;
            string llamadaInicioSabado = string.Empty;
            string llamadaFinSabado = string.Empty;

            // Only times later than UbConstantes.FechaBase count as set; a time equal to it leaves
            // the field empty. "HHmm" turns 09:30 into "0930", four characters in an
            // eight-character column.
            if (resultVOaux.Value.HorarioMananaI.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaInicioMañana = resultVOaux.Value.HorarioMananaI.ToString("HHmm");
            }
            if (resultVOaux.Value.HorarioMananaO.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaFinMañana = resultVOaux.Value.HorarioMananaO.ToString("HHmm");
            }
            if (resultVOaux.Value.HorarioTardeI.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaInicioTarde = resultVOaux.Value.HorarioTardeI.ToString("HHmm");
            }
            if (resultVOaux.Value.HorarioTardeO.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaFinTarde = resultVOaux.Value.HorarioTardeO.ToString("HHmm");
            }
            if (resultVOaux.Value.HorarioSabadoI.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaInicioSabado = resultVOaux.Value.HorarioSabadoI.ToString("HHmm");
            }
            if (resultVOaux.Value.HorarioSabadoO.Ticks > UbConstantes.FechaBase.Ticks)
            {
                llamadaFinSabado = resultVOaux.Value.HorarioSabadoO.ToString("HHmm");
            }

           

            string ParaDepartamentoCodigo = string.Empty;

            ResultVO<DepartamentoVO> departamentoVO = null;
            

            // When the note has a department, its times replace the client's one by one. A
            // department time at or before FechaBase keeps the client's value. A blank or
            // whitespace-only code skips the department entirely.
            if (!string.IsNullOrWhiteSpace(_a.DepartamentoCodigo))
            {
                DepartamentosBLL departamentosBLL = new DepartamentosBLL();
                departamentoVO = departamentosBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!departamentoVO.Ok)
                {
                    return new ResultVO<string>(departamentoVO);
                }

                // An unknown department fails the whole line instead of falling back to the
                // client's hours.
                if(departamentoVO.Value.Id == 0)
                {
                    return new ResultVO<string>(false, "No existe el departamento " + _a.DepartamentoCodigo + " del envio");
                }

                if (departamentoVO.Value.HorarioMananaI.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaInicioMañana = departamentoVO.Value.HorarioMananaI.ToString("HHmm");
                }
                if (departamentoVO.Value.HorarioMananaO.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaFinMañana = departamentoVO.Value.HorarioMananaO.ToString("HHmm");
                }
                if (departamentoVO.Value.HorarioTardeI.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaInicioTarde = departamentoVO.Value.HorarioTardeI.ToString("HHmm");
                }
                if (departamentoVO.Value.HorarioTardeO.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaFinTarde = departamentoVO.Value.HorarioTardeO.ToString("HHmm");
                }
                if (departamentoVO.Value.HorarioSabadoI.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaInicioSabado = departamentoVO.Value.HorarioSabadoI.ToString("HHmm");
                }
                if (departamentoVO.Value.HorarioSabadoO.Ticks > UbConstantes.FechaBase.Ticks)
                {
                    llamadaFinSabado = departamentoVO.Value.HorarioSabadoO.ToString("HHmm");
                }

                // The department's address name fills both alternate delivery point columns, the
                // 50- and the 30-character one; without a department both get an empty string.
                ParaDepartamentoCodigo = departamentoVO.Value.Direccion.Nombre;
            }

            // Fields are appended in column order with no separator. Changing any width or adding
            // or removing a call moves every later column.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(TED(articuloCodigoAux, "Ruta", 3, false)); // ARTÍCULO/RUTA
            sb.Append(TED(_a.Remitente.Nombre, "Nombre Remitente", 100, false)); /** REMITENTE - POBLACION - DIRECCION **/
            sb.Append(TED(_a.Remitente.Poblacion, "Población Remitente", 100, false)); /** REMITENTE - POBLACION - DIRECCION **/
            sb.Append(TED(_a.Remitente.Direccion, "Dirección Remitente", 100, false)); /** REMITENTE - POBLACION - DIRECCION **/
            sb.Append(TED(_a.AgenciaOrigenCodigo, "Código Agencia Origen", 6, false));
            sb.Append(TED("OBSERVACIONES 1: ", "No aplica", 2, false));
            sb.Append(TED(_a.Remitente.Numero, "Número Instalación", 10, false));
            sb.Append(TED(_a.Remitente.Piso, "Piso Instalación", 5, false));
            sb.Append(TED(_a.Destinatario.Nombre, "Nombre del  Destinatario", 100, false));/** DESTINATARIO/ POBLACION/DIRECCION **/
            sb.Append(TED(_a.Destinatario.Poblacion, "Población Destino", 100, false)); /** DESTINATARIO/ POBLACION/DIRECCION **/
            sb.Append(TED(_a.Destinatario.Direccion, "Dirección Destino", 100, false)); /** DESTINATARIO/ POBLACION/DIRECCION **/
            sb.Append(TED(_a.AgenciaDestinoCodigo, "Código Agencia Destino", 6, false));
            sb.Append(TED(_a.Destinatario.Numero, "Número Instalación Destino", 10, false));
            sb.Append(TED(_a.Destinatario.Piso, "Piso Instalación Destino", 5, false));
            // "yyyyMMdd" gives exactly eight digits, the full width of the date column.
            sb.Append(TED(_a.Fecha.ToString("yyyyMMdd"), "Fecha Operación", 8, false));
            // On a Saturday both hour columns take the Saturday start and end; on other days they
            // take the morning start and end. The afternoon times go to the later destination-hour
            // columns whatever the day.
            if(_a.Fecha.DayOfWeek == DayOfWeek.Saturday)
            {
                sb.Append(TED(llamadaInicioSabado, "Horario mañana Lunes", 8, false));
                sb.Append(TED(llamadaFinSabado, "Horario mañana Sábado", 8, false));
            }
            else
            {
                sb.Append(TED(llamadaInicioMañana, "Horario mañana Lunes", 8, false));
                sb.Append(TED(llamadaFinMañana, "Horario mañana Sábado", 8, false));
            }

            sb.Append(TED(_a.Remitente.CodigoPostal, "Código Postal Remitente", 10, false)); /** REMITENTE + DESTINATARIO**/
            sb.Append(TED(_a.Destinatario.CodigoPostal, "Código Postal Destino", 10, false)); /** REMITENTE + DESTINATARIO**/
            sb.Append(TED(_a.Remitente.Telefono, "Teléfono Remitente", 15, false));
            sb.Append(TED(_a.Destinatario.Telefono, "Teléfono Destinatario", 15, false));
            sb.Append(NEC(_a.Anticipo, 14));
            sb.Append(NEC(_a.Reembolso, 14));
            sb.Append(NEC(_a.Peso, 14));
            sb.Append(NEC(_a.Bultos, 3));
            sb.Append(NEC(_a.Valor, 14));
            sb.Append(TED(ParaDepartamentoCodigo, "SFE_Nombre del punto de entrega alternativo", 50, false));
            sb.Append(TED(string.Empty, "OBSERVACIONES 2", 2, false));
            sb.Append(TED(_a.Remitente.Contacto, "Nombre del comprador", 50, false));
            sb.Append(TED(_a.Observaciones, "Comentario Envío", 150, false));
            sb.Append(TED(_a.Referencia1, "Referencia Destinatario", 30, false));
            sb.Append(TED(_a.ClienteCodigo, "Código Cliente", 5, false));
            // Freight is written only for freight-due notes; otherwise 0.00 goes in the column.
            sb.Append(NEC(_a.PortesDebido ? _a.Total : 0.00m, 7)); // importePortes
            sb.Append(NEC(_a.CobrarCuentaCliente, 7)); // importeCobraMercancia
            // Each service flag is written as "S" when set and "N" otherwise.
            sb.Append(TED(_a.SabadoEntrega ? "S" : "N", "Envío S/N", 1, false)); // Envio Sabado
            sb.Append(TED(_a.EnvioControlCon ? "S" : "N", "Envio C/C S/N", 1, false)); // Envio con control
            sb.Append(TED(_a.RetornoCon ? "S" : "N", "Envio C/R S/N", 1, false)); // Envio con retorno
            sb.Append(TED(_a.GestionDestino ? "S" : "N", "Envio C/R S/N", 1, false)); // Envio gestionado por la agencia destino
            sb.Append(TED(_a.GestionOrigen ? "S" : "N", "Envio C/R S/N", 1, false)); // Envio gestionado por la agencia Origen
            sb.Append(TED(_a.EscaneoAlbaranClienteCon ? "S" : "N", "Envio C/R S/N", 1, false)); // Envío con escaneo
            sb.Append(TED("N", "No aplica", 1, false));
            // The contact phone and email in these columns come from the client's address, not
            // from the recipient on the note.
            sb.Append(TED(resultVOaux.Value.Direccion.Telefono, "Teléfono de Contacto Destinatario", 20, false)); // Teléfono del ctc destinatario del envío
            sb.Append(TED("N", "No aplica", 1, false));
            sb.Append(TED(resultVOaux.Value.Direccion.Email, "Dirección mail Destinatario", 100, false)); // email del ctc destinatario del envío
            sb.Append(TED("N", "No aplica", 1, false));
            sb.Append(TED(_a.Destinatario.Movil, "Teléfono móvil Destinatario", 20, false)); // Móvil del ctc destintario del envío
            sb.Append(TED("N", "No aplica", 1, false));
            sb.Append(TED(_a.Destinatario.Email, "Dirección mail Destinatario - RUTA", 100, false));
            // The responsible agency is taken from the route record, not from the note's origin
            // agency.
            sb.Append(TED(rutaReferenciaVO.Value.AgenciaCodigo, "Código Agencia Responsable", 6, false));
            sb.Append(TED("", "No aplica", 2, false));
            sb.Append(TED(llamadaInicioTarde, "Horario mañana Destino lunes", 8, false));
            sb.Append(TED(llamadaFinTarde, "Horario mañana Destino sábado", 8, false));
            sb.Append(TED(ParaDepartamentoCodigo, "Nombre Punto de Entrega Destinatario", 30, false));
            sb.Append(TED("", "No aplica", 30, false));
            sb.Append(TED("", "No aplica", 1, false));
            sb.Append(TED("", "No aplica", 30, false));
            sb.Append(TED("", "No aplica", 128, false));
            sb.Append(TED("", "No aplica", 30, false));
            sb.Append(TED("", "No aplica", 128, false));
            sb.Append(TED("", "No aplica", 128, false));
            sb.Append(TED("", "No aplica", 128, false));
            sb.Append(TED("", "No aplica", 128, false));
            sb.Append(TED("", "No aplica", 30, false));
            sb.Append(TED("", "No aplica", 30, false));
            // "S" only when the recipient has an identification; null or empty gives "N".
            sb.Append(TED(string.IsNullOrEmpty(_a.Destinatario.Identificacion)?"N":"S", "Exigir en esta recogida obligatoria la identificación del consignatario", 1, false)); // S (Si)    N (No) Solicitar carnet de identidad
            // Always "S" for every line.
            sb.Append(TED("S", "Exigencia de identificación tarjeta o pasaporte para efectuar la entrega por parte de la agencia", 1, false));// S (Si)    N (No) Solicitar carnet de identidad

            // Success carries the built line with the message "OK" and 1.
            return new ResultVO<string>(sb.ToString(), true, "OK", 1);
        }
    }
}
