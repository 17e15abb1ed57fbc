/*
 * Edits one notes record for offer articles. Ini takes the record, creates the business-logic
 * object and error provider, and fills the editors and status bar. When the form is first shown,
 * Cntrls registers the editors with the field controller Ct and wires its events. Grabar stops if
 * Ct has errors, runs the duplicate check in Validar, copies the editor values back into the same
 * record object and passes it to the business layer, setting DialogResult to OK on success. The
 * record, business object and error provider are shared by every method and are set only in Ini.
 */
#region USING

using System;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
#endregion

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class ArticuloNotaForm : BaseForm
    {
        #region VARIABLES (Privadas)

        /// <summary>
        /// Bl, EP and p stay null until Ini runs, so Ini must be called before the form is shown;
        /// Form_Shown runs Cntrls, whose exit handler calls Validar.
        /// </summary>
        private TarifaOrfetaArticuloNotasBLL Bl;
        private DXErrorProvider EP;
        private TarifaOrfetaArticuloNotaVO p;

        #endregion

        #region DvxControles (DevExpress)

        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarStaticItem barStaticItemCampo;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.TextEdit textEditArticulos;
        private DevExpress.XtraEditors.MemoEdit memoEditNota2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditZonas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit memoEditNota1;

        #endregion

        public ArticuloNotaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Ofertas;
        }

        #region INICIO

        /// <summary>
        /// Keeps a reference to the caller's record rather than a copy, so the edits written by
        /// Leer are made on the caller's object.
        /// </summary>
        public void Ini(TarifaOrfetaArticuloNotaVO _Id)
        {
            p = _Id;
            Bl = new TarifaOrfetaArticuloNotasBLL();
            EP = new DXErrorProvider();
            Datos();
        }

        #endregion

        private void ImpuestoForm_Load(object sender, EventArgs e)
        {
        }

        #region METODOS

        private void Datos()
        {
            Poner();
        }
        /// <summary>
        /// Ct errors take priority: while its list has entries, only its combined message is shown,
        /// and neither Validar nor the save runs.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "¡Atención!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                if (!Validar())
                    return;

                ResultVO<TarifaOrfetaArticuloNotaVO> r = Bl.Grabar(Leer());

                // Setting DialogResult closes the form when it was opened with ShowDialog; on
                // failure the form stays open with the entered values.
                if (r.Ok)
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                else
                    r.MsgE("¡Error al grabar!");

            }
        }
        /// <summary>
        /// Status-bar dates use day/month/year with 24-hour time and seconds.
        /// </summary>
        private void Poner()
        {
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            this.barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");

            this.textEditArticulos.Text = p.Articulos;
            this.textEditZonas.Text = p.Zonas;
            this.memoEditNota1.Text = p.Nota1;
            this.memoEditNota2.Text = p.Nota2;
            this.barCheckItemActivo.Checked = p.Activo;
        }

        /// <summary>
        /// Writes the editor values into p and returns that same instance, so Validar and Grabar
        /// both work on the current editor contents.
        /// </summary>
        private TarifaOrfetaArticuloNotaVO Leer()
        {
            p.Articulos = this.textEditArticulos.Text;
            p.Zonas = this.textEditZonas.Text;
            p.Nota1 = this.memoEditNota1.Text;
            p.Nota2 = this.memoEditNota2.Text;
            p.Activo = barCheckItemActivo.Checked;

            return p;
        }

        private bool Validar()
        {
            bool r = true;
            Leer();
            // Checks the articles text against stored records, passing the current Id along with
            // it.
            var taR = Bl.Existe(p.Articulos, p.Id);
            if (!taR.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(taR.Message, "¡Atención!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return r;
            }
            // A returned record with a nonzero Id means the articles group already exists, so the
            // editor is flagged and saving is blocked. An Id of 0 means no match, and the empty
            // message clears any earlier flag.
            if (taR.Value.Id != 0)
            {
                string s = string.Format("Ya existe este grupo de artículos {0}", p.Articulos);
                EP.SetError(textEditArticulos, s);
                r = false;
            }
            else
            {
                EP.SetError(textEditArticulos, "");
            }

            return r;
        }

        #endregion

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = false;
            // The third argument is the description that the AlSalir handler compares against, so
            // "Artículos" and "Zonas" must match the strings there exactly.
            Ct.Add(textEditArticulos, 0, "Artículos", true, "Grupo artículos", 1, TipoEn.Texto);
            Ct.Add(textEditZonas, 1, "Zonas", true, "Zonas", 1, TipoEn.Texto);
            Ct.Add(memoEditNota1, 2, "Nota1 (*)", true, "Nota1", 1, TipoEn.Texto);
            Ct.Add(memoEditNota2, 3, "Nota2 (*)", true, "Nota2", 1, TipoEn.Texto);

            Ct.AlDescribirCampo += _Descripcion =>
            {
                this.barStaticItemCampo.Caption = _Descripcion;
            };

            // Bars[0] is bar1 and its first link is the Grabar button, so leaving the last field
            // moves the focus to Grabar.
            Ct.AlSerUltimo += _c =>
            {
                this.barManager1.Bars[0].ItemLinks[0].Focus();
            };

            // Only the articles and zones editors are upper-cased and passed through
            // DuplicadosEliminar, so the two notes keep their case. Every field exit then re-runs
            // the duplicate check.
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                if (_Descripcion == "Artículos")
                {
                    textEditArticulos.Text = Util.DuplicadosEliminar(textEditArticulos.Text.ToUpper());
                }
                if (_Descripcion == "Zonas")
                {
                    textEditZonas.Text = Util.DuplicadosEliminar(textEditZonas.Text.ToUpper());
                }

                Validar();
            };

            Ct.AlErroresEncontrar += _d => { };
            Ct.Foco();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        /// <summary>
        /// Opens the note form modally for this record's GUID, centred over this form.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            NotaForm f = new NotaForm();
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            f.ShowDialog();
        }
    }
}
