using Microsoft.VisualBasic.Logging;
using Newtonsoft.Json.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.Data.Browsing;
using DevExpress.Data.Entity.Model.ConceptualNotation;
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.Pdf;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using FACT.Comunicaciones;
using FACT.UTIL;
using SB.SAAS.BLL;
using Telmedor.VO;
using Telmedor.VO.Ayudas.RespuestasServicios;
using Telmedor.VO.Ayudas.RespuestasServicios.WorkFlow;
using Telmedor.VO.WorkFlow;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Tools.Multiplataforma;
using Beltatra.Commons.Tools.Winforms;
using Beltatra.Commons.Tools.WinForms;
using Beltatra.Commons.VO;
using Beltatra.FACT.Iconos;
using Beltatra.FACT.VO;
using Beltatra.FACTBLL.BLL.BLL;
using Beltatra.FACTBLL.DAL;
using SB.ET.Winforms.Generales;
using SB2.Commons.Tools.Sistema;
using SB2.Commons.Tools.Winforms.Generales;
using Beltatra.FACT.UC.Interfaz;
using Beltatra.FACT.Forms.Ventas.Emails;
using Microsoft.Win32;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.DB.Helpers;
using Beltatra.FACT.Forms.Ventas.Presupuesto;

namespace Beltatra.FACT.Forms.Ventas.CRM {
    /// <summary>
    /// Declares no members of its own, so the contacts grid gets all of its columns, styling and
    /// behaviour from GridToolsBase3 bound to CrmContactoVO.
    /// </summary>
    class CrmContactosGridTools : GridToolsBase3<CrmContactoVO> {

        /// <summary>
        /// Empty parameterless constructor; the GridToolsBase3 constructor runs before this body
        /// and does any setup there is.
        /// </summary>
        public CrmContactosGridTools() {
        }
    }
}
