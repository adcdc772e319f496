// Stands in for the Infragistics control suite (Infragistics.Win.UltraWinGrid.UltraCombo): a combo over
// a list (DataSource, DisplayMember, ValueMember), built on ComboBox. Set as a grid column's
// EditorComponent, the column becomes a DataGridView combo column over the same list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraCombo : ComboBox, ISupportInitialize
    {
        readonly List<DataGridViewComboBoxColumn> gridColumns = new List<DataGridViewComboBoxColumn>();

        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout();
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public UltraGridLayout DisplayLayout { get; }
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public Size PreferredDropDownSize { get; set; }

        public new object DataSource
        {
            get => base.DataSource;
            set { base.DataSource = value; if (value != null) DisplayLayout.SyncBand(value, ""); UpdateGridColumns(); }
        }
        public new string DisplayMember { get => base.DisplayMember; set { base.DisplayMember = value; UpdateGridColumns(); } }
        public new string ValueMember { get => base.ValueMember; set { base.ValueMember = value; UpdateGridColumns(); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal DataGridViewComboBoxColumn CreateGridColumn()
        {
            var c = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell { Combo = this }, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            gridColumns.RemoveAll(g => g.DataGridView == null);
            gridColumns.Add(c);
            UpdateGridColumns();
            return c;
        }

        /// <summary>The list's (value, text) pairs by ValueMember and DisplayMember.</summary>
        internal IEnumerable<KeyValuePair<object, string>> Pairs()
        {
            if (DataSource == null) yield break;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(DataSource);
            PropertyDescriptor v = props.Find(ValueMember ?? "", true), d = props.Find(DisplayMember ?? "", true);
            foreach (object item in ListBindingHelper.GetList(DataSource) as IEnumerable ?? new object[0])
                yield return new KeyValuePair<object, string>(v?.GetValue(item) ?? item, Convert.ToString(d?.GetValue(item) ?? item));
        }

        // The grid's combo cells list the texts; ComboCell maps them to and from the stored values.
        void UpdateGridColumns()
        {
            foreach (DataGridViewComboBoxColumn c in gridColumns)
            {
                c.Items.Clear();
                foreach (var p in Pairs()) c.Items.Add(p.Value);
            }
        }
    }

    // A grid cell that holds the combo's text for the stored value and stores the value of the chosen text.
    class ComboCell : DataGridViewComboBoxCell
    {
        internal UltraCombo Combo;
        public override object Clone() { var c = (ComboCell)base.Clone(); c.Combo = Combo; return c; }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => base.GetFormattedValue(Combo.Pairs().FirstOrDefault(p => Equals(p.Key, value)).Value ?? "", rowIndex, ref cellStyle, null, null, context);

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var pair = Combo.Pairs().FirstOrDefault(p => p.Value == Convert.ToString(formattedValue));
            return pair.Value == null ? DBNull.Value : pair.Key;
        }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }
}
