/*
 * Tests the file helpers: the Excel export writes a header row and typed cells, UI options survive
 * a write and a fresh read, a missing or bad licence file gives null, and the export folder helper
 * reports whether the folder exists afterwards. Each failure case expects a false or null result,
 * not an exception.
 */
using System;
using System.Data;
using System.IO;
using Common;
using Models;
using OfficeOpenXml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The file jobs: export, settings, licence file and export folder.
    /// </summary>
    public class OfficeTests
    {
        /// <summary>
        /// Only builds a unique name under the temp folder and creates nothing, so callers add an
        /// extension or subfolder.
        /// </summary>
        static string TempPath()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void ExcelFileHoldsHeaderAndNumbers()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("单号");
            dt.Columns.Add("结算重量", typeof(double));
            dt.Rows.Add("3708680303624", 1.35);
            string path = TempPath() + ".xlsx";

            Assert.True(new CreateExcelFile().CreateExcelDocument(dt, path));
            using (ExcelPackage objPackage = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet ws = objPackage.Workbook.Worksheets[1];
                Assert.Equal("单号", ws.Cells["A1"].Value);
                Assert.Equal("结算重量", ws.Cells["B1"].Value);
                // The long parcel number stays text, so it is written as a string and not a
                // number.
                Assert.Equal("3708680303624", ws.Cells["A2"].Value);
                // A double column gives a numeric cell, which is why the value compares equal to
                // 1.35 and not to "1.35".
                Assert.Equal(1.35, ws.Cells["B2"].Value);
            }
            // The file just written is used as a folder, so the path cannot exist and the export
            // must return false.
            Assert.False(new CreateExcelFile().CreateExcelDocument(dt, Path.Combine(path, "x.xlsx")));
        }

        [Fact]
        public void OptionsRoundTripAndMissingFileGivesNull()
        {
            // Removes the stored options file first, so ReadOption has nothing to load and must
            // give null.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UiOption.dat"));
            UiOption objUiOption = new UiOption();
            Assert.Null(objUiOption.ReadOption());

            objUiOption.WriteOption(new UIItem() { PreviewCkb = false, CloseCkb = true, tkbDelayTime = 120, OutPath = "/tmp/导出/" });
            // A fresh UiOption reads the values back, so they must come from the written file and
            // not from the earlier object.
            UIItem objItem = new UiOption().ReadOption();
            Assert.False(objItem.PreviewCkb);
            Assert.True(objItem.CloseCkb);
            Assert.Equal(120, objItem.tkbDelayTime);
            Assert.Equal("/tmp/导出/", objItem.OutPath);
        }

        [Fact]
        public void LicenceFileMissingOrGarbledGivesNull()
        {
            Assert.Null(new Secret().GetRegFromFile("NoSuchLicence.sys"));
            // Writes readable text that is not a valid licence, which GetRegFromFile must reject
            // with null.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Garbled.sys"), "QUJDREVGR0hJSktMTU5PUA==");
            Assert.Null(new Secret().GetRegFromFile("Garbled.sys"));
        }

        [Fact]
        public void ExportFolderIsCreatedUnlessBlocked()
        {
            string path = Path.Combine(TempPath(), "韵达导出");
            Assert.True(new FileOp().CheckCreatPath(path));
            Assert.True(Directory.Exists(path));
            // A second call on a folder that already exists still reports success.
            Assert.True(new FileOp().CheckCreatPath(path));

            string file = TempPath();
            File.WriteAllText(file, "");
            // The parent of this path is a plain file, so the folder cannot be created and the
            // result is false.
            Assert.False(new FileOp().CheckCreatPath(Path.Combine(file, "sub")));
        }
    }
}
