/*
 * Fills three multi-select grids on Load, with Puente articles and with active zones for origin
 * and destination. On Generar it turns the selections into DescuentoArticuloZonaVO objects without
 * saving any of them. Ini should be called before the form is shown, because ClienteCodigo goes
 * into every generated discount. The grid views are built in code by Lista, not by the designer,
 * and Seleccion reads the selected codes back from each one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    /// <summary>
    /// Builds a client's discounts by article and zone in bulk: one discount for each selected
    /// article with each selected origin zone and each selected destination zone (a side marked
    /// "todas" gives one discount for all its zones), all with the same percentage and dates.
    /// Aceptar hands the list and true to AlAceptar (the caller saves it) and closes with OK.
    /// </summary>
    public class DescuentosArticulosZonasCombinacionesForm : BaseForm
    {
        /// <summary>
        /// Raised only after the user answers Yes. With no subscribers the generated list is
        /// dropped, but the form still ends with OK.
        /// </summary>
        public event Action<BindingList<DescuentoArticuloZonaVO>, bool> AlAceptar;

        /// <summary>
        /// Set by Ini and copied as is into every generated discount, so it is null if Ini was
        /// never called.
        /// </summary>
        private string ClienteCodigo;

        public DescuentosArticulosZonasCombinacionesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Clientes;
            dateEditInicio.DateTime = DateTime.Today;
            // The end date defaults to 1 January 9999, so generated discounts have no near end
            // unless the user changes it.
            dateEditFin.DateTime = new DateTime(9999, 1, 1);
        }

        public void Ini(string _ClienteCodigo)
        {
            ClienteCodigo = _ClienteCodigo;
            // Ini also shows the code in the label above the grids.
            labelControlCliente.Text = "Cliente " + ClienteCodigo;
        }

        private void DescuentosArticulosZonasCombinacionesForm_Load(object sender, EventArgs e)
        {
            // If the articles fail to load, the method returns before the zones are read, so all
            // three grids stay empty. If only the zones fail, the articles still show.
            ResultVO<BindingList<CodDescVO>> ra = new ArticulosPuentesBLL().ArticulosListado(ArticuloTipoEn.Puente, true);
            if (!ra.Ok) { ra.MsgE("Error leyendo los artículos"); return; }
            gridControlArticulos.DataSource = ra.Value;
            ResultVO<BindingList<CodDescVO>> rz = new ZonasBLL().ListadoReducidoActivos();
            if (!rz.Ok) { rz.MsgE("Error leyendo las zonas"); return; }
            gridControlOrigen.DataSource = rz.Value;
            // Destino gets its own copy of the zone list, so the origin and destination grids are
            // not bound to one list object.
            gridControlDestino.DataSource = new BindingList<CodDescVO>(rz.Value.ToList());
        }

        private static List<string> Seleccion(GridView _v)
        {
            // GetSelectedRows gives row handles, and GetRow turns each one into its row object.
            // OfType drops anything that is not a CodDescVO, nulls included, before the codes are
            // taken.
            return _v.GetSelectedRows().Select(h => _v.GetRow(h)).OfType<CodDescVO>().Select(c => c.Codigo).ToList();
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            List<string> arts = Seleccion(gridViewArticulos);
            // Marking todas makes that side a single empty code. The loops then make one discount
            // for it, and the Todas flags also go to the constructor.
            List<string> ori = checkEditOrigenTodas.Checked ? new List<string> { "" } : Seleccion(gridViewOrigen);
            List<string> des = checkEditDestinoTodas.Checked ? new List<string> { "" } : Seleccion(gridViewDestino);
            // A side marked todas always has one entry, so the warning appears only when a grid
            // without todas has nothing selected.
            if (arts.Count < 1 || ori.Count < 1 || des.Count < 1)
            {
                XtraMessageBox.Show(this, "Elija artículos, zonas de origen y zonas de destino", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            BindingList<DescuentoArticuloZonaVO> lst = new BindingList<DescuentoArticuloZonaVO>();
            // The count is articles × origins × destinations. For example, 3 articles, 2 origin
            // zones and destino todas give 3 × 2 × 1 = 6 discounts.
            foreach (string a in arts)
                foreach (string o in ori)
                    foreach (string d in des)
                    {
                        DescuentoArticuloZonaVO v = new DescuentoArticuloZonaVO(ClienteCodigo, a, o, d, spinEditPorcentaje.Value, checkEditOrigenTodas.Checked, checkEditDestinoTodas.Checked);
                        // .Date drops any time part, so both dates are stored at midnight.
                        v.FechaInicio = dateEditInicio.DateTime.Date;
                        v.FechaFin = dateEditFin.DateTime.Date;
                        v.Activo = true;
                        lst.Add(v);
                    }
            // Answering No returns here and leaves every selection in place for another try.
            if (XtraMessageBox.Show(this, "¿Grabar " + lst.Count + " descuentos?", "Descuentos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            AlAceptar?.Invoke(lst, true);
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static GridView Lista(GridControl _g, string _Titulo)
        {
            // The view name comes from the grid name, so gridControlOrigen gives gridViewOrigen,
            // with columns named gridViewOrigenCodigo and gridViewOrigenDescripcion.
            GridView v = new GridView(_g) { Name = _g.Name.Replace("gridControl", "gridView") };
            _g.MainView = v;
            // MultiSelect is needed so that Seleccion can return more than one row.
            v.OptionsSelection.MultiSelect = true;
            v.OptionsBehavior.Editable = false;
            v.Columns.Add(new GridColumn { FieldName = "Codigo", Caption = _Titulo, Name = v.Name + "Codigo", Visible = true, VisibleIndex = 0 });
            v.Columns.Add(new GridColumn { FieldName = "Descripcion", Caption = "Nombre", Name = v.Name + "Descripcion", Visible = true, VisibleIndex = 1 });
            return v;
        }

        private void InitializeComponent()
        {
            labelControlCliente = new LabelControl { Location = new System.Drawing.Point(12, 12), Name = "labelControlCliente", Text = "Cliente" };
            gridControlArticulos = new GridControl { Location = new System.Drawing.Point(12, 34), Name = "gridControlArticulos", Size = new System.Drawing.Size(240, 300) };
            gridViewArticulos = Lista(gridControlArticulos, "Artículo");
            gridControlOrigen = new GridControl { Location = new System.Drawing.Point(258, 34), Name = "gridControlOrigen", Size = new System.Drawing.Size(240, 300) };
            gridViewOrigen = Lista(gridControlOrigen, "Zona origen");
            gridControlDestino = new GridControl { Location = new System.Drawing.Point(504, 34), Name = "gridControlDestino", Size = new System.Drawing.Size(240, 300) };
            gridViewDestino = Lista(gridControlDestino, "Zona destino");
            checkEditOrigenTodas = new CheckEdit { Location = new System.Drawing.Point(256, 340), Name = "checkEditOrigenTodas", Size = new System.Drawing.Size(200, 19) };
            checkEditOrigenTodas.Properties.Caption = "Todas las zonas de origen";
            checkEditDestinoTodas = new CheckEdit { Location = new System.Drawing.Point(502, 340), Name = "checkEditDestinoTodas", Size = new System.Drawing.Size(200, 19) };
            checkEditDestinoTodas.Properties.Caption = "Todas las zonas de destino";
            labelControlPorcentaje = new LabelControl { Location = new System.Drawing.Point(12, 371), Name = "labelControlPorcentaje", Text = "Porcentaje / desde / hasta" };
            spinEditPorcentaje = new SpinEdit { Location = new System.Drawing.Point(160, 368), Name = "spinEditPorcentaje", Size = new System.Drawing.Size(80, 20) };
            dateEditInicio = new DateEdit { Location = new System.Drawing.Point(246, 368), Name = "dateEditInicio", Size = new System.Drawing.Size(100, 20) };
            dateEditFin = new DateEdit { Location = new System.Drawing.Point(352, 368), Name = "dateEditFin", Size = new System.Drawing.Size(100, 20) };
            simpleButtonAceptar = new SimpleButton { Location = new System.Drawing.Point(669, 366), Name = "simpleButtonAceptar", Size = new System.Drawing.Size(75, 23), Text = "Generar" };
            SuspendLayout();
            simpleButtonAceptar.Click += simpleButtonAceptar_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(756, 401);
            Controls.AddRange(new Control[] { labelControlCliente, gridControlArticulos, gridControlOrigen, gridControlDestino, checkEditOrigenTodas, checkEditDestinoTodas, labelControlPorcentaje, spinEditPorcentaje, dateEditInicio, dateEditFin, simpleButtonAceptar });
            Name = "DescuentosArticulosZonasCombinacionesForm";
            Text = "Combinaciones de descuentos por artículo y zonas";
            Load += DescuentosArticulosZonasCombinacionesForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private LabelControl labelControlCliente;
        private GridControl gridControlArticulos;
        private GridView gridViewArticulos;
        private GridControl gridControlOrigen;
        private GridView gridViewOrigen;
        private GridControl gridControlDestino;
        private GridView gridViewDestino;
        private CheckEdit checkEditOrigenTodas;
        private CheckEdit checkEditDestinoTodas;
        private LabelControl labelControlPorcentaje;
        private SpinEdit spinEditPorcentaje;
        private DateEdit dateEditInicio;
        private DateEdit dateEditFin;
        private SimpleButton simpleButtonAceptar;
    }
}
