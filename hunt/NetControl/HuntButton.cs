using System.Windows.Forms;

namespace hunt.NetControl
{
    class HuntButton : Button
    {
        int iShowIndex;
        /// <summary>
        /// The page index for this button; it is only stored here and never read by this class.
        /// </summary>
        public int iShowPageIndex
        {
            get { return iShowIndex; }
            set { iShowIndex = value; }
        }

        public HuntButton()
            : base()
        {
            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            //設定 Button 顯示風格
            FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            // A flat style with zero border leaves only the image and text, with no outline.
            FlatAppearance.BorderSize = 0;                 // Button 邊框寬度，用來顯示圖片(IsFullButton = true 時，顯示區塊)
        }
    }
}
