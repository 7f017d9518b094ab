/*
 * Checks that the title helper changes only the sheet it targets: the workbook overload with index
 * 1 leaves the first sheet untouched, and after the sheet overload on the first sheet, both sheets
 * show a bold, blue, size 18 title in A1.
 */
namespace Web.Tests
{
    using Syncfusion.XlsIO;
    using Xunit;

    public class UtilsTests
    {
        [Fact]
        public void AñadirTituloExcel_TitlesOnlyTheGivenSheet()
        {
            var workbook = new Workbook(2);
            var first = workbook.Worksheets[0];
            first.Range["B1"].Text = workbook.Worksheets[1].Range["B1"].Text = "dato";
            Utils.AñadirTituloExcel(workbook, 1, "Informe");
            Assert.Equal("dato", first.Range["B1"].Text);
            Utils.AñadirTituloExcel(first, "Informe");
            foreach (var sheet in workbook.Worksheets)
            {
                var font = sheet.Range["A1"].CellStyle.Font;
                Assert.Equal("Informe", sheet.Range["A1"].Text);
                Assert.True(font.Bold);
                Assert.Equal(ExcelKnownColors.Blue, font.Color);
                Assert.Equal(18, font.Size);
                // Because B1's earlier text turns up at B4 and B1 is left empty, the test expects
                // three rows to be inserted above it.
                Assert.Equal("dato", sheet.Range["B4"].Text);
                Assert.Null(sheet.Range["B1"].Text);
            }
        }
    }
}
