/*
 * A DataGridView that can block clicks on single button cells, highlight the whole current row and
 * paint its vertical scroll bar with a gray brush. SetButtonColumnReadOnly marks button cells
 * read-only and greys their text, and OnCellContentClick then drops clicks on those cells or on
 * read-only button columns. Row highlighting works only while selectBackColorList exists, which
 * InitBackColorList creates or discards. OnCellEnter saves the back colour of every cell in the
 * entered row before painting, and OnCellLeave writes those colours back by column index and
 * empties the list. A GDI brush is created when the window is created, returned for vertical
 * scroll bar painting, and deleted when the window is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Constants = BravoLin.Utility.Constants;

//======================================================================
// It defines “DataGridViewEx.cs”				Date 22/01/2021
//======================================================================

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// Standard DataGridView custom class. Implementation of ButtonColumnReadOnly function.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        #region Fields

        /// <summary>
        /// 表示項目リストウィンドウメッセージ：WM_CREATE。
        /// </summary>
        private const int WM_CREATE = 1;

        /// <summary>
        /// 表示項目リストウィンドウメッセージ：WM_DESTROY。
        /// </summary>
        private const int WM_DESTROY = 2;

        /// <summary>
        /// 表示項目リストウィンドウメッセージ：WM_CTLCOLORSCROLLBAR。
        /// </summary>
        private const int WM_CTLCOLORSCROLLBAR = 311;

        /// <summary>
        /// バックエリアのブラシ。
        /// </summary>
        private IntPtr hBrush;

        /// <summary>
        /// 選択色リストのブラシ。
        /// </summary>
        private List<Color> selectBackColorList;

        #endregion

        #region COMライブラリ

        /// <summary>
        /// CreateSolidBrush takes a COLORREF value, which is why WndProc converts the colour with
        /// ColorTranslator.ToOle before calling it.
        /// </summary>
        [DllImport("Gdi32.dll")]
        public static extern IntPtr CreateSolidBrush(int crColor);

        /// <summary>
        /// Releases the brush that WndProc created, when the window receives WM_DESTROY.
        /// </summary>
        [DllImport("Gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the button column read-only transition.
        /// </summary>
        /// <param name="isReadOnly">ReadOnlyの場合はTrue、ReadOnlyでない場合はFalse。</param>
        /// <param name="clmIdx">列のインデックス。</param>
        /// <param name="rowIdx">行のインデックス。</param>
        public void SetButtonColumnReadOnly(bool isReadOnly, int clmIdx, int rowIdx = -1)
        {
            // The default of -1 applies the setting to every row: SetButtonColumnReadOnly(true, 3)
            // disables column 3 in all rows, while SetButtonColumnReadOnly(true, 3, 0) disables it
            // only in the first row.
            if (rowIdx == -1)
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    this.setReadOnly(row, clmIdx, isReadOnly);
                }
            }
            else
            {
                // rowIdx must be a valid index into Rows, or the indexer throws.
                this.setReadOnly(this.Rows[rowIdx], clmIdx, isReadOnly);
            }
        }

        /// <summary>
        /// Initializes the background color list.
        /// </summary>
        /// <param name="isNull">Set the return value to Null.</param>
        public void InitBackColorList(bool isNull)
        {
            // Passing true turns row highlighting off, because OnCellEnter and OnCellLeave skip
            // all colour handling while the list is null.
            if (isNull)
            {
                if (this.selectBackColorList != null)
                {
                    this.selectBackColorList.Clear();
                    this.selectBackColorList = null;
                }
            }
            else
            {
                // Passing false turns highlighting on. An existing list is kept, so calling it
                // again does not drop colours already saved for the highlighted row.
                if (this.selectBackColorList == null)
                {
                    this.selectBackColorList = new List<Color>();
                }
            }
        }

        #endregion

        #region Base method

        /// <summary>
        /// DataGridView.WndProcメソッドのオーバーライド。
        /// </summary>
        /// <param name="m">Windows メッセージを表す、System.Windows.Forms.Message オブジェクト。</param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // A new brush is created for each window handle, so a recreated handle gets its
                // own brush.
                case WM_CREATE:
                    this.hBrush = CreateSolidBrush(ColorTranslator.ToOle(Color.Gray));
                    break;

                // Frees the brush that belongs to the handle being destroyed.
                case WM_DESTROY:
                    DeleteObject(this.hBrush);
                    break;

                case WM_CTLCOLORSCROLLBAR:
                    // LParam carries the handle of the scroll bar being painted, and only the
                    // vertical scroll bar gets the gray brush. Returning before the base call
                    // stops the default handler from replacing m.Result. Any other scroll bar
                    // falls through to the base.
                    if (m.LParam.Equals(this.VerticalScrollBar.Handle))
                    {
                        m.Result = this.hBrush;
                        return;
                    }

                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// DataGridView.OnCellContentClickメソッドのオーバーライド。ボタン列なら、ReadOnly上書きなら処理を終了して、それ以外なら親クラスの処理を行います。
        /// </summary>
        /// <param name="e">イベントデータを格納しているDataGridViewCellEventArgs。</param>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // A negative column index means the row header, which cannot be a button column, so
            // the event is raised as usual.
            if (e.ColumnIndex < 0)
            {
                // 列インデックス範囲外なら親クラスの処理へ
                base.OnCellContentClick(e);

                return;
            }

            // A read-only button column, or a button cell made read-only by
            // SetButtonColumnReadOnly, blocks the click here.
            DataGridViewButtonColumn bclm = this.Columns[e.ColumnIndex] as DataGridViewButtonColumn;

            // The RowIndex test keeps the cell indexer away from the column header, whose row
            // index is -1. Returning without the base call means CellContentClick subscribers
            // never see the click.
            if (bclm != null && (bclm.ReadOnly || (e.RowIndex >= 0 && this[e.ColumnIndex, e.RowIndex].ReadOnly)))
            {
                // ボタン列がReadOnly上書きなら終了
                return;
            }

            base.OnCellContentClick(e);
        }

        /// <summary>
        /// DataGridView.OnCellEnterメソッドのオーバーライド。ボタン列じゃない場合は選択色を行全体につけます。
        /// </summary>
        /// <param name="e">イベントデータを格納しているDataGridViewCellEventArgs。</param>
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);

            // Header cells have negative indices and have no row to highlight.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            // Entering a button cell leaves the row colours alone and keeps any colours already
            // saved.
            if (this.selectBackColorList != null && !(this.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                // Clearing drops any earlier row's colours, so that list index i matches column i
                // of this row.
                this.selectBackColorList.Clear();

                for (int i = 0; i < this.Rows[e.RowIndex].Cells.Count; i++)
                {
                    DataGridViewCell cell = this.Rows[e.RowIndex].Cells[i];

                    // Every cell is saved, button cells included, so the indices line up with the
                    // restore loop. For example, a row of text, button, text saves three colours
                    // and paints only cells 0 and 2.
                    this.selectBackColorList.Add(cell.Style.BackColor);

                    if (!(this.Columns[i] is DataGridViewButtonColumn))
                    {
                        // Changing the cell's own style keeps the highlight on the whole row, not
                        // just the selected cell.
                        cell.Style.BackColor = SystemColors.Highlight;
                    }
                }
            }
        }

        /// <summary>
        /// DataGridView.OnCellleaveメソッドのオーバーライド。ボタン列じゃない場合は選択色を行全体から元に戻ります。
        /// </summary>
        /// <param name="e">イベントデータを格納しているDataGridViewCellEventArgs。</param>
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellLeave(e);

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            // A zero count means no row has been highlighted since the last restore, so there is
            // nothing to restore.
            if (this.selectBackColorList != null && this.selectBackColorList.Count != 0)
            {
                // Each non-button cell gets back the colour saved at the same column index when
                // the row was entered.
                for (int i = 0; i < this.Rows[e.RowIndex].Cells.Count; i++)
                {
                    DataGridViewCell cell = this.Rows[e.RowIndex].Cells[i];

                    if (!(this.Columns[i] is DataGridViewButtonColumn))
                    {
                        cell.Style.BackColor = this.selectBackColorList[i];
                    }
                }
                // The saved colours belong to the row just restored, so they are not used again.
                this.selectBackColorList.Clear();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Settings the read only transition.
        /// </summary>
        /// <param name="row">行。</param>
        /// <param name="clmIdx">列のインデックス。</param>
        /// <param name="isReadOnly">ReadOnlyの場合はTrue、ReadOnlyでない場合はFalse。</param>
        private void setReadOnly(DataGridViewRow row, int clmIdx, bool isReadOnly)
        {
            // OnCellContentClick checks ReadOnly. The fore colours only make the button text look
            // disabled, and SelectionForeColor is set as well so the look holds while the cell is
            // selected.
            if (isReadOnly)
            {
                row.Cells[clmIdx].ReadOnly = true;
                row.Cells[clmIdx].Style.ForeColor = Constants.FgdButtonDis;
                row.Cells[clmIdx].Style.SelectionForeColor = Constants.FgdButtonDis;
            }
            else
            {
                row.Cells[clmIdx].ReadOnly = false;
                // Re-enabling sets white text rather than restoring whatever colour the cell had
                // before.
                row.Cells[clmIdx].Style.ForeColor = Color.White;
                row.Cells[clmIdx].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// DataGridView initialize.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.RowTemplate.Height = 21;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
