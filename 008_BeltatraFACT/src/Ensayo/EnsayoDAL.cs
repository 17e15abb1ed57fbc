using System;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Telmedor.VO;
using Beltatra.Commons.Tools;
using System.Media;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        #region Anatomia de la clase
        #region Atributos
        /// <summary>
        /// Static, so a single list is shared by every instance in the assembly; replacing or
        /// editing it affects them all.
        /// </summary>
        internal static BindingList<PersonaVO> PersonalListado;
        /// <summary>
        /// Instance field, unlike the shared static sample data, so each EnsayoDAL keeps its own
        /// list of failed AlbaranEnsayoVO entries.
        /// </summary>
        public BindingList<AlbaranEnsayoVO> ListadoErrores;
        BindingList<DateTime> FechasListado;
        /// <summary>
        /// A reference field, null until an instance is assigned.
        /// </summary>
        Random random;
        BindingList<Beltatra.Commons.VO.CodDescVO> ClientesCodigosListado;
        internal static DireccionVO Dir1;
        internal static DireccionVO Dir2;
        internal static DireccionVO Dir3;
        internal static DireccionVO Dir4;
        internal static DireccionVO Dir5;
        internal static DireccionVO CDir1;
        internal static DireccionVO CDir2;
        internal static DireccionVO CDir3;
        internal static DireccionVO CDir4;
        internal static DireccionVO CDir5;
        internal static CliDireccionVO CCDir1;
        internal static CliDireccionVO CCDir2;
        internal static CliDireccionVO CCDir3;
        internal static CliDireccionVO CCDir4;
        internal static CliDireccionVO CCDir5;
        internal static CliDireccionVO CCDir6;
        internal static TarifaVO TAR01;
        internal static TarifaVO TAR02;
        internal static TarifaVO TAR03;
        internal static TarifaVO TAR04;
        /// <summary>
        /// DateTime is a value type, so these read DateTime.MinValue rather than null until
        /// assigned.
        /// </summary>
        internal static DateTime Hmi;
        internal static DateTime Hmo;
        internal static DateTime Hti;
        internal static DateTime Hto;
        internal static DateTime Hsi;
        internal static DateTime Hso;
        internal static PersonaVO Admin;
        internal static PersonaVO Auto;
        #endregion 
        #endregion
    }
}
