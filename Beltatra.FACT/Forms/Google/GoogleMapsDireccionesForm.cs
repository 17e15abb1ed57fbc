/*
 * Collects a street type, street, number, postal code and country, sends them to a geocoding API
 * and lists each returned result, split into address components, as one grid row. Load creates the
 * API client, error provider, divisions logic and result list, and binds the list to the grid
 * through bindingSource1. The click and Leave handlers use those objects, so Load must run first.
 * Leaving the postal code field can fill in the town, which the search then sends with the other
 * fields. Search errors show a message box, while failed division lookups are passed over without
 * notice.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Telmedor.GoogleMaps.Api;
using Telmedor.GoogleMaps.Api.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Google
{
    public class GoogleMapsDireccionesForm : BaseForm
    {
        /// <summary>
        /// Direccion runs the search, and Descomponer turns each result's address components into
        /// one row object.
        /// </summary>
        GoogleMapsApi Gbll = null;
        ErrorProvider Ep = null;
        /// <summary>
        /// This is the live data source of bindingSource1, so rows added or cleared through the
        /// binding source change this list.
        /// </summary>
        System.Collections.Generic.List<GoogleDireccionVO> Listado = null;
        MapaDivisionesBLL mdBll = null;
        /// <summary>
        /// ViaI, DirI and Cp are copied from the controls on each click, while Pobl holds the town
        /// from the last successful postal code lookup.
        /// </summary>
        string ViaI = string.Empty;
        string DirI = string.Empty;
        string Pobl = string.Empty;
        string Cp = string.Empty;
        /// <summary>
        /// This is handed to the postal code lookup as its set of divisions, and it is null if
        /// ListadoActivos failed during Load.
        /// </summary>
        BindingList<MapaDivisionVO> MapaDivListado = null;

        private TextEdit textBoxPais;
        private SimpleButton buttonGooglear;
        private ComboBox comboBoxVia;
        private LabelControl label2;
        private TextEdit textBoxCodigoPostal;
        private LabelControl label5;
        private TextEdit textBoxNumero;
        private LabelControl label3;
        private LabelControl label1;
        private TextEdit textBoxDireccion;
        private DevExpress.XtraGrid.GridControl dataGridViewListado;
        private GridView gridView1;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colroute;
        private DevExpress.XtraGrid.Columns.GridColumn colpostal_code;
        private DevExpress.XtraGrid.Columns.GridColumn collocality;
        private DevExpress.XtraGrid.Columns.GridColumn coladministrative_area_level_1;
        private DevExpress.XtraGrid.Columns.GridColumn coladministrative_area_level_2;
        private DevExpress.XtraGrid.Columns.GridColumn coladministrative_area_level_3;
        private DevExpress.XtraGrid.Columns.GridColumn coladministrative_area_level_4;
        private DevExpress.XtraGrid.Columns.GridColumn colcountry;
        private LabelControl labelControlPoblacion;
        /// <summary>
        /// Shows the town resolved from the postal code, and the designer turns its tab stop off.
        /// </summary>
        private TextEdit textBox1;
        private IContainer components = null;

        public GoogleMapsDireccionesForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void GoogleMapsDireccionesForm_Load(object sender, EventArgs e)
        {
            Gbll = new GoogleMapsApi();
            Ep = new ErrorProvider();
            mdBll = new MapaDivisionesBLL();
            Listado = new System.Collections.Generic.List<GoogleDireccionVO>();
            // This replaces the designer's type-only data source with the live list. Listado must
            // exist before this line.
            bindingSource1.DataSource = Listado;
            // If loading active divisions fails, MapaDivListado stays null and is still passed to
            // the postal code lookup.
            var r = mdBll.ListadoActivos(null);
            if (r.Ok)
            {
                MapaDivListado = r.Value;
            }
            comboBoxVia.DataSource = Enum.GetValues(typeof(ViasEn));
            // Binding the enum selects its first value, so the text is cleared to start with no
            // street type.
            comboBoxVia.Text = string.Empty;
        }

        private void buttonGooglear_Click(object sender, EventArgs e)
        {
            // The street type is read as the combo's text, so it stays empty unless the user picks
            // or types one after Load clears it.
            ViaI = comboBoxVia.Text;
            DirI = textBoxDireccion.Text;
            Cp = textBoxCodigoPostal.Text;
            // When validation fails, the grid keeps the previous results and no request is sent.
            if (!Validar()) return;
            // Results from the previous search are dropped before the query, so a failed or empty
            // query leaves no rows behind.
            bindingSource1.Clear();
            // Pobl is only set by the postal code Leave handler, after a 5-character code
            // resolves. Otherwise it keeps its earlier value, which starts empty.
            var r = Gbll.Direccion(ViaI, DirI, textBoxNumero.Text, Cp, Pobl, textBoxPais.Text);
            // On failure the message box shows the API's message, and the grid stays empty because
            // it was cleared above.
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
                LosResultados(r.Value);
        }

        /// <summary>
        /// Adds one row per geocoding result, in the order returned.
        /// </summary>
        private void LosResultados(GoogleGeoCodeResponse r)
        {
            if (r.results == null) return;
            // For example, three results give three rows, and the count summary on the route
            // column's footer then reads 3.
            for (int I = 0; I < r.results.Length; I++)
            {
                GoogleDireccionVO V = Gbll.Descomponer(r.results[I].address_components);
                bindingSource1.Add(V);
            }
        }

        /// <summary>
        /// Returns false only when the street is blank. Street type, number, postal code and
        /// country may be empty.
        /// </summary>
        bool Validar()
        {
            bool Res = true;
            if (string.IsNullOrWhiteSpace(DirI))
            {
                Ep.SetError(textBoxDireccion, "");
                Res = false;
            }
            else
            {
                Ep.SetError(textBoxDireccion, "");
            }
            return Res;
        }

        private void textBoxCodigoPostal_Leave(object sender, EventArgs e)
        {
            // Cp is updated here as well as on click.
            Cp = textBoxCodigoPostal.Text;
            // The lookup runs only when the postal code has exactly 5 characters, and the field's
            // MaxLength caps it at 5. Shorter codes leave the town untouched.
            if (Cp.Length == 5)
            {
                var r = mdBll.MapaDivisionSegunCodigoPostal(Cp, MapaDivListado, "");
                if (r.Ok)
                {
                    // If the lookup fails, Pobl and textBox1 keep their earlier values, so a town
                    // found for a previous code can still be sent with a new code.
                    Pobl = r.Value.Nombre;
                    textBox1.Text = Pobl;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container that owns bindingSource1 before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            textBoxPais = new TextEdit();
            buttonGooglear = new SimpleButton();
            comboBoxVia = new ComboBox();
            label2 = new LabelControl();
            textBoxCodigoPostal = new TextEdit();
            label5 = new LabelControl();
            textBoxNumero = new TextEdit();
            label3 = new LabelControl();
            label1 = new LabelControl();
            textBoxDireccion = new TextEdit();
            dataGridViewListado = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new BindingSource(components);
            gridView1 = new GridView();
            colroute = new DevExpress.XtraGrid.Columns.GridColumn();
            colpostal_code = new DevExpress.XtraGrid.Columns.GridColumn();
            collocality = new DevExpress.XtraGrid.Columns.GridColumn();
            coladministrative_area_level_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            coladministrative_area_level_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            coladministrative_area_level_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            coladministrative_area_level_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colcountry = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlPoblacion = new LabelControl();
            textBox1 = new TextEdit();
            ((ISupportInitialize)textBoxPais.Properties).BeginInit();
            ((ISupportInitialize)textBoxCodigoPostal.Properties).BeginInit();
            ((ISupportInitialize)textBoxNumero.Properties).BeginInit();
            ((ISupportInitialize)textBoxDireccion.Properties).BeginInit();
            ((ISupportInitialize)dataGridViewListado).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)textBox1.Properties).BeginInit();
            SuspendLayout();
            // 
            // textBoxPais
            // 
            textBoxPais.EditValue = "";
            textBoxPais.Location = new System.Drawing.Point(698, 46);
            textBoxPais.Name = "";
            textBoxPais.Properties.MaxLength = 5;
            textBoxPais.Size = new System.Drawing.Size(56, 20);
            textBoxPais.TabIndex = 5;
            textBoxPais.TabStop = false;
            // 
            // buttonGooglear
            // 
            buttonGooglear.Image = Beltatra.FACT.Properties.Resources.Direccion32;
            buttonGooglear.Location = new System.Drawing.Point(760, 19);
            buttonGooglear.Name = "";
            buttonGooglear.Size = new System.Drawing.Size(86, 48);
            buttonGooglear.TabIndex = 6;
            buttonGooglear.Text = "";
            buttonGooglear.Click += new EventHandler(buttonGooglear_Click);
            // 
            // comboBoxVia
            // 
            comboBoxVia.FormattingEnabled = true;
            comboBoxVia.Location = new System.Drawing.Point(13, 46);
            comboBoxVia.Name = "";
            comboBoxVia.Size = new System.Drawing.Size(100, 21);
            comboBoxVia.TabIndex = 0;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(13, 29);
            label2.Name = "";
            label2.Size = new System.Drawing.Size(14, 13);
            label2.TabIndex = 65;
            label2.Text = "";
            // 
            // textBoxCodigoPostal
            // 
            textBoxCodigoPostal.Location = new System.Drawing.Point(469, 46);
            textBoxCodigoPostal.Name = "";
            textBoxCodigoPostal.Properties.MaxLength = 5;
            textBoxCodigoPostal.Size = new System.Drawing.Size(70, 20);
            textBoxCodigoPostal.TabIndex = 3;
            textBoxCodigoPostal.Leave += new EventHandler(textBoxCodigoPostal_Leave);
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(469, 29);
            label5.Name = "";
            label5.Size = new System.Drawing.Size(65, 13);
            label5.TabIndex = 64;
            label5.Text = "";
            // 
            // textBoxNumero
            // 
            textBoxNumero.Location = new System.Drawing.Point(392, 46);
            textBoxNumero.Name = "";
            textBoxNumero.Properties.MaxLength = 10;
            textBoxNumero.Size = new System.Drawing.Size(70, 20);
            textBoxNumero.TabIndex = 2;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(392, 29);
            label3.Name = "";
            label3.Size = new System.Drawing.Size(37, 13);
            label3.TabIndex = 63;
            label3.Text = "";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(119, 29);
            label1.Name = "";
            label1.Size = new System.Drawing.Size(43, 13);
            label1.TabIndex = 62;
            label1.Text = "";
            // 
            // textBoxDireccion
            // 
            textBoxDireccion.Location = new System.Drawing.Point(119, 46);
            textBoxDireccion.Name = "";
            textBoxDireccion.Size = new System.Drawing.Size(262, 20);
            textBoxDireccion.TabIndex = 1;
            // 
            // dataGridViewListado
            // 
            dataGridViewListado.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewListado.DataSource = bindingSource1;
            dataGridViewListado.Location = new System.Drawing.Point(12, 73);
            dataGridViewListado.MainView = gridView1;
            dataGridViewListado.Name = "";
            dataGridViewListado.Size = new System.Drawing.Size(911, 357);
            dataGridViewListado.TabIndex = 66;
            dataGridViewListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(GoogleDireccionVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colroute,
                colpostal_code,
                collocality,
                coladministrative_area_level_1,
                coladministrative_area_level_2,
                coladministrative_area_level_3,
                coladministrative_area_level_4,
                colcountry});
            gridView1.GridControl = dataGridViewListado;
            gridView1.Name = "";
            gridView1.OptionsView.ShowFooter = true;
            // 
            // colroute
            // 
            colroute.Caption = "";
            colroute.FieldName = "";
            colroute.Name = "";
            colroute.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            colroute.Visible = true;
            colroute.VisibleIndex = 0;
            // 
            // colpostal_code
            // 
            colpostal_code.Caption = "";
            colpostal_code.FieldName = "";
            colpostal_code.Name = "";
            colpostal_code.ToolTip = "";
            colpostal_code.Visible = true;
            colpostal_code.VisibleIndex = 1;
            // 
            // collocality
            // 
            collocality.Caption = "";
            collocality.FieldName = "";
            collocality.Name = "";
            collocality.Visible = true;
            collocality.VisibleIndex = 2;
            // 
            // coladministrative_area_level_1
            // 
            coladministrative_area_level_1.Caption = "";
            coladministrative_area_level_1.FieldName = "";
            coladministrative_area_level_1.Name = "";
            coladministrative_area_level_1.ToolTip = "";
            coladministrative_area_level_1.Visible = true;
            coladministrative_area_level_1.VisibleIndex = 3;
            // 
            // coladministrative_area_level_2
            // 
            coladministrative_area_level_2.Caption = "";
            coladministrative_area_level_2.FieldName = "";
            coladministrative_area_level_2.Name = "";
            coladministrative_area_level_2.ToolTip = "";
            coladministrative_area_level_2.Visible = true;
            coladministrative_area_level_2.VisibleIndex = 4;
            // 
            // coladministrative_area_level_3
            // 
            coladministrative_area_level_3.Caption = "";
            coladministrative_area_level_3.FieldName = "";
            coladministrative_area_level_3.Name = "";
            coladministrative_area_level_3.ToolTip = "";
            coladministrative_area_level_3.Visible = true;
            coladministrative_area_level_3.VisibleIndex = 5;
            // 
            // coladministrative_area_level_4
            // 
            coladministrative_area_level_4.Caption = "";
            coladministrative_area_level_4.FieldName = "";
            coladministrative_area_level_4.Name = "";
            coladministrative_area_level_4.ToolTip = "";
            coladministrative_area_level_4.Visible = true;
            coladministrative_area_level_4.VisibleIndex = 6;
            // 
            // colcountry
            // 
            colcountry.Caption = "";
            colcountry.FieldName = "";
            colcountry.Name = "";
            colcountry.Visible = true;
            colcountry.VisibleIndex = 7;
            // 
            // labelControlPoblacion
            // 
            labelControlPoblacion.Location = new System.Drawing.Point(545, 29);
            labelControlPoblacion.Name = "";
            labelControlPoblacion.Size = new System.Drawing.Size(45, 13);
            labelControlPoblacion.TabIndex = 64;
            labelControlPoblacion.Text = "";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(545, 46);
            textBox1.Name = "";
            textBox1.Properties.MaxLength = 5;
            textBox1.Size = new System.Drawing.Size(147, 20);
            textBox1.TabIndex = 4;
            textBox1.TabStop = false;
            // 
            // GoogleMapsDireccionesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(936, 442);
            Controls.Add(textBoxPais);
            Controls.Add(buttonGooglear);
            Controls.Add(comboBoxVia);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(labelControlPoblacion);
            Controls.Add(textBoxCodigoPostal);
            Controls.Add(label5);
            Controls.Add(textBoxNumero);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(textBoxDireccion);
            Controls.Add(dataGridViewListado);
            MinimumSize = new System.Drawing.Size(714, 469);
            Name = "";
            Text = "";
            Load += new EventHandler(GoogleMapsDireccionesForm_Load);
            ((ISupportInitialize)textBoxPais.Properties).EndInit();
            ((ISupportInitialize)textBoxCodigoPostal.Properties).EndInit();
            ((ISupportInitialize)textBoxNumero.Properties).EndInit();
            ((ISupportInitialize)textBoxDireccion.Properties).EndInit();
            ((ISupportInitialize)dataGridViewListado).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)textBox1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
