/*
 * Serves as a combo box entry that shows its Text, through ToString, while carrying a separate
 * string in Value for the code that reads the selection.
 */
using System.Windows.Forms;

namespace hunt.NetControl
{
    /*
     * 希望IP對應的Value不與IP位址及中英文對應，因此改變這個類別，增加Value的欄位，以後在這個Label傳送的Value值顯示在Combox的表頭後
     */
    class ComboBoxItemWithValue : Control
    {
        private string m_Value;

        // 預設表頭顯示忠實文字
        public override string ToString()
        {
            return Text;
        }

        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
