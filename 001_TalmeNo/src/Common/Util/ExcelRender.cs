using System.Data;
using System.IO;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// excel文件读取（.xls）
    /// </summary>
    public static class ExcelRender
    {
        /// <summary>
        /// 第一个工作表是否有数据
        /// </summary>
        /// <param name="excelFileStream">excel文件流</param>
        public static bool HasData(MemoryStream excelFileStream)
        {
            using (excelFileStream)
            {
                IWorkbook workbook = new HSSFWorkbook(excelFileStream);
                return workbook.NumberOfSheets > 0 && workbook.GetSheetAt(0).PhysicalNumberOfRows > 0;
            }
        }

        /// <summary>
        /// 将excel工作表转为DataTable，列名取表头行，其后每行一条记录，单元格均为文本
        /// </summary>
        /// <param name="excelFileStream">excel文件流</param>
        /// <param name="sheetIndex">工作表序号</param>
        /// <param name="headerRowIndex">表头行号</param>
        public static DataTable RenderFromExcel(MemoryStream excelFileStream, int sheetIndex, int headerRowIndex)
        {
            using (excelFileStream)
            {
                ISheet sheet = new HSSFWorkbook(excelFileStream).GetSheetAt(sheetIndex);
                DataTable table = new DataTable();
                IRow headerRow = sheet.GetRow(headerRowIndex);
                for (int i = 0; i < headerRow.LastCellNum; i++)
                {
                    table.Columns.Add(headerRow.GetCell(i).ToString());
                }
                for (int i = headerRowIndex + 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dataRow = table.NewRow();
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        ICell cell = row.GetCell(j);
                        dataRow[j] = cell == null ? string.Empty : cell.ToString();
                    }
                    table.Rows.Add(dataRow);
                }
                return table;
            }
        }
    }
}
