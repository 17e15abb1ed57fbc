/*
 * Shows personnel from PersonalBLL in a read-only, multi-select grid and passes the user's choice
 * to whoever subscribed. On Load the form creates the bound list, connects the grid helper to it
 * and fills it through Datos. On accept, Validar checks the selection, each subscribed AlAceptar
 * event gets the selection in its own shape, and the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Telmedor.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public partial class PersonalListadoForm : BaseForm
    {
        /// <summary>
        /// Grid helper that reports the current selection. It is created only in Load, so Validar
        /// and the Codigos methods need the form to be loaded first.
        /// </summary>
        private PersonalListadoFormGridTools Gt;
        private BindingList<PersonaVO> Listado;
        private PersonalBLL PerBll;
        
        public PersonalListadoForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        public event Action<List<String>> AlAceptar1;

        public event Action<String> AlAceptar2;

        public event Action<List<PersonaVO>> AlAceptar3;

        
        private void FacturacionPersonalGenerarForm_Load(object sender, EventArgs e)
        {
            // The same list object is bound to the grid and passed to Gt.Ini, so the grid and the
            // helper work on one collection.
            Listado = new BindingList<PersonaVO>();
            bindingSourcePersonal.DataSource = Listado;

            Gt = new PersonalListadoFormGridTools();
            Gt.Ini(gridViewPersonas, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += delegate (PersonaVO _O) { };
            Gt.AlSeleccionar += delegate (PersonaVO _O) { };

            PerBll = new PersonalBLL();
            
            Datos();
        }

        private void Datos() 
        {
            // Clearing first lets the list be refilled without duplicates. Rows are added in the
            // order the BLL returns them.
            Listado.Clear();
            var res = PerBll.Listado();

            for (int i = 0; i < res.Value.Count; i++) 
            {
                // People whose Codigo is "999999" or "10000001" are never shown or selectable.
                if (res.Value[i].Codigo == "999999" || res.Value[i].Codigo == "10000001")
                { }
                else Listado.Add(res.Value[i]);
            }
        }
        private Boolean Validar() 
        {
            BindingList<PersonaVO> Sel = Gt.SeleccionadosListado();
            
            int cont = 0;
            // Counts the selected rows whose Activo is false. For example, three selected rows
            // with one inactive give cont = 1, and Cancel on the warning stops the accept.
            for (int i = 0; i < Sel.Count; i++)
            {
                if (Sel[i].Activo == false)
                    cont++;
            }

            if (cont > 0)
            {
                var res = XtraMessageBox.Show(this, string.Format("No ha seleccionado {0} personal activos. \n ¿ Desea continuar de todas formas ?", cont), "Recuerde", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.Cancel) return false;
            }

            // An empty selection passes the inactive check with cont = 0, so only this error
            // appears.
            if (Sel.Count < 1)
            {
                XtraMessageBox.Show(this, "Debe de seleccionar por lo menos un personal", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public List<string> CodigosListado()
        {
            List<string> tList = new List<string>();

            BindingList<PersonaVO> seleccionados = Gt.SeleccionadosListado();

            for (int i = 0; i < seleccionados.Count; i++) 
            {
                tList.Add(seleccionados[i].Codigo);
            }
            return tList;
        }
        public string CodigosEspaciados()
        {
            string tList = string.Empty;

            BindingList<PersonaVO> seleccionados = Gt.SeleccionadosListado();

            for (int i = 0; i < seleccionados.Count; i++)
            {
                // Each code is followed by one space, so codes "12" and "40" give "12 40 " and no
                // selection gives an empty string.
                tList += seleccionados[i].Codigo + " ";
            }
            return tList;
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;

            // The events fire in order 1, 2, 3, and each one reads the selection from Gt again. An
            // event with no subscriber is skipped.
            AlAceptar1?.Invoke(CodigosListado());
            AlAceptar2?.Invoke(CodigosEspaciados());
            AlAceptar3?.Invoke(Gt.SeleccionadosListado().ToList());

            DialogResult = DialogResult.OK;
            Close();
        }
        private void Activo(Boolean _o)
        {
            buttonGrabar.Enabled = _o;
        }
    }
}
