/*
 * Builds one button per code/description item in a panel and lets the user fire a button by typing
 * its code. Pressing a key with Ctrl held starts a two-second window shown on a floating label.
 * Plain keys typed during that window are appended to the label, and the timer tick clicks the
 * button whose Tag equals the typed text. Every click, by mouse or by this path, raises AlClick
 * with the code and the shortened caption. The form's key, size and location handlers are attached
 * only on the first Ini call, and the label is re-placed over the panel whenever the form moves or
 * resizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using System.Drawing;

namespace Beltatra.FACT.Tools
{
    public class BotonesAutomaticosCodDesc3Bll
    {
        Form Padre;
        List<SimpleButton> Btns;

        /// <summary>
        /// Shows "+" followed by the keys typed so far; it is created once in the constructor and
        /// added to the form in Ini.
        /// </summary>
        LabelControl EtiquetaMando;

        FlowLayoutPanel Marco;

        /// <summary>
        /// Recreated on every Ini call; the KeyDown handler reads this field when a key arrives, so
        /// it always uses the timer from the latest call.
        /// </summary>
        Timer Tiempo;

        public event Action<string, string> AlClick;

        public BotonesAutomaticosCodDesc3Bll()
        {
            Btns = new List<SimpleButton>();
            EtiquetaMando = new LabelControl();
        }

        public void Ini(FlowLayoutPanel _Panel, List<CodDescVO> _Listado, Form _Padre)
        {
            Tiempo = new Timer();
            Tiempo.Interval = 2000;
            
            Tiempo.Enabled = false;
            Tiempo.Tick += Tiempo_Tick;

            Marco = _Panel;
            Btns.Clear();
            // Padre is set only here, so a later Ini call with another form keeps the first form
            // and adds no handlers.
            if (Padre == null)
            {
                Padre = _Padre;
                _Padre.KeyDown += (sndr, k) =>
                {
                    Console.WriteLine("---->" + k.KeyCode.ToString());
                    // Any key pressed while Ctrl is down restarts the sequence with "+", so the
                    // code itself must be typed without Ctrl; e.g. Ctrl, then 1 and 2, leaves
                    // "+12".
                    if (k.Control)
                    {
                        Tiempo.Enabled = true;
                        EtiquetaMando.Text = "+";
                        EtiquetaMando.Visible = true;
                    }
                    else
                    {
                        // Keys typed outside the 2000 ms window are ignored.
                        if (!Tiempo.Enabled) return;
                        EtiquetaMando.Text += TeclaValor(k);
                    }
                };
                _Padre.SizeChanged += Padre_SizeChanged;
                _Padre.LocationChanged += Padre_LocationChanged;
            }
            
            for (int i=0;i<_Listado.Count;i++)
            {
                var btn = new SimpleButton();
                btn.Size = new System.Drawing.Size(75, 23);
                btn.TabIndex = i;
                // Name and Tag both carry the code, and Tiempo_Tick compares the Tag with the
                // typed text; the caption is cut to 9 characters.
                btn.Name = "btn" + _Listado[i].Codigo;
                btn.Tag = _Listado[i].Codigo;
                btn.Text = _Listado[i].Descripcion.Length > 9 ? _Listado[i].Descripcion.Substring(0, 9) : _Listado[i].Descripcion;
                btn.ToolTip = string.Format("{0} (CTRL+{1})", btn.Text,btn.Tag);
                btn.Click += (a, b) => { AlClick?.Invoke(btn.Tag.ToString(), btn.Text); };
                _Panel.Controls.Add(btn);
                Btns.Add(btn);
            }

            if (_Panel != null)
            {
                EtiquetaMando.Appearance.BorderColor = Color.White;

                EtiquetaMando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                EtiquetaMando.Appearance.BackColor = Color.Black;
                EtiquetaMando.Appearance.Font = new Font("Arial", 12, FontStyle.Bold);
                EtiquetaMando.Appearance.ForeColor = Color.White;
                EtiquetaMando.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                EtiquetaMando.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
                EtiquetaMando.Size = new System.Drawing.Size(170, 36);
                EtiquetaMando.Visible = false;
                Padre.Controls.Add(EtiquetaMando);
                EtiquetaMando.BringToFront();
                MandoTelvonex();
            }
        }

        private string TeclaValor(KeyEventArgs e)
        {
            Char algo;
            // Keypad digits (NumPad0 to NumPad9, values 96 to 105) are shifted down by 48 onto D0
            // to D9, so both digit rows give '0' to '9'; e.g. NumPad7 (103) becomes 55, which is
            // '7'. Other keys convert their Keys value straight to a char, so letters give
            // uppercase 'A' to 'Z'.
            if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
            {
                algo = Convert.ToChar((Keys)((int)e.KeyCode - 48));
            }
            else
            {
                algo = Convert.ToChar(e.KeyCode);
            }
            return algo.ToString();
        }

        

        private void Tiempo_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes one tick end the sequence. Removing "+" leaves only
            // the typed characters, and a blank result means nothing was typed. The first button
            // whose Tag matches exactly is clicked, and no match does nothing.
            Tiempo.Enabled = false;
            EtiquetaMando.Visible = false;
            EtiquetaMando.Text = EtiquetaMando.Text.Replace("+", "");
            if (string.IsNullOrWhiteSpace(EtiquetaMando.Text)) return;
            for (int i = 0; i < Btns.Count; i++)
                if (Btns[i].Tag.ToString() == EtiquetaMando.Text)
                {
                    Console.WriteLine("Disparado boton " + EtiquetaMando.Text);
                    Btns[i].PerformClick();
                    return;
                }
        }

        private void Padre_LocationChanged(object sender, EventArgs e)
        {
            MandoTelvonex();
            
        }

        private void Padre_SizeChanged(object sender, EventArgs e)
        {
            MandoTelvonex();
            
        }

        private void MandoTelvonex()
        {
            // 83 is about half the label width of 170, so the label is centred on the panel and 36
            // px below the panel's top; e.g. a panel at (10, 20) with width 400 gives (127, 56).
            // The panel's Location is relative to its own parent, while the label lives on the
            // form.
            EtiquetaMando.Location = new Point(Marco.Location.X + Marco.Width / 2 - 83, Marco.Location.Y + 36);
        }
    }
}
