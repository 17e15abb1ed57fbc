// Stand-in for DevExpress (DevExpress.XtraScheduler.DateNavigator): a WinForms MonthCalendar.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler
{
    public class DateNavigatorAppearance
    {
        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();
    }

    public class DateNavigator : MonthCalendar, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Only one date can be selected, and CalendarView, SelectionMode and the time settings
        /// below have no effect in this stub.
        /// </summary>
        public DateNavigator() { MaxSelectionCount = 1; }

        public bool AllowAnimatedContentChange { get; set; }
        public DateNavigatorAppearance CalendarAppearance { get; } = new DateNavigatorAppearance();
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public CalendarSelectionBehavior SelectionBehavior { get; set; }
        public CalendarSelectionMode SelectionMode { get; set; }

        public new DayOfWeek FirstDayOfWeek
        {
            get => base.FirstDayOfWeek == Day.Default ? DayOfWeek.Sunday : (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7);
            set => base.FirstDayOfWeek = (Day)(((int)value + 6) % 7);
        }

        /// <summary>The selected date.</summary>
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
    }
}
