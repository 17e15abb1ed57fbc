/*
 * Lets the user paste a list of codes, one per line, pick a search type, and raise AlBuscar with
 * the cleaned codes. Ini must run first: it fills both the combo box and BusLst. The click handler
 * matches the combo's selected text against BusLst to get the BuscarPorEn value. Before cleaning,
 * Extras may sort and deduplicate the memo's own lines, so the visible text changes too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ctrls
{
	public partial class BuscarListaCtrl : UserControl
	{
        /// <summary>
        /// Maps each combo entry's display name back to its enum value; only Ini fills it.
        /// </summary>
        readonly List<EnumVO> BusLst = new List<EnumVO>();

        public BuscarListaCtrl()
        {
            InitializeComponent();

            if (DesignMode) { return; }


        }

        /// <summary>
        /// Raised with the cleaned codes and the chosen search type. It is not raised when the memo
        /// is blank or no entry matches the selection.
        /// </summary>
        public event Action<string[], BuscarPorEn> AlBuscar;
        
        private void BuscarListaCtrl_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }


        }

        private void simpleButtonAlbaranesBuscar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(memoEditAlbaranes.Text)) { return; }

            Extras();

            EnumVO seleccionado = null;
            foreach (var item in BusLst)
                if ((comboBoxEditBuscarPor.SelectedItem as string) == item.Nombre)
                    seleccionado = item;
            if (seleccionado == null) { return; }

            var tipoBuscar = (BuscarPorEn)seleccionado.Valor;

            var lista = new List<string>();
            foreach (var item in memoEditAlbaranes.Lines)
            {
                var valor = item;
                if (valor == "") { continue; }
                // Drops the last character, so a one-character line becomes empty and the next
                // check skips it.
                if (checkEditElimDigitoControl.Checked) { valor = valor.Substring(0, valor.Length - 1); }
                if (valor == "") { continue; }
                if (checkEditEliminar0Izq.Checked) { valor = valor.TrimStart(new char[] { '0' }); }
                // Both cuts skip lines shorter than the count. Example: "001234" with check digit
                // and left zeros removed becomes "123", then a left cut of 1 gives "23".
                if (numericUpDownQuitarI.Value > 0)
                    if ((valor.Length - numericUpDownQuitarI.Value) >= 0)
                    {
                        valor = valor.Substring((int)numericUpDownQuitarI.Value);
                    }
                    else { continue; }
                if (numericUpDownQuitarD.Value > 0)
                    if ((valor.Length - numericUpDownQuitarD.Value) >= 0)
                    {
                        valor = valor.Substring(0, valor.Length - (int)numericUpDownQuitarD.Value);
                    }
                    else { continue; }
                if (valor == "") { continue; }
                lista.Add(valor);
            }

            AlBuscar?.Invoke(lista.ToArray(), tipoBuscar);
        }

        private void memoEditAlbaranes_TextChanged(object sender, EventArgs e)
        {
            Cambio();
        }


        void Cambio()
        {
            // Counts every line, including blank ones, so the number can exceed the codes actually
            // sent.
            labelControlResumen.Text = "" + memoEditAlbaranes.Lines.Length + " códigos";
        }


        private void memoEditAlbaranes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control) {; }
        }

        void Extras()
        {
            // Sorting runs before deduplication, and each rewrite of Lines raises TextChanged,
            // which refreshes the summary.
            if (checkEditOrdenar.Checked)
            {
                var lista = new List<string>(memoEditAlbaranes.Lines);
                lista.Sort();
                memoEditAlbaranes.Lines = lista.ToArray();
            }
            if (checkEditSinDuplicados.Checked)
            {
                memoEditAlbaranes.Lines = memoEditAlbaranes.Lines.Distinct().ToArray();
            }
        }

        internal void Ini(List<BuscarPorEn> listaBuscar)
        {
            BusLst.Clear();
            foreach (var item in listaBuscar)
            {
                BusLst.Add(new EnumVO() { Enumerado = item, Nombre = item.ToString(), Valor = (int)item });
                comboBoxEditBuscarPor.Properties.Items.Add(item.ToString());
            }
            // Selects the first entry so a search type is already chosen before the first click.
            comboBoxEditBuscarPor.SelectedIndex = 0;
        }


    }
}
