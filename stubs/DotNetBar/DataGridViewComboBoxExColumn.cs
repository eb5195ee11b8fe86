// Stand-in for the DataGridViewComboBoxExColumn of the DevComponents DotNetBar library, which no
// package registry serves: a combo box column with the members the channel grid sets. A column
// left at DropDown also takes typed text of up to MaxInputLength characters that is not in Items,
// and that text becomes the cell's value.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboBoxExColumn()
        {
            this.CellTemplate = new DataGridViewComboBoxExCell();
        }

        public int DropDownHeight { get; set; } = 106;
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;
        public ImeMode ImeMode { get; set; }
        public bool IntegralHeight { get; set; } = true;
        public int ItemHeight { get; set; } = 15;
        public int MaxInputLength { get; set; } = 32767;
        public RightToLeft RightToLeft { get; set; }
    }

    public class DataGridViewComboBoxExCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewComboBoxExColumn column = (DataGridViewComboBoxExColumn)this.OwningColumn;
            ComboBox comboBox = (ComboBox)this.DataGridView.EditingControl;
            comboBox.DropDownStyle = column.DropDownStyle;
            comboBox.MaxLength = column.MaxInputLength;
            comboBox.DropDownHeight = column.DropDownHeight;
            comboBox.IntegralHeight = column.IntegralHeight;
            if (column.DropDownStyle == ComboBoxStyle.DropDown)
            {
                comboBox.Text = Convert.ToString(initialFormattedValue);
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && !this.Items.Contains(value))
            {
                return Convert.ToString(value);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (formattedValue is string && !this.Items.Contains(formattedValue))
            {
                return formattedValue;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
