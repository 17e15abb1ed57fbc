using Telmedor.Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Telmedor.Controles
{
    public partial class _DataGridV3b : UserControl
    {

        // Creamos el objeto _DgFil para ir guardando las consultas y aplicar los filtros
        private DataGridV3BLL _DgFil = new DataGridV3BLL();

        /// <summary>
        /// This is raised only after _DgFil publishes a query. The per-column filter handlers set
        /// RowFilter directly and never raise it.
        /// </summary>
        public event EventHandler FiltroAplicado;

        // Evento de cuando la consulta de filtros se crea, se aplica al grid
        private void _DgFil_ConsultaCreada(object sender, EventArgs e)
        {
            // Every filter path assigns RowFilter as a whole. The query from _DgFil replaces any
            // filter left by the per-column controls, and they in turn replace it, so filters from
            // the two paths never combine.
            _DataGrid1._DataView.RowFilter = _DgFil.Consulta;
            FiltroAplicado?.Invoke(this, new EventArgs());
        }

        private DataView _dataView;

        /// <summary>
        /// Setting this goes straight to the inner grid and leaves the dataSource field unchanged,
        /// so DataSource keeps returning its previous value.
        /// </summary>
        public DataView _DataView
        {
            get { return _dataView; }
            set
            {
                _dataView = value;
                _DataGrid1._DataView = _dataView;
            }
        }

        // Almacena el origenDatos del grid
        private DataView dataSource;

        /// <summary>
        /// Obtiene o asigna el origen de datos del grid
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // The checks run in this order because a DataView is itself enumerable. If it were
                // tested after IEnumerable, it would be rebuilt by reflection from its row views
                // instead of being used as it is. A DataTable is wrapped in a new view, and any
                // other enumerable is copied into a new table. Every other value, null included,
                // leaves no view.
                if (value == null) dataSource = null;
                else if (value is DataView) dataSource = value as DataView;
                else if (value is DataTable) dataSource = new DataView(value as DataTable);
                else if (value is System.Collections.IEnumerable) dataSource = new DataView(IEnumerableToDataTable(value as System.Collections.IEnumerable));
                else dataSource = null;
                // The view is pushed to the inner grid even when it is null, so assigning an
                // unsupported object empties the grid instead of keeping the old rows.
                _DataGrid1._DataView = dataSource;
            }
        }

        public bool HasFocus { get; set; }

        private string titulo;

        // Color alternativo que tienen las filas
        private Color colorAlternativo = Color.FloralWhite;

        /// <summary>
        /// Obtiene o asigna el título del group box
        /// </summary>
        public string Titulo
        {
            get { return titulo; }
            set
            {
                titulo = value;
                groupBox1.Text = titulo;
            }
        }

        /// <summary>
        /// Obtiene o asigna el color alternativo que tienen las filas
        /// </summary>
        public Color ColorAlternativo
        {
            // The value is read back from the inner grid each time, so a color set directly on
            // _DataGrid1 is what this returns.
            get
            {
                colorAlternativo = _DataGrid1.ColorAlternativo;
                return colorAlternativo;
            }
            set
            {
                colorAlternativo = value;
                _DataGrid1.ColorAlternativo = colorAlternativo;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public _DataGridV3b()
        {
            InitializeComponent();
            // The handler is attached once, after InitializeComponent, because it writes to
            // _DataGrid1, which exists only from that point.
            _DgFil.ConsultaCreada += new EventHandler(_DgFil_ConsultaCreada);
        }

        private Label LabelColNombre;
        private _TextBox txtbFiltroTexto;
        private ComboBox comboBoxTextoFiltro;
        private _TextBoxEnteros txtbFiltroEntero;
        private ComboBox comboBoxEnteroFiltro;
        private _TextBoxFormatos txtbFiltroDecimal;
        private ComboBox comboBoxDecimalFiltro;
        private CheckBox tFilBool;
        private DateTimePicker txtbFiltroFecha;
        private ComboBox comboBoxFechaFiltro;
        private _TextBoxFormatos txtbFiltroDouble;
        private ComboBox comboBoxDoubleFiltro;
        private _TextBoxFormatos txtbFiltroFlotante;
        private ComboBox comboBoxFlotanteFiltro;

        // Almacena el tipo de consulta que se lanza
        private string TextoMetodoFiltro = string.Empty;
        private string EnteroMetodoFiltro = string.Empty;
        private string DecimalMetodoFiltro = string.Empty;
        private string BooleanoMetodoFiltro = string.Empty;
        private string FechaMetodoFiltro = string.Empty;
        private string DoubleMetodoFiltro = string.Empty;
        private string FlotanteMetodoFiltro = string.Empty;

        /// <summary>
        /// Evento cuando el grid carga, se activa el IndicadorSeleccion que esta inicialmente invisible y se asigna el nombre del grid a la indicación de trabajar en el grid
        /// y ponemos que el grid no sea editable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void DataGridV3_Load(object sender, EventArgs e)
        {
            // Definimos el indicador que aparece en la linea de debajo de la barra del cartel
            IndicadorSeleccion.Visible = false;
            // The indicator's text is copied once at load, so a later change to Titulo does not
            // reach it.
            IndicadorSeleccion.Text = groupBox1.Text;

            // Without this, the grid keeps an empty row for new entries, and RowCount would
            // include it in labelRegistros.
            _DataGrid1.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Evento si la selección del grid cambia
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void _DataGrid1_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Construimos el control completo de filtrado
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void elLabel(string _Col)
        {
            // BringToFront moves a control to the start of the panel's control collection, and the
            // panel lays out its children in that order. The Filtro* methods add the input, then
            // the option list, then this label, and bring each one to the front. As a result the
            // label comes first, the option list second and the input third, all ahead of the
            // counters and buttons. Changing the call order changes the layout.
            LabelColNombre = new Label();
            // The field is overwritten on each call and keeps only the latest label.
            LabelColNombre.Name = "LabelColNombre";
            LabelColNombre.AutoSize = true;
            LabelColNombre.Text = _Col;
            flowLayoutPanel1.Controls.Add(LabelColNombre);

            LabelColNombre.BringToFront();
        }

        /// <summary>
        /// Filtro de texto
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroTexto(string _Col)
        {
            // The control's Name is the column name, and the handlers insert it as {0}, so it must
            // equal the DataColumn name. The handlers read the txtbFiltro* field rather than the
            // sender, so if a second filter of the same kind is built, events from either box act
            // on the newest one.
            txtbFiltroTexto = new _TextBox();
            txtbFiltroTexto.Name = _Col;

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroTexto);

            // Lo mostramos arriba
            txtbFiltroTexto.BringToFront();
            txtbFiltroTexto.Width = 120;

            // Añadimos el evento para lanzar las consultas
            txtbFiltroTexto.TextChanged += new EventHandler(txtbFiltroTexto_TextChanged);

            // Llamamos a la función de texto
            elCmbBoxText();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Carga el el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxText()
        {
            comboBoxTextoFiltro = new ComboBox();
            comboBoxTextoFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTextoFiltro.FormattingEnabled = true;
            comboBoxTextoFiltro.Items.AddRange(new Object[] {
            "Nulo",
            "No Nulo",
            "Like","Igual a"});
            comboBoxTextoFiltro.Location = new Point(69, 0);
            comboBoxTextoFiltro.Margin = new Padding(0);
            comboBoxTextoFiltro.Name = "comboBoxFiltro";
            comboBoxTextoFiltro.Size = new Size(65, 21);
            comboBoxTextoFiltro.TabIndex = 2;
            // The handler is attached before the default index is chosen below, so that selection
            // fires it and fills TextoMetodoFiltro with the "Nulo" template. If it were attached
            // afterwards, the template would stay empty until the user picked an option.
            comboBoxTextoFiltro.SelectedIndexChanged += new EventHandler(comboBoxTextoFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxTextoFiltro);

            // Lo mostramos arriba
            comboBoxTextoFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxTextoFiltro.SelectedIndex = 0;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxTextoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases must match the item strings exactly; any other text leaves the previous
            // template in place. {0} takes the column name and {1} takes the typed text. Changing
            // the option here does not reapply the filter; the new template is used on the next
            // edit of the text box.
            switch (comboBoxTextoFiltro.Text)
            {
                // "Nulo" and "No Nulo" have no {1}, so the typed text is ignored and each
                // keystroke reapplies the same null test.
                case "Nulo":
                    // Asignamos la query del string
                    TextoMetodoFiltro = "({0} is null)";
                    break;
                case "No Nulo":
                    // Asignamos la query del string
                    TextoMetodoFiltro = "({0} is not null)";
                    break;
                // Example: column Nombre with the text ab gives (CONVERT(Nombre, System.String)
                // like '%ab%'), which matches any value containing ab.
                case "Like":
                    // Asignamos la query del string
                    TextoMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    TextoMetodoFiltro = "(Convert({0},'System.String') = '{1}')";
                    break;
            }
        }

        /// <summary>
        /// Evento de cuando se cambia el valor del textbox para lanzar la consulta instantaneamente
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroTexto_TextChanged(object sender, EventArgs e)
        {
            // Text changes are ignored until a view is bound. Single quotes in the text are
            // doubled so they stay inside the quoted literal: d'or becomes 'd''or'.
            if (_DataGrid1._DataView == null)
                return;

            // Guardamos en el string a lanzar
            string query = string.Format(TextoMetodoFiltro, txtbFiltroTexto.Name, txtbFiltroTexto.Text.Replace("'", "''"));

            // Lanzamos la consulta
            _DataGrid1._DataView.RowFilter = query;
        }

        /// <summary>
        /// Filtro entero
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroEntero(string _Col)
        {
            txtbFiltroEntero = new _TextBoxEnteros();
            txtbFiltroEntero.Name = _Col;

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroEntero);

            // Lo mostramos arriba
            txtbFiltroEntero.BringToFront();

            // Añadimos el evento para lanzar las consultas
            txtbFiltroEntero.TextChanged += new EventHandler(txtbFiltroEntero_TextChanged);

            // Llamamos a la función de enteros
            elCmbBoxEntero();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Lanza la consulta si el textfiltro tiene texto
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroEntero_TextChanged(object sender, EventArgs e)
        {
            EnteroCambio();
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void EnteroCambio()
        {
            // Empty text is skipped, so clearing the box leaves the last integer filter in place.
            // The text goes into the expression unquoted: column Cantidad with ">" and 5 gives
            // (CONVERT(Cantidad, System.Int32) > 5).
            if (txtbFiltroEntero.Text != "")
            {
                // Guardamos en el string a lanzar
                string query = string.Format(EnteroMetodoFiltro, txtbFiltroEntero.Name, txtbFiltroEntero.Text);

                // Lanzamos la consulta
                _DataGrid1._DataView.RowFilter = query;
            }
        }

        /// <summary>
        /// Carga el el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxEntero()
        {
            // Creamos el CB
            comboBoxEnteroFiltro = new ComboBox();
            // The option handler is attached before SelectedIndex = 4 ("Igual a") is chosen, so
            // creating the list already fills EnteroMetodoFiltro. Because the box is still empty
            // at that point, no filter is applied yet. The decimal, double and float lists follow
            // the same order.
            comboBoxEnteroFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEnteroFiltro.FormattingEnabled = true;

            // Lo dotamos de opciones
            comboBoxEnteroFiltro.Items.AddRange(new Object[] { ">", "<", "Like", "Distinto a", "Igual a", ">=", "<=", "=" });

            // Definimos el punto seguún la composición
            comboBoxEnteroFiltro.Location = new Point(69, 0);
            comboBoxEnteroFiltro.Margin = new Padding(0);
            comboBoxEnteroFiltro.Name = "comboBoxFiltro";
            comboBoxEnteroFiltro.Size = new Size(65, 21);
            comboBoxEnteroFiltro.TabIndex = 2;

            // Añadimos la función lanzada mediante el cambio
            comboBoxEnteroFiltro.SelectedIndexChanged += new EventHandler(comboBoxEnteroFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxEnteroFiltro);

            // Lo mostramos arriba
            comboBoxEnteroFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxEnteroFiltro.SelectedIndex = 4;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxEnteroFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Según la situación elegimos la consulta dirigida
            switch (comboBoxEnteroFiltro.Text)
            {

                // "Igual a" and "=" produce the same expression. "Like" compares the text form, so
                // 1 matches 1, 10 and 21.
                case ">":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(CONVERT({0}, System.Int32) > {1})";
                    break;
                case "<":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(CONVERT({0}, System.Int32) < {1})";
                    break;
                case "Like":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Distinto a":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(Convert({0},'System.Int32') <> {1})";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(Convert({0},'System.Int32') = {1})";
                    break;
                case ">=":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(Convert({0},'System.Int32') >= {1})";
                    break;
                case "<=":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(Convert({0},'System.Int32') <= {1})";
                    break;
                case "=":
                    // Asignamos la query del string
                    EnteroMetodoFiltro = "(Convert({0},'System.Int32') = {1})";
                    break;
            }

            // Lanzamos la composición que estemos
            EnteroCambio();
        }

        /// <summary>
        /// Filtro Decimal
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroDecimal(string _Col)
        {
            txtbFiltroDecimal = new _TextBoxFormatos();
            txtbFiltroDecimal.Name = _Col;
            txtbFiltroDecimal.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtbFiltroDecimal.Decimals = 0;
            txtbFiltroDecimal.DecSeparator = ',';
            txtbFiltroDecimal.Format =
                tbFormats.SignedFloatingPointNumber;
            txtbFiltroDecimal.Margin = new Padding(0);
            txtbFiltroDecimal.MaxLength = 100;
            txtbFiltroDecimal.TextAlign = HorizontalAlignment.Right;
            txtbFiltroDecimal.UserValues = "";
            txtbFiltroDecimal.Text = "";

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroDecimal);

            // Lo mostramos arriba
            txtbFiltroDecimal.BringToFront();

            // Añadimos el evento para lanzar las consultas
            txtbFiltroDecimal.TextChanged += new EventHandler(txtbFiltroDecimal_TextChanged);

            // Llamamos a la función de decimales
            elCmbBoxDecimal();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Lanza la consulta si el textfiltro tiene texto
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroDecimal_TextChanged(object sender, EventArgs e)
        {
            DecimalCambio();
        }

        /// <summary>
        /// Devuelve el valor para la consulta: el texto tal cual para "like" y el número en formato invariante para el resto
        /// </summary>
        private static string ValorNumerico(string metodo, string texto, decimal valor)
        {
            return metodo.Contains("like") ? texto : valor.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void DecimalCambio()
        {
            decimal temp;
            // decimal.TryParse, which uses the current culture, only decides whether to update.
            // Empty or partial input such as "-" leaves the previous filter. When the text does
            // parse, temp goes into the expression in invariant form; "Like" takes the box text.
            if (decimal.TryParse(txtbFiltroDecimal.Text, out temp))
            {
                // Guardamos en el string a lanzar
                string query = string.Format(DecimalMetodoFiltro, txtbFiltroDecimal.Name, ValorNumerico(DecimalMetodoFiltro, txtbFiltroDecimal.Text, temp));

                // Lanzamos la consulta
                _DataGrid1._DataView.RowFilter = query;
            }
        }

        /// <summary>
        /// Carga el el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxDecimal()
        {
            // Creamos el CB
            comboBoxDecimalFiltro = new ComboBox();
            comboBoxDecimalFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDecimalFiltro.FormattingEnabled = true;

            // Lo dotamos de opciones
            comboBoxDecimalFiltro.Items.AddRange(new Object[] { ">", "<", "Like", "Distinto a", "Igual a", ">=", "<=", "=" });

            // Definimos el punto seguún la composición
            comboBoxDecimalFiltro.Location = new Point(69, 0);
            comboBoxDecimalFiltro.Margin = new Padding(0);
            comboBoxDecimalFiltro.Name = "comboBoxFiltro";
            comboBoxDecimalFiltro.Size = new Size(65, 21);
            comboBoxDecimalFiltro.TabIndex = 2;

            // Añadimos la función lanzada mediante el cambio
            comboBoxDecimalFiltro.SelectedIndexChanged += new EventHandler(comboBoxDecimalFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxDecimalFiltro);

            // Lo mostramos arriba
            comboBoxDecimalFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxDecimalFiltro.SelectedIndex = 4;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxDecimalFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Según la situación elegimos la consulta dirigida
            switch (comboBoxDecimalFiltro.Text)
            {

                // These are the same eight options as the integer list, but the column is
                // converted to System.Decimal. For example, Importe with ">=" and 10 gives
                // (Convert(Importe,'System.Decimal') >= 10).
                case ">":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(CONVERT({0}, System.Decimal) > {1})";
                    break;
                case "<":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(CONVERT({0}, System.Decimal) < {1})";
                    break;
                case "Like":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Distinto a":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(Convert({0},'System.Decimal') <> {1})";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
                case ">=":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(Convert({0},'System.Decimal') >= {1})";
                    break;
                case "<=":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(Convert({0},'System.Decimal') <= {1})";
                    break;
                case "=":
                    // Asignamos la query del string
                    DecimalMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
            }

            // Lanzamos la composición que estemos
            DecimalCambio();
        }

        /// <summary>
        /// Filtro Boolean
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroBoolean(string _Col)
        {
            // The check box serves as its own caption, showing the column name, so no label or
            // option list is added for yes/no columns. Its Name is inserted as {0}.
            tFilBool = new CheckBox();
            tFilBool.AutoSize = true;
            tFilBool.Location = new Point(24, 3);
            tFilBool.Margin = new Padding(0);
            tFilBool.Name = _Col;
            tFilBool.Size = new Size(80, 17);
            tFilBool.TabIndex = 7;
            tFilBool.Text = _Col;
            tFilBool.UseVisualStyleBackColor = true;
            tFilBool.CheckedChanged += new EventHandler(tFilBool_CheckedChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(tFilBool);

            // Lo mostramos arriba
            tFilBool.BringToFront();
        }

        /// <summary>
        /// Evento de checked cambio en el checkbox
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void tFilBool_CheckedChanged(object sender, EventArgs e)
        {
            // Checked gives the rows where the column is true, and unchecked gives the rows where
            // it is false, so unchecking does not remove the filter. No filter exists until the
            // box is first toggled, because it starts unchecked and the template starts empty.
            if (tFilBool.Checked)
            {
                // Asignamos la query del string
                BooleanoMetodoFiltro = "({0} = true)";
            }
            else
            {
                // Asignamos la query del string
                BooleanoMetodoFiltro = "({0} = false)";
            }

            // Lanzamos el cambio
            BoolCambio();
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void BoolCambio()
        {
            // Guardamos en el string a lanzar
            string query = string.Format(BooleanoMetodoFiltro, tFilBool.Name);

            // Lanzamos la consulta
            _DataGrid1._DataView.RowFilter = query;
        }

        /// <summary>
        /// Filtro Fecha
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroFecha(string _Col)
        {
            // Creamos el selector de fecha
            txtbFiltroFecha = new DateTimePicker();
            txtbFiltroFecha.Anchor =
                ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txtbFiltroFecha.CustomFormat = "dd/MM/yyyy";
            txtbFiltroFecha.Format = DateTimePickerFormat.Short;
            txtbFiltroFecha.Location = new Point(134, 0);
            txtbFiltroFecha.Margin = new Padding(0);
            txtbFiltroFecha.Name = _Col;
            txtbFiltroFecha.Size = new Size(96, 20);
            txtbFiltroFecha.TabIndex = 5;

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroFecha);

            // Lo mostramos arriba
            txtbFiltroFecha.BringToFront();

            // Añadimos el evento para lanzar las consultas
            txtbFiltroFecha.TextChanged += new EventHandler(txtbFiltroFecha_TextChanged);

            // Llamamos a la función de fechas
            elCmbBoxFecha();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Lanza la consulta si el textfiltro tiene texto
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroFecha_TextChanged(object sender, EventArgs e)
        {
            FechaCambio();
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void FechaCambio()
        {
            // With no check box shown, the picker displays a date, so its text is not empty. When
            // the default "Igual a" option is chosen during creation, a date filter therefore
            // applies at once, unlike the text and number filters.
            if (txtbFiltroFecha.Text != "")
            {
                // Guardamos en el string a lanzar
                string valor = FechaMetodoFiltro.Contains("#") ? txtbFiltroFecha.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : txtbFiltroFecha.Text;
                string query = string.Format(FechaMetodoFiltro, txtbFiltroFecha.Name, valor);

                // Lanzamos la consulta
                _DataGrid1._DataView.RowFilter = query;
            }
        }

        /// <summary>
        /// Carga el el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxFecha()
        {
            // Creamos el CB
            comboBoxFechaFiltro = new ComboBox();
            // As with the number lists, the handler must be attached before the default index is
            // chosen. Here that choice also applies the first filter, as noted in FechaCambio.
            comboBoxFechaFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFechaFiltro.FormattingEnabled = true;

            // Lo dotamos de opciones
            comboBoxFechaFiltro.Items.AddRange(new Object[] { ">", "<", "Like", "Distinto a", "Igual a", ">=", "<=", "=" });

            // Definimos el punto seguún la composición
            comboBoxFechaFiltro.Location = new Point(69, 0);
            comboBoxFechaFiltro.Margin = new Padding(0);
            comboBoxFechaFiltro.Name = "comboBoxFiltro";
            comboBoxFechaFiltro.Size = new Size(65, 21);
            comboBoxFechaFiltro.TabIndex = 2;

            // Añadimos la función lanzada mediante el cambio
            comboBoxFechaFiltro.SelectedIndexChanged += new EventHandler(comboBoxFechaFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxFechaFiltro);

            // Lo mostramos arriba
            comboBoxFechaFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxFechaFiltro.SelectedIndex = 4;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxFechaFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Según la situación elegimos la consulta dirigida
            switch (comboBoxFechaFiltro.Text)
            {

                // Date values go between # marks as date literals. For these {1} is the picker's
                // date in invariant month/day/year form. "Like" instead matches the column's text
                // form against the picker's displayed text.
                case ">":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "({0} > #{1}#)";
                    break;
                case "<":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "({0} < #{1}#)";
                    break;
                case "Like":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Distinto a":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(Convert({0},'System.DateTime') <> #{1}#)";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(Convert({0},'System.DateTime') = #{1}#)";
                    break;
                case ">=":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(Convert({0},'System.DateTime') >= #{1}#)";
                    break;
                case "<=":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(Convert({0},'System.DateTime') <= #{1}#)";
                    break;
                case "=":
                    // Asignamos la query del string
                    FechaMetodoFiltro = "(Convert({0},'System.DateTime') = #{1}#)";
                    break;
            }

            // Lanzamos la composición que estemos
            FechaCambio();
        }


        /// <summary>
        /// Filtro Double
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroDouble(string _Col)
        {
            txtbFiltroDouble = new _TextBoxFormatos();
            txtbFiltroDouble.Name = _Col;
            txtbFiltroDouble.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtbFiltroDouble.Decimals = 0;
            txtbFiltroDouble.DecSeparator = ',';
            txtbFiltroDouble.Format =
                tbFormats.SignedFloatingPointNumber;
            txtbFiltroDouble.Margin = new Padding(0);
            txtbFiltroDouble.MaxLength = 100;
            txtbFiltroDouble.TextAlign = HorizontalAlignment.Right;
            txtbFiltroDouble.UserValues = "";
            txtbFiltroDouble.Text = "";

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroDouble);

            // Lo mostramos arriba
            txtbFiltroDouble.BringToFront();

            // Añadimos el evento para lanzar las consultas
            txtbFiltroDouble.TextChanged += new EventHandler(txtbFiltroDouble_TextChanged);

            // Llamamos a la función de dobles
            elCmbBoxDouble();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Lanza la consulta si el textfiltro tiene texto
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroDouble_TextChanged(object sender, EventArgs e)
        {
            DoubleCambio();
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void DoubleCambio()
        {
            decimal temp;
            // Double columns go through the same decimal parse as the decimal filter.
            if (decimal.TryParse(txtbFiltroDouble.Text, out temp))
            {
                // Guardamos en el string a lanzar
                string query = string.Format(DoubleMetodoFiltro, txtbFiltroDouble.Name, ValorNumerico(DoubleMetodoFiltro, txtbFiltroDouble.Text, temp));

                // Lanzamos la consulta
                _DataGrid1._DataView.RowFilter = query;
            }
        }

        /// <summary>
        /// Carga el el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxDouble()
        {
            // Creamos el CB
            comboBoxDoubleFiltro = new ComboBox();
            comboBoxDoubleFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDoubleFiltro.FormattingEnabled = true;

            // Lo dotamos de opciones
            comboBoxDoubleFiltro.Items.AddRange(new Object[] { ">", "<", "Like", "Distinto a", "Igual a", ">=", "<=", "=" });

            // Definimos el punto seguún la composición
            comboBoxDoubleFiltro.Location = new Point(69, 0);
            comboBoxDoubleFiltro.Margin = new Padding(0);
            comboBoxDoubleFiltro.Name = "comboBoxFiltro";
            comboBoxDoubleFiltro.Size = new Size(65, 21);
            comboBoxDoubleFiltro.TabIndex = 2;

            // Añadimos la función lanzada mediante el cambio
            comboBoxDoubleFiltro.SelectedIndexChanged += new EventHandler(comboBoxDoubleFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxDoubleFiltro);

            // Lo mostramos arriba
            comboBoxDoubleFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxDoubleFiltro.SelectedIndex = 4;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxDoubleFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Según la situación elegimos la consulta dirigida
            switch (comboBoxDoubleFiltro.Text)
            {

                // These templates are identical to the decimal ones: double columns are compared
                // after conversion to System.Decimal.
                case ">":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(CONVERT({0}, System.Decimal) > {1})";
                    break;
                case "<":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(CONVERT({0}, System.Decimal) < {1})";
                    break;
                case "Like":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Distinto a":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(Convert({0},'System.Decimal') <> {1})";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
                case ">=":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(Convert({0},'System.Decimal') >= {1})";
                    break;
                case "<=":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(Convert({0},'System.Decimal') <= {1})";
                    break;
                case "=":
                    // Asignamos la query del string
                    DoubleMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
            }

            // Lanzamos la composición que estemos
            DoubleCambio();
        }


        /// <summary>
        /// Filtro Flotante
        /// </summary>
        /// <param name="_Col">Nombre de la columna</param>
        private void FiltroFlotante(string _Col)
        {
            txtbFiltroFlotante = new _TextBoxFormatos();
            txtbFiltroFlotante.Name = _Col;
            txtbFiltroFlotante.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtbFiltroFlotante.DecSeparator = ',';
            txtbFiltroFlotante.Format =
                tbFormats.SignedFloatingPointNumber;
            txtbFiltroFlotante.Margin = new Padding(0);
            txtbFiltroFlotante.MaxLength = 100;
            txtbFiltroFlotante.TextAlign = HorizontalAlignment.Right;
            txtbFiltroFlotante.UserValues = "";
            txtbFiltroFlotante.Text = "";

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(txtbFiltroFlotante);

            // Lo mostramos arriba
            txtbFiltroFlotante.BringToFront();

            // Añadimos el evento para lanzar las consultas
            txtbFiltroFlotante.TextChanged += new EventHandler(txtbFiltroFlotante_TextChanged);

            // Llamamos a la función de flotantes
            elCmbBoxFlotante();

            // Llamamos a la función de cartel superior
            elLabel(_Col);
        }

        /// <summary>
        /// Lanza la consulta si el textfiltro tiene texto
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void txtbFiltroFlotante_TextChanged(object sender, EventArgs e)
        {
            FlotanteCambio();
        }

        /// <summary>
        /// Lanza la consulta definida anteriormente con el valor
        /// </summary>
        private void FlotanteCambio()
        {
            decimal temp;
            // Float columns also use the decimal parse.
            if (decimal.TryParse(txtbFiltroFlotante.Text, out temp))
            {
                // Guardamos en el string a lanzar
                string query = string.Format(FlotanteMetodoFiltro, txtbFiltroFlotante.Name, ValorNumerico(FlotanteMetodoFiltro, txtbFiltroFlotante.Text, temp));

                // Lanzamos la consulta
                _DataGrid1._DataView.RowFilter = query;
            }
        }

        /// <summary>
        /// Carga el combobox con las opciones posibles
        /// </summary>
        private void elCmbBoxFlotante()
        {
            // Creamos el CB
            comboBoxFlotanteFiltro = new ComboBox();
            comboBoxFlotanteFiltro.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFlotanteFiltro.FormattingEnabled = true;

            // Lo dotamos de opciones
            comboBoxFlotanteFiltro.Items.AddRange(new Object[] { ">", "<", "Like", "Distinto a", "Igual a", ">=", "<=", "=" });

            // Definimos el punto seguún la composición
            comboBoxFlotanteFiltro.Location = new Point(69, 0);
            comboBoxFlotanteFiltro.Margin = new Padding(0);
            comboBoxFlotanteFiltro.Name = "comboBoxFiltro";
            comboBoxFlotanteFiltro.Size = new Size(65, 21);
            comboBoxFlotanteFiltro.TabIndex = 2;

            // Añadimos la función lanzada mediante el cambio
            comboBoxFlotanteFiltro.SelectedIndexChanged += new EventHandler(comboBoxFlotanteFiltro_SelectedIndexChanged);

            // Lo añadimos al control
            flowLayoutPanel1.Controls.Add(comboBoxFlotanteFiltro);

            // Lo mostramos arriba
            comboBoxFlotanteFiltro.BringToFront();

            // Seleccionamos la que queremos por defecto
            comboBoxFlotanteFiltro.SelectedIndex = 4;
        }

        /// <summary>
        /// Evento de cuando se selecciona una opción más de la composición de la lista desplegable
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void comboBoxFlotanteFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Según la situación elegimos la consulta dirigida
            switch (comboBoxFlotanteFiltro.Text)
            {

                // These templates are identical to the decimal ones: float columns are compared
                // after conversion to System.Decimal.
                case ">":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(CONVERT({0}, System.Decimal) > {1})";
                    break;
                case "<":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(CONVERT({0}, System.Decimal) < {1})";
                    break;
                case "Like":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(CONVERT({0}, System.String) like '%{1}%')";
                    break;
                case "Distinto a":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(Convert({0},'System.Decimal') <> {1})";
                    break;
                case "Igual a":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
                case ">=":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(Convert({0},'System.Decimal') >= {1})";
                    break;
                case "<=":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(Convert({0},'System.Decimal') <= {1})";
                    break;
                case "=":
                    // Asignamos la query del string
                    FlotanteMetodoFiltro = "(Convert({0},'System.Decimal') = {1})";
                    break;
            }

            // Lanzamos la composición que estemos
            FlotanteCambio();
        }

        /// <summary>
        /// Abre EXCEL los datos existentes en el DataGrid
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void buttonExcel_Click(object sender, EventArgs e)
        {
            _DataGrid1.ExportarXLS("nueva_hoja");
        }

        /// <summary>
        /// Imprime los datos existentes en el data grid
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            _DataGrid1.Imprimir();
        }

        /// <summary>
        /// Copia las celdas del data grid
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void buttonCopiar_Click(object sender, EventArgs e)
        {
            _DataGrid1.CopiarCeldas();
        }

        /// <summary>
        /// Evento de cuando termina el enlace de datos del grid
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void _DataGrid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This counts the rows the grid holds after binding. Changing RowFilter rebinds the
            // grid, so after filtering this is the number of visible rows.
            labelRegistros.Text = _DataGrid1.RowCount.ToString();
            // This is assigned on every binding, so _DgFil receives the grid only once data has
            // been bound at least once.
            _DgFil.Dg = _DataGrid1;
            // Nos aseguramos de que el grid recoge las filas seleccionadas
            labelSeleccionadas.Text = _DataGrid1.SelectedRows.Count.ToString();
        }

        /// <summary>
        /// Evento de cuando cambia la selección de filas en el grid
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void _DataGrid1_SelectionChanged_1(object sender, EventArgs e)
        {
            // SelectedRows holds only fully selected rows, so cells selected without their whole
            // row are not counted.
            labelSeleccionadas.Text = _DataGrid1.SelectedRows.Count.ToString();
        }

        /// <summary>
        /// Evento del repintado del group box informativo, borde, cartel superior
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // This works only as a GroupBox paint handler; the cast fails for any other sender.
            GroupBox box = (GroupBox)sender;

            // box.Location is in the user control's coordinates, while the indicator sits inside
            // the box. The two coincide only because the designer places groupBox1 at (0, 0). In
            // that case the bar sits at (0, 17), 4 pixels high and 528 wide, just under the title
            // text.
            Point pos = box.Location;

            // Coloca barra de estado exactamente debajo del titulo del form
            IndicadorSeleccion.Height = 4;
            IndicadorSeleccion.Location = new Point(pos.X, pos.Y + 17);
            IndicadorSeleccion.Width = box.Width;
            // Visibility is rechecked on every repaint as well as on row enter and leave. When
            // focus moves elsewhere, the bar hides only once one of these events occurs.
            ComprobarSeleccion();
        }

        /// <summary>
        /// Evento para activar o desactivar el IndicadorSeleccion
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void _DataGrid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ComprobarSeleccion();
        }

        /// <summary>
        /// Evento para activar o desactivar el IndicadorSeleccion
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void _DataGrid1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            ComprobarSeleccion();
        }

        /// <summary>
        /// Función de comprobación del IndicadorSeleccion, si el grid está seleccionado el cartel será visible, si no lo es, será invisible
        /// </summary>
        private void ComprobarSeleccion()
        {
            // Only focus on the inner grid counts. Focus on a filter control or a button hides the
            // bar.
            if (_DataGrid1.Focused)
                IndicadorSeleccion.Visible = true;
            else
                IndicadorSeleccion.Visible = false;
        }

        /// <summary>
        /// Función que elimina los filtros existentes
        /// </summary>
        public void FiltrosLimpiar()
        {
            // Only _DgFil is asked to clear. The per-column filter controls keep their values and
            // templates.
            _DgFil.FiltrosLimpiar();
        }

        /// <summary>
        /// Evento que ejecuta la función de limpiar filtros del DataGridV3
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void buttonLimpiarFiltros_Click(object sender, EventArgs e)
        {
            FiltrosLimpiar();
        }

        /// <summary>
        /// Funcion que cambia IEnumarable a DataTable
        /// </summary>
        /// <param name="ie">IEnumerable de parametro</param>
        /// <returns></returns>
        public static DataTable IEnumerableToDataTable(System.Collections.IEnumerable ie)
        {
            // The sequence is read once into a list, so it is enumerated a single time. An empty
            // sequence gives a table with no columns, because the columns come from the first
            // element.
            List<object> rows = new List<object>();
            foreach (object row in ie) rows.Add(row);
            if (rows.Count == 0) return new DataTable();

            // The first element's runtime type defines the columns. Every element must be non-null
            // and of that type or a subtype, since those properties are read from each row.
            object row1 = rows[0];


            DataTable tabla = new DataTable();
            foreach (PropertyInfo pinfo in row1.GetType().GetProperties())
            {
                if (pinfo.GetIndexParameters().Length > 0) continue;
                DataColumn c = new DataColumn();
                c.ColumnName = pinfo.Name;
                // A Nullable<T> property becomes a column of type T that accepts nulls. For
                // example, int? Edad gives an Int32 column, and a null value is stored as
                // DBNull.Value.
                if (pinfo.PropertyType.IsGenericType && pinfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    c.AllowDBNull = true;
                    c.DataType = pinfo.PropertyType.GetGenericArguments()[0];
                }
                else
                {
                    c.DataType = pinfo.PropertyType;
                }
                tabla.Columns.Add(c);
            }


            foreach (object row in rows)
            {
                DataRow r = tabla.NewRow();
                // Values are placed by property name, so the order that GetProperties returns does
                // not matter.
                foreach (PropertyInfo pinfo in row1.GetType().GetProperties())
                {
                    if (pinfo.GetIndexParameters().Length > 0) continue;
                    r[pinfo.Name] = pinfo.GetValue(row, null) ?? DBNull.Value;
                }
                tabla.Rows.Add(r);
            }

            return tabla;
        }

        /// <summary>
        /// Convierte una lista de valores en una tabla
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> list)
        {
            DataTable tabla = new DataTable();

            // Columns come from the static type T. An empty list therefore still yields a table
            // with its columns, and properties declared only by a subtype of T are left out.
            foreach (PropertyInfo pinfo in typeof(T).GetProperties())
            {
                if (pinfo.GetIndexParameters().Length > 0) continue;
                DataColumn c = new DataColumn();
                c.ColumnName = pinfo.Name;
                if (pinfo.PropertyType.IsGenericType && pinfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    c.AllowDBNull = true;
                    c.DataType = pinfo.PropertyType.GetGenericArguments()[0];
                }
                else
                {
                    c.DataType = pinfo.PropertyType;
                }
                tabla.Columns.Add(c);
            }

            foreach (T item in list)
            {
                DataRow r = tabla.NewRow();
                foreach (PropertyInfo pinfo in typeof(T).GetProperties())
                {
                    if (pinfo.GetIndexParameters().Length > 0) continue;
                    r[pinfo.Name] = pinfo.GetValue(item) ?? DBNull.Value;
                }
                tabla.Rows.Add(r);
            }
            return tabla;
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }
    }
}
