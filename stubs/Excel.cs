// Stand-in for Excel's interop types: Excel is a host program that can't run here. It holds only
// the members that customerPage.excelMaker calls, named and shaped as in Excel's object model, and
// keeps the values written to its cells in memory; it shows and saves nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        public Workbook Add(object Template = null)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();
    }

    public class Worksheet
    {
        readonly Pictures pictures = new Pictures();

        public Range Cells { get; } = new Range();

        public object Pictures(object Index = null)
        {
            return pictures;
        }
    }

    public class Range
    {
        readonly Dictionary<Tuple<object, object>, object> values = new Dictionary<Tuple<object, object>, object>();

        public object this[object RowIndex, object ColumnIndex]
        {
            get { values.TryGetValue(Tuple.Create(RowIndex, ColumnIndex), out object value); return value; }
            set { values[Tuple.Create(RowIndex, ColumnIndex)] = value; }
        }
    }

    public class Pictures
    {
        public Picture Insert(string Filename, object Converter = null)
        {
            return new Picture();
        }
    }

    public class Picture
    {
        public double Left { get; set; }
        public double Top { get; set; }
    }
}
