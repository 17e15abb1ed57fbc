/*
 * Checks the shared form layer through CodigoForm, a minimal DvxBaseForm subclass, and through a
 * bare grid. CodigoForm holds a code editor and a name editor and registers them in its Cntrls
 * override when it is shown. Tests must therefore Show it and pump messages before reading Ct. Key
 * presses and focus loss are raised by invoking Control's protected handlers through reflection,
 * because no real user focuses the form.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The rules of Beltatra.FACT's shared layer that the windows rest on, through a window built the way
    /// the program builds them: a DvxBaseForm subclass that registers its editors in Cntrls on Shown.
    /// </summary>
    public class SharedLayerTests
    {
        class CodigoForm : DvxBaseForm
        {
            public TextEditCodigo textEditCodigo = new TextEditCodigo() { Name = "textEditCodigo" };
            public TextEdit textEditNombre = new TextEdit() { Name = "textEditNombre" };
            /// <summary>
            /// Must be set before the form is shown, because Cntrls copies it into Ct.Mayuscula
            /// only when it registers the editors.
            /// </summary>
            public bool Mayusculas;

            public CodigoForm() : base(DvxFormTipoEn.Complejo)
            {
                // Moves the name editor below the code editor so the two do not overlap.
                textEditNombre.Top = 30;
                Controls.Add(textEditCodigo);
                Controls.Add(textEditNombre);
                // Cntrls is called from Shown, so nothing is registered until the form has been
                // shown.
                Shown += (a, b) => Cntrls();
            }

            public override void Cntrls()
            {
                base.Cntrls();
                Ct.Mayuscula = Mayusculas;
                // The code is registered as a required field with the text Requerido, which the
                // first test expects to see as Codigo/Requerido while the code is empty.
                Ct.Add(textEditCodigo, 1, "Codigo", true, "Requerido");
                Ct.Add(textEditNombre, 2, "Nombre");
            }
        }

        public class Fila
        {
            public string Codigo { get; set; }
        }

        static void Pulsar(TextEdit _Editor, char _c, out bool _Rechazada)
        {
            var e = new KeyPressEventArgs(_c);
            // OnKeyPress is raised on the editor's MaskBox, the inner box that receives keys.
            // Handled set to true afterwards means the key was refused.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_Editor.MaskBox, new object[] { e });
            _Rechazada = e.Handled;
        }

        [Fact]
        public void Controlar_RequiredFieldIsListedUntilFilled()
        {
            using (var f = new CodigoForm())
            {
                f.Show();
                Application.DoEvents();

                // Right after showing, the empty required code is the only error.
                Assert.Single(f.Ct.ErroresListado);
                Assert.Contains("Codigo/Requerido", f.Ct.CMsg);

                // Setting Text alone clears the error, without leaving the field.
                f.textEditCodigo.Text = "A1";

                Assert.Empty(f.Ct.ErroresListado);
                Assert.Equal(string.Empty, f.Ct.CMsg);
            }
        }

        [Fact]
        public void Controlar_UpperCaseIsAppliedWhenLeavingTheField()
        {
            using (var f = new CodigoForm() { Mayusculas = true })
            {
                f.Show();
                Application.DoEvents();
                f.textEditNombre.Text = "calle mayor";

                // Leaving the field is simulated by raising OnLostFocus, and the upper-casing is
                // checked after it.
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.textEditNombre, new object[] { System.EventArgs.Empty });

                Assert.Equal("CALLE MAYOR", f.textEditNombre.Text);
            }
        }

        [Fact]
        public void TextEditCodigo_MaskAllowsLettersDigitsAndTheConfiguredCharacters()
        {
            using (var te = new TextEditCodigo())
            {
                bool r;
                // With "._" as the mask, letters, digits and the listed characters are accepted,
                // while '/' and '*' are refused.
                te.Mascara = "._";
                Pulsar(te, 'a', out r); Assert.False(r);
                Pulsar(te, '7', out r); Assert.False(r);
                Pulsar(te, '_', out r); Assert.False(r);
                Pulsar(te, '/', out r); Assert.True(r);
                Pulsar(te, '*', out r); Assert.True(r);

                // With "[0-9]" a letter is refused and a digit accepted, so the new mask replaces
                // the earlier one instead of adding to it.
                te.Mascara = "[0-9]";
                Pulsar(te, 'a', out r); Assert.True(r);
                Pulsar(te, '5', out r); Assert.False(r);
            }
        }

        [Fact]
        public void GridToolsBase3_SelectedRowsAreListedAndCounted()
        {
            using (var f = new Form())
            {
                var gc = new GridControl() { Dock = DockStyle.Fill };
                var gv = new GridView();
                gc.MainView = gv;
                // Without MultiSelect, SelectRow could not keep two rows selected at once.
                gv.OptionsSelection.MultiSelect = true;
                f.Controls.Add(gc);
                var lst = new BindingList<Fila>() { new Fila() { Codigo = "A" }, new Fila() { Codigo = "B" }, new Fila() { Codigo = "C" } };
                gc.DataSource = lst;
                f.Show();
                Application.DoEvents();

                var gt = new GridToolsBase3<Fila>();
                gt.Ini(gv, lst, false, false, "");
                long Cantidad = 0;
                // The event reports how many rows are selected.
                gt.AlSeleccionarVariosCantidad += n => Cantidad = n;

                gv.ClearSelection();
                gv.SelectRow(0);
                gv.SelectRow(2);
                // Messages are pumped so the selection events run before the helper is asked.
                Application.DoEvents();

                BindingList<Fila> sel = gt.SeleccionadosListado();
                // The selected rows come back in grid order, A then C, with B skipped.
                Assert.Equal(new[] { "A", "C" }, new[] { sel[0].Codigo, sel[1].Codigo });
                Assert.Equal(2, Cantidad);
            }
        }
    }
}
