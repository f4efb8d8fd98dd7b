/*
 * Exports a DataGridView to Excel through Office interop. It starts Excel, writes a merged title
 * row, a header row and the grid's cell text into the first sheet, and saves a copy to the given
 * path. It then closes the workbook and quits Excel whatever the outcome. Success or failure is
 * shown in a message box, not returned or thrown.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace YHVenditionManages.Controls
{
    /// <summary>
    /// 类名：WorkToExcel
    /// 描述：将数据导出到EXCEL
    /// </summary>
    public class WorkToExcel
    {
        /// <summary>
        /// 数据导出
        /// </summary>
        /// <param name="dgv">数据资源</param>
        /// <param name="filename">导出名称</param>
        /// <param name="fname">导出标题</param>
        public void DataGrieViewToExcel(DataGridView dgv, string filename, string fname)
        {
            // These are declared outside the try so the finally block can release whatever was
            // created before a failure.
            Excel.Application xlApp = null;
            Excel.Workbook xlBook = null;
            try
            {
                xlApp = new Excel.Application();
                if (xlApp == null)
                {
                    throw new Exception("系统中没有EXCEL,请先安装！！");
                }
                // With an empty filename nothing is written and no message is shown, but Excel is
                // still started and quit.
                if (filename != string.Empty)
                {
                    xlBook = xlApp.Workbooks.Add(true);
                    Excel.Worksheet xlSheet = (Excel.Worksheet)xlBook.Worksheets[1];
                    //设置打印网格线
                    xlSheet.PageSetup.PrintGridlines = true;
                    //设置纸张方向：xlLandscape-横向；xlPortrait-纵向
                    xlSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape; 
                    //合并单元格
                    xlSheet.get_Range(xlSheet.Cells[1, 1], xlSheet.Cells[1, dgv.Columns.Count]).Merge(true);
                    xlSheet.get_Range(xlSheet.Cells[1, 1], xlSheet.Cells[1, dgv.Columns.Count]).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    xlSheet.Cells[1, 1] = fname;
                    // Starting at 1 leaves grid column 0 out, and grid column i lands in Excel
                    // column i+1, so Excel column 1 stays empty below the title. Rows are offset
                    // by 3 because rows 1 and 2 hold the title and headers; for example, the grid
                    // cell at column 2, row 0 goes to Excel row 3, column 3.
                    for (int i = 1; i < dgv.Columns.Count; i++)
                    {
                        xlSheet.Cells[2, i + 1] = dgv.Columns[i].HeaderText;
                        for (int j = 0; j < dgv.Rows.Count; j++)
                        {
                            // A null cell gets an empty string written back into the grid itself,
                            // so ToString below has a value to call.
                            if (dgv[i, j].Value == null)
                            {
                                dgv[i, j].Value = "";
                            }
                            xlSheet.Cells[j + 3, i + 1] = dgv[i, j].Value.ToString();
                        }
                    }
                    // SaveCopyAs writes the file; the workbook itself is closed unsaved below.
                    xlBook.SaveCopyAs(filename);
                    MessageBox.Show("数据导出成功！");
                }
            }
            catch (Exception ex1)
            {
                // Any failure, including one raised by Excel, ends up here, and its message is
                // appended to the prompt.
                MessageBox.Show("数据导出失败！" + ex1.Message);
            }
            finally
            {
                //关闭工作簿（不保存）并退出 EXCEL
                if (xlBook != null) xlBook.Close(false);
                if (xlApp != null) xlApp.Quit();
            }
        }
    }
}
