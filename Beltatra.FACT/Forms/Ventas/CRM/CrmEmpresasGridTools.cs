/*
 * Colors the company grid: Colores dereferences the inherited GV, so GV must be set before it is
 * called, and it hooks two GridView events. RowStyle gives the RazonSocial column a gray
 * background and black text when a row's PersonaCodigo differs from the signed-in user's code.
 * RowCellStyle runs the inherited ColVacia on RazonSocial and CP for every cell outside the filter
 * row.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Telmedor.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltatra.FACT.Forms.Ventas.CRM {
    class CrmEmpresasGridTools : GridToolsBase3<CrmEmpVO> {
        UbConvert Ub;

        public CrmEmpresasGridTools() {
            Ub = new UbConvert();
        }

        public override void Colores() {
            GV.RowStyle += (sender, e) => {
                GridView view = sender as GridView;
                // Negative row handles belong to special rows such as group or filter rows, so
                // only data rows are compared.
                if (e.RowHandle >= 0) {
                    // An empty owner cell gives null here, and null never equals the user's code,
                    // so such rows take the gray styling too.
                    string Propietario = view.GetRowCellValue(e.RowHandle, view.Columns[nameof(CrmEmpVO.PersonaCodigo)])?.ToString();
                    if (Propietario != Globales.Sesion.Usuario.Codigo) {
                        view.Columns[nameof(CrmEmpVO.RazonSocial)].AppearanceCell.BackColor = Color.Gray;
                        view.Columns[nameof(CrmEmpVO.RazonSocial)].AppearanceCell.ForeColor = Color.Black;
                    }
                }
            };
            GV.RowCellStyle += (sender, e) => {
                GridView View = sender as GridView;
                if (View.IsFilterRow(e.RowHandle)) return;

                ColVacia(View, e, nameof(CrmEmpVO.RazonSocial));
                ColVacia(View, e, "CP");
            };
        }
    }
}
