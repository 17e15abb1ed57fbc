/*
 * A compact calculator control that also adds, removes or extracts a tax percentage. Digit buttons
 * and numeric keypad keys build a number in a read-only display. An operator button captures that
 * number into Val and remembers its own label in Operacion. Equals then combines Val with the
 * current display, or with the rate in spinEditIva. The state shared across handlers is Val,
 * Operacion, OperacionProcesada and DecimalContador, so presses must go digits, operator, digits,
 * equals. Each result is raised through AlResultado, and each computed step is reported through
 * AlLog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Globalization;

using System.Windows.Forms;


namespace Beltatra.Commons.Controles
{
    /// <summary>
    /// A fixed 124 by 122 control whose buttons route into four handlers: boton_click for digits
    /// and the separator, Operador_click for operators, Igual_click for equals and
    /// LimpiarTodo_click for clearing.
    /// </summary>
    public class CalculadoraIVACtrl : System.Windows.Forms.UserControl
    {


        /// <summary>
        /// Raised once per equals press with the unformatted result. It still fires with 0 when
        /// Operacion matches no case.
        /// </summary>
        public event System.Action<decimal> AlResultado;
        /// <summary>
        /// Receives the same equation text that Lg shows in braces in the equation box.
        /// </summary>
        public event System.Action<string> AlLog;

        private decimal _iva;
        /// <summary>
        /// Read only by the Load handler, which copies it into spinEditIva, so setting it after
        /// load does not change the shown rate.
        /// </summary>
        public decimal Iva
        {
            get { return _iva; }
            set { _iva = value; }
        }


        /// <summary>
        /// The first operand, captured by Operador_click and reset by LimpiarTodo_click. Equals
        /// does not update it, so a second equals reuses it: 5 + 3 = shows 8.00, and = again
        /// computes 5 + 8.00 = 13.00.
        /// </summary>
        decimal Val = 0;
        /// <summary>
        /// Holds the label of the last operator button. Neither equals nor clearing resets it.
        /// </summary>
        string Operacion = "";

        /// <summary>
        /// True from an operator press until the next digit or separator press.
        /// </summary>
        bool OperacionProcesada = false;
        /// <summary>
        /// Counts separators in the current entry; it stays at 0 or 1.
        /// </summary>
        int DecimalContador = 0;
        string SeparadorDecimal = string.Empty;
        string FormatoDecimal = string.Empty;

        /// <summary>
        /// Empty or whitespace text returns 0; other text is parsed in the current culture.
        /// </summary>
        public decimal Valor()
        {
            if (!string.IsNullOrWhiteSpace(textEditValor.Text))
                return decimal.Parse(textEditValor.Text);
            else
                return 0;
        }

        /// <summary>
        /// Val and the pending operator are left as they were.
        /// </summary>
        public void Valor(decimal _p)
        {
            textEditValor.Text = _p.ToString(FormatoDecimal);
            // As after a result, a separator already shown stops another from being appended.
            DecimalContador = textEditValor.Text.Contains(SeparadorDecimal) ? 1 : 0;
        }
        public CalculadoraIVACtrl()
        {
            // This must run first, because the lines below write to bDecimal and panel1, which it
            // creates.
            InitializeComponent();

            // The separator comes from the current culture and replaces the "." set in the
            // designer. boton_click compares the button text to SeparadorDecimal, and
            // decimal.Parse reads the display in the same culture, so all three must agree.
            SeparadorDecimal = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bDecimal.Text = SeparadorDecimal;

            // N2 shows two decimals with group separators, e.g. 1234.5 shows as "1,234.50" in
            // en-US. decimal.Parse accepts the group separator, so the display parses back into a
            // value.
            FormatoDecimal = "N2";

            // Starts in the unfocused colour, which replaces the LightGreen set in the designer.
            panel1.BackColor = textEditValor.BackColor;
        }

        /// <summary>
        /// Each key reuses the handler of the matching button and passes that button, because the
        /// handlers read the sender's Text.
        /// </summary>
        private void TeclaAbajo(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Writes every key code to the console.
            Console.WriteLine("Pulsando" + e.KeyCode.ToString());
            if (e.KeyCode == Keys.NumPad1)
                boton_click(b1, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad2)
                boton_click(b2, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad3)
                boton_click(b3, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad4)
                boton_click(b4, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad5)
                boton_click(b5, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad6)
                boton_click(b6, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad7)
                boton_click(b7, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad8)
                boton_click(b8, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad9)
                boton_click(b9, new System.EventArgs());
            if (e.KeyCode == Keys.NumPad0)
                boton_click(b0, new System.EventArgs());

            // Only the keypad operator keys are mapped; the percentage operators have no key.
            if (e.KeyCode == Keys.Subtract)
                Operador_click(bRestar, new System.EventArgs());
            if (e.KeyCode == Keys.Add)
                Operador_click(bSumar, new System.EventArgs());
            if (e.KeyCode == Keys.Multiply)
                Operador_click(bMultiplicar, new System.EventArgs());
            if (e.KeyCode == Keys.Divide)
                Operador_click(bDividir, new System.EventArgs());

            // Enter acts like the equals button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                Igual_click(bIgual, new System.EventArgs());
            // Delete clears the display, the equation and Val.
            if (e.KeyCode == Keys.Delete)
                LimpiarTodo_click(bIgual, new System.EventArgs());

            // The period and comma keys both type the culture's separator.
            if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma)
                boton_click(bDecimal, new System.EventArgs());
        }

        /// <summary>
        /// Any button wired here must carry a label that the switch in Igual_click knows.
        /// simpleButton2 to simpleButton4 have no text and are disabled.
        /// </summary>
        private void Operador_click(object sender, EventArgs e)
        {
            SimpleButton BotonClick = (SimpleButton)sender;
            // The operator is stored before the empty check, so an empty display still changes
            // Operacion but leaves Val as it was.
            Operacion = BotonClick.Text;

            if (string.IsNullOrWhiteSpace(textEditValor.Text)) return;
            // For the percentage operators, this captured value is the amount the rate applies to.
            Val = decimal.Parse(textEditValor.Text);

            // This makes the next digit start a new number instead of appending to the captured
            // operand.
            OperacionProcesada = true;
        }
        /// <summary>
        /// Appends the clicked button's Text to the display, so each button's label is also its
        /// input.
        /// </summary>
        private void boton_click(object sender, EventArgs e)
        {
            // A lone "0" or a captured operand is replaced, not appended to, and the separator
            // count restarts.
            if (textEditValor.Text == "0" || OperacionProcesada)
            {
                textEditValor.Text = string.Empty;
                DecimalContador = 0;
            }

            // Cleared here so that the following digits append instead of replacing.
            OperacionProcesada = false;


            SimpleButton boton = (SimpleButton)sender;

            // Only one separator is allowed per entry, so later presses are ignored.
            if (boton.Text == SeparadorDecimal && DecimalContador < 1)
            {
                DecimalContador++;
                // A separator on an empty entry gets a leading zero, so after an operator it shows
                // "0." in en-US.
                textEditValor.Text = (textEditValor.Text.Length == 0 ? "0" : textEditValor.Text) + boton.Text;
            }

            if (boton.Text != SeparadorDecimal)
            {
                textEditValor.Text = textEditValor.Text + boton.Text;
            }

            Foco();
        }

        /// <summary>
        /// Resets only the entry to "0" and keeps Val and the pending operator.
        /// </summary>
        private void Limpiar_click(object sender, System.EventArgs e)
        {

            textEditValor.Text = "0";
            DecimalContador = 0;
            Foco();
        }
        /// <summary>
        /// Operacion survives, so after + then C, typing 7 and = computes 0 + 7 = 7.
        /// </summary>
        private void LimpiarTodo_click(object sender, System.EventArgs e)
        {
            textEditValor.Text = "0";
            labelControlEcuacion.Text = "";
            Val = 0;
            DecimalContador = 0;
            Foco();
        }
        private void Igual_click(object sender, System.EventArgs e)
        {
            // solo realiza la operacion si hemos pulsado un boton
            if (!(textEditValor.Text.Length > 0)) return;

            labelControlEcuacion.Text = "";

            // Val2 is the second operand, parsed in the current culture just as Operador_click
            // parses Val.
            decimal Val2 = decimal.Parse(textEditValor.Text);
            // This stays 0 when no case matches.
            decimal OpResult = 0;

            // This switches on the text of the last operator button. A button's Text must match
            // one of these labels, and any other text falls to default and yields 0.
            switch (Operacion)
            {
                case "+":
                    OpResult = Val + Val2;
                    Lg(string.Format("{0} + {1} = {2}", Val, Val2, OpResult));
                    break;
                case "-":
                    OpResult = Val - Val2;
                    Lg(string.Format("{0} - {1} = {2}", Val, Val2, OpResult));
                    break;
                case "*":
                    OpResult = Val * Val2;
                    // Multiplication and division round to two decimals away from zero, e.g. 2.345
                    // becomes 2.35. Addition and subtraction are not rounded.
                    OpResult = Math.Round(OpResult, 2, MidpointRounding.AwayFromZero);
                    Lg(string.Format("{0} * {1} = {2}", Val, Val2, OpResult));
                    break;
                // The division label is the "÷" character set on bDivision, not "/".
                case "÷":
                    OpResult = Val / Val2;
                    OpResult = Math.Round(OpResult, 2, MidpointRounding.AwayFromZero);
                    Lg(string.Format("{0} / {1} = {2}", Val, Val2, OpResult));
                    break;
                // The percentage cases work on Val and the spinEditIva value at this moment; Val2
                // typed after the operator is not used.
                case "+%":
                    OpResult = CalcularPorcentajeYSumar(Val, spinEditIva.Value, true);
                    break;
                case "-%":
                    OpResult = CalcularPorcentajeYSumar(Val, spinEditIva.Value, false);
                    break;
                // "?" is the label of bMagia and extracts the net amount.
                case "?":
                    OpResult = CalcularExtraePorcentaje(Val, spinEditIva.Value);
                    break;
                default:
                    break;
            }

            // Subscribers receive the result before the display is reformatted.
            AlResultado?.Invoke(OpResult);

            // This records whether the shown result already holds a separator, so another cannot
            // be appended.
            if (OpResult.ToString(FormatoDecimal).Contains(SeparadorDecimal))
            {
                DecimalContador = 1;
            }
            else
            {
                DecimalContador = 0;
            }

            // For example, 10 ÷ 4 gives 2.5, which is shown as "2.50".
            textEditValor.Text = OpResult.ToString(FormatoDecimal);

            Foco();
        }

        /// <summary>
        /// This adds or removes a percentage and rounds to two decimals. With Val 100 and 21,
        /// adding gives 121.00 and subtracting gives 79.00.
        /// </summary>
        public decimal CalcularPorcentajeYSumar(decimal _Valor, decimal _Porcentaje, bool _Verdadero_Sumar_Falso_Restar_Porcentaje)
        {
            decimal ImporteSumado = 0;

            if (_Verdadero_Sumar_Falso_Restar_Porcentaje)
            {
                // The rate is a whole percentage, so 21 means 21 out of 100. Rounding happens only
                // once, on the final amount: 10.05 at 21 gives 2.1105 + 10.05 = 12.1605, which
                // shows as 12.16.
                ImporteSumado = Val * _Porcentaje / 100;
                ImporteSumado += Val;
                ImporteSumado = Math.Round(ImporteSumado, 2, MidpointRounding.AwayFromZero);
                Lg(string.Format("{0} + {1}% = {2}", Val, _Porcentaje, ImporteSumado));
            }
            else
            {
                ImporteSumado = Val * _Porcentaje / 100;
                // Subtracting the same 2.1105 from 10.05 gives 7.9395, which rounds to 7.94.
                ImporteSumado = Val - ImporteSumado;
                ImporteSumado = Math.Round(ImporteSumado, 2, MidpointRounding.AwayFromZero);
                Lg(string.Format("{0} - {1}% = {2}", Val, _Porcentaje, ImporteSumado));
            }

            return ImporteSumado;
        }

        /// <summary>
        /// This takes the net from a tax-inclusive total. With Val 121 and 21, the divisor is 1.21
        /// and the result is 100.00.
        /// </summary>
        public decimal CalcularExtraePorcentaje(decimal _Valor, decimal _Porcentaje)
        {
            decimal ImporteSumado = 0;

            // A rate of 10 gives a divisor of 1.10, so 55 becomes 50.00.
            decimal divisor = ((_Porcentaje / 100m) + 1m);
            ImporteSumado = Val / divisor;
            ImporteSumado = Math.Round(ImporteSumado, 2, MidpointRounding.AwayFromZero);

            // The log shows the divisor rather than the percentage, e.g. "121 / 1.21 = 100.00".
            Lg(string.Format("{0} / {1} = {2}", Val, divisor, ImporteSumado));
            return ImporteSumado;
        }


        /// <summary>
        /// Runs once when the control loads and seeds the rate editor.
        /// </summary>
        private void CalculadoraIVACtrl_Load(object sender, EventArgs e)
        {
            // An Iva of zero or less becomes 21 at load. The calculations read spinEditIva, not
            // Iva.
            if (_iva <= 0) Iva = 21;
            spinEditIva.Value = _iva;
        }

        /// <summary>
        /// Igual_click clears the equation box before its switch, so an operator that logs nothing
        /// leaves the box empty.
        /// </summary>
        private void Lg(string _p)
        {
            AlLog?.Invoke(_p);
            labelControlEcuacion.Text = "{" + _p + "}";
        }

        /// <summary>
        /// Wired to the Enter events of the control, the display and the equation box.
        /// </summary>
        private void Entrar(object sender, EventArgs e)
        {
            // panel1 marks focus: it takes the text colour while focused and the background colour
            // otherwise.
            this.panel1.BackColor = this.textEditValor.ForeColor;
        }

        /// <summary>
        /// Wired to the matching Leave events, so the strip returns to the unfocused colour.
        /// </summary>
        private void Salir(object sender, EventArgs e)
        {
            this.panel1.BackColor = this.textEditValor.BackColor;
        }

        /// <summary>
        /// Called at the end of each button handler, so a mouse click does not leave focus on a
        /// button with no key handling.
        /// </summary>
        private void Foco()
        {
            // Focus goes to the read-only equation box so later keystrokes keep reaching
            // TeclaAbajo through its KeyDown handler.
            labelControlEcuacion.Focus();
        }

        // Dispose method to clean up resources
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton bDecimal;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton bIgual;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton bLimpiarTodo;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton bDividir;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton bMultiplicar;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton bRestar;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton bSumar;
        /// <summary>
        /// This is a read-only TextEdit that serves as the equation display and as the keyboard
        /// target.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit labelControlEcuacion;
        private DevExpress.XtraEditors.TextEdit textEditValor;
        private DevExpress.XtraEditors.SimpleButton bPorcentajeMas;
        private DevExpress.XtraEditors.SimpleButton bPorcentajeMenos;
        /// <summary>
        /// This is the rate source for "+%", "-%" and "?". It starts at 21 in the designer and is
        /// overwritten at load.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditIva;
        private DevExpress.XtraEditors.SimpleButton bMagia;
        /// <summary>
        /// These are disabled and have no text. If they were enabled, their empty label would reach
        /// the default case and yield 0.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// A 2 by 16 strip at the right end of the equation box that shows whether the control has
        /// focus.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout. Each operator button's Text is the key Igual_click switches on, so
        /// renaming a label changes what the button computes.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            b0 = new DevExpress.XtraEditors.SimpleButton();
            bDecimal = new DevExpress.XtraEditors.SimpleButton();
            b1 = new DevExpress.XtraEditors.SimpleButton();
            b2 = new DevExpress.XtraEditors.SimpleButton();
            b4 = new DevExpress.XtraEditors.SimpleButton();
            bIgual = new DevExpress.XtraEditors.SimpleButton();
            b5 = new DevExpress.XtraEditors.SimpleButton();
            b3 = new DevExpress.XtraEditors.SimpleButton();
            bLimpiarTodo = new DevExpress.XtraEditors.SimpleButton();
            b7 = new DevExpress.XtraEditors.SimpleButton();
            bDividir = new DevExpress.XtraEditors.SimpleButton();
            b6 = new DevExpress.XtraEditors.SimpleButton();
            bMultiplicar = new DevExpress.XtraEditors.SimpleButton();
            b8 = new DevExpress.XtraEditors.SimpleButton();
            bRestar = new DevExpress.XtraEditors.SimpleButton();
            b9 = new DevExpress.XtraEditors.SimpleButton();
            bSumar = new DevExpress.XtraEditors.SimpleButton();
            labelControlEcuacion = new DevExpress.XtraEditors.TextEdit();
            textEditValor = new DevExpress.XtraEditors.TextEdit();
            bPorcentajeMas = new DevExpress.XtraEditors.SimpleButton();
            bPorcentajeMenos = new DevExpress.XtraEditors.SimpleButton();
            spinEditIva = new DevExpress.XtraEditors.SpinEdit();
            bMagia = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)labelControlEcuacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditIva.Properties).BeginInit();
            SuspendLayout();
            // 
            // b0
            // 
            b0.Appearance.Font = new Font("Tahoma", 9.75F);
            b0.Appearance.Options.UseFont = true;
            b0.Location = new System.Drawing.Point(0, 102);
            b0.Name = "b0";
            b0.Size = new System.Drawing.Size(20, 20);
            b0.TabIndex = 20;
            b0.TabStop = false;
            b0.Text = "0";
            b0.Click += boton_click;
            // 
            // bDecimal
            // 
            bDecimal.Appearance.Font = new Font("Tahoma", 11F);
            bDecimal.Appearance.Options.UseFont = true;
            bDecimal.Location = new System.Drawing.Point(20, 102);
            bDecimal.Name = "bDecimal";
            bDecimal.Size = new System.Drawing.Size(20, 20);
            bDecimal.TabIndex = 19;
            bDecimal.TabStop = false;
            bDecimal.Text = ".";
            bDecimal.Click += boton_click;
            // 
            // b1
            // 
            b1.Appearance.Font = new Font("Tahoma", 9.75F);
            b1.Appearance.Options.UseFont = true;
            b1.Location = new System.Drawing.Point(0, 82);
            b1.Name = "b1";
            b1.Size = new System.Drawing.Size(20, 20);
            b1.TabIndex = 18;
            b1.TabStop = false;
            b1.Text = "1";
            b1.Click += boton_click;
            // 
            // b2
            // 
            b2.Appearance.Font = new Font("Tahoma", 9.75F);
            b2.Appearance.Options.UseFont = true;
            b2.Location = new System.Drawing.Point(20, 82);
            b2.Name = "b2";
            b2.Size = new System.Drawing.Size(20, 20);
            b2.TabIndex = 17;
            b2.TabStop = false;
            b2.Text = "2";
            b2.Click += boton_click;
            // 
            // b4
            // 
            b4.Appearance.Font = new Font("Tahoma", 9.75F);
            b4.Appearance.Options.UseFont = true;
            b4.Location = new System.Drawing.Point(0, 62);
            b4.Name = "b4";
            b4.Size = new System.Drawing.Size(20, 20);
            b4.TabIndex = 16;
            b4.TabStop = false;
            b4.Text = "4";
            b4.Click += boton_click;
            // 
            // bIgual
            // 
            bIgual.Appearance.Font = new Font("Tahoma", 11F);
            bIgual.Appearance.Options.UseFont = true;
            bIgual.Location = new System.Drawing.Point(40, 102);
            bIgual.Name = "bIgual";
            bIgual.Size = new System.Drawing.Size(20, 20);
            bIgual.TabIndex = 15;
            bIgual.TabStop = false;
            bIgual.Text = "=";
            bIgual.Click += Igual_click;
            // 
            // b5
            // 
            b5.Appearance.Font = new Font("Tahoma", 9.75F);
            b5.Appearance.Options.UseFont = true;
            b5.Location = new System.Drawing.Point(20, 62);
            b5.Name = "b5";
            b5.Size = new System.Drawing.Size(20, 20);
            b5.TabIndex = 14;
            b5.TabStop = false;
            b5.Text = "5";
            b5.Click += boton_click;
            // 
            // b3
            // 
            b3.Appearance.Font = new Font("Tahoma", 9.75F);
            b3.Appearance.Options.UseFont = true;
            b3.Location = new System.Drawing.Point(40, 82);
            b3.Name = "b3";
            b3.Size = new System.Drawing.Size(20, 20);
            b3.TabIndex = 13;
            b3.TabStop = false;
            b3.Text = "3";
            b3.Click += boton_click;
            // 
            // bLimpiarTodo
            // 
            bLimpiarTodo.Appearance.Font = new Font("Tahoma", 9.75F);
            bLimpiarTodo.Appearance.Options.UseFont = true;
            bLimpiarTodo.Location = new System.Drawing.Point(80, 42);
            bLimpiarTodo.Name = "bLimpiarTodo";
            bLimpiarTodo.Size = new System.Drawing.Size(20, 20);
            bLimpiarTodo.TabIndex = 12;
            bLimpiarTodo.TabStop = false;
            bLimpiarTodo.Text = "C";
            bLimpiarTodo.Click += LimpiarTodo_click;
            // 
            // b7
            // 
            b7.Appearance.Font = new Font("Tahoma", 9.75F);
            b7.Appearance.Options.UseFont = true;
            b7.Location = new System.Drawing.Point(0, 42);
            b7.Margin = new System.Windows.Forms.Padding(0);
            b7.Name = "b7";
            b7.Size = new System.Drawing.Size(20, 20);
            b7.TabIndex = 11;
            b7.TabStop = false;
            b7.Text = "7";
            b7.Click += boton_click;
            // 
            // bDividir
            // 
            bDividir.Appearance.Font = new Font("Tahoma", 11F);
            bDividir.Appearance.Options.UseFont = true;
            bDividir.Location = new System.Drawing.Point(60, 102);
            bDividir.Name = "bDividir";
            bDividir.Size = new System.Drawing.Size(20, 20);
            bDividir.TabIndex = 10;
            bDividir.TabStop = false;
            bDividir.Text = "÷";
            bDividir.Click += Operador_click;
            // 
            // b6
            // 
            b6.Appearance.Font = new Font("Tahoma", 9.75F);
            b6.Appearance.Options.UseFont = true;
            b6.Location = new System.Drawing.Point(40, 62);
            b6.Name = "b6";
            b6.Size = new System.Drawing.Size(20, 20);
            b6.TabIndex = 9;
            b6.TabStop = false;
            b6.Text = "6";
            b6.Click += boton_click;
            // 
            // bMultiplicar
            // 
            bMultiplicar.Appearance.Font = new Font("Tahoma", 11F);
            bMultiplicar.Appearance.Options.UseFont = true;
            bMultiplicar.Location = new System.Drawing.Point(60, 82);
            bMultiplicar.Name = "bMultiplicar";
            bMultiplicar.Size = new System.Drawing.Size(20, 20);
            bMultiplicar.TabIndex = 8;
            bMultiplicar.TabStop = false;
            bMultiplicar.Text = "*";
            bMultiplicar.Click += Operador_click;
            // 
            // b8
            // 
            b8.Appearance.Font = new Font("Tahoma", 9.75F);
            b8.Appearance.Options.UseFont = true;
            b8.Location = new System.Drawing.Point(20, 42);
            b8.Name = "b8";
            b8.Size = new System.Drawing.Size(20, 20);
            b8.TabIndex = 6;
            b8.TabStop = false;
            b8.Text = "8";
            b8.Click += boton_click;
            // 
            // bRestar
            // 
            bRestar.Appearance.Font = new Font("Tahoma", 11F);
            bRestar.Appearance.Options.UseFont = true;
            bRestar.Location = new System.Drawing.Point(60, 62);
            bRestar.Name = "bRestar";
            bRestar.Size = new System.Drawing.Size(20, 20);
            bRestar.TabIndex = 5;
            bRestar.TabStop = false;
            bRestar.Text = "-";
            bRestar.Click += Operador_click;
            // 
            // b9
            // 
            b9.Appearance.Font = new Font("Tahoma", 9.75F);
            b9.Appearance.Options.UseFont = true;
            b9.Location = new System.Drawing.Point(40, 42);
            b9.Name = "b9";
            b9.Size = new System.Drawing.Size(20, 20);
            b9.TabIndex = 4;
            b9.TabStop = false;
            b9.Text = "9";
            b9.Click += boton_click;
            // 
            // bSumar
            // 
            bSumar.Appearance.Font = new Font("Tahoma", 11F);
            bSumar.Appearance.Options.UseFont = true;
            bSumar.Location = new System.Drawing.Point(60, 42);
            bSumar.Name = "bSumar";
            bSumar.Size = new System.Drawing.Size(20, 20);
            bSumar.TabIndex = 21;
            bSumar.TabStop = false;
            bSumar.Text = "+";
            bSumar.Click += Operador_click;
            // 
            // labelControlEcuacion
            // 
            labelControlEcuacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelControlEcuacion.EditValue = "[ = ]";
            labelControlEcuacion.Location = new System.Drawing.Point(0, 0);
            labelControlEcuacion.Name = "labelControlEcuacion";
            labelControlEcuacion.Properties.Appearance.Options.UseTextOptions = true;
            labelControlEcuacion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlEcuacion.Properties.ReadOnly = true;
            labelControlEcuacion.Size = new System.Drawing.Size(124, 20);
            labelControlEcuacion.TabIndex = 23;
            labelControlEcuacion.Enter += Entrar;
            labelControlEcuacion.KeyDown += TeclaAbajo;
            labelControlEcuacion.Leave += Salir;
            // 
            // textEditValor
            // 
            textEditValor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textEditValor.Location = new System.Drawing.Point(0, 20);
            textEditValor.Name = "textEditValor";
            textEditValor.Properties.Appearance.Font = new Font("Arial", 10F);
            textEditValor.Properties.Appearance.Options.UseFont = true;
            textEditValor.Properties.Appearance.Options.UseTextOptions = true;
            textEditValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditValor.Properties.ReadOnly = true;
            textEditValor.Size = new System.Drawing.Size(124, 22);
            textEditValor.TabIndex = 24;
            textEditValor.Enter += Entrar;
            textEditValor.KeyDown += TeclaAbajo;
            textEditValor.Leave += Salir;
            // 
            // bPorcentajeMas
            // 
            bPorcentajeMas.Appearance.Font = new Font("Tahoma", 9.75F);
            bPorcentajeMas.Appearance.Options.UseFont = true;
            bPorcentajeMas.Location = new System.Drawing.Point(100, 82);
            bPorcentajeMas.Name = "bPorcentajeMas";
            bPorcentajeMas.Size = new System.Drawing.Size(24, 20);
            bPorcentajeMas.TabIndex = 12;
            bPorcentajeMas.TabStop = false;
            bPorcentajeMas.Text = "+%";
            bPorcentajeMas.Click += Operador_click;
            // 
            // bPorcentajeMenos
            // 
            bPorcentajeMenos.Appearance.Font = new Font("Tahoma", 9.75F);
            bPorcentajeMenos.Appearance.Options.UseFont = true;
            bPorcentajeMenos.Location = new System.Drawing.Point(100, 62);
            bPorcentajeMenos.Name = "bPorcentajeMenos";
            bPorcentajeMenos.Size = new System.Drawing.Size(24, 20);
            bPorcentajeMenos.TabIndex = 12;
            bPorcentajeMenos.TabStop = false;
            bPorcentajeMenos.Text = "-%";
            bPorcentajeMenos.Click += Operador_click;
            // 
            // spinEditIva
            // 
            spinEditIva.EditValue = new decimal(new int[] { 21, 0, 0, 0 });
            spinEditIva.Location = new System.Drawing.Point(100, 42);
            spinEditIva.Name = "spinEditIva";
            spinEditIva.Properties.Appearance.Font = new Font("Tahoma", 8F);
            spinEditIva.Properties.Appearance.Options.UseFont = true;
            spinEditIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
            spinEditIva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditIva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditIva.Size = new System.Drawing.Size(24, 20);
            spinEditIva.TabIndex = 25;
            spinEditIva.TabStop = false;
            // 
            // bMagia
            // 
            bMagia.Appearance.Font = new Font("Tahoma", 9.75F);
            bMagia.Appearance.Options.UseFont = true;
            bMagia.Location = new System.Drawing.Point(100, 102);
            bMagia.Name = "bMagia";
            bMagia.Size = new System.Drawing.Size(24, 20);
            bMagia.TabIndex = 12;
            bMagia.TabStop = false;
            bMagia.Text = "?";
            bMagia.Click += Operador_click;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = new Font("Tahoma", 9.75F);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.Enabled = false;
            simpleButton2.Location = new System.Drawing.Point(80, 82);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(20, 20);
            simpleButton2.TabIndex = 12;
            simpleButton2.TabStop = false;
            simpleButton2.Click += Operador_click;
            // 
            // simpleButton3
            // 
            simpleButton3.Appearance.Font = new Font("Tahoma", 9.75F);
            simpleButton3.Appearance.Options.UseFont = true;
            simpleButton3.Enabled = false;
            simpleButton3.Location = new System.Drawing.Point(80, 102);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new System.Drawing.Size(20, 20);
            simpleButton3.TabIndex = 12;
            simpleButton3.TabStop = false;
            simpleButton3.Click += Operador_click;
            // 
            // simpleButton4
            // 
            simpleButton4.Appearance.Font = new Font("Tahoma", 9.75F);
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.Enabled = false;
            simpleButton4.Location = new System.Drawing.Point(80, 62);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new System.Drawing.Size(20, 20);
            simpleButton4.TabIndex = 12;
            simpleButton4.TabStop = false;
            simpleButton4.Click += Operador_click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.LightGreen;
            panel1.Location = new System.Drawing.Point(120, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(2, 16);
            panel1.TabIndex = 26;
            // 
            // CalculadoraIVACtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(bPorcentajeMenos);
            Controls.Add(bMagia);
            Controls.Add(bPorcentajeMas);
            Controls.Add(spinEditIva);
            Controls.Add(b0);
            Controls.Add(bDecimal);
            Controls.Add(b1);
            Controls.Add(b2);
            Controls.Add(b4);
            Controls.Add(bIgual);
            Controls.Add(b5);
            Controls.Add(b3);
            Controls.Add(simpleButton4);
            Controls.Add(simpleButton3);
            Controls.Add(simpleButton2);
            Controls.Add(bLimpiarTodo);
            Controls.Add(b7);
            Controls.Add(bDividir);
            Controls.Add(b6);
            Controls.Add(bMultiplicar);
            Controls.Add(b8);
            Controls.Add(bRestar);
            Controls.Add(b9);
            Controls.Add(bSumar);
            Controls.Add(labelControlEcuacion);
            Controls.Add(textEditValor);
            Margin = new System.Windows.Forms.Padding(0);
            MaximumSize = new System.Drawing.Size(124, 122);
            MinimumSize = new System.Drawing.Size(124, 122);
            Name = "CalculadoraIVACtrl";
            Size = new System.Drawing.Size(124, 122);
            Load += CalculadoraIVACtrl_Load;
            Enter += Entrar;
            KeyDown += TeclaAbajo;
            Leave += Salir;
            ((System.ComponentModel.ISupportInitialize)labelControlEcuacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditIva.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
