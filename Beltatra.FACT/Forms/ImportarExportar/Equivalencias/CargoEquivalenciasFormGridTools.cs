/*
 * Highlights in red the grid cells whose route article code or name shows as empty or whitespace
 * only. This makes rows missing those values stand out. Colores attaches a RowCellStyle handler to
 * GV, so GV must already hold the view when it is called, and each call adds one more handler.
 */
namespace Beltatra.FACT.Forms.ImportarExportar.Equivalencias
{
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraPrinting;
  using System.Windows.Forms;
  using Beltatra.Commons.Dvx;
  using System.Drawing;
  using Beltatra.Commons.Tools;
  using Beltatra.FACT.BLL;
  using Beltatra.FACT.VO;
  using DevExpress.XtraGrid.Views.Base;
  using Beltatra.FACT.Reportes;

  /// <summary>
  /// Clase <see cref="CargoEquivalenciasFormGridTools"/>
  /// </summary>
  internal class CargoEquivalenciasFormGridTools : GridToolsBase<CargoEquivalenciaVO>
  {

    /// <summary>
    /// Constructor
    /// </summary>
    public CargoEquivalenciasFormGridTools()
    {
    }

    /// <summary>
    /// Colores de las filas
    /// </summary>
    public override void Colores()
    {
      GV.RowCellStyle += (sender, e) =>
      {
        var view = sender as GridView;
        // The filter row is skipped so it is never coloured, even when its filter text is blank.
        if (view.IsFilterRow(e.RowHandle))
          return;
        if (e.Column.FieldName == nameof(CargoEquivalenciaVO.RutaArticuloCodigo))
        {
          // The displayed text decides, not the raw value: a cell shown blank turns red.
          var valor = view.GetRowCellDisplayText(
              e.RowHandle,
              view.Columns[e.Column.FieldName]);

          if (string.IsNullOrWhiteSpace(valor))
          {
            e.Appearance.BackColor = Color.Red;
          }
        }

        // The name column follows the same rule on its own, so a row missing both values gets two
        // red cells.
        if (e.Column.FieldName == nameof(CargoEquivalenciaVO.RutaArticuloNombre))
        {
          var valor = view.GetRowCellDisplayText(
              e.RowHandle,
              view.Columns[e.Column.FieldName]);

          if (string.IsNullOrWhiteSpace(valor))
          {
            e.Appearance.BackColor = Color.Red;
          }
        }

      };
    }

  }

}
