/*
 * Writes tabular data to a legacy Excel .xls file through NPOI's HSSF classes. Export first builds
 * a header row from the column definitions, then one row per data list, filling cells in column
 * order. Data cells reuse one style per horizontal alignment, taken from GetCellStyle and cached,
 * before the workbook is written to the given path. ExcelColumn supplies each column's title,
 * width and alignment.
 */
using System.Collections.Generic;

using System.IO;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// excel文件操作
    /// </summary>
    public class ExcelFileUtil
    {
        /// <summary>
        /// 导出excel表
        /// </summary>
        /// <param name="filePath">excel文件路径</param>
        /// <param name="sheetName">excel sheet名称</param>
        /// <param name="colList">excel表列头集合</param>
        /// <param name="dataList">excel表每行数据集合，按照列头集合的列顺序生成</param>
        public static string Export(string filePath, string sheetName, List<ExcelColumn> colList, List<List<string>> dataList)
        {
            // A null or empty sheet name falls back to "Sheet1".
            if (string.IsNullOrEmpty(sheetName))
            {
                sheetName = "Sheet1";
            }
            IWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(sheetName);

            IRow row = null;
            ICell cell = null;
            //列头样式
            IFont columnTitleFont = workbook.CreateFont();
            columnTitleFont.FontName = "宋体";
            columnTitleFont.FontHeightInPoints = 10;
            // 700 is the bold weight in the Excel font model; 400 is normal.
            columnTitleFont.Boldweight = 700;
            ICellStyle columnTitleStyle = workbook.CreateCellStyle();
            columnTitleStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;// 左右居中 
            columnTitleStyle.BorderBottom = BorderStyle.Medium; ;// 底部边框
            columnTitleStyle.BottomBorderColor = HSSFColor.Black.Index;
            columnTitleStyle.SetFont(columnTitleFont);
            sheet.DefaultRowHeightInPoints = 20;

            //生成excel表列头
            if (colList != null)
            {
                row = sheet.CreateRow(0);
                for (int i = 0; i < colList.Count; i++)
                {
                    ExcelColumn column = colList[i];
                    // Width is counted in characters, while NPOI measures column width in 1/256 of
                    // a character, so a Width of 15 becomes 3840.
                    sheet.SetColumnWidth(i, column.Width * 256);

                    cell = row.CreateCell(i);
                    cell.CellStyle = columnTitleStyle;
                    cell.SetCellValue(column.Title);

                }
            }
            //生成excel表每行数据
            Dictionary<HorizontalAlignment, ICellStyle> styleCache = new Dictionary<HorizontalAlignment, ICellStyle>();
            if (dataList != null)
            {
                for (int i = 0; i < dataList.Count; i++)
                {
                    // Data rows start at row 1 because row 0 is kept for the header, even when no
                    // header was written.
                    row = sheet.CreateRow(i + 1);
                    List<string> rowData = dataList[i];

                    // The column list decides how many cells each row gets. With three columns, a
                    // row of two values gets an empty third cell, and a row of four values loses
                    // its fourth.
                    for (int j = 0; j < colList.Count; j++)
                    {
                        ExcelColumn column = colList[j];
                        
                        cell = row.CreateCell(j);

                        // One font and style is created per alignment and reused. The .xls format caps a
                        // workbook at about 4000 cell styles.
                        ICellStyle style;
                        if (!styleCache.TryGetValue(column.HorAlignment, out style))
                        {
                            style = GetCellStyle(workbook, column.HorAlignment);
                            styleCache[column.HorAlignment] = style;
                        }
                        cell.CellStyle = style;
                        cell.SetCellValue(j < rowData.Count ? rowData[j] : "");
                    }
                }
            }

            //写入excel文件
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                // FileMode.Create replaces any existing file at filePath. Nothing is written until
                // every row has been built.
                workbook.Write(fs);
            }
            workbook = null;
            sheet = null;
            row = null;
            cell = null;

            return filePath;
        }

        /// <summary>
        /// 获取cell样式
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="horAlignment"></param>
        /// <returns></returns>
        public static ICellStyle GetCellStyle(IWorkbook workbook,HorizontalAlignment horAlignment)
        {
            // Each call adds a new font and a new style to the workbook, which is why Export
            // caches one style per alignment instead of calling this for every cell.
            IFont font = workbook.CreateFont();
            font.FontName = "宋体";
            font.FontHeightInPoints = 10;
            ICellStyle cellStyle = workbook.CreateCellStyle();
            cellStyle.Alignment = horAlignment;
            cellStyle.SetFont(font);

            return cellStyle;
        }
    }


    /// <summary>
    /// Column definition consumed by Export. Width is in characters and is scaled by 256 when
    /// applied; HorAlignment picks the cached data-cell style.
    /// </summary>
    public class ExcelColumn
    {
        public string Title { get; set; }
        public int Width { get; set; }

        public HorizontalAlignment HorAlignment { get; set; }

    }
}
