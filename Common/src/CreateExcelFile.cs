/*
 * Turns a DataTable into a single-sheet .xlsx file with EPPlus, and reports success as a bool
 * instead of throwing.
 */
using System;
using System.Data;
using System.IO;
using OfficeOpenXml;

namespace Common
{
    /// <summary>
    /// 导出Excel文件
    /// </summary>
    public class CreateExcelFile
    {
        /// <summary>
        /// 把数据表写成一个工作表的xlsx文件，首行为列名
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="path">文件路径</param>
        /// <returns>写入成功返回true</returns>
        public bool CreateExcelDocument(DataTable dt, string path)
        {
            try
            {
                using (ExcelPackage objPackage = new ExcelPackage())
                {
                    // Because the second argument is true, row 1 holds the column names and the
                    // data rows start at A2.
                    objPackage.Workbook.Worksheets.Add("Sheet1").Cells["A1"].LoadFromDataTable(dt, true);
                    objPackage.SaveAs(new FileInfo(path));
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure while building or saving, such as an unwritable path or a file
                // locked by another program, ends here as false.
                return false;
            }
        }
    }
}
