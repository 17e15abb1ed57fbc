/*
 * Edits one CRM competitor record for a company, loaded by id and saved through
 * CrmCompetidoresBLL. Ini must run before the form is shown. It fills the service-type combo,
 * creates the business object, and loads the record through Datos, which also keeps a clone as the
 * saved baseline. Poner copies the record into the editors, Leer copies the editors back into the
 * same object, and Grabar saves it and refreshes the clone. On Shown, Cntrls registers the editors
 * with Ct. On closing, the edited record is compared with the clone so unsaved changes can be
 * offered for saving.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using Beltatra.FACT.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;

#endregion Using Directives

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public partial class CrmCompetidorForm : BaseForm
    {
        #region Variables
        CrmCompetidoresBLL Bl;
        DXErrorProvider EP;
        /// <summary>
        /// The record being edited. Leer writes into this same instance, so after editing it can
        /// differ from what is stored until Grabar succeeds.
        /// </summary>
        private CrmCompetidorVO p;
        /// <summary>
        /// Baseline of the last loaded or saved state, compared against p in OnClosing.
        /// </summary>
        private CrmCompetidorVO Clon;
        long IdActual = 0;
        /// <summary>
        /// Items placed in the combo. Poner searches this list for the instance matching the stored
        /// enum value.
        /// </summary>
        private List<EnumVO> EnLst;
        CrmEmpresaVO Empresa;
        #endregion Variables

        #region Constructor
        public CrmCompetidorForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }
        #endregion Constructor

        #region Eventos

        private void ImpuestoForm_Load(object sender, EventArgs e)
        {
        }

        #endregion Eventos

        #region Metodos
        /// <summary>
        /// Order matters: EnLst and Bl must exist before Datos, because Datos calls BuscarPorId and
        /// Poner searches EnLst.
        /// </summary>
        public void Ini(CrmEmpresaVO _Empresa, Int64 _Id) {
            Text = "Competidor de empresa " + _Empresa.RazonSocial;
            IdActual = _Id;
            Empresa = _Empresa;
            EnLst = Herramientas.Enum2ListEnumVO<CrmServicioTipoEn>();
            comboBoxServicioTipo.Properties.Items.AddRange(EnLst);
            comboBoxServicioTipo.SelectedIndex = 0;
            Bl = new CrmCompetidoresBLL();
            EP = new DXErrorProvider();
            Datos();
        }
        private void Datos()
        {
            ResultVO<CrmCompetidorVO> r1 = Bl.BuscarPorId(IdActual);
            // On failure p stays null, and OnClosing then returns at once without comparing.
            if (!r1.Ok) { r1.MsgE("No es posible buscar en la base de datos"); return; }
            p = r1.Value;
            Clonar(p);
            Poner();

        }

        public override void Grabar()
        {
            // Grabar refuses to save while Ct lists field errors and shows them in one message.
            if (Ct.ErroresListado.Count > 0) { XtraMessageBox.Show(Ct.CMsg, "Errores", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (!Validar()) { return; }
            // Validar has already run Leer, so this Leer copies the same editor values into p
            // again.
            ResultVO<CrmCompetidorVO> r1 = Bl.Grabar(Leer());
            if (r1.Ok)
            {
                p = r1.Value;
                Clonar(p);
                // The clone is refreshed before DialogResult closes the dialog, so the OnClosing
                // comparison is made against the just-saved state.
                DialogResult = DialogResult.OK;
            }
            else
            {
                r1.MsgE("No es posible grabar en la base de datos");
            }


        }

        private void Poner()
        {
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("f");
            barStaticItemModificado.Caption = p.Modificado.ToString("f");
            codigosCtrlCompetidor.Valor = p.CompetidorCodigo; 
            EnumVO en = new EnumVO();
            // Finds the EnumVO whose Valor equals the stored enum's integer. This is the same
            // object added to the combo in Ini, which lets IndexOf locate it.
            for (int i = 0; i < EnLst.Count; i++)
            {
                if (EnLst[i].Valor == (int)p.ServicioTipo)
                {
                    en = EnLst[i];
                    break;
                }
            }
            comboBoxServicioTipo.SelectedIndex = comboBoxServicioTipo.Properties.Items.IndexOf(en);
            textEditServicioDescripcion.Text = p.ServicioDescripcion;
            spinEditFacturacion.EditValue = p.Facturacion;
            spinEditPorcentaje.EditValue = p.Porcentaje;

        }

        private CrmCompetidorVO Leer()
        {
            p.CrmEmpresaId = Empresa.Id;
            p.CompetidorCodigo = codigosCtrlCompetidor.Valor; 
            object oL = comboBoxServicioTipo.SelectedItem;
            // Only an EnumVO selection updates ServicioTipo. With no selection the previous value
            // in p is kept.
            if (oL != null && oL.GetType() == typeof(EnumVO))
            {
                p.ServicioTipo = (CrmServicioTipoEn)((EnumVO)oL).Valor;
            }
            p.ServicioDescripcion = textEditServicioDescripcion.Text;
            p.Facturacion = spinEditFacturacion.Value;
            p.Porcentaje = spinEditPorcentaje.Value;
            return p;

        }


        /// <summary>
        /// Copies the editors into p through Leer and returns x, which stays true.
        /// </summary>
        private bool Validar()
        {
            bool x = true;
            Leer();
            
            return x;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        #endregion Metodos
        #region Controles
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            // Indices 0 to 4 give the order in which the editors are registered with Ct.
            Ct.Add(codigosCtrlCompetidor.TextBoxCodigo, 0, "Nombre de vehículo por el cuál nos ha de conacer el cliente.", true,
                "Nombre", true);
            Ct.Add(comboBoxServicioTipo, 1, "Tipo de servicio", true);
            Ct.Add(textEditServicioDescripcion, 2, "Descripción del tipo de servicio completa", true);
            Ct.Add(spinEditFacturacion, 3, "Facturación en euros anual aproximada", true);

            Ct.Add(spinEditPorcentaje, 4, "Cuota de mercado posible en %", true);


            Ct.AlDescribirCampo += (string _Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };
            // Bars[0] is bar1, whose first link is the Grabar button, so leaving the last field
            // moves focus to Grabar.
            Ct.AlSerUltimo += (BaseControl _c) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // Leaving any field copies the editors into p through Validar.
            Ct.AlSalir += (BaseControl _c, string _Descripcion) => { Validar(); };
            Ct.AlErroresEncontrar += (string _d) => { };
            Ct.Foco();



        }
        #endregion Controles

        private void VehiculoForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Notes are opened using the record's GUID, with this form as owner.
            Forms.Admin.Notas.NotaForm f = new Forms.Admin.Notas.NotaForm();
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (p == null) { return; }
            // Leer runs first so edits not yet read from the editors are included in the
            // comparison.
            Leer();
            ResultVO r1 = Util.ComparacionBaseVO(p, Clon);
            if (!r1.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Al menos un dato no está guardado. ¿Desea guardarlo ahora?", "Cambios sin guardar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        // A failed Validar or an unsuccessful Grabar cancels the close. Declining
                        // the prompt lets the form close.
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // Grabar reports failure only through a message. Clon is refreshed only on
                    // success, so a repeated comparison tells whether the save went through.
                    if (!Util.ComparacionBaseVO(p, Clon).Ok) { e.Cancel = true; }
                }
            }
        }
        /// <summary>
        /// Stores the result of Clone, the baseline OnClosing compares p against.
        /// </summary>
        private void Clonar(CrmCompetidorVO _p)
        {
            Clon = (CrmCompetidorVO)_p.Clone();
        }

    }

}
