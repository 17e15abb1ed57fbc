/*
 * Edits the single offer-tariff configuration record and saves it through TarifaOfertaConfigesBLL.
 * On Load, Ini creates the business object and reads record 1 into p, and Poner copies it into the
 * editors. Shown then runs Cntrls, which registers the editable fields with Ct and wires its
 * focus, leave and status-bar events. On save, Grabar checks Ct's error list and rebuilds p from
 * the controls with Leer before passing it to the business layer. The toolbar buttons fill the
 * include lists from active codes in other tables, and a file dialog loads the background image.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Sepa;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class TarifaOfertaConfigForm : Beltatra.FACT.DvxBase.BaseForm
    {

        #region "Variables "

        /// <summary>
        /// Business object that reads and writes the configuration; it is created in Ini, so
        /// nothing may use it before Load.
        /// </summary>
        TarifaOfertaConfigesBLL Bl;
        DXErrorProvider EP;
        /// <summary>
        /// The record being edited; Datos fills it, and Leer replaces it with the object returned
        /// by the "Otros" tab control.
        /// </summary>
        TarifaOfertaConfigVO p;

        #endregion

        #region "Inicializar"

        /// <summary>
        /// The base form is built as the Complejo form type.
        /// </summary>
        public TarifaOfertaConfigForm()
            : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Ofertas;
        }

        /// <summary>
        /// Bl must exist before Datos runs, because Datos reads through it.
        /// </summary>
        public void Ini()
        {
            Bl = new TarifaOfertaConfigesBLL();
            EP = new DXErrorProvider();
            Datos();
        }

        #endregion

        #region "Eventos"

        private void ImpuestoForm_Load(object sender, EventArgs e)
        {
            Ini();
        }

        #endregion

        #region "Datos VO a Controles"

        private void Datos()
        {
            // The configuration is a single row fetched by the fixed id 1.
            var Rs = Bl.BuscarPorId(1);
            // If the read fails, the error is shown and Poner is skipped, so p and the controls
            // keep their previous state.
            if (!Rs.Ok)
            {
                Rs.MsgE("Error al leer la configuración.");
                return;
            }
            p = Rs.Value;
            Poner();
        }

        #endregion
        /// <summary>
        /// Controls registered with Ct that report errors block the save, and their combined
        /// message is shown instead.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar()) return;
            // Leer builds the record from the controls. A successful save sets DialogResult, which
            // closes the form when it was opened modally.
            var Rs = Bl.Grabar(Leer());
            if (Rs.Ok)
                DialogResult = DialogResult.OK;
            else
                Rs.MsgE("Error al grabar la configuración.");
        }

        #region "Datos VO"

        /// <summary>
        /// Copies p into every control. A record whose Id is below 1 has not been saved yet, so it
        /// first gets the default margins, weight bands and colours.
        /// </summary>
        void Poner()
        {
            if (p.Id < 1)
            {
                p.MargenSuperior = 190;
                p.MargenInferior = 190;
                // Existing weight bands are kept and the default is used only when the text is
                // blank. The value uses ';' between bands and ',' as the decimal mark.
                if (String.IsNullOrWhiteSpace(p.Tramos)) p.Tramos = "0,5;1;2,5;15;25";
                // Colours are stored as ARGB integers. For example, FromArgb(192, 60, 0) has alpha
                // 255, so ToArgb gives 0xFFC03C00, which is -4178944 as an int.
                p.TarifaTituloColor = Color.Black.ToArgb();
                p.ArticuloColor = Color.FromArgb(192, 60, 0).ToArgb();
                p.TablaEncabezadoColor = Color.FromArgb(214, 214, 214).ToArgb();
                p.TablaFilaColor = Color.FromArgb(234, 234, 234).ToArgb();
            }

            barStaticItemId.Caption = p.Id.ToString();
            // Creation and modification times are shown as two-digit day/month/year plus hours and
            // minutes, e.g. "05/03/24 14:07".
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yy HH:mm");

            textEditTitulo.Text = p.Titulo;
            textEditArticulosIncluir.Text = p.ArticulosIncluir;
            textEditCargosIncluir.Text = p.CargosIncluir;
            textEditZonasIncluir.Text = p.ZonasIncluir;
            spinEditMargenSuperior.EditValue = p.MargenSuperior;   
            spinEditMargenInferior.EditValue = p.MargenInferior;
            textEditGrupo1Articulos.Text = p.Grupo1Articulos;
            textEditGrupo2Articulos.Text = p.Grupo2Articulos;
            textEditGrupo3Articulos.Text = p.Grupo3Articulos;
            textEditGrupo4Articulos.Text = p.Grupo4Articulos;
            textEditGrupo5Articulos.Text = p.Grupo5Articulos;
            textEditGrupo6Articulos.Text = p.Grupo6Articulos;
            textEditGrupo7Articulos.Text = p.Grupo7Articulos;
            textEditGrupo8Articulos.Text = p.Grupo8Articulos;
            textEditGrupo1Nombre.Text = p.Grupo1Nombre;
            textEditGrupo2Nombre.Text = p.Grupo2Nombre;
            textEditGrupo3Nombre.Text = p.Grupo3Nombre;
            textEditGrupo4Nombre.Text = p.Grupo4Nombre;
            textEditGrupo5Nombre.Text = p.Grupo5Nombre;
            textEditGrupo6Nombre.Text = p.Grupo6Nombre;
            textEditGrupo7Nombre.Text = p.Grupo7Nombre;
            textEditGrupo8Nombre.Text = p.Grupo8Nombre;
            checkEditLogotipoIncluir.Checked = p.LogotipoIncluir;
            checkEditFondoIncluir.Checked = p.FondoIncluir;  

            // The stored background is a SkiaSharp image and is converted to a Bitmap for the
            // picture editor. When it is null, the editor is left as it was.
            if (p.OfertaFondo != null)
                pictureEditFondo.Image = SkiaSharp.Views.Desktop.Extensions.ToBitmap(p.OfertaFondo);

            // Hands the whole record to the "Otros" tab control so it can show its own fields.
            tarifaOfertaOtrosControl1.ConfigValor(p);
            barCheckItemActivo.Checked = p.Activo;
            textEditTramos.Text = p.Tramos;
            colorPickEditTarifaTitulo.Color = Color.FromArgb(p.TarifaTituloColor);
            colorPickEditArticulo.Color = Color.FromArgb(p.ArticuloColor);
            colorPickEditTablaEncabezado.Color = Color.FromArgb(p.TablaEncabezadoColor);
            colorPickEditTablaFilas.Color = Color.FromArgb(p.TablaFilaColor);
        }

        /// <summary>
        /// Starts from the record returned by the "Otros" control and then overwrites it with this
        /// form's fields. Any property neither side sets keeps whatever value that returned object
        /// holds.
        /// </summary>
        TarifaOfertaConfigVO Leer()
        {
            p = tarifaOfertaOtrosControl1.ConfigValor();
            p.Titulo = textEditTitulo.Text;
            p.ArticulosIncluir = textEditArticulosIncluir.Text;
            p.CargosIncluir = textEditCargosIncluir.Text;
            p.ZonasIncluir = textEditZonasIncluir.Text;            
            // The spin values are decimals and are cast to int, which truncates; the "n0" mask
            // normally keeps them whole.
            p.MargenSuperior = (int)spinEditMargenSuperior.Value;
            p.MargenInferior = (int)spinEditMargenInferior.Value;
            p.Grupo1Articulos = textEditGrupo1Articulos.Text;
            p.Grupo2Articulos = textEditGrupo2Articulos.Text;
            p.Grupo3Articulos = textEditGrupo3Articulos.Text;
            p.Grupo4Articulos = textEditGrupo4Articulos.Text;
            p.Grupo5Articulos = textEditGrupo5Articulos.Text;
            p.Grupo6Articulos = textEditGrupo6Articulos.Text;
            p.Grupo7Articulos = textEditGrupo7Articulos.Text;
            p.Grupo8Articulos = textEditGrupo8Articulos.Text;
            p.Grupo1Nombre = textEditGrupo1Nombre.Text;
            p.Grupo2Nombre = textEditGrupo2Nombre.Text;
            p.Grupo3Nombre = textEditGrupo3Nombre.Text;
            p.Grupo4Nombre = textEditGrupo4Nombre.Text;
            p.Grupo5Nombre = textEditGrupo5Nombre.Text;
            p.Grupo6Nombre = textEditGrupo6Nombre.Text;
            p.Grupo7Nombre = textEditGrupo7Nombre.Text;
            p.Grupo8Nombre = textEditGrupo8Nombre.Text;
            p.LogotipoIncluir = checkEditLogotipoIncluir.Checked;
            p.FondoIncluir = checkEditFondoIncluir.Checked;

            // An empty picture editor clears the stored background. This is how the Borrar button
            // removes the image.
            if (pictureEditFondo.Image == null)
                p.OfertaFondo = null;
            else
            {
                // The displayed image is copied into a new Bitmap and converted to a SkiaSharp
                // image for storage.
                Bitmap bmp = new Bitmap(pictureEditFondo.Image);
                p.OfertaFondo = SkiaSharp.Views.Desktop.Extensions.ToSKImage(bmp);
            }

            p.Activo = barCheckItemActivo.Checked;   
            p.Tramos = textEditTramos.Text;
            p.TarifaTituloColor = colorPickEditTarifaTitulo.Color.ToArgb();
            p.ArticuloColor = colorPickEditArticulo.Color.ToArgb();
            p.TablaEncabezadoColor = colorPickEditTablaEncabezado.Color.ToArgb();
            p.TablaFilaColor = colorPickEditTablaFilas.Color.ToArgb();
            return p;
        }
        /// <summary>
        /// Refreshes p from the controls through Leer and returns Valido.
        /// </summary>
        bool Validar()
        {
            bool Valido = true;
            Leer();           
            return Valido;
        }

        #endregion

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        #region "Controles"

        /// <summary>
        /// Registers the fields with Ct in sequence from 0 to 21: the title and the three include
        /// lists, then each group's name and articles in pairs, then the two margins. The
        /// description strings given here are the ones AlSalir compares against, so a renamed
        /// description must also be changed there.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = false;                       
            Ct.Add(textEditTitulo, 0, "Titulo", true);
            Ct.Add(textEditArticulosIncluir, 1, "ArticulosIncluir", true);
            Ct.Add(textEditCargosIncluir, 2, "CargosIncluir", true);
            Ct.Add(textEditZonasIncluir, 3, "ZonasIncluir", true);

            Ct.Add(textEditGrupo1Nombre, 4, "Grupo1", true);
            Ct.Add(textEditGrupo1Articulos, 5, "Grupo1Articulos", true);
            Ct.Add(textEditGrupo2Nombre, 6, "Grupo2", true);
            Ct.Add(textEditGrupo2Articulos, 7, "Grupo2Articulos", true);
            Ct.Add(textEditGrupo3Nombre, 8, "Grupo3", true);
            Ct.Add(textEditGrupo3Articulos, 9, "Grupo3Articulos", true);
            Ct.Add(textEditGrupo4Nombre, 10, "Grupo4", true);
            Ct.Add(textEditGrupo4Articulos, 11, "Grupo4Articulos", true);
            Ct.Add(textEditGrupo5Nombre, 12, "Grupo5", true);
            Ct.Add(textEditGrupo5Articulos, 13, "Grupo5Articulos", true);
            Ct.Add(textEditGrupo6Nombre, 14, "Grupo6", true);
            Ct.Add(textEditGrupo6Articulos, 15, "Grupo6Articulos", true);
            Ct.Add(textEditGrupo7Nombre, 16, "Grupo7", true);
            Ct.Add(textEditGrupo7Articulos, 17, "Grupo7Articulos", true);
            Ct.Add(textEditGrupo8Nombre, 18, "Grupo8", true);
            Ct.Add(textEditGrupo8Articulos, 19, "Grupo8Articulos", true);

            Ct.Add(spinEditMargenSuperior, 20, "MargenSuperior", true);
            Ct.Add(spinEditMargenInferior, 21, "MargenInferior", true);

            // Shows the current field's description in the status-bar item barStaticItemCampo.
            Ct.AlDescribirCampo += (string _Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };

            // After the last registered field, focus moves to the first link of the first bar,
            // which is the Grabar button in the main menu.
            Ct.AlSerUltimo += (DevExpress.XtraEditors.BaseControl _c) =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            // When the user leaves a code-list field, that field is normalised with Limpia and the
            // record is re-read from the controls.
            Ct.AlSalir += (DevExpress.XtraEditors.BaseControl _c, string _Descripcion) =>
            {
                if (_Descripcion == "ArticulosIncluir")Limpia(textEditArticulosIncluir);
                if (_Descripcion == "CargosIncluir") Limpia(textEditCargosIncluir);
                if (_Descripcion == "ZonasIncluir") Limpia(textEditZonasIncluir);
                if (_Descripcion == "Grupo1Articulos") Limpia(textEditGrupo1Articulos);
                if (_Descripcion == "Grupo2Articulos") Limpia(textEditGrupo2Articulos);
                if (_Descripcion == "Grupo3Articulos") Limpia(textEditGrupo3Articulos);
                if (_Descripcion == "Grupo4Articulos") Limpia(textEditGrupo4Articulos);
                if (_Descripcion == "Grupo5Articulos") Limpia(textEditGrupo5Articulos);
                if (_Descripcion == "Grupo6Articulos") Limpia(textEditGrupo6Articulos);
                if (_Descripcion == "Grupo7Articulos") Limpia(textEditGrupo7Articulos);
                if (_Descripcion == "Grupo8Articulos") Limpia(textEditGrupo8Articulos);

                Validar();
            };

            Ct.AlErroresEncontrar += (String _d) =>
            {
            };
            Ct.Foco();
        }       

        /// <summary>
        /// Normalises a code list: it upper-cases the text, passes it through
        /// Util.DuplicadosEliminar, turns each '|' into a space and trims the ends. For example, a
        /// zone list loaded as "|a|b" ends up as "A B", provided DuplicadosEliminar leaves the
        /// pipes in place.
        /// </summary>
        private void Limpia(DevExpress.XtraEditors.TextEdit _C)
        {
            _C.Text = Beltatra.Commons.Tools.Util.DuplicadosEliminar(_C.Text.ToUpper());
            _C.Text = _C.Text.Replace("|", " ");
            _C.Text = _C.Text.Trim();
        }

        /// <summary>
        /// Controls are registered only once the form is shown, after Load has already filled them
        /// from the record.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaForm f = new NotaForm();
            // The notes window is keyed by the record's GUID, so p must already be loaded.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        /// <summary>
        /// Replaces the articles list with the string of active codes returned by
        /// ArticulosPuentesBLL. On failure, the existing text is kept and the message is shown.
        /// </summary>
        private void simpleButtonBDArticulos_Click(object sender, EventArgs e)
        {
            var alb = new ArticulosPuentesBLL();
            var ctb = alb.CodigosActivos();
            if (!ctb.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ctb.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            textEditArticulosIncluir.Text = ctb.Value;
        }

        private void simpleButtonBDCargos_Click(object sender, EventArgs e)
        {
            var alb = new ArticulosCargoManualBLL();
            var ctb = alb.CodigosActivos();
            if (!ctb.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ctb.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var alb1 = new ArticulosCargoManualBLL();
            var ctb1 = alb1.CodigosActivos();
            if (!ctb1.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ctb1.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Joins the two results with a single space.
            textEditCargosIncluir.Text = ctb.Value +" "+ ctb1.Value;
        }

        private void simpleButtonBDZonas_Click(object sender, EventArgs e)
        {
            var alb = new ZonasBLL();
            var ctb = alb.ListadoCodigosActivos();
            if (!ctb.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ctb.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each zone code is prefixed with '|'. For codes {"Z1","Z2"} the text becomes
            // "|Z1|Z2", and Limpia turns it into "Z1 Z2" when the field is left. An empty array
            // leaves the field empty.
            String S="";
            for(int i = 0; i < ctb.Value.Length; i++)
            {
                S += "|" + ctb.Value[i];
            }
            textEditZonasIncluir.Text = S;
        }

        private void buttonCambiarLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog choofdlog = new OpenFileDialog();

            // The dialog has no filter, so any file can be chosen. A file that is not an image
            // fails in Image.FromStream, and that error is shown in the catch block.
            DialogResult result = choofdlog.ShowDialog();
            if (result == DialogResult.OK)
            {
                String fileToSave = choofdlog.FileName;
                choofdlog.Dispose();
                try
                {

                    System.IO.FileStream fs = System.IO.File.OpenRead(fileToSave);
                    // GDI+ needs the source stream for as long as an image read from it is alive.
                    // Copying into a new Bitmap lets the stream be closed while the picture keeps
                    // working.
                    using (Image img = Image.FromStream(fs))
                        pictureEditFondo.Image = new Bitmap(img);
                    fs.Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void simpleButtonImagenBorrar_Click(object sender, EventArgs e)
        {
            // Clearing the picture makes the next Leer store no background.
            pictureEditFondo.Image = null;
        }

        private void textEditTramos_Leave(object sender, EventArgs e)
        {
            // Weight bands are only passed through DuplicadosEliminar, without upper-casing or
            // pipe handling. The edit mask already limits input to digits, '.', ',' and ';'.
            textEditTramos.Text = Beltatra.Commons.Tools.Util.DuplicadosEliminar(textEditTramos.Text);
        }

        /// <summary>
        /// Applies the same margins, weight bands and colours that Poner uses for an unsaved
        /// record, also ticks the logo option, and always overwrites the weight bands.
        /// </summary>
        private void simpleButtonValoresDefecto_Click(object sender, EventArgs e)
        {
            spinEditMargenSuperior.EditValue = 190;
            spinEditMargenInferior.EditValue = 190;           
            textEditTramos.Text = "0,5;1;2,5;15;25";
            colorPickEditTarifaTitulo.Color = Color.Black;
            colorPickEditArticulo.Color = Color.FromArgb(192, 60, 0);
            colorPickEditTablaEncabezado.Color = Color.FromArgb(214, 214, 214);
            colorPickEditTablaFilas.Color = Color.FromArgb(234, 234, 234);
            checkEditLogotipoIncluir.Checked = true;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Compares the selected page's name with the event's page name. When they match, each
            // group's article codes are appended to the charges list with spaces between them, and
            // Limpia then normalises it. For example, charges "A" with group 1 "B" and empty
            // groups 2 to 8 gives "A B" plus trailing spaces, which Limpia trims off.
            if (xtraTabControl1.SelectedTabPage.Name == e.Page.Name)
            {
                textEditCargosIncluir.Text += " " + textEditGrupo1Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo2Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo3Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo4Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo5Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo6Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo7Articulos.Text;
                textEditCargosIncluir.Text += " " + textEditGrupo8Articulos.Text;

                Limpia(textEditCargosIncluir);
            }
        }



        #endregion
    }
}
