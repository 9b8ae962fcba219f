/*
 * Static WinForms recoloring helpers. One is shaped as an event handler that tints a button by its
 * enabled state. The other paints grid cells whose value in a chosen column equals a given key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DotNet.WinForm
{
    public class ControlChange
    {
        /// <summary>
        /// Button 控件颜色变化的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ButtonColorChange(object sender, EventArgs e)
        {
            // The sender must be a Button, or the cast throws.
            Button k = (System.Windows.Forms.Button)sender;
            if (k.Enabled)
                k.BackColor = System.Drawing.Color.DarkKhaki;
            else
                k.BackColor = System.Drawing.Color.Silver;
        }

        /// <summary>
        /// 更新表格行颜色
        /// </summary>
        /// <param name="GridView"></param>
        /// <param name="Field">字段</param>
        /// <param name="parameters">字段值和颜色键值对列表</param>
        public static void UpdateDataGridViewRowColors(DataGridView GridView, string Field, List<KeyValuePair<string, System.Drawing.Color>> parameters)
        {
            if (parameters == null)
                return;

            foreach (KeyValuePair<string, System.Drawing.Color> kvp in parameters)
            {
                // Null or empty keys are skipped. Every row is scanned for each remaining pair, so
                // when a key repeats, the later pair's color wins.
                if (kvp.Key != null && kvp.Key.Length > 0)
                {
                    foreach (DataGridViewRow row in GridView.Rows)
                    {
                        if (row.Cells[Field].Value != null)
                        {
                            var rowValue = row.Cells[Field].Value.ToString();

                            // Only the Field column's cell is painted, not the whole row. The
                            // match is on the cell's ToString text, so a cell holding the integer
                            // 1 matches the key "1".
                            if (rowValue == kvp.Key)
                            {
                                row.Cells[Field].Style.BackColor = kvp.Value;
                            }
                        }
                    }
                }
            }
        }

    }
}
