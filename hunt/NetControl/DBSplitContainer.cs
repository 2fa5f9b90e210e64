using System.Windows.Forms;

namespace hunt.NetControl
{
    // 無標題框，可用 Splitter Distance 設定 Hide/Show 之分割窗格
    class DBSplitContainer : SplitContainer
    {
        /// <summary>
        /// Sets a transparent back colour, zero margin and double-buffered painting done entirely
        /// in WM_PAINT without a separate background erase, which cuts flicker.
        /// </summary>
        public DBSplitContainer()  : base ()
        {
            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            System.Drawing.Color  myColor = System.Drawing.Color.Transparent;
            BackColor = myColor;

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            // 預先定義的窗體類別，包含(背景透明、可随意設定 Form 及 Controls 的背景顏色、自動進行 Form 繪圖等設定
            SetStyle(ControlStyles.UserPaint |                                      // 設定背景透明
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
