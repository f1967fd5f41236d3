/*
 * Shows one CellInfo in a window-filling PropertyGrid; the first argument, parsed as an int, sets
 * InfoKind, otherwise it is 2.
 */
using System;
using System.Windows.Forms;
using JalvoRia.VBReport.Design;

namespace JalvoRia.VBReport.Example
{
    /// <summary>
    /// 1 つのセル定義をプロパティグリッドに表示します。引数は InfoKind です(省略時は 2)。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CellInfo cell = new CellInfo();
            cell.ID = "Cell1";
            // End indices of 2, with the starts left as created, make the cell the range A1:C3,
            // which under InfoKind 2 also lists the repeat category.
            cell.CellPosition.EndColumnIndex = 2;
            cell.CellPosition.EndRowIndex = 2;
            cell.InfoKind = args.Length > 0 ? int.Parse(args[0]) : 2;

            Form form = new Form();
            form.Text = "CellInfo";
            form.Width = 480;
            form.Height = 640;
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = cell;
            form.Controls.Add(grid);
            Application.Run(form);
        }
    }
}
