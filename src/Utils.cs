namespace Web {
    using System.Web.UI;
    using System;
    using Syncfusion.XlsIO;

    public static class Utils {
        
        /// <summary>
        /// Añade un título a la excel (Se añade en la fila 1)
        /// </summary>
        public static void AñadirTituloExcel(IWorkbook workbook, int numSheet, string titulo) {
            // numSheet is a zero-based sheet index.
            IWorksheet worksheet = workbook.Worksheets[numSheet];
            // Existing content moves down three rows, so row 1 becomes row 4, leaving A1 for the
            // title and two blank rows.
            worksheet.InsertRow(1, 3);
            worksheet.Range["A1"].CellStyle.Font.Bold = true;
            worksheet.Range["A1"].CellStyle.Font.Color = ExcelKnownColors.Blue;
            worksheet.Range["A1"].CellStyle.Font.Size = 18;
            worksheet.Range["A1"].Text = titulo;
        }

        /// <summary>
        /// Añade un título a la excel (Se añade en la fila 1)
        /// </summary>
        public static void AñadirTituloExcel(IWorksheet worksheet, string titulo) {
            // Same three-row shift as the workbook overload, applied to the given sheet.
            worksheet.InsertRow(1, 3);
            worksheet.Range["A1"].CellStyle.Font.Bold = true;
            worksheet.Range["A1"].CellStyle.Font.Color = ExcelKnownColors.Blue;
            worksheet.Range["A1"].CellStyle.Font.Size = 18;
            worksheet.Range["A1"].Text = titulo;
        }
    }
}
