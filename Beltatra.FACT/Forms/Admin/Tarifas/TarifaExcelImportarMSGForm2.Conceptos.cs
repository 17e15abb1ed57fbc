/*
 * Builds the dropdown editors for the concept columns of two article-link grids. The
 * automatic-charge articles are read once through ArticulosCargoAutomaticoBLL, sorted by name and
 * kept in cargosAutomaticosFACT. Each FACT-side editor is filled from that list. Each MSG-side
 * editor is filled from the cargosAutomaticosMSG field, which this code reads but never fills, so
 * that field has to hold its values before CargarCombosConceptos runs. Each editor is then given
 * its own EditValueChanged handler and attached as the in-place editor of one column in either
 * gridViewVinculoArticulo2 or gridViewVinculoArticulo.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
	public partial class TarifaExcelImportarMSGForm2 : DvxBase.BaseForm
	{
		/// <summary>
		/// Each call builds new editor objects, reassigns the editor fields and column editors, and
		/// reloads the article list from the BLL, so running it again also picks up a changed
		/// cargosAutomaticosMSG.
		/// </summary>
		private void CargarCombosConceptos()
		{
			// The result is unwrapped through Value, materialised, ordered by Nombre and
			// materialised again, so dropdown rows appear alphabetically by article name; for
			// example, names "Sabado" and "Kilometros" come out as Kilometros, then Sabado.
			List<ArticuloVO> listaDeArticulosDeCargosAutomaticos = new ArticulosCargoAutomaticoBLL().ListadoPorTipo(ArticuloTipoEn.CARGOS_AUTOMATICOS).Value.ToList().OrderBy(m => m.Nombre).ToList();
			// The FACT editors below read this form field rather than the local variable, and the
			// field is the only place where the sorted list outlives this method.
			cargosAutomaticosFACT = listaDeArticulosDeCargosAutomaticos;

			// Every column gets its own editor instance, so no two columns share an editor object
			// or a data-source list, even though all FACT editors hold identical rows.
			repositoryItemLookUpEditCargoLibre1 = new RepositoryItemLookUpEdit();
			// In the FACT projection the article code is exposed under the property Nombre and the
			// article name under Etiqueta. An article with Codigo "A1" and Nombre "Peaje"
			// therefore stores "A1" in the cell and displays "Peaje".
			repositoryItemLookUpEditCargoLibre1.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			// DisplayMember and ValueMember name the anonymous type's properties as strings, so
			// renaming Nombre or Etiqueta in the projection without changing these strings breaks
			// the binding.
			repositoryItemLookUpEditCargoLibre1.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditCargoLibre1.ValueMember = "Nombre";
			// PopulateColumns creates dropdown columns from the data source's properties, so the
			// open list shows both the code and the name. It depends on DataSource already being
			// set.
			repositoryItemLookUpEditCargoLibre1.PopulateColumns();
			// The handler fires when the value in this column's editor changes. It is subscribed
			// on the freshly created instance, so it stays bound to this editor only.
			repositoryItemLookUpEditCargoLibre1.EditValueChanged += RepositoryItemLookUpEditCargoLibre1_EditValueChanged;
			// Columns is indexed by the designer column's AbsoluteIndex, which is its position in
			// its own view's column collection, so this reaches gridColumnConceptoCargoLibre only
			// while that column belongs to gridViewVinculoArticulo2.
			gridViewVinculoArticulo2.Columns[gridColumnConceptoCargoLibre.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditCargoLibre1;

			// In the MSG pattern, each element of cargosAutomaticosMSG is used as both the value
			// and the display text, so the cell stores exactly what the user sees.
			repositoryItemLookUpEditCargoLibreMSG = new RepositoryItemLookUpEdit();
			// ToList takes a snapshot of cargosAutomaticosMSG at this moment, so items added
			// afterwards do not reach this dropdown until the method runs again. If the field is
			// null, Select throws here.
			repositoryItemLookUpEditCargoLibreMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditCargoLibreMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditCargoLibreMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditCargoLibreMSG.PopulateColumns();
			repositoryItemLookUpEditCargoLibreMSG.EditValueChanged += RepositoryItemLookUpEditCargoLibreMSG_EditValueChanged;
			// The MSG editor goes on the paired column of the same view as its FACT counterpart,
			// so the two columns sit side by side in gridViewVinculoArticulo2.
			gridViewVinculoArticulo2.Columns[gridColumnConceptoCargoLibreMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditCargoLibreMSG;

			// The second CargoLibre pair repeats the FACT/MSG construction of the first and also
			// targets gridViewVinculoArticulo2.
			repositoryItemLookUpEditCargoLibre2 = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditCargoLibre2.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditCargoLibre2.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditCargoLibre2.ValueMember = "Nombre";
			repositoryItemLookUpEditCargoLibre2.PopulateColumns();
			repositoryItemLookUpEditCargoLibre2.EditValueChanged += RepositoryItemLookUpEditCargoLibre2_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoCargoLibre2.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditCargoLibre2;

			// This editor's field is spelled repositoryItemLookUpEditCargLibre2MSG while its
			// column is gridColumnConceptoCargoLibre2MSG, so both spellings are needed when
			// tracing it.
			repositoryItemLookUpEditCargLibre2MSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditCargLibre2MSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditCargLibre2MSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditCargLibre2MSG.ValueMember = "Nombre";
			repositoryItemLookUpEditCargLibre2MSG.PopulateColumns();
			repositoryItemLookUpEditCargLibre2MSG.EditValueChanged += RepositoryItemLookUpEditCargLibre2MSG_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoCargoLibre2MSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditCargLibre2MSG;

			// The Exc-prefixed pairs use the same construction. ExcCargoLibre2 and ExcInterciudad
			// still go to gridViewVinculoArticulo2.
			repositoryItemLookUpEditExcCargoLibre2 = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcCargoLibre2.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditExcCargoLibre2.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcCargoLibre2.ValueMember = "Nombre";
			repositoryItemLookUpEditExcCargoLibre2.PopulateColumns();
			repositoryItemLookUpEditExcCargoLibre2.EditValueChanged += RepositoryItemLookUpEditExcCargoLibre2_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoExcCargoLibre2.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcCargoLibre2;

			// The field name drops letters (CargLibre2MSG) while its column is
			// gridColumnConceptoExcCargoLibre2MSG.
			repositoryItemLookUpEditExcCargLibre2MSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcCargLibre2MSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditExcCargLibre2MSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcCargLibre2MSG.ValueMember = "Nombre";
			repositoryItemLookUpEditExcCargLibre2MSG.PopulateColumns();
			repositoryItemLookUpEditExcCargLibre2MSG.EditValueChanged += RepositoryItemLookUpEditExcCargLibre2MSG_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoExcCargoLibre2MSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcCargLibre2MSG;

			repositoryItemLookUpEditExcInterciudad = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcInterciudad.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditExcInterciudad.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcInterciudad.ValueMember = "Nombre";
			repositoryItemLookUpEditExcInterciudad.PopulateColumns();
			repositoryItemLookUpEditExcInterciudad.EditValueChanged += RepositoryItemLookUpEditExcInterciudad_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoExcInterciudad.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcInterciudad;

			// Here too the field (ExcesoInterCdadMSG) and the column (ExcInterciudadMSG) are named
			// differently.
			repositoryItemLookUpEditExcesoInterCdadMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcesoInterCdadMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditExcesoInterCdadMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcesoInterCdadMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditExcesoInterCdadMSG.PopulateColumns();
			repositoryItemLookUpEditExcesoInterCdadMSG.EditValueChanged += RepositoryItemLookUpEditExcesoInterCdadMSG_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoExcInterciudadMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcesoInterCdadMSG;

			// From this pair on, editors attach to gridViewVinculoArticulo instead of
			// gridViewVinculoArticulo2, except for the Interciudad pair further down.
			repositoryItemLookUpEditExcRecogFueraPlaza = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcRecogFueraPlaza.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditExcRecogFueraPlaza.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcRecogFueraPlaza.ValueMember = "Nombre";
			repositoryItemLookUpEditExcRecogFueraPlaza.PopulateColumns();
			repositoryItemLookUpEditExcRecogFueraPlaza.EditValueChanged += RepositoryItemLookUpEditExcRecogFueraPlaza_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoExcRecFueraPlaza.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcRecogFueraPlaza;

			// The MSG partner for the ExcRecogFueraPlaza column is on the same view,
			// gridViewVinculoArticulo.
			repositoryItemLookUpEditExcRecogFueraPlazaMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcRecogFueraPlazaMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditExcRecogFueraPlazaMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcRecogFueraPlazaMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditExcRecogFueraPlazaMSG.PopulateColumns();
			repositoryItemLookUpEditExcRecogFueraPlazaMSG.EditValueChanged += RepositoryItemLookUpEditExcRecogFueraPlazaMSG_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoExcRecFueraPlazaMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcRecogFueraPlazaMSG;

			// ExcSobreTramos is the one FACT editor built without an MSG partner, so this method
			// sets up only a code-and-name dropdown for it.
			repositoryItemLookUpEditExcSobreTramos = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditExcSobreTramos.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditExcSobreTramos.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditExcSobreTramos.ValueMember = "Nombre";
			repositoryItemLookUpEditExcSobreTramos.PopulateColumns();
			repositoryItemLookUpEditExcSobreTramos.EditValueChanged += RepositoryItemLookUpEditExcSobreTramos_EditValueChanged;
			// Its column carries a FACT suffix (gridColumnConceptoExcSobreTramosFACT), unlike the
			// other FACT columns handled here.
			gridViewVinculoArticulo.Columns[gridColumnConceptoExcSobreTramosFACT.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditExcSobreTramos;

			// The Interciudad pair goes back to gridViewVinculoArticulo2, so moving columns
			// between views means checking which view each assignment indexes.
			repositoryItemLookUpEditInterciudad = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditInterciudad.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditInterciudad.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditInterciudad.ValueMember = "Nombre";
			repositoryItemLookUpEditInterciudad.PopulateColumns();
			repositoryItemLookUpEditInterciudad.EditValueChanged += RepositoryItemLookUpEditInterciudad_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoInterciudad.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditInterciudad;

			// The field is named InterCdadMSG and the column gridColumnConceptoInterciudadMSG.
			repositoryItemLookUpEditInterCdadMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditInterCdadMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditInterCdadMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditInterCdadMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditInterCdadMSG.PopulateColumns();
			repositoryItemLookUpEditInterCdadMSG.EditValueChanged += RepositoryItemLookUpEditInterCdadMSG_EditValueChanged;
			gridViewVinculoArticulo2.Columns[gridColumnConceptoInterciudadMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditInterCdadMSG;

			// The Kilometros pair and every pair after it, through Sabado, attach to
			// gridViewVinculoArticulo.
			repositoryItemLookUpEditKilometros = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditKilometros.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditKilometros.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditKilometros.ValueMember = "Nombre";
			repositoryItemLookUpEditKilometros.PopulateColumns();
			repositoryItemLookUpEditKilometros.EditValueChanged += RepositoryItemLookUpEditKilometros_EditValueChanged;
			// If gridColumnConceptoKilometros were moved to the other view, its AbsoluteIndex
			// would point at an unrelated column of gridViewVinculoArticulo.
			gridViewVinculoArticulo.Columns[gridColumnConceptoKilometros.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditKilometros;

			repositoryItemLookUpEditKilometrosMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditKilometrosMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditKilometrosMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditKilometrosMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditKilometrosMSG.PopulateColumns();
			repositoryItemLookUpEditKilometrosMSG.EditValueChanged += RepositoryItemLookUpEditKilometrosMSG_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoKilometrosMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditKilometrosMSG;

			// The RecCombustible pair uses the shared sorted article list for its FACT side, like
			// the others.
			repositoryItemLookUpEditRecCombustible = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditRecCombustible.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditRecCombustible.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditRecCombustible.ValueMember = "Nombre";
			repositoryItemLookUpEditRecCombustible.PopulateColumns();
			repositoryItemLookUpEditRecCombustible.EditValueChanged += RepositoryItemLookUpEditRecCombustible_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoRecCombustible.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditRecCombustible;

			// The field is shortened to RecCombustMSG, while the column is
			// gridColumnConceptoRecCombustibleMSG.
			repositoryItemLookUpEditRecCombustMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditRecCombustMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditRecCombustMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditRecCombustMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditRecCombustMSG.PopulateColumns();
			repositoryItemLookUpEditRecCombustMSG.EditValueChanged += RepositoryItemLookUpEditRecCombustMSG_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoRecCombustibleMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditRecCombustMSG;

			// RecogFueraPlaza is distinct from the ExcRecogFueraPlaza pair above. Each has its own
			// editors, handlers and columns.
			repositoryItemLookUpEditRecogFueraPlaza = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditRecogFueraPlaza.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditRecogFueraPlaza.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditRecogFueraPlaza.ValueMember = "Nombre";
			repositoryItemLookUpEditRecogFueraPlaza.PopulateColumns();
			repositoryItemLookUpEditRecogFueraPlaza.EditValueChanged += RepositoryItemLookUpEditRecogFueraPlaza_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoRecogFueraPlaza.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditRecogFueraPlaza;

			repositoryItemLookUpEditRecogFueraPlazaMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditRecogFueraPlazaMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditRecogFueraPlazaMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditRecogFueraPlazaMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditRecogFueraPlazaMSG.PopulateColumns();
			repositoryItemLookUpEditRecogFueraPlazaMSG.EditValueChanged += RepositoryItemLookUpEditRecogFueraPlazaMSG_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoRecogFueraPlazaMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditRecogFueraPlazaMSG;

			// The last pair, Sabado, follows the same construction on gridViewVinculoArticulo.
			repositoryItemLookUpEditSabado = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditSabado.DataSource = cargosAutomaticosFACT.Select(m =>
						new
						{
							Nombre = m.Codigo,
							Etiqueta = m.Nombre
						}).ToList();
			repositoryItemLookUpEditSabado.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditSabado.ValueMember = "Nombre";
			repositoryItemLookUpEditSabado.PopulateColumns();
			repositoryItemLookUpEditSabado.EditValueChanged += RepositoryItemLookUpEditSabado_EditValueChanged;
			gridViewVinculoArticulo.Columns[gridColumnConceptoSabado.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditSabado;

			repositoryItemLookUpEditSabadoMSG = new RepositoryItemLookUpEdit();
			repositoryItemLookUpEditSabadoMSG.DataSource = cargosAutomaticosMSG.Select(m =>
						new
						{
							Nombre = m,
							Etiqueta = m
						}).ToList();
			repositoryItemLookUpEditSabadoMSG.DisplayMember = "Etiqueta";
			repositoryItemLookUpEditSabadoMSG.ValueMember = "Nombre";
			repositoryItemLookUpEditSabadoMSG.PopulateColumns();
			repositoryItemLookUpEditSabadoMSG.EditValueChanged += RepositoryItemLookUpEditSabadoMSG_EditValueChanged;
			// After this assignment, each concept column handled here has its own lookup editor.
			// Any column not listed keeps whatever ColumnEdit it already had.
			gridViewVinculoArticulo.Columns[gridColumnConceptoSabadoMSG.AbsoluteIndex].ColumnEdit = repositoryItemLookUpEditSabadoMSG;
		}
	}
}
