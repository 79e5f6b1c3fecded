// Stand-in for the DevExpress WinForms library, which no registry here serves: the shared
// types (appearance, tool tips, SVG images, summaries) that the program's code calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>Text of a value as a cell shows it: empty for no value.</summary>
        internal string Format(object value, string defaultFormat)
        {
            if (value == null || value is DBNull) return "";
            string format = FormatString.Length != 0 ? FormatString : defaultFormat;
            return value is IFormattable formattable && format != null ? formattable.ToString(format, null) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Colours and font of a control; what is set goes straight to the control.</summary>
    public class AppearanceObject
    {
        private readonly Control _owner;

        public AppearanceObject(Control owner)
        {
            _owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor { get { return _owner.BackColor; } set { _owner.BackColor = value; } }
        public Color ForeColor { get { return _owner.ForeColor; } set { _owner.ForeColor = value; } }
        public Font Font { get { return _owner.Font; } set { _owner.Font = value; } }
    }

    public class ImageOptions
    {
        public ContentAlignment Alignment { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image kept as its bytes; nothing draws it here.</summary>
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            Data = copy.ToArray();
        }

        public byte[] Data { get; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public bool IsTotalSummary { get; internal set; } = true;
        public object Item { get; internal set; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object FieldValue { get; internal set; }
        public object TotalValue { get; set; }
    }

    /// <summary>The view's access to the rows of its data source.</summary>
    public class DataController
    {
        private readonly ColumnView _view;

        public DataController(ColumnView view)
        {
            _view = view;
        }

        public int ListSourceRowCount => _view.DataRowCount;

        /// <summary>The distinct values of a column over the first maxCount rows, nulls left out.</summary>
        public object[] GetUniqueColumnValues(string fieldName, int maxCount, bool includeNull, bool roundDataTime)
        {
            return Enumerable.Range(0, Math.Min(maxCount, _view.DataRowCount))
                .Select(handle => _view.GetRowCellValue(handle, fieldName))
                .Where(value => includeNull || (value != null && !(value is DBNull)))
                .Distinct().ToArray();
        }
    }
}
