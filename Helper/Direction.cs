namespace Helper
{
    // ControlMover 允許的拖曳方向
    enum Direction
    {
        Any,
        Diagonal,
        Vertical,
        Horizontal
    }
}
