using System;

namespace Sample
{
    // Image index of a bar button: the images of its ImageList in this order.
    public enum ButtonState
    {
        ACTIVATE,
        MOUSE_HOVER,
        MOUSE_DOWN
    }
}
