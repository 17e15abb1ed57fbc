/*
 * Turns a barcode scan into a measured bulto. On Enter, Pc.Leer yields a note number, a bulto
 * number and a label. The form then loads the note's stored bultos and the note itself, and
 * rebuilds a one-slot-per-bulto array. The typed height, width, length and weight go into the
 * measure set picked by the radio group. The rebuilt list replaces the note's bulto list, is
 * recalculated and saved, and the note's totals for the same source are shown under the grid. The
 * radio index also picks the grid's visible columns, so the columns, the write and the totals
 * panel all follow one index. With the volumetric option on, any change to a dimension or the
 * factor derives the weight again, and the radio index, the factor and the three checkboxes are
 * written to u.s when they change and read back from it in Load.
 */
namespace Beltatra.FACT.Forms.Trafico
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.VO;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DvxExtensiones;

    using Beltatra.FACT.BLL;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.Forms.Albaranes;
    using Beltatra.FACT.Properties;
    using Beltatra.FACT.Tools;
    using Beltatra.FACT.VO;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Screen that assigns scanned bultos the height, width, length and weight typed in, under one
    /// of several measure sources. It then recalculates and saves the note's totals.
    /// </summary>
    public class PesoCambiarForm : BaseForm
    {
        private PesoCambiarFormGridTools Gt;

        /// <summary>
        /// Created in Load before Gt.Ini, which receives this instance, and refilled only by Datos.
        /// After a scan the grid shows a separate array instead.
        /// </summary>
        private BindingList<BultoVO> Listado;
        private PuntoControlesBLL bll;
        private PuntoControles2BLL Pc;
        private ArticulosPuentesBLL ArtBll;
        private AlbaranesBLL AlBll;
        private BultosBLL bulBll;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// The designer binds gridControl1 to this source. Code switches its DataSource between
        /// Listado, in Datos, and the per-scan bulto array, in the barcode handler.
        /// </summary>
        public BindingSource bindingSourceListado;
        public BarManager barManager1;
        public PopupMenu popupMenu1;
        private Bar barStatus;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItemSCadena;
        private Bar barTop;
        private BarStaticItem barStaticItemSeleccionados;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colEtiqueta;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colBulto;
        private TextEdit textEditCodigoBarra;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControlLeidos;
        private LabelControl labelControlClienteNombre;
        private LabelControl labelControl15;
        private LabelControl labelControl1;
        private CheckEdit checkEditEtiquetaImprimir;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        /// <summary>
        /// One index drives three things: which measure columns the grid shows, which measure set
        /// the scan handler writes, and which note totals MostrarPesosAlbaran shows. 0 is the plain
        /// set, 1 Cubicadora, 2 Central and 3 Manual.
        /// </summary>
        private RadioGroup radioGroupPonerPesosMedidas;
        private LabelControl labelControl7;
        private CheckEdit checkEditPuntoDeControl;
        private string ClientCodigo = string.Empty;

        private bool ArticuloValido = false;

        /// <summary>
        /// The designer gives it a 1..99999 range and no ValueChanged handler. It is typed by hand
        /// or overwritten by RecalcularVolumetrico, and the scan handler copies whatever it holds
        /// at Enter time.
        /// </summary>
        private SpinEdit SpinEditPeso;
        private SpinEdit SpinEditLargo;
        private SpinEdit SpinEditAncho;
        /// <summary>
        /// This editor, SpinEditAncho and SpinEditLargo all raise ValueChanged into
        /// SpinEdit_ValueChanged, so editing any one of them can rewrite SpinEditPeso.
        /// </summary>
        private SpinEdit SpinEditAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colManualAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colManualAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colManualLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colManualPeso;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        /// <summary>
        /// This and the three editors below it are read-only and skip tab stops. Only
        /// MostrarPesosAlbaran sets them, after each successful scan.
        /// </summary>
        private SpinEdit spinEditAltoAlb;
        private SpinEdit spinEditAnchoAlb;
        private SpinEdit spinEditLargoAlb;
        private SpinEdit spinEditPesoAlb;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CheckEdit checkEditCalcularVolumetrico;
        /// <summary>
        /// Disabled in the designer. checkEditCalcularVolumetrico_CheckedChanged enables it
        /// together with its label while the volumetric checkbox is ticked.
        /// </summary>
        private SpinEdit spinEditFactorVolumetrico;
        private LabelControl labelControlFactorVol;
        /// <summary>
        /// The designer creates the binding source, the bar manager and the popup menu with this
        /// container, so Dispose frees them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PesoCambiarForm() : base(DvxFormTipoEn.Nada)
        {
            // Has to run first, because the call below indexes gridView1.Columns by field name,
            // and those columns exist only once the designer code has added them.
            InitializeComponent();
            // Runs before Load so the grid shows the columns for the radio group's initial index.
            radioGroupPonerPesosMedidas_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Wired to the form's Load event. It builds the business objects and the grid helper,
        /// subscribes to their events and then restores the saved settings, which fires the
        /// editors' change handlers.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Every business object is created here, so the scan handler assumes Load has run.
            // Abrir alone creates AlBll again if it is still null.
            bll = new PuntoControlesBLL();
            Pc = new PuntoControles2BLL();
            ArtBll = new ArticulosPuentesBLL();
            AlBll = new AlbaranesBLL();
            // Has to exist before Gt.Ini on the line below, which receives it.
            Listado = new BindingList<BultoVO>();

            bulBll = new BultosBLL();

            Gt = new PesoCambiarFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            // A row passed through AlEntrar goes on to Abrir through Entrar by its Albaran number.
            // Abrir ignores numbers below 1.
            Gt.AlEntrar += _O => Entrar(_O.Albaran);
            // The status bar shows the Id and Etiqueta of the row passed through AlSeleccionar.
            Gt.AlSeleccionar += _O =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Etiqueta;
            };
            // The count passed through AlSeleccionarVariosCantidad goes into the Seleccionados
            // caption as text.
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };

            Pc.AlAlbaran += (_o, _Bulto) =>
            {
                // The whole article-change handler runs only while ArticuloValido is true.
                if (!ArticuloValido) return;


                string artcodigo = SpinEditAncho.Text;


                // A blank article code skips the change, the speech and the label printing.
                if (!string.IsNullOrWhiteSpace(artcodigo))
                {
                    var pro = u.c.ProIni(null, null);
                    _o.ArticuloCodigo = artcodigo;
                    ResultVO<AlbaranVO> Res = AlBll.ArticuloCambiar(_o, artcodigo, pro);
                    if (Res.Ok)
                    {
                        u.c.tts.Leer(RcPlataformas.Articulo + artcodigo);
                        AlbaranHablar.Hablar(_o);

                        if (checkEditEtiquetaImprimir.Checked)
                        {
                            ImprimirTools.EtiquetaImprimir(_o, _Bulto, false);
                        }
                    }
                }
            };
            // An unknown article is only read aloud. The grid and the editors stay as they are.
            Pc.AlNoExiste += _o => { u.c.tts.Leer(RcPlataformas.Articulo_No_Existe); };
            Pc.AlLecturas += (_o, _ClienteNombre, _BultosLeido) =>
            {
                // The client name passed in replaces the "Sin Selección" text that the designer
                // set.
                labelControlClienteNombre.Text = _ClienteNombre;

                // Shows bultos read and the count of _o, joined by RcFunciones.Separador.
                labelControlLeidos.Text = _BultosLeido + RcFunciones.Separador + _o.Count;
            };
            Pc.AlError += _o =>
            {
                u.c.tts.Leer(_o);
                // A reader error is read aloud and turns the barcode box red.
                CodiBarraError(true);
            };


            // Changing SelectedIndex raises SelectedIndexChanged, which sets the visible columns
            // and stores the index again.
            radioGroupPonerPesosMedidas.SelectedIndex = u.s.PesoCambiarItem;

            SpinEditAlto.EnableAutoSelectAllOnFirstMouseUp();
            SpinEditAncho.EnableAutoSelectAllOnFirstMouseUp();
            SpinEditLargo.EnableAutoSelectAllOnFirstMouseUp();
            SpinEditPeso.EnableAutoSelectAllOnFirstMouseUp();
            textEditCodigoBarra.EnableAutoSelectAllOnFirstMouseUp();

            // Setting the factor raises SpinEdit_ValueChanged, which recalculates and stores the
            // factor.
            spinEditFactorVolumetrico.Value = u.s.FactorVolumetricoEnCambioPesos;
            checkEditPuntoDeControl.Checked = u.s.PuntoDeControlEnCambioPesos;
            checkEditEtiquetaImprimir.Checked = u.s.EtiquetaImprimirEnCambioPesos;

            checkEditCalcularVolumetrico.Checked = u.s.CalcularVolumetricoEnCambioPesos;
            // Called directly because CheckedChanged does not fire when the loaded value equals
            // the current one. This keeps the factor editor's enabled state in step with the
            // checkbox.
            checkEditCalcularVolumetrico_CheckedChanged(null, null);

        }

        /// <summary>
        /// Wired to Shown, which follows Load. The barcode box gets the focus, so scanner input
        /// lands there when the form opens.
        /// </summary>
        private void TipoServicioCambiarForm_Shown(object sender, EventArgs e)
        {
            textEditCodigoBarra.Focus();
        }

        /// <summary>
        /// Clears and refills Listado in place instead of replacing it, so the instance handed to
        /// Gt.Ini still refers to the shown data. It then points the binding source back at
        /// Listado.
        /// </summary>
        private void Datos(BindingList<BultoVO> _x)
        {
            Listado.Clear();
            for (int i = 0; i < _x.Count; i++)
            {
                Listado.Add(_x[i]);
            }
            bindingSourceListado.DataSource = Listado;
        }
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                // The menu opens only when the right-click is over a row.
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Only forwards to Abrir. The grid-tools event and the Abrir button both open notes
        /// through it.
        /// </summary>
        private void Entrar(long _Albaran)
        {
            Abrir(_Albaran);           
        }

        /// <summary>
        /// The designer places barButtonItemAbrir on both the top bar and popupMenu1, so the menu
        /// and the toolbar both land here. It does nothing when no row is selected.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null)
            {
                return;
            }

            // Rows with an Id below 1 are not opened.
            if (Gt.Seleccion.Id < 1)
            {
                return;
            }

            Entrar(Gt.Seleccion.Albaran);
        }


        /// <summary>
        /// Wired to KeyDown of the barcode box. Nothing happens on any key other than Return beyond
        /// clearing the error colours.
        /// </summary>
        private void textEditCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key press clears the red error state, so it only lasts until the next input.
            CodiBarraError(false);

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // The last argument is the inverse of the Punto De Control checkbox. The result
                // carries the note number, the bulto number and the label text, in that order.
                ResultVO<Tuple<long, int, String>> res = Pc.Leer(textEditCodigoBarra.Text, false, "", !this.checkEditPuntoDeControl.Checked);
                // The text is selected before the result is checked, so after a failed read the
                // next scan still replaces the old code.
                textEditCodigoBarra.SelectAll();


                // A failed read returns here without touching the grid, the note, the totals panel
                // or the Leidos label.
                if (!res.Ok) return;

                long AlbCodigo_N = res.Value.Item1;
                int bulto = res.Value.Item2;
                string etiqueta = res.Value.Item3;

                

                // The box is overwritten with the label Leer returned and then selected, so the
                // next scan replaces it.
                textEditCodigoBarra.Text = etiqueta;
                textEditCodigoBarra.SelectAll();


                // The stored bultos come first because the array built below takes existing rows
                // from them by bulto number.
                ResultVO<BindingList<BultoVO>> ResBultos = bulBll.ListadoPorAlbaran(AlbCodigo_N);
                if (!ResBultos.Ok)
                {
                    // When the bulto list fails to load, a message is shown and spoken, and the
                    // note is neither loaded nor saved.
                    XtraMessageBox.Show(ResBultos.Message, Beltatra.Commons.Tools.Util.TextoMarca, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    u.c.tts.Leer("No se han encontrado bultos para el albaran" + AlbCodigo_N);
                }
                else
                {
                    Dictionary<int, BultoVO> bultosDictionary = new Dictionary<int, BultoVO>();

                    // Bultos are keyed by number. If the stored list repeats a number, only the
                    // first row is kept.
                    foreach (BultoVO bultoO in ResBultos.Value)
                        if (!bultosDictionary.ContainsKey(bultoO.Bulto))
                            bultosDictionary.Add(bultoO.Bulto, bultoO);


                    // The note supplies the Bultos count, which sizes the array, and it is the
                    // object that is later recalculated and saved.
                    ResultVO<AlbaranVO> ResAlbaran = AlBll.BuscarPorAlbaran(AlbCodigo_N);
                    if (!ResAlbaran.Ok)
                    {
                        // When the note lookup fails, the measures are discarded and the grid
                        // keeps its earlier contents.
                        u.c.tts.Leer("No se ha encontrado el albaran" + AlbCodigo_N);
                        XtraMessageBox.Show(ResAlbaran.Message, Beltatra.Commons.Tools.Util.TextoMarca, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Nothing is written to any bulto unless NoEsNo succeeds for the note.
                        var resNoEsNo = AlbaranesBLL.NoEsNo(ResAlbaran.Value, false, new ProgresoVO());
                        if (!resNoEsNo.Ok)
                        {
                            u.c.tts.Leer("Ha habido un error !");
                            XtraMessageBox.Show("Ha habido un error en el recuento de albaranes", Beltatra.Commons.Tools.Util.TextoMarca, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Counts the slots that end up with a label. Placeholders never count,
                            // because a new BultoVO starts without an Etiqueta set here.
                            int BultosTotal_N = 0;
                            // Bulto numbers are 1-based, so slot i holds bulto i + 1 and the array
                            // covers exactly the note's Bultos count. A scanned bulto outside
                            // 1..Bultos matches no slot and gets no label or measures.
                            BultoVO[] ListaBultos = new BultoVO[ResAlbaran.Value.Bultos];
                            for (int i = 0; i < ResAlbaran.Value.Bultos; i++)
                            {
                                if (bultosDictionary.ContainsKey(i + 1))
                                {
                                    ListaBultos[i] = bultosDictionary[i + 1];
                                    if (!string.IsNullOrEmpty(ListaBultos[i].Etiqueta))
                                        BultosTotal_N++;
                                }
                                else
                                {
                                    // Numbers missing from the stored list get a blank
                                    // placeholder. The saved note therefore always holds one row
                                    // per bulto.
                                    BultoVO elBultoO = new BultoVO();
                                    // A placeholder carries only the note number and its position.
                                    // Its measures stay at BultoVO's defaults unless this is the
                                    // scanned slot.
                                    elBultoO.Albaran = AlbCodigo_N;
                                    elBultoO.Bulto = i + 1;
                                    ListaBultos[i] = elBultoO;
                                }

                                // BultosTotal_N counts slots that already carry a label. The
                                // scanned bulto adds one only if it had none, so rescanning it
                                // does not raise the count. With 3 bultos, one labelled and bulto
                                // 2 scanned, the label reads 2 and 3 around the separator.
                                if (i + 1 == bulto)
                                {
                                    if (string.IsNullOrEmpty(ListaBultos[i].Etiqueta))
                                        BultosTotal_N++;

                                    // The scanned slot always takes the label from the read,
                                    // replacing any label stored earlier.
                                    ListaBultos[i].Etiqueta = etiqueta;

                                    // The radio index decides which of the four measure sets
                                    // receives the entered values. The other three sets on the
                                    // bulto are left as they were.
                                    if (radioGroupPonerPesosMedidas.SelectedIndex == 0)
                                    {
                                        // With the volumetric option on, SpinEditPeso already
                                        // holds (Alto × Ancho × Largo) / 1,000,000 × factor at
                                        // this point, so the derived weight is what gets written.
                                        ListaBultos[i].Peso = SpinEditPeso.Value;
                                        ListaBultos[i].Alto = SpinEditAlto.Value;
                                        ListaBultos[i].Ancho = SpinEditAncho.Value;
                                        ListaBultos[i].Largo = SpinEditLargo.Value;
                                    }
                                    if (radioGroupPonerPesosMedidas.SelectedIndex == 1)
                                    {
                                        ListaBultos[i].CubicadoraPeso = SpinEditPeso.Value;
                                        ListaBultos[i].CubicadoraAlto = SpinEditAlto.Value;
                                        ListaBultos[i].CubicadoraAncho = SpinEditAncho.Value;
                                        ListaBultos[i].CubicadoraLargo = SpinEditLargo.Value;
                                    }
                                    if (radioGroupPonerPesosMedidas.SelectedIndex == 2)
                                    {
                                        ListaBultos[i].CentralPeso = SpinEditPeso.Value;
                                        ListaBultos[i].CentralAlto = SpinEditAlto.Value;
                                        ListaBultos[i].CentralAncho = SpinEditAncho.Value;
                                        ListaBultos[i].CentralLargo = SpinEditLargo.Value;
                                    }
                                    if (radioGroupPonerPesosMedidas.SelectedIndex == 3)
                                    {
                                        ListaBultos[i].ManualPeso = SpinEditPeso.Value;
                                        ListaBultos[i].ManualAlto = SpinEditAlto.Value;
                                        ListaBultos[i].ManualAncho = SpinEditAncho.Value;
                                        ListaBultos[i].ManualLargo = SpinEditLargo.Value;
                                    }
                                }
                            }

                            // The grid is bound to this array, not to Listado, so the Gt grid
                            // tools work on a different list than the one shown after a scan.
                            bindingSourceListado.DataSource = ListaBultos;

                            // Both numbers use the "#,##0" format, so group separators follow the
                            // current culture. For example, 1234 of 1500 is shown as 1,234 and
                            // 1,500 around RcFunciones.Separador.
                            labelControlLeidos.Text = BultosTotal_N.ToString("#,##0") + RcFunciones.Separador + ResAlbaran.Value.Bultos.ToString("#,##0");
                          


                            // The note must be recalculated and saved before MostrarPesosAlbaran
                            // reads its totals, or the panel shows the old values.
                            RecalcularPesosAlbaran(ResAlbaran.Value, ListaBultos);


                            // Reads from ResAlbaran.Value, the same object RecalcularPesosAlbaran
                            // has just changed, so the panel shows the totals it produced.
                            MostrarPesosAlbaran(ResAlbaran.Value);

                            if (checkEditEtiquetaImprimir.Checked)
                            {
                                // The label printed is the scanned bulto's, given by number and
                                // taken from the note just saved.
                                ImprimirTools.EtiquetaImprimir(ResAlbaran.Value, bulto, false);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the whole array on the note, runs bulBll.RecalcularBultos on it and saves it with
        /// AlBll.Grabar. _Alb is changed in place, so the caller sees the new totals on the same
        /// object.
        /// </summary>
        private void RecalcularPesosAlbaran(AlbaranVO _Alb, BultoVO[] _ListaBultos)
        {
            // The note's bulto list is replaced by the full array, placeholders included, so the
            // recalculation sees every bulto.
            _Alb.ListaBultos = new BindingList<BultoVO>();
            foreach (BultoVO bultooO in _ListaBultos)
            {
                _Alb.ListaBultos.Add(bultooO);
            }


            // Runs before Grabar, so anything it changes on _Alb goes into the same save.
            var BulRes = bulBll.RecalcularBultos(_Alb);

            var gra = AlBll.Grabar(_Alb, false);
            // A failed save is only reported. The caller still shows the totals and may print the
            // label.
            if (!gra.Ok)
            {
                XtraMessageBox.Show(gra.Message, Beltatra.Commons.Tools.Util.TextoMarca, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows the note's totals for the same source the entered values were written to.
        /// </summary>
        private void MostrarPesosAlbaran(AlbaranVO _Alb)
        {
            // A selected index outside 0..3 leaves all four panel editors as they were.
            if (radioGroupPonerPesosMedidas.SelectedIndex == 0)
            {
                spinEditAltoAlb.Value = _Alb.Alto;
                spinEditAnchoAlb.Value = _Alb.Ancho;
                spinEditLargoAlb.Value = _Alb.Largo;
                spinEditPesoAlb.Value = _Alb.Peso;
            }
            if (radioGroupPonerPesosMedidas.SelectedIndex == 1)
            {
                spinEditAltoAlb.Value = _Alb.CubicadoraAlto;
                spinEditAnchoAlb.Value = _Alb.CubicadoraAncho;
                spinEditLargoAlb.Value = _Alb.CubicadoraLargo;
                spinEditPesoAlb.Value = _Alb.CubicadoraPeso;
            }
            if (radioGroupPonerPesosMedidas.SelectedIndex == 2)
            {
                spinEditAltoAlb.Value = _Alb.CentralAlto;
                spinEditAnchoAlb.Value = _Alb.CentralAncho;
                spinEditLargoAlb.Value = _Alb.CentralLargo;
                spinEditPesoAlb.Value = _Alb.CentralPeso;
            }
            if (radioGroupPonerPesosMedidas.SelectedIndex == 3)
            {
                spinEditAltoAlb.Value = _Alb.ManualAlto;
                spinEditAnchoAlb.Value = _Alb.ManualAncho;
                spinEditLargoAlb.Value = _Alb.ManualLargo;
                spinEditPesoAlb.Value = _Alb.ManualPeso;
            }
        }

        /// <summary>
        /// true paints the barcode box white on red and false paints it black on white. The scan
        /// handler clears the red state on each key press, and the AlError handler sets it.
        /// </summary>
        private void CodiBarraError(bool _e)
        {
            textEditCodigoBarra.ForeColor = _e ? Color.White : Color.Black;
            textEditCodigoBarra.BackColor = _e ? Color.Red : Color.White;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. It is also called by hand from the constructor with null
        /// arguments, which is why it reads only the radio group and never the sender.
        /// </summary>
        private void radioGroupPonerPesosMedidas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is not stored, so an empty selection does not replace the saved choice.
            if (radioGroupPonerPesosMedidas.SelectedIndex != -1)
                u.s.PesoCambiarItem = radioGroupPonerPesosMedidas.SelectedIndex;


            // Every measure column is hidden first, then the three identifying columns and the
            // chosen source's four columns are shown. Columns are looked up by nameof on BultoVO
            // properties, so a property rename also needs the designer FieldName changed.
            gridView1.Columns[nameof(BultoVO.Peso)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Largo)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Ancho)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Alto)].Visible = false;    
            gridView1.Columns[nameof(BultoVO.CentralLargo)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CentralAncho)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CentralAlto)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CentralPeso)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CubicadoraLargo)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CubicadoraAncho)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CubicadoraAlto)].Visible = false;
            gridView1.Columns[nameof(BultoVO.CubicadoraPeso)].Visible = false;
            gridView1.Columns[nameof(BultoVO.ManualLargo)].Visible = false;
            gridView1.Columns[nameof(BultoVO.ManualAncho)].Visible = false;
            gridView1.Columns[nameof(BultoVO.ManualAlto)].Visible = false;
            gridView1.Columns[nameof(BultoVO.ManualPeso)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Etiqueta)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Bulto)].Visible = false;
            gridView1.Columns[nameof(BultoVO.Albaran)].Visible = false;

            gridView1.Columns[nameof(BultoVO.Etiqueta)].Visible = true;
            gridView1.Columns[nameof(BultoVO.Albaran)].Visible = true;
            gridView1.Columns[nameof(BultoVO.Bulto)].Visible = true;

            // An index of -1 (nothing selected) also shows the plain Alto/Ancho/Largo/Peso
            // columns.
            if (radioGroupPonerPesosMedidas.SelectedIndex < 1)
            {
                gridView1.Columns[nameof(BultoVO.Largo)].Visible = true;
                gridView1.Columns[nameof(BultoVO.Alto)].Visible = true;
                gridView1.Columns[nameof(BultoVO.Ancho)].Visible = true;
                gridView1.Columns[nameof(BultoVO.Peso)].Visible = true;
            }

            // The index mapping here has to match textEditCodigoBarra_KeyDown and
            // MostrarPesosAlbaran: 1 Cubicadora, 2 Central, 3 Manual. Otherwise the grid shows a
            // different set from the one just written.
            if (radioGroupPonerPesosMedidas.SelectedIndex == 1)
            {
                gridView1.Columns[nameof(BultoVO.CubicadoraLargo)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CubicadoraAncho)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CubicadoraAlto)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CubicadoraPeso)].Visible = true;
            }
            if (radioGroupPonerPesosMedidas.SelectedIndex == 2)
            {
                gridView1.Columns[nameof(BultoVO.CentralLargo)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CentralAncho)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CentralAlto)].Visible = true;
                gridView1.Columns[nameof(BultoVO.CentralPeso)].Visible = true;
            }
            if (radioGroupPonerPesosMedidas.SelectedIndex == 3)
            {
                gridView1.Columns[nameof(BultoVO.ManualLargo)].Visible = true;
                gridView1.Columns[nameof(BultoVO.ManualAncho)].Visible = true;
                gridView1.Columns[nameof(BultoVO.ManualAlto)].Visible = true;
                gridView1.Columns[nameof(BultoVO.ManualPeso)].Visible = true;
            }
        }

        /// <summary>
        /// Opens the editing form for a note. It first checks that the note exists, then loads it
        /// to choose the form that fits its Transito type.
        /// </summary>
        private void Abrir(long _Albaran)
        {
            // Numbers below 1 are ignored before anything is looked up.
            if (_Albaran < 1)
            {
                return;
            }

            // AlBll is created here when it is null, so opening a note does not depend on Load
            // having run.
            if (AlBll == null)
            {
                AlBll = new AlbaranesBLL();
            }


            var existeRes = AlBll.Existe(_Albaran);

            // Only a failed existence check shows a message, captioned RcCaptions.Albaranes.
            if (!existeRes.Ok)
            {
                XtraMessageBox.Show(this, existeRes.Message, RcCaptions.Albaranes, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A note that does not exist closes silently. Only a failed check shows a message.
            if (!existeRes.Value) return;



            var res = AlBll.BuscarPorAlbaran(_Albaran);
            // A failed load after a successful existence check returns without any message.
            if (!res.Ok)
            {
                return;
            }

           

            // LocalStock notes open their own form, which is given the record Id. Every other note
            // opens the normal form with the note number.
            if (res.Value.Transito == TransitoTipoEn.LocalStock)  //Formulario Propio de LocalStock
            {
                AlbaranLocalFormV2 frm = new AlbaranLocalFormV2();
                frm.Ini(FormularioModoEn.Modificar, res.Value.Id);
                frm.Show();
            }
            else                                                // Formulario Normal
            {
                AlbaranFormV2 frm = new AlbaranFormV2();
                frm.Ini(_Albaran, FormularioModoEn.Modificar);
                frm.Show();
            }
        }

        private void Control_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to CheckedChanged and called directly from Load. The factor editor and its label
        /// are enabled only while the box is ticked.
        /// </summary>
        private void checkEditCalcularVolumetrico_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is saved on every change, including the one during Load.
            u.s.CalcularVolumetricoEnCambioPesos = checkEditCalcularVolumetrico.Checked;
            if (checkEditCalcularVolumetrico.Checked)
            {
                spinEditFactorVolumetrico.Enabled = true;
                labelControlFactorVol.Enabled = true;

                // Turning the option on recalculates straight away, so the weight matches the
                // current dimensions without waiting for the next edit.
                this.RecalcularVolumetrico();
            }
            else
            {
                // Turning the option off leaves SpinEditPeso at its last derived value, and
                // nothing here resets it.
                spinEditFactorVolumetrico.Enabled = false;
                labelControlFactorVol.Enabled = false;
            }
        }
        /// <summary>
        /// Called from the checkbox handler and from SpinEdit_ValueChanged. It writes only
        /// SpinEditPeso, which has no change handler of its own, so the calls never chain.
        /// </summary>
        private void RecalcularVolumetrico()
        {
            // Dimension edits still reach this method while the option is off, and they stop here.
            if (!checkEditCalcularVolumetrico.Checked) return;

            decimal factor = spinEditFactorVolumetrico.Value;

            decimal alto = SpinEditAlto.Value;
            decimal ancho = SpinEditAncho.Value;
            decimal largo = SpinEditLargo.Value;

            // If any dimension or the factor is zero, the weight editor keeps its current value
            // instead of being set to zero.
            if (alto == 0 || ancho == 0 || largo == 0) return;
            if (factor == 0) return;

            // Dimensions are multiplied, divided by 1,000,000 and scaled by the factor. For 40 ×
            // 30 × 50 with factor 167: 60,000 / 1,000,000 = 0.06, and 0.06 × 167 = 10.02.
            decimal peso = (alto * ancho * largo) / 1000000 * factor;

            // SpinEditPeso has no ValueChanged handler, so this assignment does not start another
            // recalculation.
            SpinEditPeso.Value = peso;

        }

        /// <summary>
        /// This handler is shared by the three dimension editors and the factor editor. The factor
        /// setting is stored on every change, including dimension changes.
        /// </summary>
        private void SpinEdit_ValueChanged(object sender, EventArgs e)
        {
            RecalcularVolumetrico();
            u.s.FactorVolumetricoEnCambioPesos = spinEditFactorVolumetrico.Value;
        }

        /// <summary>
        /// Both checkboxes are wired here, and each change writes both values to u.s, whichever box
        /// raised the event.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            u.s.PuntoDeControlEnCambioPesos = checkEditPuntoDeControl.Checked;
            u.s.EtiquetaImprimirEnCambioPesos = checkEditEtiquetaImprimir.Checked;

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only when InitializeComponent never ran. Otherwise the
            // designer-owned parts are freed before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SplashScreenManager splashScreenManager1 = new SplashScreenManager(this, typeof(SplashScreen0), false, true);
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEtiqueta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLeidos = new DevExpress.XtraEditors.LabelControl();
            this.labelControlClienteNombre = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditEtiquetaImprimir = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPonerPesosMedidas = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPuntoDeControl = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditLargo = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditAncho = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditAlto = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditCalcularVolumetrico = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditFactorVolumetrico = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlFactorVol = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAltoAlb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnchoAlb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLargoAlb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPesoAlb = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEtiquetaImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPonerPesosMedidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPuntoDeControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditLargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAncho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAlto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcularVolumetrico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorVolumetrico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAltoAlb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnchoAlb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLargoAlb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoAlb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.BultoVO);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Controles", new System.Guid("103926e4-9fae-4406-b530-b8aea6ebf232"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 45;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Bulto leido:";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "Sin Selección";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados:";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = "Main menu";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Barra Menu";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("103926e4-9fae-4406-b530-b8aea6ebf232");
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 686);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 662);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 662);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.OliveDrab;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(1008, 23);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Codigo";
            // 
            // textEditCodigoBarra
            // 
            this.textEditCodigoBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEditCodigoBarra.EditValue = "";
            this.textEditCodigoBarra.Location = new System.Drawing.Point(0, 47);
            this.textEditCodigoBarra.MenuManager = this.barManager1;
            this.textEditCodigoBarra.Name = "textEditCodigoBarra";
            this.textEditCodigoBarra.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.textEditCodigoBarra.Properties.Appearance.Options.UseFont = true;
            this.textEditCodigoBarra.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCodigoBarra.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditCodigoBarra.Size = new System.Drawing.Size(1008, 64);
            this.textEditCodigoBarra.TabIndex = 4;
            this.textEditCodigoBarra.Enter += new System.EventHandler(this.Control_Enter);
            this.textEditCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditCodigoBarra_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(0, 260);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1008, 344);
            this.gridControl1.TabIndex = 22;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEtiqueta,
            this.colAlbaran,
            this.colBulto,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colPeso,
            this.colCentralAlto,
            this.colCentralAncho,
            this.colCentralLargo,
            this.colCentralPeso,
            this.colCubicadoraAlto,
            this.colCubicadoraAncho,
            this.colCubicadoraLargo,
            this.colCubicadoraPeso,
            this.colManualAlto,
            this.colManualAncho,
            this.colManualLargo,
            this.colManualPeso});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Búsqueda rápida";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colEtiqueta
            // 
            this.colEtiqueta.FieldName = "Etiqueta";
            this.colEtiqueta.Name = "colEtiqueta";
            this.colEtiqueta.Width = 60;
            // 
            // colAlbaran
            // 
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.OptionsColumn.FixedWidth = true;
            this.colAlbaran.Width = 200;
            // 
            // colBulto
            // 
            this.colBulto.FieldName = "Bulto";
            this.colBulto.Name = "colBulto";
            this.colBulto.OptionsColumn.FixedWidth = true;
            this.colBulto.Width = 50;
            // 
            // colAlto
            // 
            this.colAlto.AppearanceCell.Options.UseTextOptions = true;
            this.colAlto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAlto.DisplayFormat.FormatString = "#,##0";
            this.colAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlto.FieldName = "Alto";
            this.colAlto.Name = "colAlto";
            this.colAlto.OptionsColumn.FixedWidth = true;
            this.colAlto.Width = 100;
            // 
            // colAncho
            // 
            this.colAncho.AppearanceCell.Options.UseTextOptions = true;
            this.colAncho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAncho.DisplayFormat.FormatString = "#,##0";
            this.colAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAncho.FieldName = "Ancho";
            this.colAncho.Name = "colAncho";
            this.colAncho.OptionsColumn.FixedWidth = true;
            this.colAncho.Width = 100;
            // 
            // colLargo
            // 
            this.colLargo.AppearanceCell.Options.UseTextOptions = true;
            this.colLargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLargo.DisplayFormat.FormatString = "#,##0";
            this.colLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLargo.FieldName = "Largo";
            this.colLargo.Name = "colLargo";
            this.colLargo.OptionsColumn.FixedWidth = true;
            this.colLargo.Width = 100;
            // 
            // colPeso
            // 
            this.colPeso.AppearanceCell.Options.UseTextOptions = true;
            this.colPeso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPeso.DisplayFormat.FormatString = "#,##0";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.OptionsColumn.FixedWidth = true;
            this.colPeso.Width = 100;
            // 
            // colCentralAlto
            // 
            this.colCentralAlto.AppearanceCell.Options.UseTextOptions = true;
            this.colCentralAlto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCentralAlto.DisplayFormat.FormatString = "#,##0";
            this.colCentralAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentralAlto.FieldName = "CentralAlto";
            this.colCentralAlto.Name = "colCentralAlto";
            this.colCentralAlto.OptionsColumn.FixedWidth = true;
            this.colCentralAlto.Width = 100;
            // 
            // colCentralAncho
            // 
            this.colCentralAncho.AppearanceCell.Options.UseTextOptions = true;
            this.colCentralAncho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCentralAncho.DisplayFormat.FormatString = "#,##0";
            this.colCentralAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentralAncho.FieldName = "CentralAncho";
            this.colCentralAncho.Name = "colCentralAncho";
            this.colCentralAncho.OptionsColumn.FixedWidth = true;
            this.colCentralAncho.Width = 100;
            // 
            // colCentralLargo
            // 
            this.colCentralLargo.AppearanceCell.Options.UseTextOptions = true;
            this.colCentralLargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCentralLargo.DisplayFormat.FormatString = "#,##0";
            this.colCentralLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentralLargo.FieldName = "CentralLargo";
            this.colCentralLargo.Name = "colCentralLargo";
            this.colCentralLargo.OptionsColumn.FixedWidth = true;
            this.colCentralLargo.Width = 100;
            // 
            // colCentralPeso
            // 
            this.colCentralPeso.AppearanceCell.Options.UseTextOptions = true;
            this.colCentralPeso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCentralPeso.DisplayFormat.FormatString = "#,##0";
            this.colCentralPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentralPeso.FieldName = "CentralPeso";
            this.colCentralPeso.Name = "colCentralPeso";
            this.colCentralPeso.OptionsColumn.FixedWidth = true;
            this.colCentralPeso.Width = 100;
            // 
            // colCubicadoraAlto
            // 
            this.colCubicadoraAlto.AppearanceCell.Options.UseTextOptions = true;
            this.colCubicadoraAlto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCubicadoraAlto.DisplayFormat.FormatString = "#,##0";
            this.colCubicadoraAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicadoraAlto.FieldName = "CubicadoraAlto";
            this.colCubicadoraAlto.Name = "colCubicadoraAlto";
            this.colCubicadoraAlto.OptionsColumn.FixedWidth = true;
            this.colCubicadoraAlto.Width = 100;
            // 
            // colCubicadoraAncho
            // 
            this.colCubicadoraAncho.AppearanceCell.Options.UseTextOptions = true;
            this.colCubicadoraAncho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCubicadoraAncho.DisplayFormat.FormatString = "#,##0";
            this.colCubicadoraAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicadoraAncho.FieldName = "CubicadoraAncho";
            this.colCubicadoraAncho.Name = "colCubicadoraAncho";
            this.colCubicadoraAncho.OptionsColumn.FixedWidth = true;
            this.colCubicadoraAncho.Width = 100;
            // 
            // colCubicadoraLargo
            // 
            this.colCubicadoraLargo.AppearanceCell.Options.UseTextOptions = true;
            this.colCubicadoraLargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCubicadoraLargo.DisplayFormat.FormatString = "#,##0";
            this.colCubicadoraLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicadoraLargo.FieldName = "CubicadoraLargo";
            this.colCubicadoraLargo.Name = "colCubicadoraLargo";
            this.colCubicadoraLargo.OptionsColumn.FixedWidth = true;
            this.colCubicadoraLargo.Width = 100;
            // 
            // colCubicadoraPeso
            // 
            this.colCubicadoraPeso.AppearanceCell.Options.UseTextOptions = true;
            this.colCubicadoraPeso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCubicadoraPeso.DisplayFormat.FormatString = "#,##0";
            this.colCubicadoraPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicadoraPeso.FieldName = "CubicadoraPeso";
            this.colCubicadoraPeso.Name = "colCubicadoraPeso";
            this.colCubicadoraPeso.OptionsColumn.FixedWidth = true;
            this.colCubicadoraPeso.Width = 100;
            // 
            // colManualAlto
            // 
            this.colManualAlto.AppearanceCell.Options.UseTextOptions = true;
            this.colManualAlto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colManualAlto.DisplayFormat.FormatString = "#,##0";
            this.colManualAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colManualAlto.FieldName = "ManualAlto";
            this.colManualAlto.Name = "colManualAlto";
            this.colManualAlto.OptionsColumn.FixedWidth = true;
            this.colManualAlto.Width = 100;
            // 
            // colManualAncho
            // 
            this.colManualAncho.AppearanceCell.Options.UseTextOptions = true;
            this.colManualAncho.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colManualAncho.DisplayFormat.FormatString = "#,##0";
            this.colManualAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colManualAncho.FieldName = "ManualAncho";
            this.colManualAncho.Name = "colManualAncho";
            this.colManualAncho.OptionsColumn.FixedWidth = true;
            this.colManualAncho.Width = 100;
            // 
            // colManualLargo
            // 
            this.colManualLargo.AppearanceCell.Options.UseTextOptions = true;
            this.colManualLargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colManualLargo.DisplayFormat.FormatString = "#,##0";
            this.colManualLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colManualLargo.FieldName = "ManualLargo";
            this.colManualLargo.Name = "colManualLargo";
            this.colManualLargo.OptionsColumn.FixedWidth = true;
            this.colManualLargo.Width = 100;
            // 
            // colManualPeso
            // 
            this.colManualPeso.AppearanceCell.Options.UseTextOptions = true;
            this.colManualPeso.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colManualPeso.DisplayFormat.FormatString = "#,##0";
            this.colManualPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colManualPeso.FieldName = "ManualPeso";
            this.colManualPeso.Name = "colManualPeso";
            this.colManualPeso.OptionsColumn.FixedWidth = true;
            this.colManualPeso.Width = 100;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(62, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 29);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Alto";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(210, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 29);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Ancho";
            // 
            // labelControlLeidos
            // 
            this.labelControlLeidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlLeidos.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControlLeidos.Location = new System.Drawing.Point(685, 117);
            this.labelControlLeidos.Name = "labelControlLeidos";
            this.labelControlLeidos.Size = new System.Drawing.Size(83, 23);
            this.labelControlLeidos.TabIndex = 28;
            this.labelControlLeidos.Text = "Leido / Total";
            // 
            // labelControlClienteNombre
            // 
            this.labelControlClienteNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlClienteNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControlClienteNombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlClienteNombre.Location = new System.Drawing.Point(79, 117);
            this.labelControlClienteNombre.Name = "labelControlClienteNombre";
            this.labelControlClienteNombre.Size = new System.Drawing.Size(453, 23);
            this.labelControlClienteNombre.TabIndex = 27;
            this.labelControlClienteNombre.Text = "Sin Selección";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl15.Location = new System.Drawing.Point(616, 117);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 23);
            this.labelControl15.TabIndex = 26;
            this.labelControl15.Text = "Leidos:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl1.Location = new System.Drawing.Point(12, 117);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 23);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Articulo:";
            // 
            // checkEditEtiquetaImprimir
            // 
            this.checkEditEtiquetaImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditEtiquetaImprimir.Location = new System.Drawing.Point(860, -2);
            this.checkEditEtiquetaImprimir.MenuManager = this.barManager1;
            this.checkEditEtiquetaImprimir.Name = "checkEditEtiquetaImprimir";
            this.checkEditEtiquetaImprimir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditEtiquetaImprimir.Properties.Appearance.Options.UseFont = true;
            this.checkEditEtiquetaImprimir.Properties.Caption = "Imprimir Etiquetas";
            this.checkEditEtiquetaImprimir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditEtiquetaImprimir.Size = new System.Drawing.Size(136, 23);
            this.checkEditEtiquetaImprimir.TabIndex = 24;
            this.checkEditEtiquetaImprimir.ToolTip = "Imprimir la etiqueta correspondiente en caso de error en el articulo";
            this.checkEditEtiquetaImprimir.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(374, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 29);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Largo";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(722, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(57, 29);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "Peso";
            // 
            // radioGroupPonerPesosMedidas
            // 
            this.radioGroupPonerPesosMedidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroupPonerPesosMedidas.EditValue = ((byte)(0));
            this.radioGroupPonerPesosMedidas.Location = new System.Drawing.Point(855, 148);
            this.radioGroupPonerPesosMedidas.MenuManager = this.barManager1;
            this.radioGroupPonerPesosMedidas.Name = "radioGroupPonerPesosMedidas";
            this.radioGroupPonerPesosMedidas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupPonerPesosMedidas.Properties.Appearance.Options.UseFont = true;
            this.radioGroupPonerPesosMedidas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Cubi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Central")});
            this.radioGroupPonerPesosMedidas.Size = new System.Drawing.Size(141, 106);
            this.radioGroupPonerPesosMedidas.TabIndex = 50;
            this.radioGroupPonerPesosMedidas.SelectedIndexChanged += new System.EventHandler(this.radioGroupPonerPesosMedidas_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Location = new System.Drawing.Point(855, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(127, 25);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "Asignar medidas";
            // 
            // checkEditPuntoDeControl
            // 
            this.checkEditPuntoDeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditPuntoDeControl.Location = new System.Drawing.Point(663, -2);
            this.checkEditPuntoDeControl.MenuManager = this.barManager1;
            this.checkEditPuntoDeControl.Name = "checkEditPuntoDeControl";
            this.checkEditPuntoDeControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditPuntoDeControl.Properties.Appearance.Options.UseFont = true;
            this.checkEditPuntoDeControl.Properties.Caption = "Punto De Control";
            this.checkEditPuntoDeControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditPuntoDeControl.Size = new System.Drawing.Size(167, 23);
            this.checkEditPuntoDeControl.TabIndex = 55;
            this.checkEditPuntoDeControl.ToolTip = "Punto De Control";
            this.checkEditPuntoDeControl.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // SpinEditPeso
            // 
            this.SpinEditPeso.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPeso.EnterMoveNextControl = true;
            this.SpinEditPeso.Location = new System.Drawing.Point(673, 40);
            this.SpinEditPeso.MenuManager = this.barManager1;
            this.SpinEditPeso.Name = "SpinEditPeso";
            this.SpinEditPeso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.SpinEditPeso.Properties.Appearance.Options.UseFont = true;
            this.SpinEditPeso.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinEditPeso.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.SpinEditPeso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SpinEditPeso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SpinEditPeso.Properties.Mask.EditMask = "f0";
            this.SpinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinEditPeso.Properties.MaxLength = 6;
            this.SpinEditPeso.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.SpinEditPeso.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPeso.Size = new System.Drawing.Size(155, 64);
            this.SpinEditPeso.TabIndex = 3;
            this.SpinEditPeso.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // SpinEditLargo
            // 
            this.SpinEditLargo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditLargo.EnterMoveNextControl = true;
            this.SpinEditLargo.Location = new System.Drawing.Point(331, 40);
            this.SpinEditLargo.MenuManager = this.barManager1;
            this.SpinEditLargo.Name = "SpinEditLargo";
            this.SpinEditLargo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.SpinEditLargo.Properties.Appearance.Options.UseFont = true;
            this.SpinEditLargo.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinEditLargo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinEditLargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.SpinEditLargo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SpinEditLargo.Properties.Mask.EditMask = "f0";
            this.SpinEditLargo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinEditLargo.Properties.MaxLength = 6;
            this.SpinEditLargo.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.SpinEditLargo.Size = new System.Drawing.Size(155, 64);
            this.SpinEditLargo.TabIndex = 2;
            this.SpinEditLargo.ValueChanged += new System.EventHandler(this.SpinEdit_ValueChanged);
            this.SpinEditLargo.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // SpinEditAncho
            // 
            this.SpinEditAncho.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditAncho.EnterMoveNextControl = true;
            this.SpinEditAncho.Location = new System.Drawing.Point(170, 40);
            this.SpinEditAncho.MenuManager = this.barManager1;
            this.SpinEditAncho.Name = "SpinEditAncho";
            this.SpinEditAncho.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.SpinEditAncho.Properties.Appearance.Options.UseFont = true;
            this.SpinEditAncho.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinEditAncho.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinEditAncho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.SpinEditAncho.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SpinEditAncho.Properties.Mask.EditMask = "f0";
            this.SpinEditAncho.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinEditAncho.Properties.MaxLength = 6;
            this.SpinEditAncho.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.SpinEditAncho.Size = new System.Drawing.Size(155, 64);
            this.SpinEditAncho.TabIndex = 1;
            this.SpinEditAncho.ValueChanged += new System.EventHandler(this.SpinEdit_ValueChanged);
            this.SpinEditAncho.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // SpinEditAlto
            // 
            this.SpinEditAlto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditAlto.EnterMoveNextControl = true;
            this.SpinEditAlto.Location = new System.Drawing.Point(9, 40);
            this.SpinEditAlto.MenuManager = this.barManager1;
            this.SpinEditAlto.Name = "SpinEditAlto";
            this.SpinEditAlto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.SpinEditAlto.Properties.Appearance.Options.UseFont = true;
            this.SpinEditAlto.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinEditAlto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinEditAlto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.SpinEditAlto.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SpinEditAlto.Properties.Mask.EditMask = "f0";
            this.SpinEditAlto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinEditAlto.Properties.MaxLength = 6;
            this.SpinEditAlto.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.SpinEditAlto.Size = new System.Drawing.Size(155, 64);
            this.SpinEditAlto.TabIndex = 0;
            this.SpinEditAlto.ValueChanged += new System.EventHandler(this.SpinEdit_ValueChanged);
            this.SpinEditAlto.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.groupControl1.Controls.Add(this.checkEditCalcularVolumetrico);
            this.groupControl1.Controls.Add(this.spinEditFactorVolumetrico);
            this.groupControl1.Controls.Add(this.labelControlFactorVol);
            this.groupControl1.Controls.Add(this.SpinEditAlto);
            this.groupControl1.Controls.Add(this.SpinEditAncho);
            this.groupControl1.Controls.Add(this.SpinEditLargo);
            this.groupControl1.Controls.Add(this.SpinEditPeso);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(12, 140);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(837, 114);
            this.groupControl1.TabIndex = 60;
            this.groupControl1.Text = "groupControl1";
            // 
            // checkEditCalcularVolumetrico
            // 
            this.checkEditCalcularVolumetrico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditCalcularVolumetrico.Location = new System.Drawing.Point(513, 43);
            this.checkEditCalcularVolumetrico.MenuManager = this.barManager1;
            this.checkEditCalcularVolumetrico.Name = "checkEditCalcularVolumetrico";
            this.checkEditCalcularVolumetrico.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditCalcularVolumetrico.Properties.Appearance.Options.UseFont = true;
            this.checkEditCalcularVolumetrico.Properties.Caption = "Calcular peso volumétrico";
            this.checkEditCalcularVolumetrico.Size = new System.Drawing.Size(143, 20);
            this.checkEditCalcularVolumetrico.TabIndex = 70;
            this.checkEditCalcularVolumetrico.CheckedChanged += new System.EventHandler(this.checkEditCalcularVolumetrico_CheckedChanged);
            // 
            // spinEditFactorVolumetrico
            // 
            this.spinEditFactorVolumetrico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFactorVolumetrico.Enabled = false;
            this.spinEditFactorVolumetrico.EnterMoveNextControl = true;
            this.spinEditFactorVolumetrico.Location = new System.Drawing.Point(579, 69);
            this.spinEditFactorVolumetrico.MenuManager = this.barManager1;
            this.spinEditFactorVolumetrico.Name = "spinEditFactorVolumetrico";
            this.spinEditFactorVolumetrico.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spinEditFactorVolumetrico.Properties.Appearance.Options.UseFont = true;
            this.spinEditFactorVolumetrico.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditFactorVolumetrico.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditFactorVolumetrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.spinEditFactorVolumetrico.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditFactorVolumetrico.Properties.Mask.EditMask = "f0";
            this.spinEditFactorVolumetrico.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFactorVolumetrico.Properties.MaxLength = 6;
            this.spinEditFactorVolumetrico.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditFactorVolumetrico.Size = new System.Drawing.Size(65, 30);
            this.spinEditFactorVolumetrico.TabIndex = 37;
            this.spinEditFactorVolumetrico.ValueChanged += new System.EventHandler(this.SpinEdit_ValueChanged);
            // 
            // labelControlFactorVol
            // 
            this.labelControlFactorVol.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlFactorVol.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlFactorVol.Enabled = false;
            this.labelControlFactorVol.Location = new System.Drawing.Point(513, 72);
            this.labelControlFactorVol.Name = "labelControlFactorVol";
            this.labelControlFactorVol.Size = new System.Drawing.Size(60, 23);
            this.labelControlFactorVol.TabIndex = 38;
            this.labelControlFactorVol.Text = "Factor:";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.spinEditAltoAlb);
            this.groupControl2.Controls.Add(this.spinEditAnchoAlb);
            this.groupControl2.Controls.Add(this.spinEditLargoAlb);
            this.groupControl2.Controls.Add(this.spinEditPesoAlb);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Location = new System.Drawing.Point(294, 610);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(702, 70);
            this.groupControl2.TabIndex = 65;
            this.groupControl2.Text = "Valores en Albarán";
            // 
            // spinEditAltoAlb
            // 
            this.spinEditAltoAlb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAltoAlb.EnterMoveNextControl = true;
            this.spinEditAltoAlb.Location = new System.Drawing.Point(49, 23);
            this.spinEditAltoAlb.MenuManager = this.barManager1;
            this.spinEditAltoAlb.Name = "spinEditAltoAlb";
            this.spinEditAltoAlb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.spinEditAltoAlb.Properties.Appearance.Options.UseFont = true;
            this.spinEditAltoAlb.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAltoAlb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAltoAlb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.spinEditAltoAlb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAltoAlb.Properties.Mask.EditMask = "f0";
            this.spinEditAltoAlb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAltoAlb.Properties.MaxLength = 6;
            this.spinEditAltoAlb.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditAltoAlb.Properties.ReadOnly = true;
            this.spinEditAltoAlb.Size = new System.Drawing.Size(95, 36);
            this.spinEditAltoAlb.TabIndex = 0;
            this.spinEditAltoAlb.TabStop = false;
            // 
            // spinEditAnchoAlb
            // 
            this.spinEditAnchoAlb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAnchoAlb.EnterMoveNextControl = true;
            this.spinEditAnchoAlb.Location = new System.Drawing.Point(215, 23);
            this.spinEditAnchoAlb.MenuManager = this.barManager1;
            this.spinEditAnchoAlb.Name = "spinEditAnchoAlb";
            this.spinEditAnchoAlb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.spinEditAnchoAlb.Properties.Appearance.Options.UseFont = true;
            this.spinEditAnchoAlb.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditAnchoAlb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditAnchoAlb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.spinEditAnchoAlb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditAnchoAlb.Properties.Mask.EditMask = "f0";
            this.spinEditAnchoAlb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAnchoAlb.Properties.MaxLength = 6;
            this.spinEditAnchoAlb.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditAnchoAlb.Properties.ReadOnly = true;
            this.spinEditAnchoAlb.Size = new System.Drawing.Size(95, 36);
            this.spinEditAnchoAlb.TabIndex = 1;
            this.spinEditAnchoAlb.TabStop = false;
            // 
            // spinEditLargoAlb
            // 
            this.spinEditLargoAlb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLargoAlb.EnterMoveNextControl = true;
            this.spinEditLargoAlb.Location = new System.Drawing.Point(378, 23);
            this.spinEditLargoAlb.MenuManager = this.barManager1;
            this.spinEditLargoAlb.Name = "spinEditLargoAlb";
            this.spinEditLargoAlb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.spinEditLargoAlb.Properties.Appearance.Options.UseFont = true;
            this.spinEditLargoAlb.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditLargoAlb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditLargoAlb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.spinEditLargoAlb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditLargoAlb.Properties.Mask.EditMask = "f0";
            this.spinEditLargoAlb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLargoAlb.Properties.MaxLength = 6;
            this.spinEditLargoAlb.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditLargoAlb.Properties.ReadOnly = true;
            this.spinEditLargoAlb.Size = new System.Drawing.Size(95, 36);
            this.spinEditLargoAlb.TabIndex = 2;
            this.spinEditLargoAlb.TabStop = false;
            // 
            // spinEditPesoAlb
            // 
            this.spinEditPesoAlb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPesoAlb.EnterMoveNextControl = true;
            this.spinEditPesoAlb.Location = new System.Drawing.Point(591, 23);
            this.spinEditPesoAlb.MenuManager = this.barManager1;
            this.spinEditPesoAlb.Name = "spinEditPesoAlb";
            this.spinEditPesoAlb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.spinEditPesoAlb.Properties.Appearance.Options.UseFont = true;
            this.spinEditPesoAlb.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditPesoAlb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEditPesoAlb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.spinEditPesoAlb.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPesoAlb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditPesoAlb.Properties.Mask.EditMask = "f0";
            this.spinEditPesoAlb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPesoAlb.Properties.MaxLength = 6;
            this.spinEditPesoAlb.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditPesoAlb.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPesoAlb.Properties.ReadOnly = true;
            this.spinEditPesoAlb.Size = new System.Drawing.Size(95, 36);
            this.spinEditPesoAlb.TabIndex = 3;
            this.spinEditPesoAlb.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Location = new System.Drawing.Point(326, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(46, 19);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "Largo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Location = new System.Drawing.Point(159, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(50, 19);
            this.labelControl9.TabIndex = 30;
            this.labelControl9.Text = "Ancho";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Location = new System.Drawing.Point(546, 34);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 19);
            this.labelControl10.TabIndex = 34;
            this.labelControl10.Text = "Peso";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.Location = new System.Drawing.Point(9, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(34, 19);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "Alto";
            // 
            // PesoCambiarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 711);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEditPuntoDeControl);
            this.Controls.Add(this.radioGroupPonerPesosMedidas);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControlLeidos);
            this.Controls.Add(this.labelControlClienteNombre);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditEtiquetaImprimir);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.textEditCodigoBarra);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1024, 750);
            this.Name = "PesoCambiarForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Asignar peso a Bulto";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.TipoServicioCambiarForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEtiquetaImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPonerPesosMedidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPuntoDeControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditLargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAncho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAlto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcularVolumetrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorVolumetrico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAltoAlb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnchoAlb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLargoAlb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPesoAlb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
