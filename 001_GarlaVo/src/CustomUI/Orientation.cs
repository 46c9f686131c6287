namespace GarlaVo.CustomUI
{
    /// <summary>
    /// RotationLabelの文字の並べ方
    /// </summary>
    public enum Orientation
    {
        Rotate,
        Arc,
        Circle
    }

    /// <summary>
    /// RotationLabelの文字を並べる向き
    /// </summary>
    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }
}
