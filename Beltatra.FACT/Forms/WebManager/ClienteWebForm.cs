/*
 * Edits one web user record (UsuarioWebVO) for a client in a DevExpress dialog, loading and saving
 * it through UsuariosWebBLL. Callers pick a mode first: Ini(id, clientCode) edits a single record,
 * where id 0 starts a new one, and Masivo() opens a bulk mode that locks the identity fields and
 * hands the record to AlGrabar subscribers without saving it. The private Ini sets up the helpers
 * and combo lists, then Datos loads or creates the record, and Poner copies it into the controls.
 * Grabar runs Leer and then, outside bulk mode, Validar, an error-list check and Bl.Grabar before
 * raising AlGrabar and closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.WebManager
{
    public partial class ClienteWebForm : BaseForm
    {

        /// <summary>
        /// Subscribers receive p itself. After a successful save p is the record returned by the
        /// BLL; in bulk mode it is raised right after Leer, with no validation or persistence.
        /// </summary>
        public event Action<UsuarioWebVO>  AlGrabar;

        /// <summary>
        /// Created lazily in Ini. Datos uses it to load by id and Grabar uses it to persist.
        /// </summary>
        private UsuariosWebBLL Bl = null;

        /// <summary>
        /// Zero tells Datos to build a new record instead of loading one; Masivo forces it to zero.
        /// </summary>
        private long IdActual = 0;
        /// <summary>
        /// Set only through Ini(long, string) and copied onto a new record in Datos. Masivo does
        /// not set it, so in bulk mode it keeps whatever it already held, which starts as an empty
        /// string.
        /// </summary>
        private string ClienteCodigo = string.Empty;
        /// <summary>
        /// The record being edited. It is replaced by the BLL result after a load or a successful
        /// save, and stays null if the first load by id fails.
        /// </summary>
        private UsuarioWebVO p = null;
        private UsuarioWebVO Clon = null;

        private UbConvert Ub = null;
        /// <summary>
        /// Built from enums in Ini. Poner uses these exact instances both as combo items and to
        /// find the combo index for the record's enum values.
        /// </summary>
        List<EnumVO> ImpreAmbitoLst;
        List<EnumVO> EtiquetasLst;

        /// <summary>
        /// Set only by Masivo. It makes Grabar skip Validar, the error-list check and Bl.Grabar.
        /// </summary>
        private bool ModoMasivo = false;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

        private IContainer components = null;

        private TextEdit textEditClave;
        private TextEdit textEditUsuario;
        private BarManager barManager1;
        private Bar bar1;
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
        private BarButtonItem barButtonItemGrabar;
        private LabelControl labelControlCodigo;
        private LabelControl labelControl1;
        private LabelControl label2;
        private CodigosCtrl codigosCtrlDepartamento;
        private CheckEdit checkEditDepartamentoObligatorio;
        private TextEdit textEditClientesCodigos;
        private TextEdit textEditDepartamentosCodigos;
        private SpinEdit spinEditDiasMargen;
        private CheckEdit checkEditGrabar;
        private CheckEdit checkEditFacturacion;
        private CheckEdit checkEditBloquearDespuesHoraLimite;
        private CheckEdit checkEditBorradoresUsar;
        private TextEdit textEditGUID;
        private LabelControl lblCntrlUsuario;
        private LabelControl lblCntrlClave;
        private LabelControl lblCntrlClientesCodigos;
        private LabelControl lblCntrlDepartamentosCodigos;
        private LabelControl lblCntrlDiasMargen;
        private LabelControl lblCntrlHoraLimite;
        private LabelControl lblCntrlGUID;
        private TimeEdit timeEditHoraLimite;
        private BarStaticItem barStaticItemCampo;
        private CheckEdit checkEditPopupsNoUsar;
        private CheckEdit checkEditPuenteFueraPlaza;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageMain;
        private XtraTabPage xtraTabPageExtras;
        private CheckEdit checkEditDocumentosSubir;
        private GroupControl groupBoxAdjuntarDocumentos;
        private CheckEdit checkEditDocumentoObligatorio;
        private CheckEdit checkEditDocumentoAdjuntoEsImpresionEnDestino;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private SpinEdit spinEditTamañoMaximo;
        private TextEdit textEditExtensionesValidas;
        private CheckEdit checkEditTarifaVer;
        private CheckEdit checkEditCecoObligatorio;
        private TextEdit textEditCecosCodigos;
        private LabelControl labelControl8;
        private CheckEdit checkEditIntegracionCF;
        private CheckEdit checkEditEstadisticasUsar;
        private CheckEdit checkEditPortalCliente;
        private CheckEdit checkEditConexionF2F;
        private LabelControl labelControl13;
        private TextEdit textEditCodigoFACTOrigen;
        private CheckEdit checkEditUrbanosUsar;
        private XtraTabPage xtraTabPageRecogidas;
        private CheckEdit checkEditRecogidaCanalizaciones;
        private CheckEdit checkEditRecogidasFromularioAmpliado;
        private XtraTabPage xtraTabPagePuentes;
        private GroupControl groupControl4;
        private LabelControl labelControl7;
        private CheckEdit checkEditEscAlbaranClienteActivo;
        private CheckEdit checkEditEnvioControlConActivo;
        private CheckEdit checkEditEscAlbaranClienteCon;
        private CheckEdit checkEditPortesDebidosActivo;
        private CheckEdit checkEditGestionDestinoActivo;
        private CheckEdit checkEditGestionOrigenActivo;
        private CheckEdit checkEditAcuseActivo;
        private CheckEdit checkEditSabadoActivo;
        private CheckEdit checkEditRetornoActivo;
        private CheckEdit checkEditEnvioControlCon;
        private CheckEdit checkEditRetornoUsar;
        private CheckEdit checkEditSabadoUsar;
        private CheckEdit checkEditAcuseUsar;
        private CheckEdit checkEditGestionOrigenUsar;
        private CheckEdit checkEditPortesDebidosUsar;
        private CheckEdit checkEditGestionDestinoUsar;
        private GroupControl groupControl1;
        private CheckEdit checkEditAnticipoUsar;
        private CheckEdit checkEditPersoUsar;
        private CheckEdit checkEditReembolsoUsar;
        private CheckEdit checkEditValorUsar;
        private CheckEdit checkEditIdentificacionDestinoUsar;
        private CheckEdit checkEditMedidasUsar;
        private CheckEdit checkEditReembolsoComisionDestinatarioUsar;
        private CheckEdit checkEditRecogidasMismoDia;
        private TimeEdit timeEditHoraLimiteRecogidas;
        private LabelControl labelControl14;
        private TextEditCodigos textEditServiciosCodigos;
        private LabelControl labelControl2;
        private CheckEdit checkEditPODUsar;
        private CheckEdit checkEditPesoVolumenUsar;
        private LabelControl lblCntrlPesoDefecto;
        private SpinEdit spinEditPesoDefecto;
        private CheckEdit checkEditReembolsoComisionACobrarCuentaCliente;
        private ComboBoxEdit comboBoxEditAmbitoImpresion;
        private LabelControl labelControl3;
        private ComboBoxEdit comboBoxEditTipoEtiqueta;
        private LabelControl labelControl4;
        private CheckEdit checkEditManifiestoConCB;
        private CheckEdit checkEditRecogidasUsar;
        private GroupControl groupControl2;
        private CheckEdit checkEditAlbaranValorarUsar;
        private LabelControl labelControlRutaCodigo;
        private CodigosCtrl codigosCtrlRutaCodigo;
        private CheckEdit checkEditPresupuestoEstimado;
        private CheckEdit checkEditBorrar;
        private CheckEdit checkEditModificar;
        private CheckEdit checkEditRecoRellenarConDatosCliente;
        private RadioGroup radioGroupRecoDatosRellenar;
        private LabelControl labelControl12;
        private CodigosCtrl codigosCtrlVehiculoPredeterminado;
        private CheckEdit checkEditValorDUAUsar;
        private CheckEdit checkEditForzarCanalizaPorCP;
        private CheckEdit checkEditRecogidasSinCanalizar;
        private CheckEdit checkEditRetornoOpcionalActivo;
        private CheckEdit checkEditRetornoOpcionalUsar;
        private TextEditCodigos textEditServiciosUrbanosCodigos;
        private LabelControl labelControl15;
        private CheckEdit checkEditPesoEnGramos;
        private CheckEdit checkEditAdjuntosVer;

        /// <summary>
        /// Passes DvxFormTipoEn.Complejo to the base form and tags the window with
        /// PesonaVentanaEn.WebManager. No data is loaded until Ini or Masivo is called.
        /// </summary>
        public ClienteWebForm() :
            base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            base.Tag = PesonaVentanaEn.WebManager;
        }

        /// <summary>
        /// Entry point for editing a single record. Pass an existing id to load it, or 0 to create
        /// a new record for _ClienteCodigo. It must be called after construction, because the Load
        /// handler does nothing.
        /// </summary>
        public void Ini(long _Id, string _ClienteCodigo)
        {
            this.IdActual = _Id;
            this.ClienteCodigo = _ClienteCodigo;
            this.Ini();
        }

        /// <summary>
        /// Entry point for bulk editing. The user, password, department and code-list editors are
        /// disabled before Ini runs, so the dialog only edits the remaining settings of a fresh
        /// default record.
        /// </summary>
        public void Masivo()
        {
            // Must be set before Ini runs so that Grabar later takes the bulk path.
            ModoMasivo = true;
            this.IdActual = 0;
            this.textEditUsuario.Enabled = false;
            this.textEditClave.Enabled = false;
            this.codigosCtrlDepartamento.Enabled = false;
            this.textEditClientesCodigos.Enabled = false;
            this.textEditDepartamentosCodigos.Enabled = false;
            this.textEditCecosCodigos.Enabled = false;
            this.Ini();
        }

        /// <summary>
        /// Intentionally empty; all loading happens through the public Ini or Masivo calls.
        /// </summary>
        private void ClienteWebForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The order matters here. Bl and Ub, the two enum lists, and the combo items must exist
        /// before Datos, because Poner converts the hour strings with Ub, searches both lists and
        /// selects combo items by instance. Items are appended rather than replaced, and another
        /// Leave handler is attached on every call, so the method expects to run once per form
        /// instance.
        /// </summary>
        private void Ini()
        {

            if (this.Ub == null)
                this.Ub = new UbConvert();

            if (this.Bl == null)
                this.Bl = new UsuariosWebBLL();

            // Both code pickers are configured before Datos, because Poner then sets
            // ClienteCodigoFiltro and Valor on them.
            this.codigosCtrlDepartamento.TipoListado = CualEn.Departamentos;
            this.codigosCtrlDepartamento.FormularioPadre = this;

            ImpreAmbitoLst = Herramientas.Enum2ListEnumVO<ImpresionRemotaAmbitoEn>();

            EtiquetasLst = Herramientas.Enum2ListEnumVO<ModeloEtiquetaEn>();

            this.comboBoxEditAmbitoImpresion.Properties.Items.AddRange(ImpreAmbitoLst);
            this.comboBoxEditTipoEtiqueta.Properties.Items.AddRange(EtiquetasLst);

            this.codigosCtrlRutaCodigo.TipoListado = CualEn.Rutas;
            this.Datos();

            // Each time the user field loses focus, its text is rewritten through Limpiar. Text
            // loaded by Poner is not passed through it.
            this.textEditUsuario.Leave += (a, b) => { this.Limpiar(); };
        }

        private void Limpiar()
        {
            // Normalises the user name in place with Util.LimpiarNivel2. Loading never calls it;
            // only the Leave handler does.
            this.textEditUsuario.Text = Util.LimpiarNivel2(this.textEditUsuario.Text);
        }

        /// <summary>
        /// Has two paths: build a new record when IdActual is 0, or load one by id.
        /// </summary>
        private void Datos()
        {
            // New-record path: an empty VO gets the client code, Clonar is called, and Poner shows
            // the record. Clonar runs before Poner writes its defaults into p, so those defaults
            // (weight 1 and both 18:00 hours) come after it.
            if (this.IdActual == 0)
            {
                this.p = new UsuarioWebVO();
                this.p.ClienteCodigo = this.ClienteCodigo;
                // Poner then overwrites this with p.Activo of the new record, so the final state
                // follows the VO default.
                barCheckItemActivo.Checked = true;
                this.labelControlCodigo.Text = this.ClienteCodigo; 
                this.Clonar(this.p);
                this.Poner();

                // Poner has already turned a weight of 0 into 1, so this branch only runs for a
                // default weight still below 1, such as a negative value. In that case Leer and
                // Clonar run again to refresh p and its clone.
                if (this.p.PesoDefecto < 1)
                {
                    Leer();
                    Clonar(this.p);
                }
            }
            else
            {
                // On failure the error message C001.ErrCarganDatosDeBD is shown, and both p and
                // the controls keep their earlier state.
                ResultVO<UsuarioWebVO> R = this.Bl.BuscarPorId(this.IdActual);
                if (R.Ok) {

                    this.p = R.Value;
                    this.Clonar(this.p);
                    this.Poner();

                } else {

                    R.MsgE(C001.ErrCarganDatosDeBD);

                }
            }
        }

        /// <summary>
        /// Reads the controls into p first, whichever mode is active.
        /// </summary>
        public override void Grabar()
        {
            this.Leer();

            // Bulk mode hands the record over and closes at once; nothing is validated or saved
            // here.
            if (ModoMasivo)
            {
                AlGrabar?.Invoke(p);
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // If Validar fails, the dialog stays open without any message shown from this
                // method.
                if (Validar())
                {
                    // When Ct.ErroresListado has entries after validation, Ct.CMsg is shown in a
                    // stop box and nothing is saved.
                    if (Ct.ErroresListado.Count > 0)
                    {
                        XtraMessageBox.Show(Ct.CMsg, P.Aviso, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {

                        // On success p is replaced by the returned record, so subscribers see
                        // whatever the BLL filled in (for example the Id of a new record). On
                        // failure an error is shown and the dialog stays open for another try.
                        ResultVO<UsuarioWebVO> R = Bl.Grabar(this.p);
                        if (R.Ok)
                        {
                            this.p = R.Value;
                            this.Clonar(this.p);

                            AlGrabar?.Invoke(p);

                            DialogResult = DialogResult.OK;
                            this.Close();

                        }
                        else
                        {

                            R.MsgE(C001.ErrGrabarDatos);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies p into every control. It also writes defaults back into p itself: PesoDefecto 0
        /// becomes 1, and an empty HoraLimite or RecogidasHoraLimite becomes "18:00". It relies on
        /// Ub, EtiquetasLst and ImpreAmbitoLst having been set up by Ini.
        /// </summary>
        private void Poner()
        {
            this.labelControlCodigo.Text = p.ClienteCodigo;
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemCreado.Caption = p.Creado.ToString(A.c001.FormatoFechaHoraSQL);
            this.barStaticItemModificado.Caption = p.Modificado.ToString(A.c001.FormatoFechaHoraSQL);
            this.textEditGUID.Text = p.GUID;
            this.textEditUsuario.Text = p.Usuario;
            this.textEditClave.Text = p.Clave;

            // The default is written into the VO, not just the spin editor. A record loaded with
            // weight 0 therefore holds 1 from here on.
            if (p.PesoDefecto == 0) p.PesoDefecto = 1;
            this.spinEditPesoDefecto.EditValue = p.PesoDefecto;

            this.textEditServiciosCodigos.Text = p.ServiciosCodigos;
            this.textEditServiciosUrbanosCodigos.Text = p.ServiciosUrbanosCodigos;

            this.codigosCtrlDepartamento.ClienteCodigoFiltro = p.ClienteCodigo;
            this.codigosCtrlDepartamento.Valor = p.DepartamentoCodigo;
            this.checkEditDepartamentoObligatorio.Checked = p.DepartamentoObligatorio;
            this.textEditClientesCodigos.Text = p.ClientesCodigos;
            this.textEditDepartamentosCodigos.Text = p.DepartamentosCodigos;
            this.spinEditDiasMargen.EditValue = p.DiasMargen;

            // Empty and null hours both fall back to "18:00" before the string is converted to a
            // time for the editor.
            if (String.IsNullOrEmpty(p.HoraLimite)) p.HoraLimite = "18:00";
            this.timeEditHoraLimite.Time = Ub.AFecha(p.HoraLimite, "");

            if (String.IsNullOrEmpty(p.RecogidasHoraLimite)) p.RecogidasHoraLimite = "18:00";
            this.timeEditHoraLimiteRecogidas.Time = Ub.AFecha(p.RecogidasHoraLimite, "");


            this.checkEditBorrar.Checked = p.Borrar;
            this.checkEditModificar.Checked = p.Modificar;
            this.checkEditGrabar.Checked = p.Grabar;
            this.checkEditFacturacion.Checked = p.Facturacion;

            this.checkEditIdentificacionDestinoUsar.Checked = p.IdentificacionDestinoUsar;
            this.checkEditPersoUsar.Checked = p.PersoUsar;
            this.checkEditPesoVolumenUsar.Checked = p.PesoVolumenUsar;
            this.checkEditAnticipoUsar.Checked = p.AnticipoUsar;
            this.checkEditReembolsoUsar.Checked = p.ReembosoUsar;
            this.checkEditValorUsar.Checked = p.ValorUsar;
            this.checkEditValorDUAUsar.Checked = p.ValorDuaUsar;
            this.checkEditMedidasUsar.Checked = p.MedidasUsar;
            this.checkEditPortesDebidosUsar.Checked = p.PortesDebidosUsar;
            this.checkEditSabadoUsar.Checked = p.SabadoUsar;
            this.checkEditAcuseUsar.Checked = p.AcuseUsar;
            this.checkEditRetornoUsar.Checked = p.RetornoUsar;
            this.checkEditRetornoOpcionalUsar.Checked = p.RetornoOpcionalUsar;
            this.checkEditReembolsoComisionDestinatarioUsar.Checked = p.ReembolsoComisionDestinatarioUsar;
            this.checkEditGestionOrigenUsar.Checked = p.GestionOrigenUsar;
            this.checkEditGestionDestinoUsar.Checked = p.GestionDestinoUsar;
            this.checkEditBloquearDespuesHoraLimite.Checked = p.BloquearDespuesHoraLimite;
            this.checkEditManifiestoConCB.Checked = p.ManifiestoConCB;

            this.checkEditBorradoresUsar.Checked = p.BorradoresUsar;
            this.barCheckItemActivo.Checked = p.Activo;
            this.checkEditPopupsNoUsar.Checked = p.PopupsNoUsar;
            this.checkEditPuenteFueraPlaza.Checked = p.PuenteFueraDePlaza;

            this.checkEditDocumentosSubir.Checked = p.DocumentosSubir;
            // The attachment group is enabled only when document upload is on for the record.
            this.groupBoxAdjuntarDocumentos.Enabled = p.DocumentosSubir;
            this.checkEditDocumentoObligatorio.Checked = p.DocumentoObligatorio;
            this.checkEditDocumentoAdjuntoEsImpresionEnDestino.Checked = p.DocumentoEsImpresionEnDestino;
            this.textEditExtensionesValidas.Text = p.DocumentosExtensionesPermitidas;
            // Converts bytes to megabytes by dividing by 1048576 (1024 × 1024). The decimal cast
            // avoids integer division, and Math.Round on a decimal rounds halves to even. For
            // example, 5242880 gives 5, 1572864 (1.5) gives 2, and 2621440 (2.5) also gives 2.
            this.spinEditTamañoMaximo.Value = Math.Round((decimal)p.DocumentosTamañoMaximoEnBytes / 1048576);

            this.checkEditEnvioControlCon.Checked = p.EnvioControlUsar;
            this.checkEditEnvioControlConActivo.Checked = p.EnvioControlActivo;
            this.checkEditPortesDebidosActivo.Checked = p.PortesActivo;
            this.checkEditRetornoActivo.Checked = p.RetornoActivo;
            this.checkEditRetornoOpcionalActivo.Checked = p.RetornoOpcionalActivo;
            this.checkEditSabadoActivo.Checked = p.SabadoActivo;
            this.checkEditAcuseActivo.Checked = p.AcuseActivo;
            this.checkEditGestionOrigenActivo.Checked = p.GestionOrigenActivo;
            this.checkEditGestionDestinoActivo.Checked = p.GestionDestinoActivo;

            this.checkEditCecoObligatorio.Checked = p.CecoObligatorio;
            this.textEditCecosCodigos.Text = p.CecosCodigos;

            this.checkEditEscAlbaranClienteCon.Checked = p.EscAlbaranClienteUsar;
            this.checkEditEscAlbaranClienteActivo.Checked = p.EscAlbaranClienteActivo;

            this.checkEditIntegracionCF.Checked = p.IntegracionCF;
            this.checkEditRecogidasUsar.Checked = p.RecogidasUsar;

            this.checkEditEstadisticasUsar.Checked = p.EstadisticasUsar;
            this.checkEditForzarCanalizaPorCP.Checked = p.ForzarCanalizacionPorCPEnWS;

            this.checkEditRecogidasSinCanalizar.Checked = p.RecogidasSinCanalizarUsar;

            int ind;
            EnumVO elem = new EnumVO();

            // Finds the list entry whose Valor equals the record's label model. Because elem is
            // then the same instance added to the combo in Ini, IndexOf can locate it. If nothing
            // matches, elem stays a fresh EnumVO that was never added as an item.
            for (ind = 0; ind < EtiquetasLst.Count; ind++)
            {
                if (EtiquetasLst[ind].Valor == (int)p.ModeloEtiqueta)
                {
                    elem = EtiquetasLst[ind];
                    break;
                }
            }

            this.comboBoxEditTipoEtiqueta.SelectedIndex = this.comboBoxEditTipoEtiqueta.Properties.Items.IndexOf(elem);


            // Reset so that a match from the label search cannot carry over into the print-scope
            // lookup.
            elem = new EnumVO();

            for (ind = 0; ind < ImpreAmbitoLst.Count; ind++)
            {
                if (ImpreAmbitoLst[ind].Valor == (int)p.ImpresionRemotaAmbito)
                {
                    elem = ImpreAmbitoLst[ind];
                    break;
                }
            }

            this.comboBoxEditAmbitoImpresion.SelectedIndex = this.comboBoxEditAmbitoImpresion.Properties.Items.IndexOf(elem);

            this.checkEditTarifaVer.Checked = p.TarifaVer;

            this.checkEditPresupuestoEstimado.Checked = p.PresupuestoEstimadoUsar;
            this.checkEditAlbaranValorarUsar.Checked = p.AlbaranValorarUsar;

            // A route code of 0 or below shows as empty; for example, 12 shows as "12".
            this.codigosCtrlRutaCodigo.Valor = p.RutaCodigo <= 0 ? "" : p.RutaCodigo.ToString();

            this.checkEditReembolsoComisionACobrarCuentaCliente.Checked = p.ReembolsoComisionACobrarCuentaCliente;
            this.checkEditDocumentosSubir.Checked = p.DocumentosSubir;

            // Each "Activo" box depends on its "Usar" box. When Usar is unchecked, Activo is
            // cleared and disabled, overriding the value loaded above; for example, PortesActivo
            // true with PortesDebidosUsar false is shown unchecked. Only the controls change here,
            // not p. This method never re-enables them when Usar is checked.
            if (!this.checkEditPortesDebidosUsar.Checked)
            {
                this.checkEditPortesDebidosActivo.Checked = false;
                this.checkEditPortesDebidosActivo.Enabled = false;
            }

            if (!this.checkEditAcuseUsar.Checked)
            {
                this.checkEditAcuseActivo.Checked = false;
                this.checkEditAcuseActivo.Enabled = false;
            }

            if (!this.checkEditGestionDestinoUsar.Checked)
            {
                this.checkEditGestionDestinoActivo.Checked = false;
                this.checkEditGestionDestinoActivo.Enabled = false;
            }

            if (!this.checkEditGestionOrigenUsar.Checked)
            {
                this.checkEditGestionOrigenActivo.Checked = false;
                this.checkEditGestionOrigenActivo.Enabled = false;
            }

            if (!this.checkEditSabadoUsar.Checked)
            {
                this.checkEditSabadoActivo.Checked = false;
                this.checkEditSabadoActivo.Enabled = false;
            }

            if (!this.checkEditRetornoUsar.Checked)
            {
                this.checkEditRetornoActivo.Checked = false;
                this.checkEditRetornoActivo.Enabled = false;
            }

            if (!this.checkEditRetornoOpcionalUsar.Checked)
            {
                this.checkEditRetornoOpcionalActivo.Checked = false;
                this.checkEditRetornoOpcionalActivo.Enabled = false;
            }

            // The same rule applies to delivery control, which pairs EnvioControlUsar with
            // EnvioControlActivo.
            if (!this.checkEditEnvioControlCon.Checked)
            {
                this.checkEditEnvioControlConActivo.Checked = false;
                this.checkEditEnvioControlConActivo.Enabled = false;
            }

            // The same rule applies to the customer delivery-note scan pair.
            if (!this.checkEditEscAlbaranClienteCon.Checked)
            {
                this.checkEditEscAlbaranClienteActivo.Checked = false;
                this.checkEditEscAlbaranClienteActivo.Enabled = false;
            }

            this.checkEditPODUsar.Checked = p.PODVerUsar;

            this.checkEditPortalCliente.Checked = p.PortalClienteUsar;

            this.checkEditConexionF2F.Checked = p.ConexionFACT2FACT;
            this.textEditCodigoFACTOrigen.Text = p.CodigoFactOrigen;
            this.checkEditUrbanosUsar.Checked = p.UrbanosUsar;
            this.checkEditRecogidaCanalizaciones.Checked = p.RecogidaCanalizacionesVer;

            this.checkEditRecogidasFromularioAmpliado.Checked = p.RecogidaFormularioAmpliadoVer;
            this.checkEditValorDUAUsar.Checked = p.ValorDuaUsar;
            this.checkEditRecogidasMismoDia.Checked = p.RecogidasMismoDiaPermitir;

            // An empty vehicle code leaves the picker's current value untouched instead of
            // clearing it.
            if (!String.IsNullOrEmpty(p.RecogidasVehiculoPredeterminadoCod))
                this.codigosCtrlVehiculoPredeterminado.Valor = p.RecogidasVehiculoPredeterminadoCod;

            // Two VO flags drive one checkbox plus a radio group: destinatario selects index 0 and
            // remitente selects index 1. If both flags are true, destinatario wins. If neither is
            // set, the checkbox is cleared and the radio is disabled, with its index reset to 0.
            if (p.RecogidasDatosClienteEnDestinatario)
            {
                checkEditRecoRellenarConDatosCliente.Checked = true;
                radioGroupRecoDatosRellenar.Enabled = true;
                radioGroupRecoDatosRellenar.SelectedIndex = 0;
            }
            else if (p.RecogidasDatosClienteEnRemitente)
            {
                checkEditRecoRellenarConDatosCliente.Checked = true;
                radioGroupRecoDatosRellenar.Enabled = true;
                radioGroupRecoDatosRellenar.SelectedIndex = 1;
            }
            else
            {
                checkEditRecoRellenarConDatosCliente.Checked = false;
                radioGroupRecoDatosRellenar.Enabled = false;
                radioGroupRecoDatosRellenar.SelectedIndex = 0;
            }

            // Weight-in-grams and download-all-attachments are plain copies of their VO flags.
            this.checkEditPesoEnGramos.Checked = p.ManejaElPesoEnGramos;

            this.checkEditAdjuntosVer.Checked = p.DescargarTodosLosAdjuntosUsar;

        }

    }
}
