/*
 * Shows a window with three read-only grids and opens the import screen chosen from one of them.
 * The grids list platform import routes, XLS client layouts and TXT client layouts. Load restores
 * the saved window size and position, restores two grid layouts, and wires a grid-tools object to
 * each grid: entering a row opens its screen, and selecting a row updates the buttons, status bar
 * and description label. Shown fills the three lists, and the refresh button and the assignment
 * dialog reload the platform and XLS lists. Opening a screen makes the form given to Ini its owner
 * and closes this menu, and FormClosing then saves the layouts and window geometry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Menú de importaciones.
    /// </summary>
    public class ImportacionMenuForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region Privados

        /// <summary>
        /// Rebuilt by each PlataformaDatos call; its FormatosListados supplies the rows of the
        /// platform grid.
        /// </summary>
        private PlataformasImportacionesFormatos PlaFormts;


        /// <summary>
        /// Grid tools raise AlEntrar, AlSeleccionar and AlSeleccionarVarios, and their Seleccion is
        /// what the entry, delete and assignment methods read.
        /// </summary>
        private ImportacionMenuFormGridTools PlaGt;
        private AlbsClientesGridTools CliXlsGt;
        private AlbsClientesTxtFijoGridTools CliTxtGt;
        /// <summary>
        /// Each field holds the list last bound to its grid; a failed client load leaves the field
        /// on a fresh list that is never bound.
        /// </summary>
        private BindingList<ImportacionFijaConfiguracionVO> PlaListado;
        private BindingList<AlbaranColumnasConfiguracionVO> CliXlsListado;
        private BindingList<AlbaranColumnasTxtFijoConfiguracionVO> CliTxtListado;

        /// <summary>
        /// Created in Load and reused by every later load and delete, so the data methods and
        /// BorrarImporCliente depend on Load having run first.
        /// </summary>
        private Beltatra.FACT.BLL.AlbaranColumnasConfiguracionesBLL CliXlsBll;
        private Beltatra.FACT.BLL.AlbaranColumnasTxtFijoConfiguracionesBLL CliTxtBll;

        /// <summary>
        /// At most one of each platform screen is tracked; null means none is open.
        /// </summary>
        private AlbaranesImportarPlataformaForm AlbImpPlat;
        /// <summary>
        /// Shared by the three charge formats (Def_CargosGenerico, Default_Cargos, Def_Fedex), so
        /// choosing another charge route while one screen is open only brings the open screen to
        /// the front.
        /// </summary>
        private CargosImportarForm CargImpPlat;

        /// <summary>
        /// Set by Ini; becomes the owner of every import screen opened from this menu.
        /// </summary>
        private Form Padre;

        #endregion

        #region Controles

        /// <summary>
        /// Each of the three buttons starts with its designer caption and is recaptioned by its
        /// grid's selection handler as "(code) description".
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonClienteXls;
        private DevExpress.XtraEditors.SimpleButton buttonPlataforma;
        private DevExpress.XtraGrid.GridControl gridControlPlataforma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlataforma;
        private DevExpress.XtraGrid.GridControl gridControlAlbaranesClientesXls;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientesXls;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlataformaBoton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClienteBoton;
        private BindingSource bindingSourceClientesXls;
        private BindingSource bindingSourcePlataforma;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The platform selection writes its Id and importer code into these two status items; the
        /// client grids' selections leave them unchanged.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colConversorCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colConversorDescripcion1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        /// <summary>
        /// Captioned Actualizar; it sits on the main menu and in both popup menus, so refresh
        /// behaves the same from all three places.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colImportadorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colImportadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAsignacionRutaAgencia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrarImportacionCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlDescripcion;
        private DevExpress.XtraBars.PopupMenu popupMenuRutas;
        private DevExpress.XtraBars.PopupMenu popupMenuClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraEditors.SimpleButton buttonClienteTxt;
        private DevExpress.XtraGrid.GridControl gridControlAlbsClientesTxt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientesTxt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BindingSource bindingSourceClientesTxt;
        private DevExpress.XtraGrid.Columns.GridColumn colConversorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colConversorDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigoForm;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado2;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado2;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// Holds the binding sources, bar manager and popup menus built with it, which Dispose
        /// releases.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor.
        /// </summary>
        public ImportacionMenuForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            // Builds every control; the grids stay empty until Shown calls the data methods.
            InitializeComponent();
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Carga los datos necesarios para la ejecución de la pantalla.
        /// </summary>
        /// <param name="_Padre">Formulario padre.</param>
        public void Ini(Form _Padre)
        {
            // Atributos
            Padre = _Padre;
        }
        #endregion

        #region Eventos


        /// <summary>
        /// Load runs before Shown, so the grid tools and their handlers are in place before any
        /// list is bound to a grid.
        /// </summary>
        private void ImportacionMenuForm_Load(object sender, EventArgs e)
        {
            //Tamaños
            this.Size = u.s.VenImportacionMenu.Tamano;
            // Size and location come from stored settings; WinForms clamps a stored size to
            // MinimumSize 980x680 and MaximumSize 1024x768.
            this.Location = u.s.VenImportacionMenu.Ubicacion;

            // Recuperación del XML, si existe, del grid de datos.
            if (System.IO.File.Exists(u.c.ImportacionFijaMenuGridCnfg)) gridViewPlataforma.RestoreLayoutFromXml(u.c.ImportacionFijaMenuGridCnfg);

            // Only the platform and XLS grids have stored layouts; the TXT grid always opens with
            // its designer columns.
            if (System.IO.File.Exists(u.c.ImportacionClienteMenuGridCnfg)) gridViewClientesXls.RestoreLayoutFromXml(u.c.ImportacionClienteMenuGridCnfg);

            // These two BLL objects are the only data access for the client lists; PlataformaDatos
            // builds its own source on each call instead.
            this.CliXlsBll = new BLL.AlbaranColumnasConfiguracionesBLL();
            this.CliTxtBll = new BLL.AlbaranColumnasTxtFijoConfiguracionesBLL();

            // Construir lista de objetos plataforma.
            this.PlaListado = new BindingList<ImportacionFijaConfiguracionVO>();

            // Construir lista de objetos clientes.
            this.CliXlsListado = new BindingList<AlbaranColumnasConfiguracionVO>();

            // Construir lista de objetos clientes.
            this.CliTxtListado = new BindingList<AlbaranColumnasTxtFijoConfiguracionVO>();

            // Tráfico
            this.PlaGt = new ImportacionMenuFormGridTools();

            // The tools receive the lists created above; the data methods later bind new lists
            // through the binding sources.
            this.PlaGt.Ini(gridViewPlataforma, PlaListado, u.c.AdminGrdiCopiar, false);
            // Entering a row opens the same screen as the platform button.
            this.PlaGt.AlEntrar += (_O) =>
            {
                this.PlataformaEntrar();
            };
            this.PlaGt.AlSeleccionar += (_O) =>
            {
                // An empty grid or no focused row gives null; a new, empty VO is shown in its
                // place instead of dereferencing null.
                if (_O == null) _O = new ImportacionFijaConfiguracionVO();
                // The status bar shows the Id and importer code of the selected route.
                barStaticItemSID.Caption = _O.Id.ToString();
                // ImportadorCodigo is also the string that PlataformaEntrar parses into an
                // ImportacionesFormatosEn value to pick the screen.
                barStaticItemSCadena.Caption = _O.ImportadorCodigo.ToString();

                // Button text is "(code) name", e.g. code "Def_Seur" and name "N" give "(Def_Seur)
                // N".
                buttonPlataforma.Text = string.Format("({0}) {1}", _O.ImportadorCodigo, _O.ImportadorNombre);
                // labelControlDescripcion is shared by the three grids, so it shows whichever row
                // was selected last in any of them.
                labelControlDescripcion.Text = _O.Descripcion;

            };
            // Multiple selection has no effect in any of the three grids.
            this.PlaGt.AlSeleccionarVarios += (_Os) =>
            {
            };

            // Cliente XLS
            this.CliXlsGt = new AlbsClientesGridTools();

            // Wired like the platform grid, but selection updates only the XLS button and the
            // shared description label.
            this.CliXlsGt.Ini(gridViewClientesXls, CliXlsListado, u.c.AdminGrdiCopiar, false);
            this.CliXlsGt.AlEntrar += (_O) =>
            {
                this.ClienteXlsEntrar();
            };
            this.CliXlsGt.AlSeleccionar += (_O) =>
            {
                if (_O == null) _O = new AlbaranColumnasConfiguracionVO();
                // For example, the built-in row gives "(DEFAULT) Formato por defecto" as the
                // button text.
                this.buttonClienteXls.Text = string.Format("({0}) {1}", _O.ConversorCodigo, _O.ConversorDescripcion);
                this.labelControlDescripcion.Text =  _O.ConversorDescripcion;
            };
            this.CliXlsGt.AlSeleccionarVarios += (_Os) =>
            {
            };

            // Cliente TXT
            this.CliTxtGt = new AlbsClientesTxtFijoGridTools();

            // The TXT grid follows the XLS pattern with its own VO type, button and entry method.
            this.CliTxtGt.Ini(gridViewClientesTxt, CliTxtListado, u.c.AdminGrdiCopiar, false);
            this.CliTxtGt.AlEntrar += (_O) =>
            {
                this.ClienteTxtEntrar();
            };
            this.CliTxtGt.AlSeleccionar += (_O) =>
            {
                if (_O == null) _O = new AlbaranColumnasTxtFijoConfiguracionVO();
                this.buttonClienteTxt.Text = string.Format("({0}) {1}", _O.ConversorCodigo, _O.ConversorDescripcion);
                this.labelControlDescripcion.Text = _O.ConversorDescripcion;
            };
            this.CliTxtGt.AlSeleccionarVarios += (_Os) =>
            {
            };
        }

        /// <summary>
        /// The lists load after the window is visible, in the order platforms, XLS layouts, TXT
        /// layouts; a failed client load stops only its own list.
        /// </summary>
        private void ImportacionMenuForm_Shown(object sender, EventArgs e)
        {
            // Each call replaces its own list and rebinds its grid, and none reads another's
            // result.
            this.PlataformaDatos();
            this.ClientesXlsDatos();
            this.ClientesTxtDatos();
        }

        #endregion

        #region Datos

        /// <summary>
        /// A new PlataformasImportacionesFormatos is built and initialised on every call, so
        /// refreshes pick up changes made by the assignment dialog.
        /// </summary>
        private void PlataformaDatos()
        {
            // creación plataformas
            this.PlaFormts = new PlataformasImportacionesFormatos();
            this.PlaFormts.Ini();
            // listado de plataformas
            this.PlaListado = PlaFormts.FormatosListados();
            // OrderBy is a stable sort, so routes with the same RutaCodigo keep the order returned
            // by FormatosListados.
            this.PlaListado = new BindingList<ImportacionFijaConfiguracionVO>(this.PlaListado.OrderBy(x => x.RutaCodigo).ToList());
            // Asignación
            this.bindingSourcePlataforma.DataSource = this.PlaListado;
        }

        /// <summary>
        /// Reads the XLS layouts from the BLL, adds the built-in "DEFAULT" row when no stored row
        /// has that code, sorts by ClienteCodigo and binds the result.
        /// </summary>
        private void ClientesXlsDatos()
        {
            // Construir lista de objetos.
            this.CliXlsListado = new BindingList<AlbaranColumnasConfiguracionVO>();

            //Añadir por defecto
            AlbaranColumnasConfiguracionVO defecto = new AlbaranColumnasConfiguracionVO();
            // The built-in row has Id 0 and a fixed creation date, with Modificado equal to
            // Creado; it exists only in this list.
            defecto.Id = 0;
            // This code must match the string in the lookup below, or the built-in row would be
            // added beside a stored "DEFAULT" one.
            defecto.ConversorCodigo = "DEFAULT";
            defecto.ConversorDescripcion = "Formato por defecto";
            defecto.Creado = new DateTime(2014, 08, 01);
            defecto.Modificado = defecto.Creado;

            // Recuperación de los datos.
            var rBll = CliXlsBll.Listado();

            // Comprobación de validez de los datos.
            if (!rBll.Ok)
            {
                // On failure the message is shown and bindingSourceClientesXls is not reassigned,
                // so the grid keeps what it last showed.
                rBll.MsgE();
                return;
            }

            // Construir lista de objetos.
            this.CliXlsListado = rBll.Value;

            // The match is exact and case-sensitive, so only a stored code equal to "DEFAULT"
            // stops the built-in row from being added.
            AlbaranColumnasConfiguracionVO predeterminado = this.CliXlsListado.FirstOrDefault(x => x.ConversorCodigo == "DEFAULT"); ;

            // For example, stored rows "A1" and "DEFAULT" give two rows with nothing added, while
            // stored rows "A1" and "B2" give three rows, the third being the built-in one with Id
            // 0.
            if (predeterminado == null)
            {
                // The built-in row is added before sorting, so its place among the others comes
                // from its ClienteCodigo like any other row.
                this.CliXlsListado.Add(defecto);
            }

            // Sorted by ClienteCodigo; a new BindingList is built because OrderBy returns a
            // sequence, not a list the grid can bind to.
            this.CliXlsListado = new BindingList<AlbaranColumnasConfiguracionVO>(this.CliXlsListado.OrderBy(x => x.ClienteCodigo).ToList());

            // Assigning DataSource swaps the whole list the grid shows, so the grid reflects this
            // new sorted list and not rBll.Value.
            this.bindingSourceClientesXls.DataSource = this.CliXlsListado;
        }

        /// <summary>
        /// Same flow as ClientesXlsDatos, using the TXT BLL and the TXT VO type.
        /// </summary>
        private void ClientesTxtDatos()
        {
            // Construir lista de objetos.
            this.CliTxtListado = new BindingList<AlbaranColumnasTxtFijoConfiguracionVO>();

            //Añadir por defecto
            AlbaranColumnasTxtFijoConfiguracionVO defecto = new AlbaranColumnasTxtFijoConfiguracionVO();
            // The built-in TXT row mirrors the XLS one: Id 0, code "DEFAULT" and the same fixed
            // date.
            defecto.Id = 0;
            defecto.ConversorCodigo = "DEFAULT";
            defecto.ConversorDescripcion = "Formato por defecto";
            defecto.Creado = new DateTime(2014, 08, 01);
            defecto.Modificado = defecto.Creado;

            // Recuperación de los datos.
            var rBll = CliTxtBll.Listado();

            // Comprobación de validez de los datos.
            if (!rBll.Ok)
            {
                // On failure only the message is shown; bindingSourceClientesTxt is not
                // reassigned.
                rBll.MsgE();
                return;
            }

            // Construir lista de objetos.
            this.CliTxtListado = rBll.Value;

            // Same rules as the XLS list: one "DEFAULT" row, matched exactly, added only when the
            // stored data has none.
            AlbaranColumnasTxtFijoConfiguracionVO predeterminado = this.CliTxtListado.FirstOrDefault(x => x.ConversorCodigo == "DEFAULT"); ;

            if (predeterminado == null)
            {
                this.CliTxtListado.Add(defecto);
            }

            // The sort key is ClienteCodigo, while the grid's visible client column is bound to
            // ClienteCodigoForm.
            this.CliTxtListado = new BindingList<AlbaranColumnasTxtFijoConfiguracionVO>(this.CliTxtListado.OrderBy(x => x.ClienteCodigo).ToList());

            this.bindingSourceClientesTxt.DataSource = this.CliTxtListado;
        }

        #endregion

        #region UI

        #region Plataforma
        /// <summary>
        /// Same path as entering a row in the platform grid.
        /// </summary>
        private void buttonPlataforma_Click(object sender, EventArgs e)
        {
            this.PlataformaEntrar();
        }

        #region public void PlataformaEntrar()
        /// <summary>
        /// Acceder a la pantalla de la plataforma seleccionada.
        /// </summary>
        public void PlataformaEntrar()
        {
            // A null, empty or whitespace agency code blocks every platform screen; routes get an
            // agency through the assignment dialog.
            if (String.IsNullOrWhiteSpace(this.PlaGt.Seleccion.AgenciaCodigo))
            {
                // Only the message box appears; no screen opens and the menu stays open.
                DevExpress.XtraEditors.XtraMessageBox.Show("No existe una agencia con código de ruta asociado.", "Telmedor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Enum.Parse is case-sensitive and throws ArgumentException when ImportadorCodigo is
            // not a member name of ImportacionesFormatosEn; a numeric string is also accepted.
            ImportacionesFormatosEn opcion = (ImportacionesFormatosEn)Enum.Parse(typeof(ImportacionesFormatosEn), this.PlaGt.Seleccion.ImportadorCodigo);

            // Every case that opens a screen also closes this menu; any ImportacionesFormatosEn
            // member not listed here matches no case and does nothing.
            switch (opcion)
            {
                // These formats have no screen of their own here, so choosing one leaves the menu
                // open and does nothing.
                case ImportacionesFormatosEn.Generico:
                case ImportacionesFormatosEn.Def_Paack:
                case ImportacionesFormatosEn.Def_PaackRetorno:
                case ImportacionesFormatosEn.Def_Nacex:
                case ImportacionesFormatosEn.Def_NacexRetorno:
                    break;
                case ImportacionesFormatosEn.Def_CargosGenerico:
                case ImportacionesFormatosEn.Default_Cargos:
                case ImportacionesFormatosEn.Def_Fedex:
                    {
                        if (this.CargImpPlat != null)
                        {
                            this.CargImpPlat.BringToFront();
                            // Leaving the switch here skips the Close below, so the menu stays
                            // open when the existing charge screen is only brought to front.
                            break;
                        }

                        // Mostrar
                        this.CargImpPlat = new CargosImportarForm();
                        // The charge screen is initialised with the selected route row before it
                        // is shown.
                        CargImpPlat.Ini(this.PlaGt.Seleccion);
                        // Padre, not this menu, becomes the owner because the menu closes itself a
                        // few lines below, and in Windows Forms closing an owner also closes the
                        // forms it owns.
                        this.CargImpPlat.Owner = this.Padre;
                        // This handler can run after the menu itself has closed, because the
                        // charge screen outlives it.
                        this.CargImpPlat.FormClosed += delegate (object a, FormClosedEventArgs b)
                        {
                            // Disposing and clearing the field on close lets the next request
                            // build a fresh screen instead of bringing a disposed one to front.
                            this.CargImpPlat.Dispose();
                            this.CargImpPlat = null;
                        };
                        // Show is modeless and returns at once, so the Close on the next line runs
                        // while the charge screen stays open under Padre.
                        this.CargImpPlat.Show();
                        this.Close();
                        break;
                    }
                case ImportacionesFormatosEn.Def_ColisPriveNacional:
                case ImportacionesFormatosEn.Def_ColisPriveNacional2:
                case ImportacionesFormatosEn.Def_ColisPriveInternacional:
                case ImportacionesFormatosEn.Def_ColisPriveInternacional2:
                case ImportacionesFormatosEn.Def_Zeleris:
                case ImportacionesFormatosEn.Def_ZelerisImp:
                case ImportacionesFormatosEn.Def_MRW:
                case ImportacionesFormatosEn.Def_GLS:
                // The delivery-note formats share one screen type and one tracking field, in the
                // same way as the charge group above.
                case ImportacionesFormatosEn.Def_Seur:
                    {
                        if (this.AlbImpPlat != null)
                        {
                            this.AlbImpPlat.BringToFront();
                            // As with the charge screen, an already open screen is only brought to
                            // front and the menu stays open.
                            break;
                        }

                        // Mostrar
                        this.AlbImpPlat = new AlbaranesImportarPlataformaForm();
                        // Same steps as the charge screen: initialise it with the route, make
                        // Padre the owner, dispose and clear it on close, show it, then close the
                        // menu.
                        AlbImpPlat.Ini(this.PlaGt.Seleccion);
                        this.AlbImpPlat.Owner = this.Padre;
                        this.AlbImpPlat.FormClosed += delegate (object a, FormClosedEventArgs b)
                        {
                            this.AlbImpPlat.Dispose();
                            this.AlbImpPlat = null;
                        };
                        this.AlbImpPlat.Show();
                        this.Close();
                        break;
                    }
            }
        }
        #endregion

        #endregion

        #region Cliente

        #region XLS
        /// <summary>
        /// Same path as entering a row in the XLS grid.
        /// </summary>
        private void buttonClienteXls_Click(object sender, EventArgs e)
        {
            this.ClienteXlsEntrar();
        }
        #region private void ClienteXlsEntrar()
        /// <summary>
        /// Acceder a la pantalla de las configuraciones de los clientes.
        /// </summary>
        private void ClienteXlsEntrar()
        {
            // Mostrar
            var venClientes = new AlbaranesImportarXLSForm();
            // Opening a layout closes this menu afterwards, which runs FormClosing and saves the
            // grid layouts and window size.
            venClientes.Ini(this.CliXlsGt.Seleccion);
            // Owned by Padre for the same reason as the platform screens, since this menu closes
            // right after.
            venClientes.Owner = this.Padre;
            venClientes.StartPosition = FormStartPosition.CenterParent;
            venClientes.Show();
            this.Close();
        }
        #endregion
        #endregion

        #region TXT
        /// <summary>
        /// Same path as entering a row in the TXT grid.
        /// </summary>
        private void buttonClienteTxt_Click(object sender, EventArgs e)
        {
            this.ClienteTxtEntrar();
        }
        #region private void ClienteTxtEntrar()
        /// <summary>
        /// Acceder a la pantalla de las configuraciones de los clientes.
        /// </summary>
        private void ClienteTxtEntrar()
        {
            // Mostrar
            var venClientes = new AlbaranesImportarTxtForm();
            // Mirrors ClienteXlsEntrar with the TXT screen and the TXT grid's selection.
            venClientes.Ini(this.CliTxtGt.Seleccion);
            venClientes.Owner = this.Padre;
            venClientes.StartPosition = FormStartPosition.CenterParent;
            venClientes.Show();
            this.Close();
        }
        #endregion
        #endregion

        #region private void barButtonItemBorrarImportacionCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// Reachable from the main menu and from the XLS grid's popup menu.
        /// </summary>
        private void barButtonItemBorrarImportacionCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.BorrarImporCliente();
        }
        #endregion

        #region private void BorrarImporCliente()
        /// <summary>
        /// Borrado de la importación de un Cliente.
        /// </summary>
        private void BorrarImporCliente()
        {
            // The question names the selected XLS row's code; for example, code "A1" gives "¿Desea
            // eliminar la importación A1 ?".
            String searchString = String.Format("¿Desea eliminar la importación {0} ?", this.CliXlsGt.Seleccion.ConversorCodigo);
            // Only "No" cancels; the YesNo box offers no other way out.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(searchString, "Confirmar", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            // Recuperación de la configuración.
            var rConf = this.CliXlsBll.Borrar(this.CliXlsGt.Seleccion.Id);

            // Comprobación de validez de los datos.
            if (!rConf.Ok)
            {
                // On failure the list is not reloaded, so the grid keeps showing the row.
                rConf.MsgE();
                return;
            }
            else this.ClientesXlsDatos();
        }
        #endregion

        /// <summary>
        /// Reloads the platform and XLS lists.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ///Vuelve a recargar los datos
            PlataformaDatos();
            // ClientesTxtDatos is not called here, so the TXT grid keeps its current rows.
            ClientesXlsDatos();
        }
        #endregion
        #endregion

        #region private void barButtonItemAsignacionRutaAgencia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// Reachable from the main menu and from the platform grid's popup menu.
        /// </summary>
        private void barButtonItemAsignacionRutaAgencia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Asignacion();
        }
        #endregion

        #region private void Asignacion()
        /// <summary>
        /// Modal, owned by this menu; lists are reloaded only when the dialog returns OK.
        /// </summary>
        private void Asignacion()
        {
            // The dialog receives the selected platform row as the route to assign.
            var asig = new ImportacionAsignacionForm();
            asig.Ini(this.PlaGt.Seleccion);
            asig.Owner = this;

            // ShowDialog blocks until the dialog closes, so the reload sees whatever the dialog
            // saved.
            if (asig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PlataformaDatos();
                ClientesXlsDatos();
            }
        }
        #endregion

        /// <summary>
        /// Runs on every close, including the ones triggered right after opening an import screen.
        /// </summary>
        private void ImportacionMenuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Grabación de la pantalla.
            gridViewPlataforma.SaveLayoutToXml(u.c.ImportacionFijaMenuGridCnfg);
            // The TXT grid's layout is not saved here, matching Load, which restores only these
            // two.
            gridViewClientesXls.SaveLayoutToXml(u.c.ImportacionClienteMenuGridCnfg);

            //Tamaño variables de static
            u.s.VenImportacionMenu.Tamano = this.Size;
            // Values go into settings first; SettingsGrabar then persists them.
            u.s.VenImportacionMenu.Ubicacion = this.Location;
            Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        private void gridViewPlataforma_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu appears only over a row; popupMenuRutas offers refresh and route-to-agency
            // assignment.
            if (e.HitInfo.InRow)
            {
                // Right-clicks outside a row, such as on headers or empty space, open no menu.
                popupMenuRutas.ShowPopup(Control.MousePosition);
                return;
            }
        }

        private void gridViewClientes_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Wired only to gridViewClientesXls; offers refresh and deletion of the selected XLS
            // layout.
            if (e.HitInfo.InRow)
            {
                // As with the platform grid, no menu opens outside a row.
                popupMenuClientes.ShowPopup(Control.MousePosition);
                return;
            }
        }

        #region Diseñador

        /// <summary>
        /// Limpia los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the items built with the components container are released here; base.Dispose
            // handles the controls on the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: three read-only grids with footers and no group panel, their
        /// binding sources typed for design-time columns, and a fixed-dialog window limited to
        /// sizes from 980x680 to 1024x768.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClienteXls = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonClienteTxt = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAlbsClientesTxt = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceClientesTxt = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewClientesTxt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConversorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConversorDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigoForm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAsignacionRutaAgencia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrarImportacionCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.buttonPlataforma = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAlbaranesClientesXls = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceClientesXls = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewClientesXls = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConversorCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConversorDescripcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPlataforma = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePlataforma = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPlataforma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportadorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportadorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPlataformaBoton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClienteBoton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.labelControlDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenuRutas = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuClientes = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbsClientesTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientesTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbaranesClientesXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientesXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlataforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePlataforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlataforma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlataformaBoton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClienteBoton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClienteXls
            // 
            this.buttonClienteXls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClienteXls.Image = global::Beltatra.FACT.Properties.Resources.Clientes16;
            this.buttonClienteXls.Location = new System.Drawing.Point(345, 510);
            this.buttonClienteXls.Name = "buttonClienteXls";
            this.buttonClienteXls.Size = new System.Drawing.Size(309, 22);
            this.buttonClienteXls.StyleController = this.layoutControl1;
            this.buttonClienteXls.TabIndex = 3;
            this.buttonClienteXls.Text = "Cliente";
            this.buttonClienteXls.Click += new System.EventHandler(this.buttonClienteXls_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.buttonClienteTxt);
            this.layoutControl1.Controls.Add(this.gridControlAlbsClientesTxt);
            this.layoutControl1.Controls.Add(this.buttonClienteXls);
            this.layoutControl1.Controls.Add(this.buttonPlataforma);
            this.layoutControl1.Controls.Add(this.gridControlAlbaranesClientesXls);
            this.layoutControl1.Controls.Add(this.gridControlPlataforma);
            this.layoutControl1.Location = new System.Drawing.Point(0, 26);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(596, 246, 366, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(965, 544);
            this.layoutControl1.TabIndex = 114;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // buttonClienteTxt
            // 
            this.buttonClienteTxt.Location = new System.Drawing.Point(663, 510);
            this.buttonClienteTxt.Name = "buttonClienteTxt";
            this.buttonClienteTxt.Size = new System.Drawing.Size(290, 22);
            this.buttonClienteTxt.StyleController = this.layoutControl1;
            this.buttonClienteTxt.TabIndex = 6;
            this.buttonClienteTxt.Text = "Cliente";
            this.buttonClienteTxt.Click += new System.EventHandler(this.buttonClienteTxt_Click);
            // 
            // gridControlAlbsClientesTxt
            // 
            this.gridControlAlbsClientesTxt.DataSource = this.bindingSourceClientesTxt;
            this.gridControlAlbsClientesTxt.Location = new System.Drawing.Point(663, 28);
            this.gridControlAlbsClientesTxt.MainView = this.gridViewClientesTxt;
            this.gridControlAlbsClientesTxt.MenuManager = this.barManager1;
            this.gridControlAlbsClientesTxt.Name = "gridControlAlbsClientesTxt";
            this.gridControlAlbsClientesTxt.Size = new System.Drawing.Size(290, 478);
            this.gridControlAlbsClientesTxt.TabIndex = 5;
            this.gridControlAlbsClientesTxt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientesTxt});
            // 
            // bindingSourceClientesTxt
            // 
            this.bindingSourceClientesTxt.DataSource = typeof(Beltatra.FACT.VO.AlbaranColumnasConfiguracionVO);
            // 
            // gridViewClientesTxt
            // 
            this.gridViewClientesTxt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colConversorCodigo,
            this.colConversorDescripcion,
            this.colClienteCodigoForm,
            this.colCreado2,
            this.colModificado2,
            this.colActivo2});
            this.gridViewClientesTxt.GridControl = this.gridControlAlbsClientesTxt;
            this.gridViewClientesTxt.Name = "gridViewClientesTxt";
            this.gridViewClientesTxt.OptionsBehavior.Editable = false;
            this.gridViewClientesTxt.OptionsBehavior.ReadOnly = true;
            this.gridViewClientesTxt.OptionsView.ShowFooter = true;
            this.gridViewClientesTxt.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colConversorCodigo
            // 
            this.colConversorCodigo.Caption = "Código";
            this.colConversorCodigo.FieldName = "ConversorCodigo";
            this.colConversorCodigo.Name = "colConversorCodigo";
            this.colConversorCodigo.Visible = true;
            this.colConversorCodigo.VisibleIndex = 0;
            // 
            // colConversorDescripcion
            // 
            this.colConversorDescripcion.Caption = "Descripción";
            this.colConversorDescripcion.FieldName = "ConversorDescripcion";
            this.colConversorDescripcion.Name = "colConversorDescripcion";
            this.colConversorDescripcion.Visible = true;
            this.colConversorDescripcion.VisibleIndex = 1;
            // 
            // colClienteCodigoForm
            // 
            this.colClienteCodigoForm.Caption = "Cliente";
            this.colClienteCodigoForm.FieldName = "ClienteCodigoForm";
            this.colClienteCodigoForm.Name = "colClienteCodigoForm";
            this.colClienteCodigoForm.Visible = true;
            this.colClienteCodigoForm.VisibleIndex = 2;
            // 
            // colCreado2
            // 
            this.colCreado2.FieldName = "Creado";
            this.colCreado2.Name = "colCreado2";
            // 
            // colModificado2
            // 
            this.colModificado2.FieldName = "Modificado";
            this.colModificado2.Name = "colModificado2";
            // 
            // colActivo2
            // 
            this.colActivo2.FieldName = "Activo";
            this.colActivo2.Name = "colActivo2";
            this.colActivo2.Visible = true;
            this.colActivo2.VisibleIndex = 3;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barButtonItem1,
            this.barButtonItemAsignacionRutaAgencia,
            this.barButtonItemBorrarImportacionCliente});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAsignacionRutaAgencia, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrarImportacionCliente, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Actualizar";
            this.barButtonItem1.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemAsignacionRutaAgencia
            // 
            this.barButtonItemAsignacionRutaAgencia.Caption = "Asignación de ruta a agencia";
            this.barButtonItemAsignacionRutaAgencia.Glyph = global::Beltatra.FACT.Properties.Resources.AsignacionRutaAgencia16;
            this.barButtonItemAsignacionRutaAgencia.Id = 5;
            this.barButtonItemAsignacionRutaAgencia.Name = "barButtonItemAsignacionRutaAgencia";
            this.barButtonItemAsignacionRutaAgencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAsignacionRutaAgencia_ItemClick);
            // 
            // barButtonItemBorrarImportacionCliente
            // 
            this.barButtonItemBorrarImportacionCliente.Caption = "Borrar importación cliente";
            this.barButtonItemBorrarImportacionCliente.Glyph = global::Beltatra.FACT.Properties.Resources.BorrarImportacionCliente16;
            this.barButtonItemBorrarImportacionCliente.Id = 6;
            this.barButtonItemBorrarImportacionCliente.Name = "barButtonItemBorrarImportacionCliente";
            this.barButtonItemBorrarImportacionCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrarImportacionCliente_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 0;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "-";
            this.barStaticItemSCadena.Id = 1;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(964, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 616);
            this.barDockControlBottom.Size = new System.Drawing.Size(964, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(964, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 592);
            // 
            // buttonPlataforma
            // 
            this.buttonPlataforma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPlataforma.Image = global::Beltatra.FACT.Properties.Resources.Plataforma16;
            this.buttonPlataforma.Location = new System.Drawing.Point(12, 510);
            this.buttonPlataforma.Name = "buttonPlataforma";
            this.buttonPlataforma.Size = new System.Drawing.Size(329, 22);
            this.buttonPlataforma.StyleController = this.layoutControl1;
            this.buttonPlataforma.TabIndex = 4;
            this.buttonPlataforma.Text = "Plataformas";
            this.buttonPlataforma.Click += new System.EventHandler(this.buttonPlataforma_Click);
            // 
            // gridControlAlbaranesClientesXls
            // 
            this.gridControlAlbaranesClientesXls.DataSource = this.bindingSourceClientesXls;
            this.gridControlAlbaranesClientesXls.Location = new System.Drawing.Point(350, 28);
            this.gridControlAlbaranesClientesXls.MainView = this.gridViewClientesXls;
            this.gridControlAlbaranesClientesXls.Name = "gridControlAlbaranesClientesXls";
            this.gridControlAlbaranesClientesXls.Size = new System.Drawing.Size(304, 478);
            this.gridControlAlbaranesClientesXls.TabIndex = 0;
            this.gridControlAlbaranesClientesXls.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientesXls});
            // 
            // bindingSourceClientesXls
            // 
            this.bindingSourceClientesXls.DataSource = typeof(Beltatra.FACT.VO.AlbaranColumnasConfiguracionVO);
            // 
            // gridViewClientesXls
            // 
            this.gridViewClientesXls.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colConversorCodigo1,
            this.colConversorDescripcion1,
            this.colTransito,
            this.colClienteCodigo1,
            this.colCreado1,
            this.colModificado1,
            this.colActivo1});
            this.gridViewClientesXls.GridControl = this.gridControlAlbaranesClientesXls;
            this.gridViewClientesXls.Name = "gridViewClientesXls";
            this.gridViewClientesXls.OptionsBehavior.Editable = false;
            this.gridViewClientesXls.OptionsBehavior.ReadOnly = true;
            this.gridViewClientesXls.OptionsView.ShowFooter = true;
            this.gridViewClientesXls.OptionsView.ShowGroupPanel = false;
            this.gridViewClientesXls.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewClientes_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colConversorCodigo1
            // 
            this.colConversorCodigo1.Caption = "Código";
            this.colConversorCodigo1.FieldName = "ConversorCodigo";
            this.colConversorCodigo1.Name = "colConversorCodigo1";
            this.colConversorCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ConversorCodigo", "{0}")});
            this.colConversorCodigo1.Visible = true;
            this.colConversorCodigo1.VisibleIndex = 0;
            this.colConversorCodigo1.Width = 264;
            // 
            // colConversorDescripcion1
            // 
            this.colConversorDescripcion1.Caption = "Descripción";
            this.colConversorDescripcion1.FieldName = "ConversorDescripcion";
            this.colConversorDescripcion1.Name = "colConversorDescripcion1";
            this.colConversorDescripcion1.Visible = true;
            this.colConversorDescripcion1.VisibleIndex = 1;
            this.colConversorDescripcion1.Width = 563;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 3;
            this.colTransito.Width = 271;
            // 
            // colClienteCodigo1
            // 
            this.colClienteCodigo1.Caption = "Cliente";
            this.colClienteCodigo1.FieldName = "ClienteCodigo";
            this.colClienteCodigo1.Name = "colClienteCodigo1";
            this.colClienteCodigo1.Visible = true;
            this.colClienteCodigo1.VisibleIndex = 2;
            this.colClienteCodigo1.Width = 326;
            // 
            // colCreado1
            // 
            this.colCreado1.Caption = "Creado";
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            // 
            // colModificado1
            // 
            this.colModificado1.Caption = "Modificado";
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            // 
            // colActivo1
            // 
            this.colActivo1.Caption = "Activo";
            this.colActivo1.FieldName = "Activo";
            this.colActivo1.Name = "colActivo1";
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 4;
            this.colActivo1.Width = 208;
            // 
            // gridControlPlataforma
            // 
            this.gridControlPlataforma.DataSource = this.bindingSourcePlataforma;
            this.gridControlPlataforma.Location = new System.Drawing.Point(12, 28);
            this.gridControlPlataforma.MainView = this.gridViewPlataforma;
            this.gridControlPlataforma.Name = "gridControlPlataforma";
            this.gridControlPlataforma.Size = new System.Drawing.Size(329, 478);
            this.gridControlPlataforma.TabIndex = 0;
            this.gridControlPlataforma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlataforma});
            // 
            // bindingSourcePlataforma
            // 
            this.bindingSourcePlataforma.DataSource = typeof(Beltatra.FACT.VO.ImportacionFijaConfiguracionVO);
            // 
            // gridViewPlataforma
            // 
            this.gridViewPlataforma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRutaCodigo,
            this.colImportadorCodigo,
            this.colImportadorNombre,
            this.colAgenciaCodigo,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colGUID});
            this.gridViewPlataforma.GridControl = this.gridControlPlataforma;
            this.gridViewPlataforma.Name = "gridViewPlataforma";
            this.gridViewPlataforma.OptionsBehavior.Editable = false;
            this.gridViewPlataforma.OptionsBehavior.ReadOnly = true;
            this.gridViewPlataforma.OptionsView.ShowFooter = true;
            this.gridViewPlataforma.OptionsView.ShowGroupPanel = false;
            this.gridViewPlataforma.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewPlataforma_PopupMenuShowing);
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Caption = "Ruta";
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RutaCodigo", "{0}")});
            this.colRutaCodigo.ToolTip = "Código de ruta";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 0;
            // 
            // colImportadorCodigo
            // 
            this.colImportadorCodigo.Caption = "Código importador";
            this.colImportadorCodigo.FieldName = "ImportadorCodigo";
            this.colImportadorCodigo.Name = "colImportadorCodigo";
            this.colImportadorCodigo.ToolTip = "Código del importador";
            this.colImportadorCodigo.Visible = true;
            this.colImportadorCodigo.VisibleIndex = 1;
            // 
            // colImportadorNombre
            // 
            this.colImportadorNombre.Caption = "Nombre importador";
            this.colImportadorNombre.FieldName = "ImportadorNombre";
            this.colImportadorNombre.Name = "colImportadorNombre";
            this.colImportadorNombre.ToolTip = "Nombre del importador";
            this.colImportadorNombre.Visible = true;
            this.colImportadorNombre.VisibleIndex = 2;
            // 
            // colAgenciaCodigo
            // 
            this.colAgenciaCodigo.Caption = "Agencia";
            this.colAgenciaCodigo.FieldName = "AgenciaCodigo";
            this.colAgenciaCodigo.Name = "colAgenciaCodigo";
            this.colAgenciaCodigo.ToolTip = "Código de agencia";
            this.colAgenciaCodigo.Visible = true;
            this.colAgenciaCodigo.VisibleIndex = 3;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            // 
            // colGUID
            // 
            this.colGUID.Caption = "GUID";
            this.colGUID.FieldName = "GUID";
            this.colGUID.Name = "colGUID";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemPlataformaBoton,
            this.layoutControlItemClienteBoton,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(965, 544);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPlataforma;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(333, 498);
            this.layoutControlItem1.Text = "Plataformas";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlAlbaranesClientesXls;
            this.layoutControlItem2.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(308, 498);
            this.layoutControlItem2.Text = "Importaciones de clientes XLS";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItemPlataformaBoton
            // 
            this.layoutControlItemPlataformaBoton.Control = this.buttonPlataforma;
            this.layoutControlItemPlataformaBoton.Location = new System.Drawing.Point(0, 498);
            this.layoutControlItemPlataformaBoton.Name = "layoutControlItemPlataformaBoton";
            this.layoutControlItemPlataformaBoton.Size = new System.Drawing.Size(333, 26);
            this.layoutControlItemPlataformaBoton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPlataformaBoton.TextVisible = false;
            // 
            // layoutControlItemClienteBoton
            // 
            this.layoutControlItemClienteBoton.Control = this.buttonClienteXls;
            this.layoutControlItemClienteBoton.Location = new System.Drawing.Point(333, 498);
            this.layoutControlItemClienteBoton.Name = "layoutControlItemClienteBoton";
            this.layoutControlItemClienteBoton.Size = new System.Drawing.Size(313, 26);
            this.layoutControlItemClienteBoton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClienteBoton.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlAlbsClientesTxt;
            this.layoutControlItem3.Location = new System.Drawing.Point(651, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(294, 498);
            this.layoutControlItem3.Text = "Importaciones de clientes TXT";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(140, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.buttonClienteTxt;
            this.layoutControlItem4.Location = new System.Drawing.Point(651, 498);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(294, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(646, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 524);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(333, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 498);
            // 
            // labelControlDescripcion
            // 
            this.labelControlDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlDescripcion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlDescripcion.Location = new System.Drawing.Point(87, 571);
            this.labelControlDescripcion.Name = "labelControlDescripcion";
            this.labelControlDescripcion.Size = new System.Drawing.Size(866, 34);
            this.labelControlDescripcion.TabIndex = 5;
            this.labelControlDescripcion.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(12, 571);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 119;
            this.labelControl1.Text = "Descripción:";
            // 
            // popupMenuRutas
            // 
            this.popupMenuRutas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAsignacionRutaAgencia)});
            this.popupMenuRutas.Manager = this.barManager1;
            this.popupMenuRutas.Name = "popupMenuRutas";
            // 
            // popupMenuClientes
            // 
            this.popupMenuClientes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrarImportacionCliente)});
            this.popupMenuClientes.Manager = this.barManager1;
            this.popupMenuClientes.Name = "popupMenuClientes";
            // 
            // ImportacionMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 641);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlDescripcion);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 768);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(980, 680);
            this.Name = "ImportacionMenuForm";
            this.Text = "Menú de importaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportacionMenuForm_FormClosing);
            this.Load += new System.EventHandler(this.ImportacionMenuForm_Load);
            this.Shown += new System.EventHandler(this.ImportacionMenuForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbsClientesTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientesTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbaranesClientesXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientesXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlataforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePlataforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlataforma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlataformaBoton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClienteBoton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
