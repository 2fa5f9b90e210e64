/*
 * A spin box whose arrows wrap: stepping down from Minimum jumps to Maximum and stepping up from
 * Maximum jumps to Minimum, e.g. with 0..59, down from 0 gives 59.
 */
namespace hunt.NetControl
{
    // Enlarge Panel 明明能繞線，但是他不可以
    class WrappingNumericUpDown : HuntNumericUpDown
    {
        public override void DownButton()
        {
            if (Value == Minimum)
                Value = Maximum;
            else
                base.DownButton();
        }

        public override void UpButton()
        {
            if (Value == Maximum)
                Value = Minimum;
            else
                base.UpButton();
        }
    }
}
