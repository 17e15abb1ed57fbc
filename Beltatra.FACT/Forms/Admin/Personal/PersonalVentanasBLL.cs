/*
 * Returns, through one static method, the List<EnumVO> that Herramientas.Enum2ListEnumVO produces
 * for the PesonaVentanaEn enumeration.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Personal
{
    public class PersonalVentanasBLL
    {
       
        /// <summary>
        /// Static and keeps no state, so callers use it without creating an instance.
        /// </summary>
        public static List<EnumVO> Listado()
        {
            return Herramientas.Enum2ListEnumVO<PesonaVentanaEn>();
        }
    }
}
