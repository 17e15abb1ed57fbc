using System;
using System.Collections;
using System.Reflection;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Typed result whose Value lives in the base Dato. Converting through ResultVO therefore keeps
    /// the value when its runtime type matches. Disposing disposes Value when it implements
    /// IDisposable.
    /// </summary>
    public class ResultVO<T> : ResultVO, IDisposable
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ResultVO()
        {
            Value = CrearInstancia();
        }

        /// <summary>
        /// Para transformar un 'ResultVO' en un 'ResultVO<T>'
        /// Se utiliza ! :))
        /// </summary>
        /// <param name="res">ResultVO</param>
        public ResultVO(ResultVO res)
        {
            // Tipo and Historia are not carried over. A null Dato fails the "is T" test, as does a
            // Dato of another type, for example a string read as int. Both give the CrearInstancia
            // default instead of a cast exception.
            if (res == null)
            {
                res = new ResultVO();
            }
            this.Ok = res.Ok;
            this.Message = res.Message;
            this.Procesados = res.Procesados;
            if (!(res.Dato is T))
            {
                Value = CrearInstancia();
            }
            else
            {
                Value = (T)res.Dato;
            }
        }

        /// <summary>
        /// Constructor genérico si no quiero pasar el valor .
        /// </summary>
        /// <param name="_Ok">Se retorno un OK Si/NO</param>
        /// <param name="_Message">Algun mensaje  , es lo que se mostraria en un cuadro de diálogo</param>
        public ResultVO(
                bool _Ok,
                string _Message = "",
                int _procesados = 0
            )
            : base(_Ok, _Message, _procesados)
        {
            Value = CrearInstancia();
        }

        /// <summary>
        /// Constructor que retorna un valor determinado en el campo Value
        /// </summary>
        /// <param name="_Value">Valor a retornar</param>
        /// <param name="_Ok">Se retorno un OK Si/NO</param>
        /// <param name="_mensaje"> si se necesita poner un mensaje </param>
        public ResultVO(
                T _Value,
                bool _Ok = true,
                string _mensaje = "OK",
                int _procesados = 1
            )
            : base(_Ok, _mensaje, _procesados)
        {
            this.Value = _Value;
            // Procesados defaults to 1, but for any collection it becomes its Count. An empty list
            // therefore reports 0 and a three-item array reports 3.
            if (Value is ICollection)
            {
                Procesados = ((ICollection)Value).Count;
            }
        }

        /// <summary>
        /// Constructor que retorna un valor , indicando el tipo de mensaje ( NoMessage : correcto sin mensaje que mostrar )
        /// </summary>
        public ResultVO(
                T _Value,
                bool _Ok,
                string _mensaje,
                MessageType _tipoMensaje
            )
            : this(_Value, _Ok, _mensaje)
        {
            if (_tipoMensaje == MessageType.NoMessage)
            {
                Tipo = ResultVoTipoEn.OkSinMensaje;
            }
        }

        /// <summary>
        /// TAG-ESTANDAR-VALOR
        /// El valor que se retorna a la persona que me haya llamado
        /// </summary>
        /// <para name="CrearInstancia()">Es el valor que se retorna por defecto , ( Una instancia vacia )</para>
        public T Value { get { return (T)Dato; } set { Dato = value; } }

        /// <summary>
        /// A veces, no queda mas remedio, que recurrir a las técnicas, más angustiosas de programación :) ..
        /// ..Necesito un constructor que no rompa , y capte los tipos básicos
        /// ... Por supuesto , ( string.empty! int = 0 , Etc ), y arrays [] y Enumerados
        /// En otros casos , dependera obligatoriamente de tener un constructor sin parametros , en caso contrario , 
        /// retornara un NULL
        /// </summary>
        /// <returns>Una instancia vacia de la clase indicada en el constructor genérico</returns>
        private T CrearInstancia()
        {
            // Empty default per type: string gives "", decimal 0, DateTime MinValue, arrays length
            // 0 and enums their first declared member, which need not be 0. Primitives such as int
            // reach Activator and give 0.
            var t = typeof(T);
            if (t == typeof(string))
            {
                return (T)(object)string.Empty;
            }
            if (t == typeof(Decimal))
            {
                return (T)(object)Decimal.Zero;
            }
            if (t == typeof(DateTime))
            {
                return (T)(object)DateTime.MinValue;
            }
            if (t.BaseType == typeof(Array))
            {
                return (T)(object)Array.CreateInstance(t.GetElementType(), 0);
            }
            if (t.BaseType == typeof(Enum))
            {
                // An enum with no members makes GetValue(0) throw.
                return (T)Enum.GetValues(t).GetValue(0);
            }
            // A non-primitive type with no public parameterless constructor yields its default
            // (null for classes) instead of an exception.
            if ((typeof(T).GetConstructor(Type.EmptyTypes) == null) && (!typeof(T).IsPrimitive))
            {
                return default(T);
            }

            try
            {
                return (T)Activator.CreateInstance(t);
            }
            catch (MissingMethodException)
            {
                throw new Exception("Esta dando un error bloqueante <<MissingMethodException>>.Parece que la clase" + t + " no tiene un constructor sin parametros." + t);
            }
        }

        /// <summary>
        /// Empieza una comprobación encadenada : .Compruebe().Error(r => ...).Ok(r => ...)
        /// </summary>
        public ResultVOComprobacion<T> Compruebe()
        {
            return new ResultVOComprobacion<T>(this);
        }

        public void Dispose()
        {
            // Only Value is disposed; the result holds nothing else that needs it.
            var disposable = Value as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }

}
