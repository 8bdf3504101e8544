// Stand-in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a
// host program that these machines lack. This keeps what the program hands it and writes each
// value put into a cell to standard output as "Sheet name!D3 = value"; formatting calls do
// nothing. It computes nothing of its own.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlEnableSelection { xlNoRestrictions = -4142 }

    public enum XlRangeAutoFormat { xlRangeAutoFormatClassic2 = 2 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }
        public Workbooks Workbooks { get; private set; }
        public _Worksheet ActiveSheet { get; internal set; }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// A new workbook of one sheet, which becomes the active sheet.
        /// </summary>
        public void Add()
        {
            app.ActiveSheet = new _Worksheet();
        }
    }

    public class _Worksheet
    {
        public _Worksheet()
        {
            Cells = Columns = Range = new Range(this);
        }

        public string Name { get; set; }
        public XlEnableSelection EnableSelection { get; set; }
        public Range Cells { get; private set; }
        public Range Columns { get; private set; }
        public Range Range { get; private set; }
    }

    public class Range
    {
        private readonly _Worksheet sheet;

        internal Range(_Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public dynamic NumberFormat { get; set; }

        /// <summary>
        /// Cells[row, column] = value writes the value out; any other use gives a range of the
        /// same sheet for a formatting call.
        /// </summary>
        public dynamic this[object cell1, object cell2 = null]
        {
            get { return new Range(sheet); }
            set { Console.WriteLine("{0}!{1}{2} = {3}", sheet.Name, cell2, cell1, value); }
        }

        public void Merge(object across) { }
        public void AutoFormat(XlRangeAutoFormat format) { }
        public void AutoFit() { }
        public void Replace(object what, object replacement) { }
    }
}
