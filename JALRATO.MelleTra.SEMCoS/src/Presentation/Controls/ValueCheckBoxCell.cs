using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// A check box cell that is checked when it holds its TrueValue and gives back its TrueValue or
    /// FalseValue when the user checks or clears it. Mono's DataGridViewCheckBoxCell ignores both:
    /// it gives back true or false, which an int property refuses, and draws only a bool as checked.
    /// </summary>
    internal class ValueCheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && TrueValue != null && value.Equals(TrueValue))
            {
                return true;
            }
            if (value != null && FalseValue != null && value.Equals(FalseValue))
            {
                return false;
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (formattedValue is bool && TrueValue != null && FalseValue != null)
            {
                return (bool)formattedValue ? TrueValue : FalseValue;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// Paints the cell without its box, then the box, checked for the value being edited or for
        /// the TrueValue held.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
            {
                bool isChecked = EditingCellValueChanged
                    ? true.Equals(EditingCellFormattedValue)
                    : (value != null && (value.Equals(TrueValue) || true.Equals(value)));
                Point location = new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2);
                CheckBoxRenderer.DrawCheckBox(graphics, location,
                    isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            }
        }
    }
}
