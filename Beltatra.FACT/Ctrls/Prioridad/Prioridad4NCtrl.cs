/*
 * Shows the four options A, F, S and O in a grid ordered by priority and lets the user reorder
 * them with up and down buttons. Go checks a four-character code of digits 0 to 3 and loads it
 * into the list, and Valor rebuilds that code from the list. Prioridad4NGt reports the selected
 * row into Seleccion, the buttons swap priorities through G01, and G02 raises Cambio with the new
 * code. Load must run before Go or Valor, since it creates the error provider, the binding source
 * and the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Beltatra.FACT.Ctrls.Prioridad
{
    public partial class Prioridad4NCtrl : XtraUserControl
    {
        /// <summary>
        /// Receives the four-character code after each button press; it may be left null.
        /// </summary>
        public Action<string> Cambio;

        /// <summary>
        /// Holds rows A, F, S and O; Go replaces it with a new list on each successful call.
        /// </summary>
        BindingList<Prioridad4NVO> Listado;
        Prioridad4NGt<Prioridad4NVO> Gt;
        /// <summary>
        /// Row last reported by Gt; null until Gt reports a row.
        /// </summary>
        Prioridad4NVO Seleccion;

        BindingSource bs;
        ErrorProvider Ep;

        public Prioridad4NCtrl()
        {
            InitializeComponent();
        }

        private void Prioridad4NCtrl_Load(object sender, EventArgs e)
        {
            // Skips runtime setup inside the designer.
            if (DesignMode) return;
            Ep = new ErrorProvider();

            bs = new BindingSource();
            gridControl1.DataSource = bs;

            Listado = new BindingList<Prioridad4NVO>();

            Gt = new Prioridad4NGt<Prioridad4NVO>();
            // Gt only checks Listado for null and keeps the grid view, so replacing Listado later
            // needs no new Ini.
            Gt.Ini(gridView1, Listado);
            Gt.AlSeleccionar += (Prioridad4NVO _v) => {
                Seleccion = _v;
            };
        }

        private void buttonSubir_Click(object sender, EventArgs e)
        {
            // G01 returns at once while Seleccion is null, but G02 still raises Cambio with the
            // current code.
            G01(Seleccion, true);
            G02();
        }

        private void buttonBajar_Click(object sender, EventArgs e)
        {
            G01(Seleccion, false);
            G02();
        }

        #region Metodos

        /// <summary>
        /// A failed check shows a message on the grid through Ep and leaves the list as it was; on
        /// success the error is cleared and Datos loads the code.
        /// </summary>
        public void Go(string _Dato)
        {
            string S = string.Empty;
            if (string.IsNullOrWhiteSpace(_Dato))
            {
                S = "No se ha seleccionado orden de prioridad.";
                Ep.SetError(gridControl1, S);
                return;
            }
            if (_Dato.Length != 4)
            {
                S = "Debe informar orden de prioridad, solo admite un dígito.";
                Ep.SetError(gridControl1, S);
                return;
            }
            int Num = 0;
            // TryParse alone would accept a signed value such as -123, so each character is
            // checked next.
            bool Ok = Int32.TryParse(_Dato, out Num);
            if (!Ok)
            {
                S = "Debe informar orden de prioridad, solo admite un dígito.";
                Ep.SetError(gridControl1, S);
                return;
            }
            // Only the digits 0 to 3 pass; repeated digits are not rejected, so 0000 loads with
            // all four options at priority 0.
            for (int k = 0; k < _Dato.Length; k++) 
            {
                if (!Existe(_Dato[k].ToString()))
                {
                    S = "Debe informar orden de prioridad, solo admite un dígito.";
                    Ep.SetError(gridControl1, S);
                    return;
                }
            }

            Ep.SetError(gridControl1, "");
            Datos(_Dato);
        }

        /// <summary>
        /// True only for the single characters 0, 1, 2 and 3.
        /// </summary>
        private bool Existe(string v)
        {
            if (v == "0" ||
                v == "1" ||
                v == "2" ||
                v == "3" )
                return true;

            return false;
        }

        /// <summary>
        /// Each of the four characters becomes the priority of one option, in the fixed order A, F,
        /// S, O. For example "2130" gives A=2, F=1, S=3, O=0. Convert.ToInt32 throws on a non-digit
        /// character.
        /// </summary>
        void Datos(string _Dato) 
        {
            int A = Convert.ToInt32(_Dato[0].ToString()), 
                B = Convert.ToInt32(_Dato[1].ToString()),
                C = Convert.ToInt32(_Dato[2].ToString()),
                D = Convert.ToInt32(_Dato[3].ToString());

            var Prioridad1 = new Prioridad4NVO { Opcion = "A", Prioridad = A };
            var Prioridad2 = new Prioridad4NVO { Opcion = "F", Prioridad = B };
            var Prioridad3 = new Prioridad4NVO { Opcion = "S", Prioridad = C };
            var Prioridad4 = new Prioridad4NVO { Opcion = "O", Prioridad = D };

            // A new list is bound through bs so the grid and Valor both read the fresh rows.
            Listado = new BindingList<Prioridad4NVO>();
            Listado.Add(Prioridad1);
            Listado.Add(Prioridad2);
            Listado.Add(Prioridad3);
            Listado.Add(Prioridad4);

            bs.DataSource = Listado;
            // Sorting by Prioridad puts the rows in priority order: 2130 shows O, F, A, S.
            Orden();
        }

        /// <summary>
        /// Swaps the selected row's priority with the row above (_Subir) or below it in grid order.
        /// The grid rows are the Listado objects, so the swap changes Listado. Example: with 2130
        /// shown as O0, F1, A2, S3, raising A swaps it with F, giving A1 and F2, and Valor then
        /// returns 1230.
        /// </summary>
        void G01(Prioridad4NVO _Sel, bool _Subir)
        {
            if (_Sel == null) return;
            Prioridad4NVO fila;
            // Max is the last row index, 3 for four rows; a priority outside 0..Max leaves
            // everything unchanged.
            int Max = gridView1.DataRowCount-1;
            BindingList<Prioridad4NVO> AuxListado = new BindingList<Prioridad4NVO>();
            // Copies rows in the displayed, sorted order, which is what above and below mean here.
            for (int k = 0; k < gridView1.DataRowCount; k++)
            {
                DataRow row = gridView1.GetDataRow(k);
                fila = (Prioridad4NVO)gridView1.GetRow(k);
                AuxListado.Add(fila);
            }
            if (_Sel.Prioridad < 0) return;
            if (_Sel.Prioridad > Max) return;
            int Aux = 0;
            for (int k = 0; k < AuxListado.Count; k++)
            {
                if (AuxListado[k].Opcion == _Sel.Opcion)
                {
                    if (_Subir)
                    {
                        // The top row cannot rise, and the bottom row cannot fall (k < Max below).
                        if (k > 0)
                        {
                            Aux = AuxListado[k - 1].Prioridad;
                            AuxListado[k - 1].Prioridad = AuxListado[k].Prioridad;
                            AuxListado[k].Prioridad = Aux;
                        }
                    }
                    else
                    {
                        if (k < Max)
                        {
                            Aux = AuxListado[k + 1].Prioridad;
                            AuxListado[k + 1].Prioridad = AuxListado[k].Prioridad;
                            AuxListado[k].Prioridad = Aux;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises Cambio with the code from Valor; nothing happens when no handler is set.
        /// </summary>
        void G02() 
        {
            string S = Valor();
            if (Cambio != null)
            {
                Cambio(S);
            }
        }

        /// <summary>
        /// Builds the code in the fixed order A, F, S, O by appending each option's priority. A
        /// uses assignment rather than append, so it relies on A coming first in Listado, as Datos
        /// adds it. An empty list gives an empty string.
        /// </summary>
        public string Valor() 
        {
            string S = string.Empty;
            for (int k = 0; k < Listado.Count; k++)
            {
                if (Listado[k].Opcion == "A")
                {
                    S = Listado[k].Prioridad.ToString();
                }
                if (Listado[k].Opcion == "F")
                {
                    S += Listado[k].Prioridad.ToString();
                }
                if (Listado[k].Opcion == "S")
                {
                    S += Listado[k].Prioridad.ToString();
                }
                if (Listado[k].Opcion == "O")
                {
                    S += Listado[k].Prioridad.ToString();
                }
            }
            return S;
        }

        /// <summary>
        /// BeginSort and EndSort batch the sort change; the finally block makes EndSort run even if
        /// the Prioridad column lookup throws.
        /// </summary>
        void Orden()
        {
            gridView1.BeginSort();
            try
            {
                gridView1.ClearSorting();
                gridView1.Columns["Prioridad"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gridView1.EndSort();
            }
        }

        #endregion
    }
}
