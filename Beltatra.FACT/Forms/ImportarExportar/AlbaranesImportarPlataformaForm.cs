/*
 * Loads delivery notes (albaranes) from a platform Excel sheet into an in-memory list, lets the
 * user check and adjust them in a grid, and then imports them through the temporary-albaran
 * business layer. The caller must call Ini with the import configuration before the form loads,
 * because Form1_Load reads the route code from Conf. Loading follows a chain: Abrir clears the
 * state and asks for a file, the sheet combo is filled, and each sheet change reads that sheet
 * into a DataTable and hands it to Pf. Pf's AlAlbaranesProcesar event then delivers the parsed
 * rows to AlAlbaranProcesar, which fills Listado and runs the transit, zone and blank-data steps
 * that fit the route's platform. Every bulk operation shares one pattern: create a ProgresoVO,
 * open the progress wait form bound to bindingSourceInfo with SCWF, call the BLL on Listado, then
 * close it with SCWC.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Beltatra.Commons;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class AlbaranesImportarPlataformaForm : BaseForm
    {
        /// <summary>
        /// Archivo que esta cargado
        /// </summary>
        private string Archivo = string.Empty;
        /// <summary>
        /// Hoja que esta cargada
        /// </summary>
        private string Hoja = string.Empty;

        /// <summary>
        /// Agency the loaded albaranes should belong to. Ini sets it first, then it is replaced
        /// with the toolbar value each time an Excel file is opened; AlAlbaranProcesar compares
        /// every row's AgenciaCargoCodigo against it.
        /// </summary>
        private string AgenciaCodigo = string.Empty;

        /// <summary>
        /// Listado de albaranes temporales
        /// </summary>
        private BindingList<AlbaranTmpVO> Listado;
        /// <summary>
        /// Gestion del grid
        /// </summary>
        private AlbaranesImportarPlataformaGridTools Gt;
        /// <summary>
        /// Business-layer helpers and the route, all created in Form1_Load; Ruta decides which
        /// platform-specific steps AlAlbaranProcesar runs.
        /// </summary>
        private AlbaranesTmpBLL albTempBll;
        private AlbaranesBLL aBll;
        private ImportacionFijaConfiguracionVO Conf;
        private PlataformasImportacionesFormatos Pf;
        private RutasBLL RutBll;
        private RutaVO Ruta;

        public AlbaranesImportarPlataformaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The Tag holds the window identifier from the personal-window enum.
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Importar_Plataforma;
        }

        /// <summary>
        /// Stores the configuration and shows it in the status bar; for example, route 5, importer
        /// "A" and agency "001" display as "5 Importador A Agencia 001".
        /// </summary>
        internal void Ini(ImportacionFijaConfiguracionVO _Conf)
        {
            Conf = _Conf;
            barStaticItemPlataforma.Caption = _Conf.RutaCodigo.ToString() + " Importador " + _Conf.ImportadorCodigo + " Agencia " + _Conf.AgenciaCodigo;

            // Pre-fills the agency box, whose editor is limited to 6 characters, so the user can
            // open a file without typing the agency.
            barEditItemAgenciaCodigo.EditValue = _Conf.AgenciaCodigo;
            AgenciaCodigo = _Conf.AgenciaCodigo;
        }

        //! CARGA DEL FORMULARIO
        private void Form1_Load(object sender, EventArgs e)
        {
            //! TAMAÑO DE LA VENTANA
            this.Size = u.s.VenAlbsImportarPlataforma.Tamano;
            this.Location = u.s.VenAlbsImportarPlataforma.Ubicacion;
            // A saved height under 60 is treated as unusable, and the window falls back to 1000 x
            // 780.
            if (this.Size.Height < 60)
            {
                this.Size = new System.Drawing.Size(1000, 780);
            }

            //! RECUPERAR DISEÑO DEL GRIDVIEW
            if (System.IO.File.Exists(u.c.AlbsImportPlataformGridCnfg))
                gridView1.RestoreLayoutFromXml(u.c.AlbsImportPlataformGridCnfg);

            albTempBll = new AlbaranesTmpBLL();
            aBll = new AlbaranesBLL();

            Pf = new PlataformasImportacionesFormatos();

            RutBll = new RutasBLL();
            // If the route lookup fails the method returns here, before Listado, Gt and the Pf
            // handlers are set up; AbrirElExcel then returns at its null-Listado guard.
            var rr = RutBll.BuscarPorCodigo(Conf.RutaCodigo);
            if (!rr.Ok)
            {
                XtraMessageBox.Show(rr.Message, u.c.Advertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Ruta = rr.Value;



            //! Ini de los valores
            Pf.Ini();

            //! CARGAR EL LISTADO DE ALBARANES
            Listado = new BindingList<AlbaranTmpVO>();

            //! DEFINICION DE LAS COLUMNAS
            Gt = new AlbaranesImportarPlataformaGridTools();
            // Gt binds gridView1 to Listado, so later changes to Listado's rows show up in the
            // grid.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);

            //! AL TECLA INTRO
            Gt.AlEntrar += (AlbaranTmpVO _O) =>
            {
                Entrar(_O);
            };

            // Single selection updates the ID and albaran labels in the status bar, and
            // multi-selection updates the selected count.
            Gt.AlSeleccionar += (AlbaranTmpVO _O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemAlbaran.Caption = _O.Albaran.ToString(u.AlbaranString);

            };

            Gt.AlSeleccionarVarios += (_Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.Count.ToString();
            };


            //! DETALLE AL ABRIR
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;

            //! DEFINICION DE LAS COLUMNAS
            Gt.Formatos();

            //! AL PROCESAR LA INFORMACION
            Pf.AlAlbaranesProcesar += AlAlbaranProcesar;
            Pf.AlError += (_o) =>
            {
                XtraMessageBox.Show(_o.Message, u.c.Advertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
        }

        /// <summary>
        /// Runs on Enter for a grid row. It opens an already-stored albaran read-only, first by
        /// albaran number and otherwise by expedition number within the row's route. A match counts
        /// only when the lookup returns exactly one record, and rows with Id below 1 are ignored.
        /// </summary>
        private void Entrar(AlbaranTmpVO _O)
        {
            if (_O == null) return;

            if (_O.Id < 1) return;

            if (_O.Albaran > 0)
            {
                var rr = albTempBll.BuscarPorAlbaran(_O.Albaran);
                // Procesados must be exactly 1; zero or several matches fall through to the
                // expedition check.
                if (rr.Ok && rr.Procesados == 1)
                {
                    var msg = string.Format("El albaran {0} ya existe", _O.Albaran);
                    msg += Environment.NewLine + "Abrir para modificarlo?";
                    XtraMessageBox.Show(msg, u.c.Atencion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The albaran form is owned by this window and shown modeless, so the import
                    // grid stays usable.
                    var a = new Albaranes.AlbaranFormV2();
                    a.Ini(rr.Value.Albaran, FormularioModoEn.SoloLectura);
                    a.Owner = this;
                    a.Show();
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(_O.ExpedicionNumero))
            {
                // The expedition number alone is not enough; the lookup also needs the route code.
                var rr = albTempBll.BuscarPorExpedicionYRutaCodigo(_O.ExpedicionNumero, _O.RutaCodigo);
                if (rr.Ok && rr.Procesados == 1)
                {
                    var msg = string.Format("La expedicion {0} de la ruta {1} ya existe", _O.ExpedicionNumero,_O.RutaCodigo);
                    msg += Environment.NewLine + "Abrir para modificarlo?";
                    XtraMessageBox.Show(msg, u.c.Atencion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    var a = new Albaranes.AlbaranFormV2();
                    a.Ini(rr.Value.Albaran, FormularioModoEn.SoloLectura);
                    a.Owner = this;
                    a.Show();
                    return;
                }


            }

        }

        /// <summary>
        /// Replaces Listado with the rows parsed from the sheet. A failed parse only shows its
        /// message and leaves Listado untouched.
        /// </summary>
        private void AlAlbaranProcesar(ResultVO<BindingList<AlbaranTmpVO>> r)
        {

            if (!r.Ok)
            {
                r.MsgE();
                return;
            }


            // The list is cleared before the agency check, so if the user cancels the warning the
            // grid stays empty rather than keeping the previous file.
            Listado.Clear();

            //! COMPROBAR AGENCIAS
            int nAgenciasIncorrectas = 0;
            // Counts the rows whose charge agency differs from AgenciaCodigo. For example, with 10
            // rows of which 3 carry another agency, the warning reads "Existen 3 ..."; choosing OK
            // then adds all 10, because the loop below does not filter.
            for (int i = 0; i < r.Value.Count; i++)
            {
                if (r.Value[i].AgenciaCargoCodigo != AgenciaCodigo)
                {
                    nAgenciasIncorrectas++;
                }
            }

            if(nAgenciasIncorrectas > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show(this, "Existen " + nAgenciasIncorrectas.ToString() + " albaranes que no son de la agencia", u.c.Advertencia, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                {
                    return;
                }
            } 

            //! AÑADIR ALBARANES VALIDOS
            for (int i = 0; i < r.Value.Count; i++)
            {
                Listado.Add(r.Value[i]);
            }
            // The binding source is re-pointed at Listado so the grid refreshes with the new rows.
            bindingSourceListado.DataSource = Listado;

            if (Listado.Count < 1) return;

            //! OPERACIONES ESPECIFICAS DE CADA PLATAFORMA
            switch (Ruta.PlataformaCodigo)
            {
                case PlataformaEn.General:
                case PlataformaEn.GeneralFechaHora:
                case PlataformaEn.Zeleris:
                case PlataformaEn.ParcelPoint:
                case PlataformaEn.Descodificar:
                case PlataformaEn.WorldClass:
                case PlataformaEn.TourLine:
                case PlataformaEn.Desconocida:
                    TransitoEstablecer();
                    ZonasEstablecer();
                    break;
                case PlataformaEn.Telmedor3:
                    PoblacionesLimpiar();
                    TransitoEstablecer();
                    ZonasEstablecer();
                    break;
                case PlataformaEn.Prontoexpres:
                case PlataformaEn.BallonExpress:
                    // VamOs a dejar las zonas datas en la importacion. Sin utilizar las cargadas.
                    ZonasEstablecerSinRevisarAgencia();
                    TransitoEstablecerPorZonas();
                    break;
                default:
                    break;
            }

            // completar datos en blanco
            CompletarDatosEnBlanco(false);
            if (barCheckCerosIzquierda.Checked) EliminarCerosIzquierdaCodCliente();
        }


        //! DETALLE AL ABRIR
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // The handler receives the master view or a detail view as sender. It hides the code
            // and Id columns of the expanded detail and removes them from the customization form
            // so the user cannot bring them back.
            GridView view = sender as GridView;
            GridView detailView = view.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            detailView.MasterRowExpanded += gridView1_MasterRowExpanded;
            // BeginUpdate and EndUpdate batch the column changes into a single repaint.
            detailView.BeginUpdate();
            detailView.Columns["Id"].Visible = false;
            detailView.Columns["Id"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["ClienteCodigo"].Visible = false;
            detailView.Columns["ClienteCodigo"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["DepartamentoCodigo"].Visible = false;
            detailView.Columns["DepartamentoCodigo"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["ArticuloCodigo"].Visible = false;
            detailView.Columns["ArticuloCodigo"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["MensajeroCodigo"].Visible = false;
            detailView.Columns["MensajeroCodigo"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["MensajeroFacturar"].Visible = false;
            detailView.Columns["MensajeroFacturar"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.Columns["IdentificacionDestinatario"].Visible = false;
            detailView.Columns["IdentificacionDestinatario"].OptionsColumn.ShowInCustomizationForm = false;

            detailView.EndUpdate();
        }

        //! AL CERRAR EL FORMULARIO
        private void AlbaranesImportarPlataformaForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            //! GUARDAR DISEÑO DE LAS COLUMNAS
            gridView1.SaveLayoutToXml(u.c.AlbsImportPlataformGridCnfg);

            //! GUARDAR TAMAÑO
            u.s.VenAlbsImportarPlataforma.Tamano = this.Size;
            u.s.VenAlbsImportarPlataforma.Ubicacion = this.Location;
            u.s.AgenciaCodigoImportar = Convert.ToString(barEditItemAgenciaCodigo.EditValue);

            BeltatraApp.SettingsGrabar();
        }


        //! MENU VENTANA DEL GRID
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu opens only when the right-click hits a data row.
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(MousePosition);
            }
        }

        //! ABRIR EL EXCEL
        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirElExcel();
        }

        //! ABRIR EXCEL
        private void AbrirElExcel()
        {
            // A null Listado means Form1_Load stopped early, so nothing is opened.
            if (Listado == null) return;

            // An agency is required before any file is read, because AlAlbaranProcesar checks each
            // row against it.
            if (barEditItemAgenciaCodigo.EditValue == null || string.IsNullOrWhiteSpace(barEditItemAgenciaCodigo.EditValue.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("Introduzca un valor para la agencia", "Agencia a cargar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Listado.Count > 0)
            {
                // Answering No keeps the rows already loaded.
                if (XtraMessageBox.Show("Hay albaranes cargados en memoria. Desea sobrescribir?", "Sobrescribir?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            //! LIMPIAR VALORES
            LimpiarValores();

            //! ABRIR EL EXCEL
            AgenciaCodigo = barEditItemAgenciaCodigo.EditValue.ToString();
            ExcelHojas01();
            if (string.IsNullOrWhiteSpace(AgenciaCodigo))
            {
                XtraMessageBox.Show("Debe informar la agencia a la que pertenecen los albaranes y presionar el botón !Proceder", "Agencia a cargar no informada", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }

        }

        //! LIPIAR VALORES
        private void LimpiarValores()
        {
            // Resets the list, the file path and the sheet combo. Setting EditValue to "" raises
            // EditValueChanged, and ExcelHojaLeer returns on the empty name without reading
            // anything.
            Listado.Clear();
            Archivo = string.Empty;
            bindingSourceListado.Clear();
            bindingSourceListado.DataSource = Listado;

            var re = barEditItem1.Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            re.Items.Clear();
            if (barEditItem1.EditValue != null)
                barEditItem1.EditValue = "";
        }

        //! ABRIR EL EXCEL Y LLENAR EL COMBOBOX
        private void ExcelHojas01()
        {
            // Only .xls and .xlsx files are offered. Cancelling the dialog leaves Archivo empty
            // and the combo cleared.
            System.Windows.Forms.OpenFileDialog file1 = new System.Windows.Forms.OpenFileDialog();
            file1.Filter = "Archivos excel|*.xls;*.xlsx";
            file1.Title = "Seleccionar archivo a importar";

            file1.FileName = "";
            if (file1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (file1.FileName != null)
                {
                    this.Archivo = file1.FileName;
                    ExcelHojas02();
                    return;
                }
            }
        }
        //! ABRIR EL EXCEL Y LLENAR EL COMBOBOX
        private void ExcelHojas02()
        {
            if (string.IsNullOrWhiteSpace(this.Archivo)) return;

            // Fills the combo with the workbook's sheet names in the order the reader returns
            // them.
            var rr = NPOI_DVX_Excel.ExcelHojasNombres(this.Archivo);
            if (!rr.Ok)
            {
                rr.MsgE();
                return;
            }

            var comboboxHojas = barEditItem1.Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            for (int i = 0; i < rr.Value.Count; i++)
            {
                comboboxHojas.Items.Add(rr.Value[i]);
            }
            

            // Selecting the first sheet raises EditValueChanged, so that sheet is read and
            // processed at once without the user choosing it.
            barEditItem1.EditValue = rr.Value[0];
        }

        //! EL USUARIO CAMBIO DE HOJA
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // The exact type check means only the toolbar item's own change triggers a read, and a
            // null value is skipped.
            if (sender.GetType() == typeof(DevExpress.XtraBars.BarEditItem))
            {
                var bar = (DevExpress.XtraBars.BarEditItem)sender;
                if (bar.EditValue != null)
                {
                    ExcelHojaLeer(bar.EditValue.ToString());
                }
            }
        }

        //! LEER UNA HOJA DEL EXCEL
        private void ExcelHojaLeer(string _hoja)
        {
            // Reads the named sheet of Archivo into a DataTable under a wait cursor. The table is
            // then passed with Conf to Pf, which maps it by the platform configuration; a read
            // error is shown and stops the load.
            if (string.IsNullOrWhiteSpace(_hoja)) return;

            ResultVO<System.Data.DataTable> r = new ResultVO<DataTable>();

            using (new WaitCursor(this))
            {
                r = NPOI_DVX_Excel.ExcelLeerToDataTable(this.Archivo, _hoja);

            }
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }

            Pf.PlataformaConfiguracion(r.Value, Conf);

        }


        //! #COMPUESTO limpia las poblaciones
        private void PoblacionesLimpiar()
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Town-name cleaning is applied in place to Listado; AlAlbaranProcesar calls this only
            // for the Telmedor3 platform.
            albTempBll.TourlinePoblacionesLimpiar(Listado, p);
            SCWC(bindingSourceInfo);
        }

        //! #COMPUESTO Establece las zonas
        private void ZonasEstablecer()
        {
            if (Listado == null) return;
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Zones are set from the route, with agency checks; this runs on load for most
            // platforms and again from the toolbar button.
            albTempBll.ZonasPoner(Listado, Ruta, p);
            SCWC(bindingSourceInfo);
        }

        //! #COMPUESTO Establece las zonas-  SIN BUSCAR EN LAS AGENCIAS
        private void ZonasEstablecerSinRevisarAgencia()
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Keeps the zones loaded from the file and skips the agency lookup.
            albTempBll.ZonasPonerSinRevisarAgencia(Listado, Ruta, p);
            SCWC(bindingSourceInfo);
        }

        //! #COMPUESTO
        private void CompletarDatosEnBlanco(bool _GrabarEnBD = true)
        {
            // With _GrabarEnBD false, blanks are filled only in memory; both callers in this form
            // pass false.
            if (Listado == null) return;
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            aBll.CompletarDatosEnBlanco(Listado, p, _GrabarEnBD);
            SCWC(bindingSourceInfo);
        }




        //! #COMPUESTO Establece el transito
        private void TransitoEstablecer()
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Transit is assigned per row for the current agency.
            albTempBll.TransitosPoner(AgenciaCodigo, Listado, p);

            // si todavia no tiene transito asignado le asignamos el normal
            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Transito == TransitoTipoEn.Ninguno)
                {
                    Listado[i].Transito = TransitoTipoEn.Normal;
                }
            }

            SCWC(bindingSourceInfo);
        }
        //! #COMPUESTO Establece el transito por las zonas
        private void TransitoEstablecerPorZonas()
        {
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Transit is derived from the zones already on each row, so the zones must be set
            // before this call.
            albTempBll.TransitosPonerPorZonas(Listado, p);
            SCWC(bindingSourceInfo);
        }


        //! Valida antes de importar
        private bool Validar()
        {
            // Returns false with a warning when there is nothing loaded. Rows with a blank client
            // code only need confirmation; for example, 2 such rows produce "Hay 2 albaranes sin
            // cliente asignado..." and answering No cancels.
            bool ret = true;
            if (Listado == null) return false;

            if (Listado.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("No hay registros para procesar importar", u.c.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                ret = false;
                return ret;
            }

            int alLlegarAlBucle = 0;
            for (int i = 0; i < Listado.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(Listado[i].ClienteCodigo))
                {
                    alLlegarAlBucle++;
                }

            }


            if (alLlegarAlBucle > 0)
            {
                if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show
                    ("Hay " + alLlegarAlBucle.ToString() + " albaranes sin cliente asignado desea continuar?", u.c.Confirmar, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning))
                {
                    ret = false;
                    return ret;
                }

            }


            return ret;
        }


        //! IMPORTAR EN LA BASE DE DATOS
        private void barButtonItemImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Import only starts after Validar passes; a failure reported by the BLL is shown,
            // while success shows nothing beyond the progress list.
            Beltatra.Commons.Log.TelmedorLog.Debug("Imputar Albaranes");
            if (!Validar()) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // The source tag marks these rows as coming from the platform import.
            var r = albTempBll.Importar(Listado, FuenteDeDatosEn.AlbaranesTmpImportarPlataforma, p);
            SCWC(bindingSourceInfo);


            if (!r.Ok)
                XtraMessageBox.Show(r.Message, u.c.Advertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }


        //! ESTABLECER LAS ZONAS
        private void barButtonItemZonasEstablecer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-runs the zone assignment on demand, for example after the user has changed the
            // rows by hand.
            ZonasEstablecer();
        }

        //! BORRAR REGISTROS
        private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Listado == null) return;
            // Removes each selected row from Listado through Gt.
            for (int i = 0; i < Gt.Seleccionados.Count; i++)
            {
                Gt.Borrar(Listado, Gt.Seleccionados[i]);
            }
        }

        //! BORRAR TODOS
        public override void Borrar()
        {
        }

        //! YA ESTAN EN MI BASE DE DATOS GENERAL
        // SI HAY ALBARANES LOS MACARA PARA BORRAR
        private void barButtonItemEliminarYaEstan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Validar()) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // The true flag selects rows already stored in the database; the "no están" button
            // below passes false to target the rows not stored.
            albTempBll.EliminarYaEstan(Listado, true, p);
            SCWC(bindingSourceInfo);
        }

        //! NO ESTAN EN MI BASE DE DATOS GENERAL
        // ELIMINAR TODOS LOS MACARADOS
        private void barButtonItemEliminarNoEstan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Validar()) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            albTempBll.EliminarYaEstan(Listado, false, p);
            SCWC(bindingSourceInfo);
        }

        //! EXPORTAR
        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The export tool returns the open-after-export choice, and it is saved back to
            // settings for next time.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Exportar_ImportarAlbaranesPlataforma", u.s.ArchivoAbrirAlExportar);
        }

        //! RETASAR TODOS
        private void barButtonItemRetasar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Validar()) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Re-rates every loaded row, while the selection variant below passes only
            // Gt.Seleccionados.
            albTempBll.Retasar(Listado,p);
            SCWC(bindingSourceInfo);
        }

        //! RETASAR SELECCION
        private void barButtonItemRetasarSeleccion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Validar()) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            albTempBll.Retasar(Gt.Seleccionados, p);
            SCWC(bindingSourceInfo);
        }

        //! WAIT AVANCE DE TAREAS
        private void SCWF(ProgresoVO _p1)
        {
            //! VENTANA DE AVANCE
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            // The progress list is bound to the info grid, and each change to the progress object
            // is forwarded to the wait form, which locks this window while it is shown.
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (o, e) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };

        }


        private void barButtonCompletarDatosEnBlanco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The manual button also completes blanks in memory only.
            CompletarDatosEnBlanco(false);

        }

        private void barCheckCerosIzquierda_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only checking the option strips the zeros; unchecking leaves the rows already
            // changed as they are.
            if (barCheckCerosIzquierda.Checked) EliminarCerosIzquierdaCodCliente();
        }

        private void EliminarCerosIzquierdaCodCliente()
        {
            if (Listado == null) return;
            ProgresoVO p = u.c.ProIni();
            SCWF(p, bindingSourceInfo);

            // Leading zeros are removed from client codes using the route, and the rows are
            // changed in place.
            albTempBll.EliminarCerosIzquierdaCodCli(Listado, Ruta, p);
            SCWC(bindingSourceInfo);
        }


    }
}
