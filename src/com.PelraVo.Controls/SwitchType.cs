/*
 * Defines three switch styles; Ellipse has value zero, so it is the default.
 */
namespace com.PelraVo.Controls
{
    public enum SwitchType
    {
        Ellipse,
        Quadrilateral,
        Line
    }
}
