using System.Drawing;

namespace hunt.NetControl
{
    // 按鈕的滑鼠狀態, 也是 m_ForeColorArrayList 的索引
    enum ImageButtonMouseStatus
    {
        NORMAL,
        PRESSED,
        SLIPPER
    }

    partial class ImageButton
    {
        // 依滑鼠狀態修改文字顏色
        protected void ChangeForeColor(int In_iMouseStatus)
        {
            // SetForeColor 還沒配置顏色時不修改
            if (m_ForeColorArrayList == null)
                return;

            ForeColor = (Color)m_ForeColorArrayList[In_iMouseStatus];
        }
    }
}
