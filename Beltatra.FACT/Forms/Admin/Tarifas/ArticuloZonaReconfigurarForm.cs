/*
 * Edits one tariff line, identified by tariff, item, origin zone, destination zone and transit
 * type, and carries its weight-price rows over to new codes when the line is saved. Ini creates
 * the business objects and calls Datos, which either builds an empty line or loads an existing one
 * with its price rows. Poner then copies the line into the controls. Validar reads them back
 * through Leer, so the form's fields p and Trn are the state every step shares. Once the form is
 * shown, zone changes recompute the transit type and revalidate, and both save buttons run
 * Transito, the Ct field checks, Validar and an existence check, in that order, before
 * Grabar(bool) writes the line and then its price rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public class ArticuloZonaReconfigurarForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Holds the tariff line id given to Ini. Datos looks the line up with it through
        /// TarifaLineaBuscarPorId, and it is tested against 1 to choose between the new and edit
        /// paths.
        /// </summary>
        private long ArticuloId = 0;
        private long TarifaId = 0;
        private string TarifaCodigo = string.Empty;
        TarifaLineasBLL Bl;
        UbConvert Uc;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// The line being edited. It stays null until Datos builds or loads it, and also stays null
        /// if the load fails, in which case Transito and Validar return at once.
        /// </summary>
        public TarifaLineaVO p;
        /// <summary>
        /// Leer copies this into p.Transito on every read, so Trn is the transit type that gets
        /// checked for duplicates and saved. Transito sets it from the two zones, and Datos sets it
        /// from a loaded line.
        /// </summary>
        TransitoTipoEn Trn;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The weight-price rows of the loaded line. For a new line, or when the price query fails,
        /// it keeps this empty list, and Grabar(bool) then re-saves no rows.
        /// </summary>
        private BindingList<PesoPrecioVO> Listado = new BindingList<PesoPrecioVO>();
        /// <summary>
        /// Ini creates this helper and Datos replaces it on the edit path, and Grabar(bool) saves
        /// each price row through it.
        /// </summary>
        private PesoPreciosBLL TPPBll;

        public ArticuloZonaReconfigurarForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            // The designer code builds every control before Ini touches them, so Ini must come
            // after the constructor.
            this.InitializeComponent();
            this.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// This must be called before the form is shown. An id below 1 opens a new line for the
        /// given tariff.
        /// </summary>
        public void Ini(long _Id, long _TarifaId, string _TarifaCodigo)
        {
            this.ArticuloId = _Id;
            this.TarifaId = _TarifaId;
            this.TarifaCodigo = _TarifaCodigo;
            // These helpers are created again on every call, so calling Ini a second time replaces
            // them and reloads p.
            this.Uc = new UbConvert();
            this.Bl = new TarifaLineasBLL();
            this.TPPBll = new PesoPreciosBLL();
            this.EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            // The list types are set before Datos runs, so the codes that Poner writes go into
            // controls already set for items and zones.
            this.codigosGestorArticulos.TipoListado = CualEn.ArticulosPuente;
            this.codigosGestorZonasOrigen.TipoListado = CualEn.Zonas;
            this.codigosGestorZonasDestino.TipoListado = CualEn.Zonas;
            // The uppercase setting from u.s.MayusculasTodo is applied to the item and origin
            // controls only. The destination control keeps the designer value of false.
            this.codigosGestorArticulos.EnMayuscula = u.s.MayusculasTodo;
            this.codigosGestorZonasOrigen.EnMayuscula = u.s.MayusculasTodo;
            // Datos must run before Validar, because Validar does nothing while p is null.
            this.Datos();
            this.Validar();
        }

        /// <summary>
        /// The checks run again on load so the error marks match the controls once they are built.
        /// </summary>
        private void ArticuloZonaForm_Load(object sender, EventArgs e)
        {
            this.Validar();
        }

        private void ArticuloZonaForm_Shown(object sender, EventArgs e)
        {
            // Focus goes to the first child control of the item code control.
            this.codigosGestorArticulos.Controls[0].Focus();
            if (this.ArticuloId < 1)
            {
                // A new line starts with this origin zone already filled in.
                this.codigosGestorZonasOrigen.Valor = "BCN";
            }
            // The handlers are attached only once the form is shown, so the values set by Ini and
            // the preset origin are in place before any change handler exists.
            this.codigosGestorZonasOrigen.AlCambiar += delegate(string a, string b) 
            {
                this.Transito();
                this.Validar();
            };
            this.codigosGestorZonasDestino.AlCambiar += delegate(string a, string b)
            {
                this.Transito();
                this.Validar();
            };
        }

        /// <summary>
        /// Recomputes Trn from the two zone codes now in the controls and shows it in the transit
        /// label. Only Leer moves the result into p.
        /// </summary>
        private void Transito()
        {
            // p exists only after Datos has run, so zone changes before Ini do nothing.
            if (p == null) return;
            string Orig = this.codigosGestorZonasOrigen.Valor;
            string Dest = this.codigosGestorZonasDestino.Valor;
            // The transit type comes from AlbaranesBLL.TransitoDeterminar for the pair of zones,
            // in origin then destination order.
            this.Trn = AlbaranesBLL.TransitoDeterminar(Orig, Dest);
            this.labelControlTransito.Text = this.Trn.ToString();
        }

        /// <summary>
        /// Builds or loads p, fills the controls and loads the price rows. The new path sets
        /// Transito to Nacional on p, but the next Leer replaces it with Trn.
        /// </summary>
        private void Datos()
        {
            if (this.ArticuloId < 1)
            {
                // A fresh line keeps its default Id, so Poner takes the branch that shows only the
                // tariff code.
                p = new TarifaLineaVO();
                p.TarifaCodigo = TarifaCodigo;
                p.Transito = TransitoTipoEn.Nacional;
                this.Poner();
            }
            else
            {
                // Here ArticuloId is used as the tariff line id.
                ResultVO<TarifaLineaVO> R = Bl.TarifaLineaBuscarPorId(this.ArticuloId);
                if (R.Ok)
                {
                    this.p = R.Value;
                    // The stored type is kept in Trn because Leer copies Trn into p.Transito on
                    // every read.
                    this.Trn = this.p.Transito;
                    this.Poner();
                }
                else
                {
                    // The method stops here with p still null and Listado empty, so the form shows
                    // no loaded line.
                    R.MsgE("Tarifas Lineas Buscar");
                    return;
                }
                // This key-only copy holds the codes the line had when loaded, so the weight
                // prices are fetched under the old codes before the user changes them.
                TarifaLineaVO Cl = new TarifaLineaVO();
                Cl.TarifaCodigo = this.p.TarifaCodigo;
                Cl.ArticuloCodigo = this.p.ArticuloCodigo;
                Cl.ZonaOrigenCodigo = this.p.ZonaOrigenCodigo;
                Cl.ZonaDestinoCodigo = this.p.ZonaDestinoCodigo;
                Cl.Transito = this.p.Transito;
                // Replaces the helper made in Ini before the price rows are listed.
                this.TPPBll = new PesoPreciosBLL();
                var R2 = this.TPPBll.ListadoPorTarifaLinea(Cl);
                if (R2.Ok)
                {
                    this.Listado = R2.Value;
                }
                else
                {
                    R2.MsgE();
                }
                // Validates against the loaded line here, and Ini then runs Validar once more.
                this.Validar();
            }
        }

        /// <summary>
        /// Saves the line and then every price row. _Salir decides whether the dialog closes with
        /// OK afterwards.
        /// </summary>
        private void Grabar(bool _Salir)
        {
            // Leer returns p itself, so l1 and p are the same object, and the codes written to the
            // price rows below match what was saved.
            var l1 = this.Leer();
            // The log key is built before saving, in the form
            // tariff-item-origin-destination-transit, for example T01-PAQ-MAD-VAL-Nacional.
            string Registro = string.Format("{0}-{1}-{2}-{3}-{4}",
                new object[] { l1.TarifaCodigo, l1.ArticuloCodigo, l1.ZonaOrigenCodigo, l1.ZonaDestinoCodigo, l1.Transito });
            // The line is saved with null as the second argument. The result carries the stored Id
            // and GUID that are used below.
            ResultVO<TarifaLineaVO> R = this.Bl.Grabar(l1, null);
            if (R.Ok)
            {
                // The log entry takes the GUID returned by the save together with the key string
                // built above.
                u.c.Registro(RegistroEn.Nuevo, R.Value.GUID, Registro, null);
                // p keeps the stored id so that later duplicate checks, which pass p.Id, see this
                // line as itself.
                this.p.Id = R.Value.Id;
                // Each price row is rewritten with the line's current codes and saved again. A row
                // loaded under PAQ-MAD-VAL is saved as PAQ-MAD-BIL if the destination was changed
                // to BIL. A null or empty list saves nothing.
                for (int j = 0; this.Listado != null && j < Listado.Count; j++) {
                    Listado[j].ArticuloCodigo = this.p.ArticuloCodigo;
                    Listado[j].ZonaOrigenCodigo = this.p.ZonaOrigenCodigo;
                    Listado[j].ZonaDestinoCodigo = this.p.ZonaDestinoCodigo;
                    Listado[j].Transito = this.p.Transito;
                    string Registro2 = string.Format("{0}-{1}-{2}-{3}-{4}",
                        new object[] { Listado[j].TarifaCodigo, Listado[j].ArticuloCodigo, Listado[j].ZonaOrigenCodigo, Listado[j].ZonaDestinoCodigo, Listado[j].Transito });
                    ResultVO<PesoPrecioVO> R2 = this.TPPBll.Grabar(Listado[j], null);
                    // A failed price save is only logged. The loop goes on and the saved line is
                    // kept.
                    if (!R2.Ok)
                    {
                        u.c.Registro(RegistroEn.Error, R2.Value.GUID, Registro2, null);
                    }
                    else
                    {
                        u.c.Registro(RegistroEn.Nuevo, R2.Value.GUID, Registro2, null);
                    }
                }
                // Only the plain save closes the dialog with OK. "Grabar y continuar" leaves it
                // open for the next edit.
                if (_Salir)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // A failed save is logged under the error kind, shows its message, and leaves
                // DialogResult unchanged.
                u.c.Registro(RegistroEn.Error, R.Value.GUID, Registro, null);
                R.MsgE("No se pudo grabar la base de datos");
            }
        }

        /// <summary>
        /// Copies p into the labels, the status bar and the three code controls. Datos calls it, on
        /// the new path before any change handler is attached.
        /// </summary>
        private void Poner()
        {
            // A new line has no codes yet, so only the parent tariff code is shown.
            if (this.p.Id < 1)
            {
                this.labelControlTarifaCodigo.Text = this.p.TarifaCodigo;
            }
            else
            {
                // For an existing line the header shows the full key, for example
                // T01-PAQ-MAD-VAL-Nacional.
                this.labelControlTarifaCodigo.Text = string.Format("{0}-{1}-{2}-{3}-{4}", p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito);
                this.labelControlTransito.Text = this.p.Transito.ToString();
            }
            this.barStaticItemId.Caption = p.Id.ToString();
            // The created and modified times are shown as year-month-day hour:minute in 24-hour
            // form.
            this.barStaticItemCreado.Caption = p.Creado.ToString("yyyy-MM-dd HH:mm");
            this.barStaticItemModificado.Caption = p.Modificado.ToString("yyyy-MM-dd HH:mm");
            this.codigosGestorArticulos.Valor = p.ArticuloCodigo;
            this.codigosGestorZonasOrigen.Valor = p.ZonaOrigenCodigo;
            this.codigosGestorZonasDestino.Valor = p.ZonaDestinoCodigo;
        }

        /// <summary>
        /// Writes the three control values and Trn into p and marks it active. It returns the same
        /// object rather than a copy.
        /// </summary>
        private TarifaLineaVO Leer()
        {
            p.ArticuloCodigo = this.codigosGestorArticulos.Valor;
            p.ZonaOrigenCodigo = this.codigosGestorZonasOrigen.Valor;
            p.ZonaDestinoCodigo = this.codigosGestorZonasDestino.Valor;
            p.Transito = this.Trn;
            p.Activo = true;
            return p;
        }

        /// <summary>
        /// Returns true only when the item and origin codes both resolve to a description and no
        /// other line has the same key. The error marks are set on the code text boxes.
        /// </summary>
        private bool Validar()
        {
            // Leer writes the control values straight into p and sets Activo, so every validation
            // also updates the line being edited, even when it fails.
            if (this.p == null) return false;
            bool OK = true; TarifaLineaVO l;
            l = this.Leer();
            // An empty description means the typed code did not match an entry in the control's
            // list. The destination has no such check here.
            if (string.IsNullOrWhiteSpace(this.codigosGestorArticulos.Descripcion))
            {
                this.EP.SetError(codigosGestorArticulos.TextBoxCodigo, "El código del tipo de Recorrido es incorrecto");
                OK = false;
            }
            else
                this.EP.SetError(codigosGestorArticulos.TextBoxCodigo, "");

            if (string.IsNullOrWhiteSpace(this.codigosGestorZonasOrigen.Descripcion))
            {
                this.EP.SetError(codigosGestorZonasOrigen.TextBoxCodigo, "El código de la Zona de Origen es incorrecto");
                OK = false;
            }
            else
                this.EP.SetError(codigosGestorZonasOrigen.TextBoxCodigo, "");

            // The duplicate query runs only when the item and origin codes resolved to a
            // description.
            if (OK)
            {
                // Passing p.Id lets Existe leave this line out of the search. For a new line the
                // id is the default until the first save.
                var R2 = this.Bl.Existe(p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito, p.Id);
                if (!R2.Ok) {
                    // A failed query shows its message and returns false, and the error marks are
                    // left as they were.
                    MessageBox.Show(R2.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A nonzero id means another line already has the same tariff, item, zones and
                // transit.
                if (R2.Value.Id != 0)
                {
                    string msg = string.Format("Ya existe una tarifa con el código {0}-{1}-{2}-{3}-{4}", p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito);
                    EP.SetError(codigosGestorArticulos.TextBoxCodigo, msg);
                    OK = false;
                }
                else
                    EP.SetError(codigosGestorArticulos.TextBoxCodigo, "");
            }
            return OK;
        }

        /// <summary>
        /// Runs for the Grabar button and saves with _Salir true, so a successful save closes the
        /// dialog.
        /// </summary>
        public override void Grabar()
        {
            // The transit type is worked out again from the current zones, so the saved line
            // always carries the type those two zones give.
            this.Transito();
            // Field errors from Ct are reported before any database check runs.
            if (this.Ct.ErroresListado.Count > 0)
            {
                // Ct.CMsg holds the combined text of the field errors Ct has collected.
                DevExpress.XtraEditors.XtraMessageBox.Show(this.Ct.CMsg, "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (this.Validar())
            {
                // A second check through BuscarTarifaLineaExiste runs on the line Leer returns. If
                // it answers true, its message is shown as a warning and nothing is saved.
                var R = this.Bl.BuscarTarifaLineaExiste(this.Leer());
                if (!R.Ok)
                {
                    R.MsgE();
                }
                else if (R.Value)
                {
                    MessageBox.Show(R.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else this.Grabar(true);
            }
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes to the public override, which closes the form after a successful save.
            this.Grabar();
        }

        private void barButtonItemGrabarYContinuar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This path recomputes the transit type and runs the same field and duplicate checks
            // that Grabar() runs before the existence check.
            this.Transito();
            if (this.Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.Ct.CMsg, "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!this.Validar()) return;
            // This path passes false to Grabar(bool), so the form stays open after the save.
            var R = this.Bl.BuscarTarifaLineaExiste(this.Leer());
            if (!R.Ok)
            {
                R.MsgE();
            }
            else if (R.Value)
            {
                MessageBox.Show(R.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else this.Grabar(false);
        }

        /// <summary>
        /// Registers the three code text boxes with the base form's Ct in field order and hooks
        /// Ct's events to the status bar and the toolbar. Ct.Foco is called last, once every field
        /// is registered.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = true;
            // The numbers 0 to 2 give the field order that Ct walks through.
            Ct.Add(this.codigosGestorArticulos.TextBoxCodigo, 0, "Codigo",
                true, "Introduzca un código correcto", true);
            Ct.Add(this.codigosGestorZonasOrigen.TextBoxCodigo, 1, "Zona Origen",
                true, "Introduzca un código correcto", true);
            Ct.Add(this.codigosGestorZonasDestino.TextBoxCodigo, 2, "Zona Destino",
                true, "Introduzca un código correcto", true);
        
            // Each field description Ct reports is shown in the status bar item
            // barStaticItemCampo.
            Ct.AlDescribirCampo += delegate(string _Descripcion)
            {
                this.barStaticItemCampo.Caption = _Descripcion;
            };
            // After the last field, focus moves to the first toolbar link, the Grabar button.
            Ct.AlSerUltimo += delegate(DevExpress.XtraEditors.BaseControl a)
            {
                // Bars[0] is bar1, whose first link is barButtonItemGrabar.
                this.barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.AlErroresEncontrar += delegate(string _d)
            {
            };
            Ct.Foco();
        }

        #region DISENO
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticuloZonaReconfigurarForm));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.codigosGestorZonasOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosGestorArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarYContinuar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProbar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosGestorZonasDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTransito = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(46, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Zona Origen";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(69, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Codigo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(58, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Transito";
            // 
            // codigosGestorZonasOrigen
            // 
            this.codigosGestorZonasOrigen.ClienteCodigoFiltro = null;
            this.codigosGestorZonasOrigen.CodigoRuta = 0;
            this.codigosGestorZonasOrigen.CompletarConCeros = null;
            this.codigosGestorZonasOrigen.EnMayuscula = false;
            this.codigosGestorZonasOrigen.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosGestorZonasOrigen.FormularioPadre = null;
            this.codigosGestorZonasOrigen.Location = new System.Drawing.Point(108, 88);
            this.codigosGestorZonasOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasOrigen.Name = "codigosGestorZonasOrigen";
            this.codigosGestorZonasOrigen.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasOrigen.SoloLectura = false;
            this.codigosGestorZonasOrigen.TabIndex = 1;
            this.codigosGestorZonasOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasOrigen.Valor = "";
            // 
            // codigosGestorArticulos
            // 
            this.codigosGestorArticulos.ClienteCodigoFiltro = null;
            this.codigosGestorArticulos.CodigoRuta = 0;
            this.codigosGestorArticulos.CompletarConCeros = null;
            this.codigosGestorArticulos.EnMayuscula = false;
            this.codigosGestorArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosGestorArticulos.FormularioPadre = null;
            this.codigosGestorArticulos.Location = new System.Drawing.Point(108, 62);
            this.codigosGestorArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorArticulos.Name = "codigosGestorArticulos";
            this.codigosGestorArticulos.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorArticulos.SoloLectura = false;
            this.codigosGestorArticulos.TabIndex = 0;
            this.codigosGestorArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorArticulos.Valor = "";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barButtonItemGrabarYContinuar,
            this.barButtonItemProbar,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabarYContinuar, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemGrabarYContinuar
            // 
            this.barButtonItemGrabarYContinuar.Caption = "Grabar y continuar";
            this.barButtonItemGrabarYContinuar.Id = 9;
            this.barButtonItemGrabarYContinuar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarYContinuar.Name = "barButtonItemGrabarYContinuar";
            this.barButtonItemGrabarYContinuar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarYContinuar_ItemClick);
            // 
            // barButtonItemProbar
            // 
            this.barButtonItemProbar.Caption = "Probar consulta";
            this.barButtonItemProbar.Id = 10;
            this.barButtonItemProbar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Probar16;
            this.barButtonItemProbar.Name = "barButtonItemProbar";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "- - -";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "- - -";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "- - -";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "barStaticItem2";
            this.barStaticItemCampo.Id = 11;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(505, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 203);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(505, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 179);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(505, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 179);
            // 
            // labelControlTarifaCodigo
            // 
            this.labelControlTarifaCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCodigo.Appearance.Options.UseFont = true;
            this.labelControlTarifaCodigo.Location = new System.Drawing.Point(111, 37);
            this.labelControlTarifaCodigo.Name = "labelControlTarifaCodigo";
            this.labelControlTarifaCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCodigo.TabIndex = 70;
            this.labelControlTarifaCodigo.Text = "valor...";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Text = "Codigo padre";
            // 
            // codigosGestorZonasDestino
            // 
            this.codigosGestorZonasDestino.ClienteCodigoFiltro = null;
            this.codigosGestorZonasDestino.CodigoRuta = 0;
            this.codigosGestorZonasDestino.CompletarConCeros = null;
            this.codigosGestorZonasDestino.EnMayuscula = false;
            this.codigosGestorZonasDestino.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosGestorZonasDestino.FormularioPadre = null;
            this.codigosGestorZonasDestino.Location = new System.Drawing.Point(108, 114);
            this.codigosGestorZonasDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasDestino.Name = "codigosGestorZonasDestino";
            this.codigosGestorZonasDestino.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasDestino.SoloLectura = false;
            this.codigosGestorZonasDestino.TabIndex = 2;
            this.codigosGestorZonasDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasDestino.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(42, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Zona Destino";
            // 
            // labelControlTransito
            // 
            this.labelControlTransito.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlTransito.Location = new System.Drawing.Point(108, 144);
            this.labelControlTransito.Name = "labelControlTransito";
            this.labelControlTransito.Size = new System.Drawing.Size(330, 18);
            this.labelControlTransito.TabIndex = 93;
            this.labelControlTransito.Text = "Sin";
            // 
            // ArticuloZonaReconfigurarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 225);
            this.Controls.Add(this.labelControlTransito);
            this.Controls.Add(this.codigosGestorZonasDestino);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlTarifaCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosGestorArticulos);
            this.Controls.Add(this.codigosGestorZonasOrigen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticuloZonaReconfigurarForm";
            this.Text = "Artículo Zonas";
            this.Load += new System.EventHandler(this.ArticuloZonaForm_Load);
            this.Shown += new System.EventHandler(this.ArticuloZonaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// This code control supplies the origin zone to Transito, Validar and Leer, and its change
        /// handler is attached in Shown.
        /// </summary>
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasOrigen;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorArticulos;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarYContinuar;
        /// <summary>
        /// Shows the tariff code for a new line or the full five-part key for a loaded one, as
        /// Poner sets it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// This code control supplies the destination zone. Validar checks no description for it,
        /// but it is part of the duplicate key.
        /// </summary>
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosGestorZonasDestino;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Shows the transit type text, which Transito sets after a zone change and Poner sets for
        /// a loaded line.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlTransito;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProbar;
        /// <summary>
        /// Receives the field descriptions that Ct reports while the user moves between fields.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        #endregion
    }
}
