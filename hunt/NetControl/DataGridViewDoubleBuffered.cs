using System.Windows.Forms;
using System.Reflection;

namespace hunt.NetControl
{
    //What follows is quite simply a DataGridView whose DoubleBuffered property has been set to true.
    [DefaultMember("Item")]                     // Make it can set/get by GetValue()/SetValue()
    class DataGridViewDoubleBuffered : DataGridView
    {
        //Constructor
        public DataGridViewDoubleBuffered()
            : base() 
        {
            // DoubleBuffered is protected on DataGridView, so a subclass is needed to switch it
            // on.
            DoubleBuffered = true;
        }
    }
}
