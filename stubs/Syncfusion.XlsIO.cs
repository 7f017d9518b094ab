// Stand-in for Syncfusion XlsIO (paid licence): an in-memory workbook with only what Web.Utils uses.
namespace Syncfusion.XlsIO
{
    using System.Collections.Generic;
    using System.Linq;

    public enum ExcelKnownColors
    {
        Blue
    }

    public interface IWorkbook
    {
        IList<IWorksheet> Worksheets { get; }
    }

    public interface IWorksheet
    {
        IRange Range { get; }
        void InsertRow(int rowIndex, int rowCount);
    }

    public interface IRange
    {
        IRange this[string address] { get; }
        string Text { get; set; }
        CellStyle CellStyle { get; }
    }

    public class CellStyle
    {
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public bool Bold { get; set; }
        public ExcelKnownColors Color { get; set; }
        public double Size { get; set; }
    }

    public class Workbook : IWorkbook
    {
        public Workbook(int sheetCount)
        {
            Worksheets = Enumerable.Range(0, sheetCount).Select(x => (IWorksheet)new Worksheet()).ToList();
        }

        public IList<IWorksheet> Worksheets { get; }
    }

    public class Worksheet : IWorksheet
    {
        internal Dictionary<string, Range> Cells = new Dictionary<string, Range>();

        public IRange Range => new Range(this);

        public void InsertRow(int rowIndex, int rowCount)
        {
            Cells = Cells.ToDictionary(x =>
            {
                var column = x.Key.TrimEnd("0123456789".ToCharArray());
                var row = int.Parse(x.Key.Substring(column.Length));
                return column + (row < rowIndex ? row : row + rowCount);
            }, x => x.Value);
        }
    }

    public class Range : IRange
    {
        readonly Worksheet sheet;

        public Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Addresses are exact dictionary keys in this stub, so "A1:C3" names a single cell here,
        /// whereas XlsIO treats it as a block of cells.
        /// </summary>
        public IRange this[string address] => sheet.Cells.TryGetValue(address, out var cell) ? cell : sheet.Cells[address] = new Range(sheet);
        public string Text { get; set; }
        public CellStyle CellStyle { get; } = new CellStyle();
    }
}
