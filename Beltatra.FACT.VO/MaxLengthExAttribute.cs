using System;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Longitud máxima de un texto. El mensaje de error recibe el nombre del campo en {0} y la
    /// longitud máxima en {1}.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class MaxLengthExAttribute : MaxLengthAttribute
    {
        public MaxLengthExAttribute(int _Longitud) : base(_Longitud)
        {
        }
    }
}
