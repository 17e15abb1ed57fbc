/*
 * Wraps one DevExpress DateEdit that fills the control. Value() reads the editor and
 * Value(DateTime) writes to it. When the editor raises EditValueChanged, including for a change
 * made through Value(DateTime), the handler raises Cambio with what Value() returns at that
 * moment.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.Commons.Controles
{
    /// <summary>
    /// A date field. A blank date reads as 1900-01-01, the date the program keeps for "none",
    /// and any date up to 1900 shows blank.
    /// </summary>
    public class DateEditCtrl : XtraUserControl
    {
        public DateEdit dateEditFecha;

        /// <summary>
        /// Raised with the new date each time the date changes.
        /// </summary>
        public event Action<DateTime> Cambio;

        private static readonly DateTime FechaNada = new DateTime(1900, 1, 1);

        public DateEditCtrl()
        {
            InitializeComponent();
        }

        public DateTime Value()
        {
            if (dateEditFecha.EditValue == null || dateEditFecha.EditValue == DBNull.Value) return FechaNada;
            return dateEditFecha.DateTime;
        }

        public void Value(DateTime _Fecha)
        {
            // Only the year is tested, so 31 December 1900 also clears the field and then reads
            // back as FechaNada, while 1 January 1901 is kept.
            if (_Fecha.Year <= 1900) dateEditFecha.EditValue = null;
            else dateEditFecha.EditValue = _Fecha;
        }

        private void dateEditFecha_EditValueChanged(object sender, EventArgs e)
        {
            Cambio?.Invoke(Value());
        }

        private void InitializeComponent()
        {
            this.dateEditFecha = new DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Dock = DockStyle.Fill;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.TabIndex = 0;
            this.dateEditFecha.EditValueChanged += new EventHandler(this.dateEditFecha_EditValueChanged);
            // 
            // DateEditCtrl
            // 
            this.Controls.Add(this.dateEditFecha);
            this.Name = "DateEditCtrl";
            this.Size = new System.Drawing.Size(100, 20);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
