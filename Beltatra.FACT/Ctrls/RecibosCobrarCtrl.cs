/*
 * Edits a customer's collection settings and previews the resulting due dates: immediate
 * collection, up to three collection days of the month, deferred instalments with their interval,
 * and payment method. Valor(ClienteVO, DateTime) loads the customer and the invoice date into the
 * editors. After that, each edit runs CalculoInterno, which normalises the day boxes, copies the
 * editors back into the customer with Leer and shows the dates returned by
 * FacturaRecibosCalculoBLL.Calcular. OkEventos holds that recalculation off while the editors are
 * being loaded. Valor() copies the editors into the stored customer and returns it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Beltatra.Commons.Tools; using Beltatra.Commons.Log;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Ctrls
{
    public partial class RecibosCobrarCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Variables Globales"
        ClienteVO p;
        UbConvert Uc;
        FacturaRecibosCalculoBLL Fbll;
        /// <summary>
        /// Stays false until Valor has filled the editors. CalculoInterno returns at once while it
        /// is false, so handlers fired during loading do not recalculate from half-filled fields.
        /// </summary>
        bool OkEventos = false;
        /// <summary>
        /// Invoice date from the last Valor call, passed to Calcular as its base date.
        /// </summary>
        DateTime F;
        Color Clr;
        #endregion
        public RecibosCobrarCtrl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Ini reads the colour of textEditD1, which
            // InitializeComponent creates.
            Ini();
        }

        /// <summary>
        /// The null checks mean a repeated call keeps the existing converter and calculator.
        /// </summary>
        public void Ini()
        {
            Clr = textEditD1.BackColor;
            if (Uc == null) Uc = new UbConvert();
            if (Fbll == null) Fbll = new FacturaRecibosCalculoBLL();
        }


        /// <summary>
        /// Handlers are attached on Load, not in the constructor, so Valor sets the enabled state
        /// itself rather than relying on them.
        /// </summary>
        private void CobrarCtrl_Load(object sender, EventArgs e)
        {
            Eventos();
        }

        private void Eventos()
        {
            // Checking immediate collection disables the day boxes, the deferred check box and
            // both spinners. Unchecking it re-enables all of them, including the spinners,
            // whatever the deferred box shows.
            checkEditCobroInmediato.CheckedChanged += (a, b) =>
              {
                  if (checkEditCobroInmediato.Checked)
                  {
                      Activos1(false, checkEditCobroAplazado.Checked);
                  }
                  else
                  {
                      Activos1(true, checkEditCobroAplazado.Checked);
                  }
                  CalculoInterno();
              };
            // The deferred box toggles only the instalment-count and interval spinners.
            checkEditCobroAplazado.CheckedChanged += (a, b) =>
              {
                  if (checkEditCobroAplazado.Checked)
                  {
                      Activos2(true);
                  }
                  else
                  {
                      Activos2(false);
                  }
                  CalculoInterno();
              };
            // Day boxes recalculate on Leave, not on each keystroke, because CalculoInterno
            // rewrites their text.
            textEditD1.Leave += (a, b) =>
            {
                CalculoInterno();
            };
            textEditD2.Leave += (a, b) =>
            {
                CalculoInterno();
            };
            textEditD3.Leave += (a, b) =>
            {
                CalculoInterno();
            };
            spinEditCobroPlazos.ValueChanged += (a, b) =>
            {
                CalculoInterno();
            };

            spinEditCobroFrecuencia.ValueChanged += (a, b) =>
            {
                CalculoInterno();
            };
        }

        /// <summary>
        /// _v sets the enabled state of the three day boxes, the deferred check box and both
        /// spinners. _g is not read.
        /// </summary>
        private void Activos1(bool _v, bool _g)
        {
            textEditD1.Enabled = _v;
            textEditD2.Enabled = _v;
            textEditD3.Enabled = _v;

            checkEditCobroAplazado.Enabled = _v;
            spinEditCobroPlazos.Enabled = _v;
            spinEditCobroFrecuencia.Enabled = _v;
        }
        private void Activos2(bool _v)
        {
            spinEditCobroPlazos.Enabled = _v;
            spinEditCobroFrecuencia.Enabled = _v;
        }

        // ** PUBLIC
        public void Valor(ClienteVO _v, DateTime _FacturaFecha)
        {
            if (_v == null) return;
            codigosCtrlFormaPago.TipoListado = CualEn.PagoForma;
            p = _v; F = _FacturaFecha;

            OkEventos = false;
            checkEditCobroInmediato.Checked = p.CobroInmediato;
            // CobroDias holds three ';'-separated parts, such as "5;20;". With fewer than three
            // parts the boxes keep their previous text.
            string[] c = p.CobroDias.Split(';');
            if (c.Length >= 3)
            {
                textEditD1.Text = c[0];
                textEditD2.Text = c[1];
                textEditD3.Text = c[2];
            }
            checkEditCobroAplazado.Checked = p.CobroAplazado;
            // Stored values of zero or less become 1, the minimum of both spinners.
            spinEditCobroPlazos.Value = p.CobroPlazos > 0 ? p.CobroPlazos : 1;
            spinEditCobroFrecuencia.Value = p.CobroFrecuencia > 0 ? p.CobroFrecuencia : 1;
            codigosCtrlFormaPago.Valor = p.FormaPagoCodigo;
            OkEventos = true;
            // Activos1 runs before Activos2, so the deferred box decides the spinners last. With
            // immediate and deferred both off, the day boxes end up enabled and the spinners
            // disabled.
            if (checkEditCobroInmediato.Checked)
            {
                Activos1(false, checkEditCobroAplazado.Checked);
            }
            else
            {
                Activos1(true, checkEditCobroAplazado.Checked);
            }
            if (checkEditCobroAplazado.Checked)
            {
                Activos2(true);
            }
            else
            {
                Activos2(false);
            }
            CalculoInterno();

        }

        private void Leer()
        {
            p.CobroInmediato = checkEditCobroInmediato.Checked;
            // Written back in the same ';' format that Valor splits, with empty boxes giving empty
            // parts, as in "5;20;".
            p.CobroDias = textEditD1.Text + ";" + textEditD2.Text + ";" + textEditD3.Text;
            p.CobroAplazado = checkEditCobroAplazado.Checked;
            p.CobroPlazos = Uc.AByte(spinEditCobroPlazos.Text, "");
            p.CobroFrecuencia = Uc.AByte(spinEditCobroFrecuencia.Text, "");
            p.FormaPagoCodigo = codigosCtrlFormaPago.Valor;
        }

        private void CalculoInterno()
        {
            if (!OkEventos) return;

            // Controlar que sólo hay 3 días distintos
            Int32 D1 = Uc.AEntero(textEditD1.Text, ""); Int32 D2 = Uc.AEntero(textEditD2.Text, ""); Int32 D3 = Uc.AEntero(textEditD3.Text, "");
            // Days above 31 become 0; zero and negative days are then left out by the checks
            // below.
            if (D1 > 31) D1 = 0;
            if (D2 > 31) D2 = 0;
            if (D3 > 31) D3 = 0;
            textEditD1.Text = ""; this.textEditD2.Text = ""; this.textEditD3.Text = "";
            List<Int32> L = new List<int>();
            if (D1 > 0)
            {
                L.Add(D1);
            }
            if (D2 > 0)
            {
                L.Add(D2);
            }
            if (D3 > 0)
            {
                L.Add(D3);
            }
            // Duplicates are removed and the days sorted ascending, then the boxes are refilled
            // from the first. Entries 15, 5, 15 become 5 and 15, with the third box empty.
            List<Int32> G = L.Distinct().ToList();
            G.Sort();
            if (G.Count == 1)
            {
                this.textEditD1.Text = G[0].ToString() == "00" ? "" : G[0].ToString(); this.textEditD2.Text = ""; this.textEditD3.Text = "";
            }
            else if (G.Count == 2)
            {
                this.textEditD1.Text = G[0].ToString() == "00" ? "" : G[0].ToString();
                this.textEditD2.Text = G[1].ToString() == "00" ? "" : G[1].ToString();
                this.textEditD3.Text = "";
            }
            else if (G.Count == 3)
            {
                this.textEditD1.Text = G[0].ToString() == "00" ? "" : G[0].ToString();
                this.textEditD2.Text = G[1].ToString() == "00" ? "" : G[1].ToString();
                this.textEditD3.Text = G[2].ToString() == "00" ? "" : G[2].ToString();
            }
            else
            {
                this.textEditD1.Text = ""; this.textEditD2.Text = ""; this.textEditD3.Text = "";
            }
            // Leer must run after the normalisation so that Calcular sees the rewritten days.
            Leer();
            List<DateTime> Z = Fbll.Calcular(p, F);
            // When Calcular returns no dates, the result label shows the text of
            // labelControlCompatible.
            if (Z.Count < 1) this.labelControlResultado.Text = labelControlCompatible.Text;
            if (Z.Count == 1) this.labelControlResultado.Text = Z[0].ToString("d/M/yyyy");
            if (Z.Count > 1)
            {
                string X = string.Empty, Y = string.Empty;
                // Y is empty before the first date and ", " after it, so three dates read
                // "d/M/yyyy, d/M/yyyy, d/M/yyyy".
                for (int Xi = 0; Xi < Z.Count; Xi++)
                {
                    X = X + Y + Z[Xi].ToString("d/M/yyyy");
                    Y = ", ";
                }
                this.labelControlResultado.Text = X;
            }
        }


        /// <summary>
        /// Copies the current editor state into the customer from the last Valor call and returns
        /// that same object.
        /// </summary>
        public ClienteVO Valor()
        {
            Leer();
            return p;
        }
    }
}
