/*
 * Shows one fixed-width text field as a labelled pair of start and length spinners with a coloured
 * swatch. A caller fills it through Ini or Fija and reads back Inicio and Longitud, which come
 * straight from the spinners, so user edits are seen without any sync step. Setting Campo puts the
 * enum's name on the label and picks the swatch colour, and ColorControl can override that colour
 * directly. Pressing Enter in either spinner raises AlEnter once the control has loaded.
 */
using DevExpress.XtraBars;
using Beltatra.FACT.VO;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Ctrls
{
    public partial class Texto2AlbCampoCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These mirror the spinner values and are refreshed on every get, so the spinners hold the
        /// real value, not these fields.
        /// </summary>
        private int _inicio;
        private int _longitud;
        private AlbCampoTxtFijoEn _campo;
        private System.Drawing.Color _colorControl;

        public Texto2AlbCampoCtrl()
        {
            InitializeComponent();
        }

        #region EVENTOS

        /// <summary>
        /// Raised when Return is pressed in either spinner; with no subscriber nothing happens.
        /// </summary>
        public event Action AlEnter;

        /// <summary>
        /// Key handlers are attached here rather than in the constructor, so Enter raises nothing
        /// until the control has loaded.
        /// </summary>
        void Texto2AlbCampoCtrl_Load(object sender, EventArgs e)
        {
            spinEditInicio.KeyDown += Ctrl_KeyDown;
            spinEditLongitud.KeyDown += Ctrl_KeyDown;
        }
        void Ctrl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AlEnter?.Invoke();
            }
        }

        #endregion

        /// <summary>
        /// Campo is set last because its setter relabels the control and colours the swatch, which
        /// does not depend on the two spinner values.
        /// </summary>
        public void Ini(int _Inicio, int _Longitud, AlbCampoTxtFijoEn _Campo)
        {
            Inicio = _Inicio;
            Longitud = _Longitud;
            Campo = _Campo;
        }
        public int Inicio
        {
            get
            {
                // The decimal spinner value is cast to int, which drops any fraction, e.g. 3.7
                // becomes 3.
                _inicio = (int) spinEditInicio.Value;
                return _inicio;
            }
            set
            {
                _inicio = value;
                spinEditInicio.Value = _inicio;
            }
        }
        public int Longitud
        {
            get
            {
                _longitud = (int) spinEditLongitud.Value;
                return _longitud;
            }
            set
            {
                _longitud = value;
                spinEditLongitud.Value = _longitud;
            }
        }
        /// <summary>
        /// The setter labels the control with the enum name and recolours the swatch; the getter
        /// returns only the stored value.
        /// </summary>
        public AlbCampoTxtFijoEn Campo
        {
            get
            {
                return _campo;
            }
            set
            {
                _campo = value;
                labelControlTitulo.Text = _campo.ToString();
                Collor(_campo);
            }
        }
        /// <summary>
        /// The colour is read back from the panel, so it reflects whichever of Collor or this
        /// setter ran last.
        /// </summary>
        public Color ColorControl
        {
            get
            {
                _colorControl = this.panel1.BackColor;
                return _colorControl;
            }
            set
            {
                _colorControl = value;
                this.panel1.BackColor = _colorControl;
            }
        }
        /// <summary>
        /// Each enum value is checked in turn and paints the panel with its own fixed colour; a
        /// value with no matching branch leaves the previous colour in place.
        /// </summary>
        private void Collor(AlbCampoTxtFijoEn _v)
        {
            if (_v == AlbCampoTxtFijoEn.EAN128Byte0) this.panel1.BackColor = System.Drawing.Color.FromArgb(130,54,1);
            if (_v == AlbCampoTxtFijoEn.N1427Byte0) this.panel1.BackColor = System.Drawing.Color.FromArgb(137,70,70);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte1) this.panel1.BackColor = System.Drawing.Color.FromArgb(150,115,75);
            if (_v == AlbCampoTxtFijoEn.N1427Byte1) this.panel1.BackColor = System.Drawing.Color.FromArgb(142,142,72);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte2) this.panel1.BackColor = System.Drawing.Color.FromArgb(165,164,164);
            if (_v == AlbCampoTxtFijoEn.N1427Byte2) this.panel1.BackColor = System.Drawing.Color.FromArgb(74,153,144);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte3) this.panel1.BackColor = System.Drawing.Color.FromArgb(67,67,135);
            if (_v == AlbCampoTxtFijoEn.N1427Byte3) this.panel1.BackColor = System.Drawing.Color.FromArgb(153,82,149);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte4) this.panel1.BackColor = System.Drawing.Color.FromArgb(95, 49,109);
            if (_v == AlbCampoTxtFijoEn.N1427Byte4) this.panel1.BackColor = System.Drawing.Color.FromArgb(60, 79, 150);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte5) this.panel1.BackColor = System.Drawing.Color.FromArgb(54,170,196);
            if (_v == AlbCampoTxtFijoEn.N1427Byte5) this.panel1.BackColor = System.Drawing.Color.FromArgb(42, 132, 53);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte6) this.panel1.BackColor = System.Drawing.Color.FromArgb(157, 198, 53);
            if (_v == AlbCampoTxtFijoEn.N1427Byte6) this.panel1.BackColor = System.Drawing.Color.FromArgb(224,197,20);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte7) this.panel1.BackColor = System.Drawing.Color.FromArgb(204,107,38);
            if (_v == AlbCampoTxtFijoEn.N1427Byte7) this.panel1.BackColor = System.Drawing.Color.FromArgb(191,22,63);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte8) this.panel1.BackColor = System.Drawing.Color.FromArgb(176,149,193);
            if (_v == AlbCampoTxtFijoEn.N1427Byte8) this.panel1.BackColor = System.Drawing.Color.FromArgb(87,87,135);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte9) this.panel1.BackColor = System.Drawing.Color.FromArgb(67,77,105);
            if (_v == AlbCampoTxtFijoEn.N1427Byte9) this.panel1.BackColor = System.Drawing.Color.FromArgb(204,207,20);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte10) this.panel1.BackColor = System.Drawing.Color.FromArgb(54,180,176);
            if (_v == AlbCampoTxtFijoEn.N1427Byte10) this.panel1.BackColor = System.Drawing.Color.FromArgb(67,97,125);
            if (_v == AlbCampoTxtFijoEn.EAN128Byte11) this.panel1.BackColor = System.Drawing.Color.FromArgb(54,133,124);
        }
        /// <summary>
        /// Zeroes both spinners; Campo, the label and the swatch colour are kept.
        /// </summary>
        public void Limpiar()
        {
            spinEditInicio.Value = 0;
            spinEditLongitud.Value = 0;
        }

        /// <summary>
        /// Writes the spinners directly without touching the mirror fields; the next Inicio or
        /// Longitud read picks up the new values.
        /// </summary>
        internal void Fija(int lp, int lo)
        {
            spinEditInicio.Value = lp;
            spinEditLongitud.Value = lo;
        }
    }
}
