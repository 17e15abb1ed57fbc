using System.Collections.Generic;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Outcome of an operation: Ok flag, message, count, kind and an untyped Dato.
    /// ResultVO&lt;T&gt;.Value reads Dato and casts it to T.
    /// </summary>
    public class ResultVO
    {
        public ResultVO()
        {
            Procesados = 0;
            Ok = false;
            Tipo = ResultVoTipoEn.Desconocido;
            Message = string.Empty;
            Dato = null;
        }

        /// <summary>
        /// Lo utilizo para retornar un 'ResultVO' que no es de tipo 'ResultVO' .
        /// ...Esto exage , pero es algo que me agobia de mis otros proyectos .
        /// En realidad no es necesario , pero me sentiría obligado a transformar 'ResultVO<object>' a 'ResultVO'
        /// Es lo que hace este constructor .
        /// </summary>
        /// <param name="obj">El ResultVO que se debe transformar</param>
        public ResultVO(ResultVO<object> obj)
        {
            // ResultVO<object> derives from ResultVO, so this is an implicit upcast. A null
            // argument gives the parameterless defaults: Ok false, Procesados 0, Tipo Desconocido,
            // empty message, Dato null. Historia is not copied.
            ResultVO res = obj;
            if (res == null)
            {
                res = new ResultVO();
            }
            this.Procesados = res.Procesados;
            this.Ok = res.Ok;
            this.Tipo = res.Tipo;
            this.Message = res.Message;
            this.Dato = res.Dato;
        }

        /// <summary>
        /// Constructor genérico si no quiero pasar el valor .
        /// </summary>
        /// <param name="_Ok">Se retorno un OK Si/NO</param>
        /// <param name="_Message">Algun mensaje  , es lo que se mostraria en un cuadro de diálogo</param>
        public ResultVO(
                bool _Ok,
                string _Message = "",
                int _Procesados = 0,
                ResultVoTipoEn _Tipo = ResultVoTipoEn.Desconocido
            )
        {
            // Dato stays null here. Unless a Tipo is passed, it defaults to Desconocido.
            this.Ok = _Ok;
            this.Message = _Message;
            this.Procesados = _Procesados;
            this.Tipo = _Tipo;
        }

        /// <summary>
        /// TAG-ESTANDAR-OK
        /// Utilizado para saber si un proceso Volvió OK o no
        /// En caso de no estar OK , el campo Mensaje deberia explicar lo que ha pasado
        /// </summary>
        public bool Ok { get; set; }

        /// <summary>
        /// TAG-ESTANDAR-TIPO
        /// Acabo de sentir el impulso de añadir este campo
        /// Es por si algún día necesito ser mas ... creativo ó específico con los mensajes
        /// lo utilizaria para por ejemplo, saber el color que se podria utilizar en un alert
        /// </summary>
        public ResultVoTipoEn Tipo { get; set; }

        /// <summary>
        /// TAG-ESTANDAR-MENSAJE
        /// Mensaje , que indica lo que ha pasado en el módulo
        /// Debe de ser en castellano
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Cantidad de registros afectados
        /// Lo pongo por si lo necesito a futuro
        /// </summary>
        public int Procesados { get; set; }

        /// <summary>
        /// Valor retornado , guardado para los constructores y para ResultVO&lt;T&gt;.Value
        /// </summary>
        internal object Dato { get; set; }

        /// <summary>
        /// Historia de los registros procesados .
        /// Pensado sobre todo para las funciones de SyncServiceBase
        /// </summary>
        public List<HistoriaVO> Historia
        {
            get
            {
                // Created on first read, so readers never get null. Assigning null only means the
                // next read creates a fresh empty list.
                if (_historia == null)
                {
                    _historia = new List<HistoriaVO>();
                }
                return _historia;
            }
            set
            {
                _historia = value;
            }
        }

        private List<HistoriaVO> _historia;

        #region Otros nombres con que los llamadores leen el resultado

        /// <summary>
        /// Mensaje que se pone por defecto en un resultado correcto
        /// </summary>
        public const string DefaultMessageOk = "OK";

        /// <summary>
        /// Tipo de mensaje de un resultado : NoMessage es un resultado correcto que no se debe mostrar
        /// ( se guarda en Tipo como <see cref="ResultVoTipoEn.OkSinMensaje"/> )
        /// </summary>
        public enum MessageType
        {
            Message,
            NoMessage
        }

        /// <summary>
        /// Lo mismo que Ok
        /// </summary>
        public bool Correcto { get { return Ok; } set { Ok = value; } }

        /// <summary>
        /// Lo mismo que Message
        /// </summary>
        public string Mensaje { get { return Message; } set { Message = value; } }

        /// <summary>
        /// Lo mismo que Message
        /// </summary>
        public string MessageText { get { return Message; } }

        /// <summary>
        /// Código de resultado que puede poner el que devuelve el resultado
        /// </summary>
        public int RESCODE { get; set; }

        /// <summary>
        /// Nivel de éxito : SUCCESSFUL si está Ok , WARN si no lo está pero es una alerta , ERROR en los demás casos
        /// </summary>
        public ResultEnum Success
        {
            get
            {
                if (Ok)
                {
                    return ResultEnum.SUCCESSFUL;
                }
                switch (Tipo)
                {
                    case ResultVoTipoEn.Alerta:
                    case ResultVoTipoEn.Advertencia:
                    case ResultVoTipoEn.Aviso:
                    case ResultVoTipoEn.Precaucion:
                        return ResultEnum.WARN;
                    default:
                        return ResultEnum.ERROR;
                }
            }
        }

        #endregion
    }


}
