using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Beltatra.Commons.BLL
{
    /// <summary>
    /// Ayudas de los negocios sobre listas y textos.
    /// </summary>
    public static class Extensiones
    {
        #region Listas

        /// <summary>
        /// Añade al final de la lista los elementos dados, en su orden.
        /// </summary>
        public static void AddRange<T>(this BindingList<T> _Lista, IEnumerable<T> _Elementos)
        {
            foreach (T e in _Elementos.ToList())
            {
                _Lista.Add(e);
            }
        }

        /// <summary>
        /// Parte la lista en grupos de como mucho _Tamano elementos, en su orden; una lista vacía
        /// no da ningún grupo.
        /// </summary>
        public static List<List<T>> ChunkBy<T>(this List<T> _Lista, int _Tamano)
        {
            List<List<T>> grupos = new List<List<T>>();
            for (int i = 0; i < _Lista.Count; i += _Tamano)
            {
                grupos.Add(_Lista.GetRange(i, System.Math.Min(_Tamano, _Lista.Count - i)));
            }
            return grupos;
        }

        #endregion Listas

        #region Textos

        /// <summary>
        /// Cierto si el texto no está vacío y todos sus caracteres son dígitos.
        /// </summary>
        public static bool IsNumber(this string _Texto)
        {
            return !string.IsNullOrEmpty(_Texto) && _Texto.All(char.IsDigit);
        }

        #endregion Textos
    }
}
