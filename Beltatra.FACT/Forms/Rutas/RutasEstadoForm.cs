/*
 * Edits one route state record in a dialog. Ini(id, route) stores both values, builds the helpers
 * and combo lists, loads the record by id through Bl and shows it with Poner. The record p is the
 * shared state: Poner copies it into the controls and Leer copies the controls back. Saving runs
 * Grabar, then Validar (which calls Leer and checks Bl.Existe for a clash), then Leer, then
 * Bl.Grabar, and ends with DialogResult.OK. Nothing is loaded unless the public Ini is called,
 * since the Load handler is empty.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutasEstadoForm : DvxBase.BaseForm
    {

        RutaEstadosBLL Bl;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// Id passed to Bl.BuscarPorId when the form loads its record.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// Route code placed in the route control when the loaded record has Id &lt;= 0.
        /// </summary>
        int RutaCodigo = 0;
        RutaEstadoVO p;
        UbConvert Ub;
        List<EnumVO> TiposEstadosLst;
        List<EnumVO> TransitoEstadosLst;

        #region Inicializacion de la forma y los Datos.
        public RutasEstadoForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        public void Ini(long _Id, int _RutaCodigo)
        {
            IdActual = _Id;
            RutaCodigo = _RutaCodigo;
            Ini();
        }

        void RutasEstadoForm_Load(object sender, EventArgs e)
        {

        }

        void Ini()
        {
            // Helpers are created only when still null, so a later Ini call reuses them.
            if (Bl == null) Bl = new RutaEstadosBLL();
            if (EP == null) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            if (Ub == null) Ub = new UbConvert();
            codigosCtrlRutas.TipoListado = CualEn.Rutas;
            codigosCtrlEstadosPropios.TipoListado = CualEn.EstadosPropios;

            // Combo items follow enum order, and Poner and Leer convert between SelectedIndex and
            // enum value on that basis.
            TiposEstadosLst = Herramientas.Enum2ListEnumVO<EstadoTipoEn>();
            comboBoxEditTipoEstado.Properties.Items.AddRange(TiposEstadosLst);

            TransitoEstadosLst = Herramientas.Enum2ListEnumVO<EstadoTransitoEn>();
            comboBoxEditTransito.Properties.Items.AddRange(TransitoEstadosLst);

            Datos();
        }

        void Datos()
        {
            // On failure the message is shown and p stays unset, so the controls keep their
            // designer defaults.
            var RR = Bl.BuscarPorId(IdActual);
            if (!RR.Ok)
            {
                RR.MsgE("Error al buscar los datos.");
                return;
            }
            p = RR.Value;
            Poner();
        }
        #endregion

        #region Comandos

        public override void Grabar()
        {
            // Ct collects field-level errors as the user moves between fields; any pending error
            // blocks the save before the duplicate check runs.
            if (Ct.ErroresListado.Count > 0) { XtraMessageBox.Show(Ct.CMsg, Exts.CaptionError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }
            if (!Validar()) return;
            Leer();

            var RR = Bl.Grabar(p);
            if (!RR.Ok)
            {
                RR.MsgE("Error al tratar de grabar los datos");
                return;
            }

            // Setting DialogResult closes a modal dialog and tells the caller the record was
            // saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region Acciones

        void Poner()
        {
            // A saved record (Id > 0) keeps its route and code read-only, as both are part of the
            // duplicate check in Validar.
            if (p.Id > 0)
            {
                codigosCtrlRutas.SoloLectura = true;
                textEditCodigo.Properties.ReadOnly = true;
            }

            codigosCtrlRutas.Valor = p.RutaCodigo.ToString();
            textEditCodigo.Text = p.EstadoCodigo;
            textEditDescripcion.Text = p.EstadoNombre;

            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            // Dates are shown as yyyyMMdd, for example 20240131.
            barStaticItemCreado.Caption = p.Creado.ToString("yyyyMMdd");
            barStaticItemModificado.Caption = p.Modificado.ToString("yyyyMMdd");

            // EstadoTipo is one-based against the combo: enum value 3 selects index 2. Leer adds
            // the 1 back. Transit uses the enum value as the index directly.
            comboBoxEditTipoEstado.SelectedIndex = ((int)p.EstadoTipo) - 1;
            comboBoxEditTransito.SelectedIndex = ((int)p.EstadoTransito);
            checkEditEstadoOcultoCF.Checked = p.EstadoOcultoCF;
            checkEditEstadoFinal.Checked = p.EstadoFinal;

            codigosCtrlEstadosPropios.Valor = p.EstadoPropioCodigo.ToString();

	        // For a new record the route passed to Ini replaces the p.RutaCodigo value set above.
	        if (p.Id <= 0)
	        {
	            codigosCtrlRutas.Valor = RutaCodigo.ToString();
	        }
        }

        void Leer()
        {
            p.RutaCodigo = Ub.AEntero(codigosCtrlRutas.Valor);
            p.EstadoCodigo = textEditCodigo.Text;
            p.EstadoNombre = textEditDescripcion.Text;
            p.Activo = barCheckItemActivo.Checked;
            p.EstadoTipo = ((FACT.VO.EstadoTipoEn)comboBoxEditTipoEstado.SelectedIndex) + 1;
            p.EstadoTransito = ((FACT.VO.EstadoTransitoEn)comboBoxEditTransito.SelectedIndex);
            p.EstadoOcultoCF = checkEditEstadoOcultoCF.Checked;
            p.EstadoFinal = checkEditEstadoFinal.Checked;
            p.EstadoPropioCodigo = Ub.AEntero(codigosCtrlEstadosPropios.Valor);
        }

        bool Validar()
        {
            bool RR = true;

            // Leer fills p from the controls first, so the check below uses what is on screen.
            Leer();

            var Existe = Bl.Existe(p.EstadoCodigo, p.EstadoTransito, p.EstadoTipo, p.RutaCodigo, p.Id); 
            // When the lookup itself fails, the message is shown and RR is still true, so Grabar
            // continues to save.
            if (!Existe.Ok) { XtraMessageBox.Show(Existe.Message, Exts.CaptionError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return RR; }
            // A returned record with a nonzero Id matches on code, transit, type and route, and
            // marks the code field with an error.
            if (Existe.Value.Id != 0)
            {
                string MM = string.Format("El Código Estado '{0}Tipo: {1}Loc: {2}' ya existe", Existe.Value.EstadoCodigo, Existe.Value.EstadoTipo.ToString(), Existe.Value.EstadoTransito.ToString());
                EP.SetError((BaseEdit)this.textEditCodigo, MM);
                RR = false;
            }
            else { EP.SetError((BaseEdit)this.textEditCodigo, ""); }
            return RR;
        }
        #endregion

        #region Eventos

        void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        #region Control
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(codigosCtrlRutas.TextBoxCodigo, 0, "Códigos Rutas", true, "Rutas", 1, 100, TipoEn.Entero, true);
            Ct.Add(textEditCodigo, 1, "Codigo", true, "Código", 1, TipoEn.Texto, true);
            Ct.Add(textEditDescripcion, 2, "Descripcion", true, "Descripción", 1, TipoEn.Texto, true);

            // The status bar shows the description of the field that has focus.
            Ct.AlDescribirCampo += (_Descripcion) => barStaticItemCampo.Caption = _Descripcion;
            // Leaving the last registered field moves focus to the first link on the main menu
            // bar, the Grabar button.
            Ct.AlSerUltimo += (a) => barManager1.Bars[0].ItemLinks[0].Focus();
            // Each time a field is left, its text is cleaned and Validar runs, so the duplicate
            // check updates while typing and also refreshes p.
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                _c.Text = _c.Text.LimpiarNivel2();
                Validar();
            };
            Ct.Foco();
        }
        #endregion
    }
}
