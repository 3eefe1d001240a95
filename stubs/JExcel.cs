// Stands in for Winston.JExcel; the .xls format itself is written by the NuGet package NPOI.
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Winston
{
    public static class JExcel
    {
        /// <summary>
        /// Writes the table as a sheet named after dt.TableName, with the column names as the
        /// first row. An existing workbook at path is kept and the sheet added to it (a sheet of
        /// the same name is replaced).
        /// </summary>
        public static void DataTableToExcel(DataTable dt, string path)
        {
            HSSFWorkbook book;
            if (File.Exists(path))
            {
                using (FileStream fs = File.OpenRead(path))
                    book = new HSSFWorkbook(fs);
            }
            else
                book = new HSSFWorkbook();

            int old = book.GetSheetIndex(dt.TableName);
            if (old >= 0)
                book.RemoveSheetAt(old);
            ISheet sheet = book.CreateSheet(dt.TableName);

            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++)
                header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                    row.CreateCell(c).SetCellValue(dt.Rows[r][c].ToString());
            }

            using (FileStream fs = File.Create(path))
                book.Write(fs);
        }
    }
}
