/*
 * Builds a row of filter input controls above a DataGridView, one for each column whose value type
 * is int, long, ulong, string, decimal, double, bool, DateTime or an enum, and turns what the user
 * types into a text filter expression. Assigning Dg creates the controls inside the grid's parent
 * and records each one in Filtros. From then on, any text change in any filter rebuilds Consulta
 * from all filters and raises ConsultaCreada. Every grid repaint moves the filters so they sit
 * over their columns. Filters are linked to columns only by name: each control is named after its
 * column plus "_Filtro" and is looked up by that name among the parent's controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    class DataGridV3BLL
    {
        /// <summary>
        /// Last expression built by TF_TextChanged; null until the first filter change, and empty
        /// when no filter has a usable value.
        /// </summary>
        private string _consulta;
        /// <summary>
        /// The grid's Parent must be set before Dg is assigned, since every filter control is added
        /// to, and searched for in, that parent.
        /// </summary>
        private DataGridView _Dg;
        public event EventHandler ConsultaCreada;

        /// <summary>
        /// One entry per filter control created, holding column index, column name and value type,
        /// in the grid's column order at creation time.
        /// </summary>
        List<ControlGrid> Filtros = new List<ControlGrid>();

        public DataGridV3BLL()
        { }

        public string Consulta { get { return _consulta; } }

        /// <summary>
        /// Write-only; assigning it generates the filters at once, so the grid's columns must
        /// already exist.
        /// </summary>
        public DataGridView Dg
        {
            set
            {
                _Dg = value;
                FiltrosGenerar();
            }
        }

        private void FiltrosGenerar()
        {
            foreach (DataGridViewColumn col in _Dg.Columns)
            {
                // Columns without a ValueType get no filter.
                if (col.ValueType == null) { }
                else
                {
                    string tipo = col.ValueType.ToString();

                    // If a control with this name already sits in the parent, no second filter is
                    // created for the column.
                    if (!ControlExiste(col.Name + "_Filtro"))
                    {
                        // The int and long checks are standalone ifs, while the else-if chain
                        // starts at ulong; since a column has a single ValueType, at most one
                        // branch runs per column.
                        if (col.ValueType == typeof(int))
                        {
                            _TextBoxFormatos tb = new _TextBoxFormatos();
                            tb.Format = tbFormats.SignedNumber;
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(int);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        if (col.ValueType == typeof(long))
                        {
                            _TextBoxFormatos tb = new _TextBoxFormatos();
                            tb.Format = tbFormats.SignedNumber;
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(long);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        if (col.ValueType == typeof(ulong))
                        {
                            _TextBoxFormatos tb = new _TextBoxFormatos();
                            tb.Format = tbFormats.SignedNumber;
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(ulong);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        else if (col.ValueType == typeof(string))
                        {
                            // String columns get a plain _TextBox, which TF_TextChanged turns into
                            // a Like contains-match.
                            _TextBox tb = new _TextBox();
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(string);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        else if (col.ValueType == typeof(decimal))
                        {
                            _TextBoxFormatos tb = new _TextBoxFormatos();
                            // Decimal and double filters take two decimals and the current
                            // culture's decimal separator, which char.Parse requires to be a
                            // single character.
                            tb.Format = tbFormats.SignedFixedPointNumber;
                            tb.Decimals = 2;
                            tb.DecSeparator = char.Parse(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(decimal);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        else if (col.ValueType == typeof(double))
                        {
                            _TextBoxFormatos tb = new _TextBoxFormatos();
                            tb.Format = tbFormats.SignedFixedPointNumber;
                            tb.Decimals = 2;
                            tb.DecSeparator = char.Parse(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                            tb.Name = col.Name + "_Filtro";
                            tb.Width = col.Width;
                            tb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(double);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(tb);
                        }
                        else if (col.ValueType == typeof(bool))
                        {
                            // The empty first item means no filter; the other two become = 1 and
                            // <> 1 in TF_TextChanged. Combo boxes and the date box get no Width
                            // here, so their width first comes from FiltrosAjustarMedidas.
                            ComboBox cb = new ComboBox();
                            cb.DropDownStyle = ComboBoxStyle.DropDownList;
                            cb.FormattingEnabled = true;
                            cb.Items.AddRange(new object[] { "", "Verdadero", "Falso" });
                            cb.Name = col.Name + "_Filtro";
                            cb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(bool);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(cb);
                        }
                        else if (col.ValueType == typeof(DateTime))
                        {
                            MaskedTextBox mb = new MaskedTextBox();
                            // The mask needs two, two and four digits separated by slashes; the
                            // text only becomes a condition once it parses as a date.
                            mb.Mask = "00/00/0000";
                            mb.Name = col.Name + "_Filtro";
                            mb.ValidatingType = typeof(System.DateTime);
                            mb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = typeof(DateTime);
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(mb);
                        }
                        else if (col.ValueType.BaseType == typeof(System.Enum))
                        {
                            ComboBox cb = new ComboBox();
                            cb.DropDownStyle = ComboBoxStyle.DropDownList;
                            cb.FormattingEnabled = true;
                            cb.Items.Add("");
                            foreach (string Item in Enum.GetNames(col.ValueType))
                                cb.Items.Add(Item.Replace('_', ' '));
                            cb.Name = col.Name + "_Filtro";
                            cb.TextChanged += TF_TextChanged;
                            ControlGrid Temp = new ControlGrid();
                            Temp.index = col.Index;
                            Temp.Nombre = col.Name;
                            Temp.Tipo = col.ValueType;
                            Filtros.Add(Temp);
                            _Dg.Parent.Controls.Add(cb);
                        }
                    }
                }
            }
            // Repositioning is tied to the grid's Paint event, so the filters follow column
            // resizes, reordering and scrolling on each repaint.
            _Dg.Paint += dataGridView1_Paint;
        }

        /// <summary>
        /// Rebuilds the whole expression from every filter on any change, not just from the sender.
        /// Each filter with a value appends " AND column condition", and the leading " AND" is cut
        /// off at the end. Example: a string column Nombre holding ab and an int column Edad
        /// holding 5 give " AND Nombre Like '%ab%' AND Edad = 5", which becomes " Nombre Like
        /// '%ab%' AND Edad = 5".
        /// </summary>
        private void TF_TextChanged(object sender, EventArgs e)
        {
            _consulta = "";
            for (int i = 0; i < Filtros.Count; i++)
            {
                Control FDC = GetControlByName(Filtros[i].Nombre + "_Filtro");

                // Dispatch compares the exact runtime type name, so a subclass of one of these
                // controls would match no branch.
                if (FDC.GetType().ToString() == "Telmedor.Controles._TextBox")
                {
                    if (FDC.Text.Length > 0)
                    {
                        // Single quotes are doubled so the typed text stays inside the quoted
                        // literal.
                        ConsultaCrear(FDC.Name, " Like '%" + FDC.Text.Replace("'", "''") + "%'", "AND");
                    }
                }
                else if (FDC.GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    if (FDC.Text.Length > 0)
                    {
                        if (Filtros[i].Tipo == typeof(bool))
                        {
                            string t = "";
                            if (FDC.Text.Length > 0)
                            {
                                t = (FDC.Text == "Verdadero") ? " = 1" : " <> 1";
                            }
                            ConsultaCrear(FDC.Name, t, "AND");
                        }
                        else if (Filtros[i].Tipo.BaseType == typeof(System.Enum))
                        {
                            // The displayed name is turned back into the enum member, ignoring
                            // case, and the condition compares the column against that member's
                            // integer value.
                            int valorEnum = (int)Enum.Parse(Filtros[i].Tipo, FDC.Text.Replace(' ', '_'), true);

                            string ID = valorEnum.ToString();
                            ConsultaCrear(FDC.Name, " = " + ID, "AND");
                        }
                    }
                }
                else if (FDC.GetType().ToString() == "Telmedor.Controles._TextBoxFormatos")
                {
                    decimal val;

                    // TryParse reads the text under the current culture, and the value is written
                    // back with the invariant culture, so the expression always uses a period. For
                    // example, 3,5 typed under a comma culture becomes = 3.5. Text that does not
                    // parse adds nothing.
                    bool numeric = decimal.TryParse(FDC.Text, out val);

                    if (numeric)
                    {
                        ConsultaCrear(FDC.Name, " = " + val.ToString("G", System.Globalization.CultureInfo.InvariantCulture), "AND");
                    }
                }
                else if (FDC.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    DateTime Fecha;

                    bool fechasi = System.DateTime.TryParse(FDC.Text, out Fecha);

                    if (fechasi)
                    {
                        // The date is only validated; the condition uses the typed text as a Like
                        // pattern, mask slashes included.
                        ConsultaCrear(FDC.Name, " Like '%" + FDC.Text + "%'", "AND");
                    }
                }
            }
            // A length above 4 means at least one condition was added; removing four characters
            // drops the leading " AND" and leaves a leading space.
            if (_consulta.Length > 4)
            {
                _consulta = _consulta.Remove(0, 4);
            }
            // Raised on every change, including when the expression is empty, so subscribers also
            // learn when all filters are cleared.
            ConsultaCreada(this, new EventArgs());
        }

        /// <summary>
        /// Appends one condition to _consulta, and an empty Valor adds nothing. The column name is
        /// recovered by removing every "_Filtro" from the control name.
        /// </summary>
        private void ConsultaCrear(string Campo, string Valor, string Operador)
        {
            if (Valor.Length > 0)
            {
                Campo = Campo.Replace("_Filtro", "");
                _consulta += " " + Operador + " " + Campo + " " + Valor;
            }
        }

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            FiltrosAjustarMedidas();
        }

        private void FiltrosAjustarMedidas()
        {
            // All filters share one row, 20 pixels above the grid's top edge in the parent's
            // coordinates.
            int Y = _Dg.Location.Y - 20;

            for (int i = 0; i < Filtros.Count; i++)
            {
                // Filters whose column index is no longer inside the grid's column count are left
                // where they are.
                if (Filtros[i].index < _Dg.Columns.Count)
                {
                    Control aux = GetControlByName(Filtros[i].Nombre + "_Filtro");
                    // The display rectangle is empty for a column scrolled out of view, which
                    // shrinks its filter to zero width. The x position is the column's left edge
                    // inside the grid plus 6, without the grid's own X position.
                    Rectangle rect = _Dg.GetColumnDisplayRectangle(Filtros[i].index, true);
                    aux.Width = rect.Width;
                    aux.Location = new Point(rect.Left + 6, Y);
                }
            }
        }

        /// <summary>
        /// Linear search of the grid's parent by Name; returns the first match, or null when none
        /// matches.
        /// </summary>
        private Control GetControlByName(string Name)
        {
            foreach (Control item in _Dg.Parent.Controls)
                if (item.Name == Name) return item;

            return null;
        }

        /// <summary>
        /// Same search as GetControlByName, reduced to found or not found.
        /// </summary>
        private bool ControlExiste(string Nombre)
        {
            foreach (Control item in _Dg.Parent.Controls)
                if (item.Name == Nombre) return true;

            return false;
        }

        /// <summary>
        /// Empties every filter through the ControlCollection name indexer. Each change that alters
        /// a control's text fires TF_TextChanged, so the expression is rebuilt and ConsultaCreada
        /// raised once for each such filter.
        /// </summary>
        internal void FiltrosLimpiar()
        {
            foreach (ControlGrid filtro in Filtros)
                _Dg.Parent.Controls[filtro.Nombre + "_Filtro"].Text = "";
        }
    }
}
