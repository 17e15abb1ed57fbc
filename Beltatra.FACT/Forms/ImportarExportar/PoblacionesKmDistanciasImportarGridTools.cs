/*
 * Styles cells in a DevExpress grid of PoblacionesKmDistanciaVO rows: Colores hooks the grid's
 * RowCellStyle event, and for each styled cell the handler passes four columns named by resource
 * strings to ColVacia.
 */
namespace Beltatra.FACT.Forms.ImportarExportar
{
  class PoblacionesKmDistanciasImportarGridTools : Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.VO.PoblacionesKmDistanciaVO>
  {
    public PoblacionesKmDistanciasImportarGridTools()
    {

    }
    public override void Colores()
    {
      // Each call to Colores adds one more handler, so it should run once per grid.
      GV.RowCellStyle +=
        (object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) =>
      {
        DevExpress.XtraGrid.Views.Grid.GridView view =
               sender as DevExpress.XtraGrid.Views.Grid.GridView;
        // The filter row holds filter inputs rather than data, so it keeps its default style.
        if (view.IsFilterRow(e.RowHandle))
          return;

        // Each ColVacia call gets the same view and event arguments and differs only in the
        // column's resource name.
        ColVacia(view, e,
          Beltatra.FACT.Properties.Resources.ALBARAN_IMPORTE);
        ColVacia(view, e,
          Beltatra.FACT.Properties.Resources.EXPEDICION_IMPORTE);
        ColVacia(view, e,
          Beltatra.FACT.Properties.Resources.QUILOS);
        ColVacia(view, e,
          Beltatra.FACT.Properties.Resources.KM);

      };    // EODE (object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) =>

    }   // EOF public override void Colores()

  }   // EOC class PoblacionesKmDistanciasImportarGridTools : Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.VO.PoblacionesKmDistanciaVO>
}
