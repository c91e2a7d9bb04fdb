using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// A combo box cell that shows the display member of the item whose value member it holds, and
    /// takes the display member of the item chosen in it back to that item's value member. Mono's
    /// DataGridViewComboBoxCell does neither: it shows the raw value (an ID) and cannot parse the
    /// chosen name back (FormatException), so no item can be chosen in its grid.
    /// </summary>
    internal class LookupComboBoxCell : DataGridViewComboBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // A value that matches no item, such as a new row's empty ID, shows nothing.
            return Convert.ToString(Lookup(value, ValueMember, DisplayMember));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object value = Lookup(formattedValue, DisplayMember, ValueMember);
            if (value != null)
            {
                return value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// The member named to of the first item of DataSource whose member named from equals key;
        /// null when there is none.
        /// </summary>
        private object Lookup(object key, string from, string to)
        {
            IEnumerable items = DataSource as IEnumerable;
            if (key != null && items != null && !String.IsNullOrEmpty(from) && !String.IsNullOrEmpty(to))
            {
                foreach (object item in items)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    if (key.Equals(properties[from].GetValue(item)))
                    {
                        return properties[to].GetValue(item);
                    }
                }
            }
            return null;
        }
    }
}
