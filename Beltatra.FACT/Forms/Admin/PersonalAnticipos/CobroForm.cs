/*
 * Creates or loads a PersonaAnticipoCobroVO, shows the parent advance's anticipo, cobrado and
 * pendiente amounts, and saves the entered concepto and importe through Bl. Ini must run before
 * the form is shown, because it builds both BLL objects and fills p, which Grabar, Leer, Validar
 * and the Notas button all read. On a successful save the form raises AlCambiar with the saved
 * record and closes with DialogResult.OK.
 */
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;
using c = Beltatra.Commons.Dvx.TipoEn;
using d = Beltatra.Commons.Dvx.DvxFormTipoEn;
using static Beltatra.FACT.Globales;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    public partial class CobroForm : DvxBase.BaseForm
    {
        #region VARIABLES

        /// <summary>
        /// Loads a cobro by id and saves it.
        /// </summary>
        PersonaAnticipoCobrosBLL Bl;

        /// <summary>
        /// Looks up the parent advance by its number to get its totals.
        /// </summary>
        PersonaAnticiposBLL Rbll;

        /// <summary>
        /// The advance given to Ini. It is read only when seeding a new cobro.
        /// </summary>
        PersonaAnticipoVO F;
        /// <summary>
        /// The cobro being edited. It stays null if loading by id fails, and the save and Notas
        /// paths then stop early.
        /// </summary>
        PersonaAnticipoCobroVO p;
        #endregion

        #region CONSTRUCTOR
        public CobroForm() : base(d.Complejo)
        {
            InitializeComponent();
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Raised with the saved record just before DialogResult is set to OK.
        /// </summary>
        public event Action<PersonaAnticipoCobroVO> AlCambiar;
        #endregion

        #region EVENTOS ELÉCTRICOS
        private void CobroForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region OK
        /// <summary>
        /// Validar runs at the end so that empty fields are flagged as soon as the form opens.
        /// </summary>
        public void Ini(PersonaAnticipoVO _F, long _Id)
        {
            Bl = new PersonaAnticipoCobrosBLL();
            Rbll = new PersonaAnticiposBLL();

            F = _F;
            Datos(_Id);
            Validar();
        }

        private void Datos(long _Id)
        {
            // An id below 1 means a new cobro, which takes its advance number, date and person
            // from F.
            if (_Id < 1)
            {
                p = new PersonaAnticipoCobroVO();
                p.AnticipoNumero = F.AnticipoNumero;
                p.Fecha = F.Fecha;
                p.PersonaCodigo = F.PersonaCodigo;

                Poner();
                Datos2();
            }
            else
            {
                var r = Bl.BuscarPorId(_Id);
                // On a failed lookup p is left unset and nothing is shown, including the advance
                // totals.
                if (!r.Ok) { r.MsgE("CobroForm.Datos"); return; }

                p = r.Value;

                Poner();
                Datos2();
            }
        }

        private void Datos2()
        {
            var r = Rbll.BuscarPorAnticipoNumero(p.AnticipoNumero);
            if (!r.Ok) { r.MsgE("CobroForm.Datos"); return; }

            spinEditAnticipo.EditValue = r.Value.Anticipo;
            spinEditCobrado.EditValue = r.Value.Cobrado;
            spinEditPendiente.EditValue = r.Value.Pendiente;


            // The importe is limited to the range from 1 to the pending amount. For example, with
            // 250.00 pending the maximum is 250.00 and the label reads "Máximo: 250.00".
            spinEditImporte.Properties.MinValue = 1;
            spinEditImporte.Properties.MaxValue = r.Value.Pendiente;
            labelControlImporteMaximo.Text = "Máximo: " + r.Value.Pendiente.ToString("n2");
        }
        /// <summary>
        /// Leer first copies the controls into p. Field errors collected by Ct then block the save
        /// with a message box before Validar runs.
        /// </summary>
        public override void Grabar()
        {
            Leer();


            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "VALIDAR",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            //----Grabar-----
            if (p == null || !Validar()) return;
            var r = Bl.Grabar(p);
            if (r.Ok)
            {
                AlCambiar?.Invoke(p);
                DialogResult = DialogResult.OK;
            }
            else
                r.MsgE("CobroForm.Grabar");
        }

        private void Poner()
        {
            

            textEditPersona.Text = p.PersonaCodigo;
            textEditAncitipoNumero.Text = p.AnticipoNumero.ToString();
            textEditFecha.Text = p.Fecha.ToString("d");

            textEditConcepto.Text = p.Concepto;
            spinEditImporte.EditValue = p.Importe;

            // The Activo checkbox is display-only, because Leer always sets Activo to true.
            barCheckItemActivo.Enabled = false;
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("G");
            barStaticItemModificado.Caption = p.Modificado.ToString("G");
        }

        private PersonaAnticipoCobroVO Leer()
        {
            if (p == null) return null;

            // The concepto is passed through Util.LimpiarNivel2 before it is stored.
            p.Concepto = Util.LimpiarNivel2(textEditConcepto.Text);
            p.Importe = spinEditImporte.Value;

            p.Activo = true;

            return p;
        }


        private bool Validar()
        {
            bool r = true;

            Leer();

            if (textEditConcepto.Text.EsNada()) { Ep.SetError(textEditConcepto, "Complete concepto."); r = false; }
            else Ep.SetError(textEditConcepto, "");


            // Rejects zero as well as negative amounts.
            if (spinEditImporte.Value <= 0) { Ep.SetError(spinEditImporte, "El importe no puede ser negativo"); r = false; }
            else Ep.SetError(spinEditImporte, "");

            return r;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null) return;
            NotaForm f = new NotaForm();
            // Notes are attached to the cobro through its GUID.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
        #endregion


        #region CONTROLES
        /// <summary>
        /// Registers the editable and read-only fields with Ct under their field names and indexes,
        /// then wires the events. The field description is shown in the status bar, reaching the
        /// last field moves focus to the first main-menu button (Grabar), and leaving any field
        /// runs Validar again.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            //---ctrl, index, campo, forzar, desc, min, max---
            Ct.Add(textEditAncitipoNumero, 0, "AnticipoNumero", true);//0



            Ct.Add(textEditFecha, 2, "Fecha", true);//2
            Ct.Add(textEditPersona, 3, "PersonaCodigo", true);//3

            Ct.Add(textEditConcepto, 7, "Concepto", true, "Motivo de la ampliación", 5, c.Texto, true);//7
            Ct.Add(spinEditImporte, 8, "Importe", true, "Hasta", -99999999, 99999999, c.Decimal, true);//8



            Ct.AlDescribirCampo += _Descripcion =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };

            Ct.AlSerUltimo += a =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.AlSalir += (_c, _Descripcion) =>
            {
                Validar();
            };

            textEditConcepto.Focus();
        }
        #endregion

    }
}
