/*
 * Nested equality comparer that treats two CliTarfVO records as equal when their TarifaCodigo
 * values match, so hash-based collections can group or deduplicate them by tariff code.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;

// BASE
using Beltatra.FACT.DvxBase;
using DevExpress.XtraSplashScreen;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifasForm : BaseForm
    {
        private class CliTarfComparer : IEqualityComparer<CliTarfVO>
        {
            public CliTarfComparer()
            {
            }

            public bool Equals(CliTarfVO x, CliTarfVO y)
            {
                // All other fields are ignored, and both arguments must be non-null because
                // TarifaCodigo is read from each one directly.
                return x.TarifaCodigo == y.TarifaCodigo;
            }

            public int GetHashCode(CliTarfVO obj)
            {
                // Hashes the same key that Equals compares, so records that compare equal always
                // produce the same hash.
                return obj.TarifaCodigo.GetHashCode();
            }
        }
    }
}
