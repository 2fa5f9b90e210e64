using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace hunt.NetControl
{
    // 預先定義的窗體類別，包含(背景透明、可随意設定 Form 及 Controls 的背景顏色、自動進行 Form 繪圖等設定
    // 此類別之窗體控制項等，不適用於基本平台"SDK Framework"屬性視窗中,若有在此 Form 上再叫出對話窗,
    //  則可能產生自訂標題列被蓋掉的非預期行為
    class TansparentBackColorForm : Form
    {
        /// <summary>
        /// The form is added to container so that it is disposed with it. A null container throws.
        /// </summary>
        public TansparentBackColorForm(System.ComponentModel.IContainer container) : base ()
        {
            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            container.Add(this);
            // SupportsTransparentBackColor lets BackColor accept alpha colours. The other flags
            // paint double-buffered, entirely within WM_PAINT.
            SetStyle(ControlStyles.UserPaint |                  
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            // TransparencyKey matches BackColor, so every pixel drawn in the system Control colour
            // shows through, including controls that use that colour.
            TransparencyKey = System.Drawing.SystemColors.Control;              // 設定透明色
            this.BackColor = System.Drawing.SystemColors.Control;               // SystemColors是用系統色彩表，會直接套用目前Windows系統色彩
        }

        /// <summary>
        /// This does the same setup as the container overload, but without registering in a
        /// container.
        /// </summary>
        public TansparentBackColorForm()
            : base()
        {

            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            SetStyle(ControlStyles.UserPaint |                          // 設定背景透明
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            TransparencyKey = System.Drawing.SystemColors.Control;              // 設定透明色
            this.BackColor = System.Drawing.SystemColors.Control;               // SystemColors是用系統色彩表，會直接套用目前Windows系統色彩
        }
    }
}
