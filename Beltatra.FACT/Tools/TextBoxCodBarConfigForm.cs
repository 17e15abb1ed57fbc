/*
 * Lets the user edit a TextBoxCodBarConfigVO in a dialog. Ini must run first: it fills the mask
 * list, keeps the object and copies its values into the controls through Poner. On accept, Leer
 * writes the control values back into that same object. AlAceptar is then raised with it and the
 * form closes. The two spin handlers keep Inicio no greater than Fin by moving whichever spin edit
 * was not just changed.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Tools
{
    public partial class TextBoxCodBarConfigForm : DvxBaseForm
    {
        public TextBoxCodBarConfigForm() : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
        }

        public event System.Action<TextBoxCodBarConfigVO> AlAceptar;

        TextBoxCodBarConfigVO Cnf;

        private void TextBoxLecturasConfigForm_Load(object sender, EventArgs e)
        {
        }

        public void Ini(TextBoxCodBarConfigVO _Cnf)
        {
            // The mask list is filled before Poner sets SelectedItem, so the stored mask can match
            // an item already in the list.
            listBoxControlMascara.AddEnum<TextBoxCodBarEn>();

            Cnf = _Cnf;

            Poner();
        }
        private void Poner()
        {
            spinEditLongitudFija.EditValue = Cnf.LongitudFija;
            spinEditInicio.EditValue = Cnf.Inicio;
            spinEditFin.EditValue = Cnf.Fin;
            checkEditCerosIzquierdaEliminar.Checked = Cnf.CerosIzquierdaEliminar;
            listBoxControlMascara.SelectedItem = Cnf.Mascara;
        }
        private void Leer()
        {
            Cnf.LongitudFija = (int)spinEditLongitudFija.Value;
            Cnf.Inicio = (int)spinEditInicio.Value;
            Cnf.Fin = (int)spinEditFin.Value;
            Cnf.CerosIzquierdaEliminar = checkEditCerosIzquierdaEliminar.Checked;
            // Unboxing to the enum needs an item to be selected.
            Cnf.Mascara = (TextBoxCodBarEn)listBoxControlMascara.SelectedItem;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            Leer();

            // Subscribers get the same instance passed to Ini, which has now been changed in
            // place, not a copy.
            AlAceptar?.Invoke(Cnf);

            Close();

            this.DialogResult = DialogResult.OK;
        }

        private void spinEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            // Example: with Fin at 3, setting Inicio to 5 moves Fin to 5. That raises Fin's
            // handler, which sees 5 is not less than 5 and stops, so the two handlers do not loop.
            if (spinEditInicio.Value > spinEditFin.Value)
                spinEditFin.EditValue = spinEditInicio.Value;
        }

        private void spinEditFin_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditFin.Value < spinEditInicio.Value)
                spinEditInicio.EditValue = spinEditFin.Value;
        }
    }
}
