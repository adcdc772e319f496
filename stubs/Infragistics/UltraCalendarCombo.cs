// Stands in for the Infragistics calendar combo (Infragistics.Win.UltraWinSchedule.UltraCalendarCombo):
// a date picker over DateTimePicker whose Value is the chosen date. ReadOnly turns off the user's own
// changes (code still sets Value). The date buttons and NonAutoSizeHeight are only stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        Appearance apariencia;

        public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; }

        public Appearance Appearance { get { return apariencia; } set { apariencia = value; value?.Aplicar(this); } }
        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public int NonAutoSizeHeight { get; set; }
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public new object Value { get { return base.Value; } set { base.Value = Convert.ToDateTime(value); } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton { }
}

namespace Infragistics.Shared
{
    // The monitor only imports this namespace; nothing in it is called.
    internal class EspacioDeNombres { }
}
