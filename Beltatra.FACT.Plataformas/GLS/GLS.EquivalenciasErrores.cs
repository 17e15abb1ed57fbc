/*
 * Translates error codes returned by the GLS platform into texts that pair an internal 4020xx
 * number with a description, and runs a batch retrieval over delivery notes. One translation
 * method gives Spanish text and the other English. Both hold the same platform codes mapped to the
 * same internal numbers, so a code resolved by one is resolved by the other, and any code outside
 * that set yields an empty string. RecuperarVolvesPlataforma walks a list of AlbaranVO and passes
 * each to RecuperarVolpesYReferencias while advancing the shared ProgresoVO. It then sums the
 * failures into a single ResultVO.
 */
namespace Beltatra.FACT.Plataformas.GLS
{
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.DAL;
    using System.ComponentModel;
    using System.Linq;
    using Beltatra.Commons.Convertidores;
    using Beltatra.FACT.VO;
    using Beltatra.Commons.Tools;

    public partial class GLS : PlataformaBase, IPlataformaServicios
    {

        #region Métodos Privados

        /// <summary>
        /// Maps a platform error code to "internal number - Spanish description", for example
        /// "37376" gives "402034 - El número de expedición no existe".
        /// </summary>
        private string EquivalenciasErrores(string _codigo)
        {
            string _resultado = "";

            // Matching is an exact, case-sensitive string comparison, so a code padded with spaces
            // or leading zeros falls to the default. A null code also reaches the default, since
            // no case matches null.
            switch (_codigo)
            {
                case "4702": _resultado = "402030 - Datos usuario incorrectos";
                    break;
                case "4703": _resultado = "402031 - Agencia de expediciones erronea";
                    break;
                case "4704": _resultado = "402032 - El código nacional de la agencia de destino es incorrecto";
                    break;
                case "4705": _resultado = "402033 - Código de abonado obligatorio";
                    break;
                case "37376": _resultado = "402034 - El número de expedición no existe";
                    break;
                case "37377": _resultado = "402035 - El número de expedición no está activo aún";
                    break;
                case "37378": _resultado = "402036 - El número de expedición está caducado";
                    break;
                case "37379": _resultado = "402037 - El uso del número de expedición no es válido para el seguimiento de bultos ya que no se ha destinado para la zona origen";
                    break;
                case "37380": _resultado = "402038 - El uso del número de expedición no es válido para el seguimiento de bultos ya que no se ha destinado para la zona destino";
                    break;
                case "37381": _resultado = "402039 - El número de expedición no posee los datos correspondientes a la localización y el desvío";
                    break;
                case "37382": _resultado = "402040 - El número de expedición está vacío y impreso";
                    break;
                case "37739": _resultado = "402041 - El número de expedición está vacío y no impreso para el seguimiento del número de bulto";
                    break;
                case "37797": _resultado = "402042 - Solo se permite la trazabilidad de números de bulto cuando la expedición esta impresa en la central o en la agencia que solicita la localización";
                    break;
                case "37387": _resultado = "402043 - Las columnas que definen los tramos están incompletas";
                    break;
                case "374878": _resultado = "402044 - El número de expedición tiene un uso no definido";
                    break;
                case "37399": _resultado = "402045 - Error en conexión a la BBDD";
                    break;
                case "37400": _resultado = "402046 - Error base de datos";
                    break;
                case "376090": _resultado = "402047 - El canal de lectura del número del expedición no esta definido";
                    break;
                case "37401": _resultado = "402048 - Error inesperado";
                    break;
                case "2283931": _resultado = "402049 - El idioma utilizado en el mensaje de respuesta no esta soportado";
                    break;
                case "37404": _resultado = "402050 - Error sintaxis XML del mensaje";
                    break;
                case "2317423": _resultado = "402051 - Error comillas en XML del mensaje";
                    break;
                case "37405": _resultado = "402052 - El tipo de mensaje no esta soportado";
                    break;
                case "37406": _resultado = "402053 - El número de expedición se encuentra fuera de rango";
                    break;
                case "37407": _resultado = "402054 - Falta el número de expedición o los datos del destinatario en el mensaje";
                    break;
                case "37408": _resultado = "402055 - El tamaño del XML excede el máximo admitido";
                    break;
                case "37409": _resultado = "402056 - El código de agencia no es numérico";
                    break;
                case "37410": _resultado = "402056 - El código de expedición no es numérico";
                    break;
                // The returned text keeps the "@1" marker as it stands, and nothing in this method
                // puts the shipment age in its place.
                case "374101": _resultado = "402058 - Solo se permite la trazabilidad a partir de los 18 días de antigüedad del envío. Antigüedad del envío de @1 dias";
                    break;
                case "374111": _resultado = "402059 - El número de expedición está vacío y no impreso. Fuera del rango de búsqueda móvil. Proceso de 10 semanas anteriores a hoy";
                    break;
                case "3770438166": _resultado = "402060 - El número de expedición está vacío y no impreso (consultar en Locataly a través del número de expedición)";
                    break;
                case "374121": _resultado = "402061 - El número de expedición se encuentra borrado";
                    break;
                // An empty result marks a code with no translation, and the initial value of
                // _resultado is the same empty string.
                default: _resultado = "";
                    break;

            } //Fin switch

            // Returns "" rather than null for unknown codes, so callers can test for emptiness
            // without a null check.
            return _resultado;
        }


        /// <summary>
        /// English counterpart of EquivalenciasErrores. It has the same platform codes and the same
        /// internal numbers, so the number prefix is identical whichever language is chosen. For
        /// example "4702" gives "402030 - Incorrect user's data" here and "402030 - Datos usuario
        /// incorrectos" in Spanish.
        /// </summary>
        private string EquivalenciasErroresIngles(string _codigo)
        {
            string _resultado = "";

            switch (_codigo)
            {
                case "4702": _resultado = "402030 - Incorrect user's data";
                    break;
                case "4703": _resultado = "402031 - Wrong agency code";
                    break;
                case "4704": _resultado = "402032 - Destination agency national code is wrong";
                    break;
                case "4705": _resultado = "402033 - subscriber number is mandatory";
                    break;
                case "37376": _resultado = "402034 - Shipping number doesn't exist";
                    break;
                case "37377": _resultado = "402035 - Shipping number isn't active yet";
                    break;
                case "37378": _resultado = "402036 - Shipping number expired";
                    break;
                case "37379": _resultado = "402037 - The usage of the shipping number isn't valid for packages tracking as it hasn't been sent to the Origin area";
                    break;
                case "37380": _resultado = "402038 - The usage of the shipping number isn't valid for packages tracking as it hasn't been sent to the Origin area";
                    break;
                case "37381": _resultado = "402039 - The shipping number doesn't have the location and re-routing data";
                    break;
                case "37382": _resultado = "402040 - The shipping number is still empty and unprinted";
                    break;
                case "37739": _resultado = "402041 - The shipping number is still empty and unprinted for the package number tracking";
                    break;
                case "37797": _resultado = "402042 - It is only accepted tracking of package numbers when shipping is printed in the central office or agency asking for the location";
                    break;
                case "37387": _resultado = "402043 - The columns defining the sections are incomplete";
                    break;
                case "374878": _resultado = "402044 - The shipping number usage is not defined";
                    break;
                case "37399": _resultado = "402045 - Database connection error";
                    break;
                case "37400": _resultado = "402046 - Database error";
                    break;
                case "376090": _resultado = "402047 - The shipping number reading channel has not been defined";
                    break;
                case "37401": _resultado = "402048 - Unexpected error";
                    break;
                case "2283931": _resultado = "402049 - The language used in the response message is not supported";
                    break;
                case "37404": _resultado = "402050 - Message XML syntax error";
                    break;
                case "2317423": _resultado = "402051 - Message XMl in quotes error";
                    break;
                case "37405": _resultado = "402052 - Message type not supported";
                    break;
                case "37406": _resultado = "402053 - The shipping number is out of range";
                    break;
                case "37407": _resultado = "402054 - Shipping number missing or addressee data in message";
                    break;
                case "37408": _resultado = "402055 - The XML size is too big";
                    break;
                case "37409": _resultado = "402056 - The agency code is not a number";
                    break;
                case "37410": _resultado = "402056 - The shipping code is not a number";
                    break;
                // As in the Spanish table, "@1" stays in the returned text unreplaced.
                case "374101": _resultado = "402058 - It is only allowed tracking from 18 days on. Shipping age @1 days.";
                    break;
                case "374111": _resultado = "402059 - The shipping number is still empty and unprinted. Out of range for mobile tracking. 10 weeks process before today";
                    break;
                case "3770438166": _resultado = "402060 - The shipping number is still empty and unprinted (check through shipping number in Locataly)";
                    break;
                case "374121": _resultado = "402061 - The shipping number has been removed";
                    break;
                // Unknown codes return "", as in the Spanish method, so both methods agree on
                // which codes are known.
                default: _resultado = "";
                    break;

            } //Fin switch

            return _resultado;
        }

        #endregion

        #region Métodos Públicos


        /// <summary>
        /// Método para recuperar información de las recogidas del cliente (Albaranes)
        /// </summary>
        /// <param name="_Alb">Listado de Objetos Albarán</param>
        /// <param name="_p">Clase que gestiona el progreso de lo que esté ocurriendo</param>
        /// <returns>Resultado --> Clase que indica el resultado de la operación</returns>
        public ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {

            // Counts delivery notes whose retrieval reported Ok as false. The loop does not stop
            // on a failure, so one bad note does not block the rest.
            int _iErrores = 0;

            // Resets the progress before the loop so Contador runs from 0 up to Maximo, the list
            // length. With an empty list Maximo is 0, the loop does not run and the method returns
            // success. A null list throws at Count.
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;
            // Sets the message once for the whole batch; nothing here changes it per note.
            _p.Mensaje = "Recuperando volves";

            // Notes are handled one at a time in list order, and every note gets exactly one
            // retrieval attempt unless the user cancels.
            foreach (AlbaranVO _AlbTemp in _Alb)
            {

                // Incremented before the cancel check, so after a cancel Contador already includes
                // the note that was not processed. For example, cancelling on the third note
                // leaves Contador at 3 with two notes handled.
                _p.Contador++;
                // Cancelling returns at once with failure. Notes handled earlier keep whatever
                // RecuperarVolpesYReferencias did to them, and the errors counted so far are not
                // reported in this result.
                if (_p.EsCancelar) return new ResultVO(false,"Proceso abortado por usuario");

               // Only the Ok flag of the inner result is used, so its message is dropped. The same
               // ProgresoVO is passed through, so the inner call works on the progress object this
               // loop is advancing.
               if (!RecuperarVolpesYReferencias(_AlbTemp, _p).Ok) _iErrores++;
            }

            // The failure count goes both into the message and into the third argument. For
            // example, 5 notes with 2 failures give ResultVO(false, "Se han producido 2 errores al
            // recuperar los volpes", 2).
            if (_iErrores > 0) return new ResultVO(false, string.Format("Se han producido {0} errores al recuperar los volpes",_iErrores),_iErrores);
         
            // Reached only when every note returned Ok as true, which includes the empty list.
            return new ResultVO(true);

        }


        #endregion

    }  //Fin de la Clase 
}  //Fin del Namespace
