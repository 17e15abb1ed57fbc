using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telmedor.Tools;
using Telmedor.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Callejero.INE {
    public partial class INEForm : BaseForm {
        /// <summary>
        /// The same serializer instance is used both to write Calles in BinarioGrabar and to read
        /// it back in XMLLeer, so the file format matches on both sides.
        /// </summary>
        private BinarySerializador<List<CallejeroUrbanoVO>> bina;
        private Encrypt Enc;
        /// <summary>
        /// The full list from the last Procesar or XMLLeer; every filter reads from it and never
        /// changes its contents.
        /// </summary>
        private List<CallejeroUrbanoVO> Calles;
        /// <summary>
        /// The result of the latest filter, kept separate so Calles stays whole and a blank filter
        /// can restore it.
        /// </summary>
        private List<CallejeroUrbanoVO> tmp;
        private CarpetaArchivoBLL CaAr;
        private TecleadoTiempoBll tkm;
        private INE_FormatoBLL bll;

        /// <summary>
        /// Size of the last read file in whole megabytes. Integer division truncates twice, so
        /// 5,500,000 bytes gives 5,371 and then 5.
        /// </summary>
        private long mb = 0;

        public INEForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada) {
            InitializeComponent();

        }

        private void INE_Form_Load(object sender, EventArgs e) {
            // Every helper is built here rather than in the constructor, so none of them exists
            // before the form's Load event fires.
            bina = new BinarySerializador<List<CallejeroUrbanoVO>>();
            Enc = new Encrypt();
            bll = new INE_FormatoBLL();
            // The parser reports its two line arrays, its totals and its timings through events,
            // and these handlers copy them into the memo boxes and labels.
            bll.AlArchivos += (a, b) => {
                memoEditVias.Lines = a;
                memoEditTramos.Lines = b;
            };
            bll.AlTotales += (a, b) => {
                labelControlCallesTotal.Text = a.ToString() + " " + b.ToString();
            };
            bll.AlTiempos += (a, b) => {
                labelControlTiempoTotales.Text = a.ToString() + " " + b.ToString();
            };
            tkm = new TecleadoTiempoBll();
            // The three search boxes are passed to the typing timer, and when its AlIntervalo
            // event fires, Filtrar2 runs with all three. Domicilio and Entidad are upper-cased and
            // trimmed, but the postal code is passed as typed.
            tkm.Ini(textEditCodigoPostal, textEditDomicilio, textEditEntidad, 2500);
            tkm.AlIntervalo += () => {
                Filtrar2(textEditCodigoPostal.Text, textEditDomicilio.Text.ToUpper().Trim(), textEditEntidad.Text.ToUpper().Trim());
            };

            CaAr = new CarpetaArchivoBLL();
            // These handlers are attached before CaAr.Dir is assigned below, so any event raised
            // by that assignment already enables or disables the buttons.
            CaAr.AlCarpetaExiste += (object snd, bool _a) => {
                this.simpleButtonProcesar.Enabled = _a;
                this.simpleButtonXMLGrabar.Enabled = _a;
            };
            CaAr.AlArchivoExiste += (object snd, bool _a) => {
                this.simpleButtonXMLLeer.Enabled = _a;
            };
            CaAr.AlRutaCompleta += (object snd, string _a) => {
                this.labelControlRutaCompleta.Text = $"Ruta: {_a} de [{CaAr.Dir}] en [{CaAr.Archivo}]";
            };

            // When no folder is stored, Upgrade is tried first, and Reload then rereads the stored
            // values before they are used.
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.INEFDirectorio))
                Properties.Settings.Default.Upgrade();
            Properties.Settings.Default.Reload();
            this.textEditINEDir.Text = Properties.Settings.Default.INEFDirectorio;
            CaAr.Dir = Properties.Settings.Default.INEFDirectorio;
            // If the setting is still blank after that, a fixed fallback folder is used for both
            // CaAr and the text box.
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.INEFDirectorio)) {
                CaAr.Dir = "D:\\LorvaNia\\TELMEDOR\\Datos\\INE\\Zaragoza\\2019-01-03";
                this.textEditINEDir.Text = CaAr.Dir;
            }
        }

        private void simpleButtonProcesar_Click(object sender, EventArgs e) {
            Procesar();
        }

        /// <summary>
        /// The stopwatch covers the parse and the binding of the result to the grid. The parser
        /// gets the text box's folder rather than CaAr.Dir.
        /// </summary>
        private void Procesar() {
            ResultVO<List<CallejeroUrbanoVO>> ru = new ResultVO<List<CallejeroUrbanoVO>>();
            Stopwatch ste = new Stopwatch();
            ste.Start();
            using (new WaitCursor(this)) {
                ru = bll.Procesar(textEditINEDir.Text);
            }
            // On failure the previous Calles and the grid are left unchanged.
            if (!ru.Ok) {
                ste.Stop();
                DevExpress.XtraEditors.XtraMessageBox.Show(ru.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Calles = ru.Value;
            viaVOBindingSource.DataSource = Calles;
            ste.Stop();
            TimeSpan elapsed = ste.Elapsed;
            // The format "00" pads to at least two digits without cutting, so 1.234 s shows as
            // 00:00:01.234.
            string elap = string.Format("{0:00}:{1:00}:{2:00}.{3:00}", elapsed.Hours, elapsed.Minutes, elapsed.Seconds, elapsed.Milliseconds);

            if (!checkEditTodo.Checked)
                DevExpress.XtraEditors.XtraMessageBox.Show(elap, "Resultado Operación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void simpleButtonBuscar_Click(object sender, EventArgs e) {
            Filtrar();
        }

        /// <summary>
        /// Used by the Buscar button. The search text is trimmed but not upper-cased, and
        /// string.Contains is case-sensitive, so "mayor" does not match "MAYOR".
        /// </summary>
        private void Filtrar() {
            string d = textEditDomicilio.Text.Trim();
            if (!string.IsNullOrWhiteSpace(d) && Calles != null) {
                tmp = Calles.Where(x => x.Domicilio.Contains(d)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else {
                viaVOBindingSource.DataSource = Calles;
            }
        }

        /// <summary>
        /// Run by the typing timer. Each non-blank value must appear as a substring of the matching
        /// field, so CP "500" keeps every postal code containing "500". With all three blank, or
        /// with no data loaded, the grid keeps whatever it showed before.
        /// </summary>
        private void Filtrar2(string _CP, string _Dom, string _Entidad) {
            if (string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_Entidad)) return;
            if (Calles == null) return;

            // Every non-empty combination has a branch; the final else shows the whole list.
            if (!string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.Domicilio.Contains(_Dom)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (!string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.Domicilio.Contains(_Dom) && x.CodigoPostal.Contains(_CP)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (!string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.Domicilio.Contains(_Dom) && x.Entidad.Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.CodigoPostal.Contains(_CP) && x.Entidad.Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (!string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.Domicilio.Contains(_Dom) && x.CodigoPostal.Contains(_CP)  && x.Entidad.Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (string.IsNullOrWhiteSpace(_Dom) && !string.IsNullOrWhiteSpace(_CP) && string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.CodigoPostal.Contains(_CP)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else if (string.IsNullOrWhiteSpace(_Dom) && string.IsNullOrWhiteSpace(_CP) && !string.IsNullOrWhiteSpace(_Entidad)) {
                tmp = Calles.Where(x => x.Entidad.Contains(_Entidad)).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else {
                viaVOBindingSource.DataSource = Calles;
            }
        }

        private void simpleButtonBinarioGrabar_Click(object sender, EventArgs e) {
            BinarioGrabar();
        }

        /// <summary>
        /// The checks run in order: folder given, folder exists, data loaded. Each failure shows a
        /// message and stops before anything is written.
        /// </summary>
        private void BinarioGrabar() {
            if (string.IsNullOrWhiteSpace(CaAr.Dir)) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tienes que especificar un directorio", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Directory.Exists(CaAr.Dir)) {
                DevExpress.XtraEditors.XtraMessageBox.Show($"El directorio [{CaAr.Dir}] no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Calles == null || Calles.Count < 1) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tienes que extraer el maestro de calles del INE", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The file name comes from CaAr.Archivo, which DirSeleccionar sets, passed through
            // LimpiarAcentos, the same way XMLLeer builds its path.
            string fi = CaAr.Dir + "\\" + CaAr.Archivo.LimpiarAcentos();

            ResultVO<List<CallejeroUrbanoVO>> ru = new ResultVO<List<CallejeroUrbanoVO>>();
            Stopwatch st = new Stopwatch();
            st.Start();
            for (int i = 0; i < Calles.Count; i++) {

                Calles[i].CodigoPostal = Calles[i].CodigoPostal;
                Calles[i].Domicilio = Calles[i].Domicilio;
                // Null Entidad values become empty strings before saving, because Filtrar2 calls
                // Entidad.Contains on every record and would throw on null.
                if (Calles[i].Entidad == null)
                    Calles[i].Entidad = string.Empty;
            }

            using (new WaitCursor(this)) {
                // The write runs under a wait cursor. The result's Ok and Message carry the
                // outcome instead of an exception.
                ru = bina.Grabar(Calles, fi);
            }
            if (!ru.Ok) {
                st.Stop();
                DevExpress.XtraEditors.XtraMessageBox.Show(ru.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            st.Stop();
            TimeSpan elapsed = st.Elapsed;
            string elap = string.Format("Grabados {0} Fichero\n{1:00}:{2:00}:{3:00}.{4:00}", Calles.Count, elapsed.Hours, elapsed.Minutes, elapsed.Seconds, elapsed.Milliseconds);
            DevExpress.XtraEditors.XtraMessageBox.Show(elap, "Resultado Operación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reads the binary file built from CaAr.Dir and CaAr.Archivo. It needs the folder to
        /// exist, a file name to be set, and the file to exist, and it checks them in that order.
        /// </summary>
        private void XMLLeer() {
            if (string.IsNullOrWhiteSpace(CaAr.Dir)) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tienes que especificar un directorio", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Directory.Exists(CaAr.Dir)) {
                DevExpress.XtraEditors.XtraMessageBox.Show($"El directorio [{CaAr.Dir}] no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(CaAr.Archivo)) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tienes que especificar un archivo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string fi = CaAr.Dir + "\\" + CaAr.Archivo.LimpiarAcentos();
            if (!File.Exists(fi)) {
                DevExpress.XtraEditors.XtraMessageBox.Show($"El archivo [{fi}] no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ResultVO<List<CallejeroUrbanoVO>> ru = new ResultVO<List<CallejeroUrbanoVO>>();
            Stopwatch st = new Stopwatch();
            st.Start();
            using (new WaitCursor(this)) {
                ru = bina.Leer(fi);
                FileInfo Fi = new FileInfo(fi);
                // The size is measured after the read, inside the same wait cursor, and is shown
                // later in the window title.
                mb = Fi.Length / 1024 / 1024;
            }
            if (!ru.Ok) {
                st.Stop();
                DevExpress.XtraEditors.XtraMessageBox.Show(ru.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (new WaitCursor(this)) {
                for (int b = 0; b < ru.Value.Count; b++) {
                    ru.Value[b].CodigoPostal = ru.Value[b].CodigoPostal;
                    ru.Value[b].Domicilio = ru.Value[b].Domicilio;
                    // Null Domicilio values become empty strings, because Filtrar and Filtrar2
                    // call Domicilio.Contains on each record.
                    if (ru.Value[b].Domicilio == null)
                        ru.Value[b].Domicilio = string.Empty;
                }
            }


            Calles = ru.Value;
            viaVOBindingSource.DataSource = Calles;
            st.Stop();
            TimeSpan elapsed = st.Elapsed;
            string elap = string.Format("Leídos {0} registros en Fichero\n{1:00}:{2:00}:{3:00}.{4:00}", Calles.Count, elapsed.Hours, elapsed.Minutes, elapsed.Seconds, elapsed.Milliseconds);
            if (!checkEditTodo.Checked)
                DevExpress.XtraEditors.XtraMessageBox.Show(elap, "Resultado Operación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The window title keeps the record count and file size after any message box is
            // closed.
            this.Text = $"Leídos [{Calles.Count}] registros en Fichero y [{mb}]";
        }

        private void simpleButtonXMLLeer_Click(object sender, EventArgs e) {
            XMLLeer();
        }

        /// <summary>
        /// Limpiar runs before the dialog, so the grid is emptied even if the user then cancels.
        /// </summary>
        private void simpleButtonDirSeleccionar_Click(object sender, EventArgs e) {
            Limpiar();
            if (DirSeleccionar()) {
                if (checkEditTodo.Checked) {
                    Procesar();
                    BinarioGrabar();
                }
            }
        }

        /// <summary>
        /// Clear empties the existing list object in place, and the binding source is then detached
        /// so the grid shows no rows.
        /// </summary>
        private void Limpiar() {
            if (Calles != null)
                Calles.Clear();
            viaVOBindingSource.DataSource = null;
        }

        /// <summary>
        /// A file dialog stands in for a folder picker. With CheckFileExists off and a placeholder
        /// name, the user can press Open inside any existing folder, and only that folder's path is
        /// kept. It returns false on cancel and changes nothing.
        /// </summary>
        private bool DirSeleccionar() {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.ValidateNames = false;
            fileDialog.CheckFileExists = false;
            fileDialog.CheckPathExists = true;
            fileDialog.FileName = "Click en Abrir";
            if (fileDialog.ShowDialog() == DialogResult.OK) {
                string path = Path.GetDirectoryName(fileDialog.FileName);
                Properties.Settings.Default.INEFDirectorio = path;
                Properties.Settings.Default.Save();
                this.textEditINEDir.Text = path;
                CaAr.Dir = path;
                int i = path.LastIndexOf('\\');
                // The last path segment, without its separator or hyphens, names the output file.
                // For C:\Datos\Calles-Norte this gives "CallesNorte", which then becomes
                // "Domicilio_CallesNorte_.OBJ" before LimpiarAcentos.
                CaAr.Archivo = path.Substring(i).Replace("\\", "").Replace("-", "");

                CaAr.Archivo = ("Domicilio_" + CaAr.Archivo + "_.OBJ").LimpiarAcentos();
                System.Console.WriteLine(CaAr.Archivo);
                return true;
            } else
                return false;
        }

        /// <summary>
        /// Keeps one row of costs over value1's characters and rolls it forward once for each
        /// character of value2, up to the length of the shorter string. It returns the last cell,
        /// and an empty value1 returns 0 at once. For example, "ab" against "ax" returns 1, and
        /// "ab" against "ab" returns 0.
        /// </summary>
        public int LevenshteinDistance(string value1, string value2) {
            if (value1.Length == 0) {
                return 0;
            }

            int[] array = new int[value1.Length];
            int num;
            for (int i = 0; i < array.Length; i++) {
                array[i] = i + 1;
            }

            num = ((value1.Length < value2.Length) ? value1.Length : value2.Length);
            for (int j = 0; j < num; j++) {
                int num2 = j;
                int num3 = j;
                char c = value2[j];
                for (int k = 0; k < value1.Length; k++) {
                    // num4 holds the diagonal cell, num2 the left cell and num3 the cell above. On
                    // a mismatch the cell becomes the smallest of the three plus one, and on a
                    // match it takes the diagonal cell unchanged.
                    int num4 = num2;
                    num2 = num3;
                    num3 = array[k];
                    if (c != value1[k]) {
                        if (num4 < num2) {
                            num2 = num4;
                        }

                        if (num3 < num2) {
                            num2 = num3;
                        }

                        num2++;
                    }

                    array[k] = num2;
                }
            }

            return array[array.Length - 1];
        }

        /// <summary>
        /// Splits the text on single spaces and upper-cases each word. It keeps streets whose
        /// Domicilio contains a word and sorts the result by postal code. A double space produces
        /// an empty word, and every Domicilio contains the empty string.
        /// </summary>
        private void FiltrarLevenshteinDistance() {
            string d = textEditDomicilio2.Text.Trim();
            if (!string.IsNullOrWhiteSpace(d) && Calles != null) {
                tmp = new List<CallejeroUrbanoVO>();
                for (int i = 0; i < Calles.Count; i++) {
                    string[] dd = d.Split(' ');
                    // A null Domicilio is read as empty here, so records loaded by Procesar
                    // without a Domicilio do not throw.
                    string Domicilio = Calles[i].Domicilio ?? "";
                    for (int j = 0; j < dd.Length; j++) {
                        if (Domicilio.Contains(dd[j].ToUpper().Trim())) {
                            tmp.Add(Calles[i]);
                        }
                    }
                }
                tmp = tmp.OrderBy(x => x.CodigoPostal).ToList();
                viaVOBindingSource.DataSource = tmp;
            } else {
                viaVOBindingSource.DataSource = Calles;
            }
        }

        private void simpleButtonLevenshteinDistance_Click(object sender, EventArgs e) {
            FiltrarLevenshteinDistance();
        }

        private void INEForm_FormClosing(object sender, FormClosingEventArgs e) {
            // CaAr.Dir is saved as it stands at close, so a fallback folder chosen in Load is also
            // stored.
            Properties.Settings.Default.INEFDirectorio = CaAr.Dir;
            Properties.Settings.Default.Save();
        }
    }
}
